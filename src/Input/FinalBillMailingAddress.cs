using System.ComponentModel;

namespace BELMEZA.TOS.Shared.Models.Input
{
    /// <summary>
    /// A Mailing Address will be recolleced based on client address on file and suggested in the form
    /// </summary>
    public class FinalBillMailingAddress
    {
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
        ///Property unit
        ///</summary>
        [DisplayName("Unit")]
        public string unit
        {
            get { return _unit; }
            set { _unit = value; }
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
            get
            {
                // Null or empty is returned unchanged.
                if (!string.IsNullOrEmpty(_postal))
                {
                    // A nine-character value is rewritten in ZIP+4 form, e.g. "123456789" becomes
                    // "12345-6789". The result is stored back, so the next read sees ten
                    // characters and leaves it alone. Other lengths pass through.
                    _postal = _postal.Trim().Length == 9 ? _postal.Substring(0, 5) + "-" + _postal.Substring(5, 4) : _postal;
                }

                return _postal;
            }

            // Stores raw text, and formatting happens only on read.
            set { _postal = value; }
        }

        /// <summary>
        ///Property Value aka Id
        ///</summary>
        [DisplayName("Display line value for dropdown list(combo box)")]
        public string value { get; set; }

        /// <summary>
        ///Property Display
        ///</summary>
        [DisplayName("Display line for dropdown list(combo box)")]
        public string display { get; set; }
    }
}
