using System.ComponentModel;

namespace BELMEZA.TOS.Shared.Models.Input
{
    /// <summary>
    /// Holds new or existing account personalizations for recollection occurring prior to closing
    /// </summary>
    public class Alert
    {
        private string _description = string.Empty;
        private string _effectivedate = string.Empty;

        /// <summary>
        ///Effective Date On This Alert
        ///</summary>
        [DisplayName("Effective date")]
        public string effectiveDate
        {
            get
            {
                // Only a value exactly 10 characters long, such as "2024-03-07", is reformatted.
                // DateTime.Parse throws FormatException if such a value is not a date. The backing
                // field is never rewritten here.
                return !string.IsNullOrEmpty(_effectivedate) && _effectivedate.Length == 10 ? DateTime.Parse(_effectivedate).ToString(Constants.Format.Date.MM_dd_yyyy) : _effectivedate;
            }

            set { _effectivedate = value; }
        }

        /// <summary>
        ///Alert Descriptions
        ///</summary>
        [DisplayName("Description")]
        public string description
        {
            get { return _description; }
            set { _description = value; }
        }
    }
}
