using System.ComponentModel;

namespace BELMEZA.TOS.Shared.Models.Input
{
    /// <summary>
    /// Correction or addition of a premise address through the Company's Customer Information System
    /// </summary>
    public class PremiseAddress
    {
        /// <summary>
        /// No member is initialized, so every string and the SearchPremiseResults list are null
        /// until set. Check before trimming or enumerating.
        /// </summary>
        [DisplayName("Title Company")]
        public string titleCompany { get; set; }

        [DisplayName("House Number")]
        public string houseNumber { get; set; }

        [DisplayName("Street Prefix")]
        public string streetPrefix { get; set; }

        [DisplayName("Street Name")]
        public string streetName { get; set; }

        [DisplayName("Street Type")]
        public string streetType { get; set; }

        [DisplayName("Unit")]
        public string unit { get; set; }

        [DisplayName("City")]
        public string city { get; set; }

        /// <summary>
        /// Stored as given, with no ZIP+4 formatting applied here.
        /// </summary>
        [DisplayName("Postal aka Zipcode")]
        public string postal { get; set; }

        /// <summary>
        ///Premise Addresses result List
        ///</summary>
        [DisplayName("Search Premise address result list")]
        public List<SearchPremiseResult> SearchPremiseResults { get; set; }
    }
}
