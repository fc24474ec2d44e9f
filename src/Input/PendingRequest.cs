/*
 * Holds a pending address change for one premise and account. The new address is split into house
 * number, street parts, unit, building, city, state and postal code, alongside an effective date
 * and a pending flag. It also carries screen state, a cancel-button switch and link text, plus a
 * business date value. All properties pass straight through except pendingFlag, whose getter
 * upper-cases the stored text.
 */
using System.ComponentModel;

namespace BELMEZA.TOS.Shared.Models.Input
{
    /// <summary>
    /// Future address maintenance
    /// </summary>
    public class PendingRequest
    {
        /// <summary>
        /// String backing fields start empty, so unset values read as empty strings; state is an
        /// auto-property without a field and therefore starts as null.
        /// </summary>
        private string _premiseid = string.Empty;
        private string _accountid = string.Empty;
        private string _housenumber = string.Empty;
        private string _streetprefix = string.Empty;
        private string _streetname = string.Empty;
        private string _streettype = string.Empty;
        private string _unit = string.Empty;
        private string _building = string.Empty;
        private string _city = string.Empty;
        private string _postal = string.Empty;
        private string _pendingflag = string.Empty;
        private string _effectivedate = string.Empty;
        /// <summary>
        /// Starts at DateTime.MinValue, so an instance whose business date was never assigned can
        /// be recognised by comparing with that value.
        /// </summary>
        private DateTime _dwdbusinessdateplusone = DateTime.MinValue;

        /// <summary>
        /// Property premiseId
        ///</summary>
        [DisplayName("Premise Id")]
        public string premiseId
        {
            get { return _premiseid; }
            set { _premiseid = value; }
        }

        /// <summary>
        /// Property accountId
        ///</summary>
        [DisplayName("Account Id")]
        public string accountId
        {
            get { return _accountid; }
            set { _accountid = value; }
        }

        /// <summary>
        /// Property houseNumber
        ///</summary>
        [DisplayName("House Number")]
        public string houseNumber
        {
            get { return _housenumber; }
            set { _housenumber = value; }
        }

        /// <summary>
        /// Property streetPrefix
        ///</summary>
        [DisplayName("street Prefix")]
        public string streetPrefix
        {
            get { return _streetprefix; }
            set { _streetprefix = value; }
        }

        /// <summary>
        /// Property streetName
        ///</summary>
        [DisplayName("Street Name")]
        public string streetName
        {
            get { return _streetname; }
            set { _streetname = value; }
        }

        /// <summary>
        /// Property streetType
        ///</summary>
        [DisplayName("Street Type")]
        public string streetType
        {
            get { return _streettype; }
            set { _streettype = value; }
        }

        /// <summary>
        /// Property unit
        ///</summary>
        [DisplayName("Unit")]
        public string unit
        {
            get { return _unit; }
            set { _unit = value; }
        }

        /// <summary>
        /// Property building
        ///</summary>
        [DisplayName("Building")]
        public string building
        {
            get { return _building; }
            set { _building = value; }
        }

        /// <summary>
        /// Property city
        ///</summary>
        [DisplayName("City")]
        public string city
        {
            get { return _city; }
            set { _city = value; }
        }

        /// <summary>
        /// Property state
        ///</summary>
        public string state { get; set; }

        /// <summary>
        /// Property postal
        ///</summary>
        [DisplayName("Postal aka Zipcode")]
        public string postal
        {
            get { return _postal; }
            // The postal code is returned exactly as stored, with no hyphen inserted;
            // FinalBillMailingAddress formats nine-digit codes on read, but this class does not.
            set { _postal = value; }
        }

        /// <summary>
        /// Property effectiveDate
        ///</summary>
        [DisplayName("Effective Date")]
        public string effectiveDate
        {
            // effectiveDate is kept as raw text and is neither parsed nor reformatted on read,
            // unlike the date properties of AccountDetail.
            get { return _effectivedate; }
            set { _effectivedate = value; }
        }

        /// <summary>
        /// Property pendingFlag
        ///</summary>
        [DisplayName("Pending Flag")]
        public string pendingFlag
        {
            // Upper-casing on read lets callers compare the flag against upper-case letters
            // whatever case the source sent, while the stored field keeps its original case.
            get { return _pendingflag.ToUpper(); }
            set { _pendingflag = value; }
        }

        /// <summary>
        /// Defaults to false, so the cancel button stays inactive unless a caller turns it on.
        /// </summary>
        public bool isCancelRequestButtonActive { get; set; }

        /// <summary>
        ///Url display text
        ///</summary>
        [DisplayName("Url display text")]
        public string? urlDisplayText { get; set; }

        public DateTime dwdBusinessDatePlusOne
        {
            get { return _dwdbusinessdateplusone; }
            set { _dwdbusinessdateplusone = value; }
        }
    }
}
