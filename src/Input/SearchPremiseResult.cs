/*
 * Carries one premise row from a search: ids, address parts, names, and a URL value with its
 * display text, all as nullable strings. Each property except id has a DisplayName label from
 * System.ComponentModel. None has validation or normalization, so values come back exactly as set.
 */
using System.ComponentModel;

namespace BELMEZA.TOS.Shared.Models.Input
{
    public class SearchPremiseResult
    {
        #region "Properties"
        [DisplayName("Premise Id")]
        public string? premiseId { get; set; }
        [DisplayName("Account Id")]
        public string? accountId { get; set; }
        [DisplayName("Person Id")]
        public string? personId { get; set; }
        [DisplayName("House Number")]
        public string? houseNumber { get; set; }
        [DisplayName("street Prefix")]
        public string? streetPrefix { get; set; }
        [DisplayName("Street Name")]
        public string? streetName { get; set; }
        [DisplayName("Street Type")]
        public string? streetType { get; set; }
        [DisplayName("Unit")]
        public string? unit { get; set; }
        [DisplayName("Building")]
        public string? building { get; set; }
        [DisplayName("City")]
        public string? city { get; set; }
        [DisplayName("Postal aka Zipcode")]
        public string? postal { get; set; }
        [DisplayName("Primary Name")]
        public string? primaryName { get; set; }
        [DisplayName("Owner Name")]
        public string? ownerName { get; set; }
        /// <summary>
        /// The URL value and its display text are stored separately; nothing here builds one from
        /// the other.
        /// </summary>
        [DisplayName("Url value")]
        public string? urlValue { get; set; }
        [DisplayName("Url display text")]
        public string? urlDisplayText { get; set; }
        public string? id { get; set; }
        #endregion
    }
}
