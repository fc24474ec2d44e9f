using System.ComponentModel;

namespace BELMEZA.TOS.Shared.Models.Input
{
    /// <summary>
    /// A property ownership address will be recollected if it's different than the billing address
    /// </summary>
    public class PropertyAddress
    {
        /// <summary>
        /// All fields start empty, so reads return "" rather than null unless null is assigned.
        /// </summary>
        private string _addressline1 = string.Empty;
        private string _unit = string.Empty;
        private string _city = string.Empty;
        private string _state = string.Empty;
        private string _postal = string.Empty;

        /// <summary>
        ///Property addressLine1
        ///</summary>
        [DisplayName("Address line 1")]
        public string addressLine1
        {
            get { return _addressline1; }
            set { _addressline1 = value; }
        }

        /// <summary>
        ///Property city
        ///</summary>
        [DisplayName("City")]
        public string city
        {
            get { return _city; }
            set { _city = value; }
        }

        /// <summary>
        ///Property state
        ///</summary>
        [DisplayName("State")]
        public string state
        {
            get { return _state; }
            set { _state = value; }
        }

        /// <summary>
        ///Property postal aka zipcode
        ///</summary>
        [DisplayName("Postal aka zipcode")]
        public string postal
        {
            // Returned exactly as stored. Unlike FinalBillMailingAddress, a nine-digit postal is
            // not put into ZIP+4 form, so the two classes can show the same code differently.
            get { return _postal; }
            set { _postal = value; }
        }

        /// <summary>
        ///Property unit
        ///</summary>
        [DisplayName("Unit")]
        public string unit
        {
            get { return _unit; }
            set { _unit = value; }
        }
    }
}
