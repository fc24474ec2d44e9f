/*
 * Carries one account's billing, usage-peak, pending-change and mailing details as strings, plus
 * lists of services, alerts and final-bill mailing addresses. Every property passes straight
 * through to its backing field except the six date properties. Their getters try to parse the
 * stored text and, when that works, overwrite the field with the text in the shared date format
 * before returning it. Reading any of those properties therefore changes the object, so later
 * reads, serialization and comparisons see the reformatted value. The DisplayName attributes
 * supply labels through component-model metadata.
 */
using System.ComponentModel;

namespace BELMEZA.TOS.Shared.Models.Input
{
    /// <summary>
    /// Sends basic account information and contact billing
    /// </summary>
    public class AccountDetail
    {
        /// <summary>
        /// Every backing field starts as string.Empty, so a property that was never assigned reads
        /// as an empty string rather than null; only an explicit null assignment makes its getter
        /// return null.
        /// </summary>
        private string _accountid = string.Empty;
        private string _premiseid = string.Empty;
        private string _currentamount = string.Empty;
        private string _lastbilldate = string.Empty;
        private string _lastbilldue = string.Empty;
        private string _lastbillamount = string.Empty;
        private string _nextbilldate2 = string.Empty;
        private string _higheststartdate = string.Empty;
        private string _highestenddate = string.Empty;
        private string _highestamount = string.Empty;
        private string _hightestconsumption = string.Empty;
        private string _waterdistrict = string.Empty;
        private string _sewerbilled = string.Empty;
        private string _pendingname = string.Empty;
        private string _pendingdate = string.Empty;
        private string _pendingphone = string.Empty;
        private string _pendingphonetype = string.Empty;
        private string _pendingpremisemail = string.Empty;
        private string _pendingpremisecity = string.Empty;
        private string _pendingpremisepostal = string.Empty;
        private string _pendingpersonmail = string.Empty;
        private string _pendingpersoncity = string.Empty;
        private string _pendingpersonstate = string.Empty;
        private string _pendingpersonpostal = string.Empty;
        private string _pendingmailsource = string.Empty;
        private string _titlecompany = string.Empty;
        private string _currentname = string.Empty;
        private string _numberunits = string.Empty;
        private string _addressparts = string.Empty;
        private string _premisefulladdress = string.Empty;

        /// <summary>
        ///Account Id
        ///</summary>
        [DisplayName("Account Id")]
        public string accountId
        {
            // Identifier properties are plain pass-throughs; nothing here trims or validates
            // accountId, or checks that it belongs with premiseId.
            get { return _accountid; }
            set { _accountid = value; }
        }

        /// <summary>
        ///Premise Id
        ///</summary>
        [DisplayName("Premise Id")]
        public string premiseId
        {
            get { return _premiseid; }
            set { _premiseid = value; }
        }

        /// <summary>
        ///Current Amount
        ///</summary>
        [DisplayName("Current Amount")]
        public string currentAmount
        {
            // Amounts and consumption figures are kept as strings and returned unformatted, so any
            // numeric parsing, currency formatting or rounding is left to the caller.
            get { return _currentamount; }
            set { _currentamount = value; }
        }

        /// <summary>
        ///Last Bill Date
        ///</summary>
        [DisplayName("Last Bill Date")]
        public string lastBillDate
        {
            get
            {
                // An empty or null value skips parsing entirely, so the getter returns it
                // unchanged; null in particular comes back as null.
                if (!string.IsNullOrEmpty(_lastbilldate))
                {
                    DateTime dt;
                    // DateTime.TryParse follows the current culture's rules. On success the field
                    // is overwritten with the format named by Constants.Format.Date.MM_dd_yyyy. On
                    // failure the original text, such as a placeholder word, is kept, so the
                    // getter never throws on bad input.
                    _lastbilldate = DateTime.TryParse(_lastbilldate, out dt) ? dt.ToString(Constants.Format.Date.MM_dd_yyyy) : _lastbilldate;
                }

                // Because the field was just overwritten, the first read both formats and stores
                // the value, and each later read parses the already formatted text again and
                // writes it back.
                return _lastbilldate;
            }
            // The setter stores raw text without any check, so non-date text is accepted and only
            // reshaped, if it parses, on the next read.
            set { _lastbilldate = value; }
        }

        /// <summary>
        ///Last Bill Due
        ///</summary>
        [DisplayName("Last Bill Due")]
        public string lastBillDue
        {
            get
            {
                // Same parse-and-write-back rule as lastBillDate: empty or null is returned as is,
                // unparseable text is kept, and parseable text is replaced by its formatted form.
                if (!string.IsNullOrEmpty(_lastbilldue))
                {
                    DateTime dt;
                    _lastbilldue = DateTime.TryParse(_lastbilldue, out dt) ? dt.ToString(Constants.Format.Date.MM_dd_yyyy) : _lastbilldue;
                }

                return _lastbilldue;
            }
            set { _lastbilldue = value; }
        }

        /// <summary>
        ///Last Bill Amount
        ///</summary>
        [DisplayName("Last Bill Amount")]
        public string lastBillAmount
        {
            get { return _lastbillamount; }
            set { _lastbillamount = value; }
        }

        /// <summary>
        ///Next Bill Date 2
        ///</summary>
        [DisplayName("Next Bill Date 2")]
        public string nextBillDate2
        {
            get
            {
                // Follows the lastBillDate pattern, so the stored next-bill date is rewritten in
                // the shared format on the first successful read.
                if (!string.IsNullOrEmpty(_nextbilldate2))
                {
                    DateTime dt;
                    _nextbilldate2 = DateTime.TryParse(_nextbilldate2, out dt) ? dt.ToString(Constants.Format.Date.MM_dd_yyyy) : _nextbilldate2;
                }

                return _nextbilldate2;
            }
            set { _nextbilldate2 = value; }
        }

        /// <summary>
        ///Highest Start Date
        ///</summary>
        [DisplayName("Highest Start Date")]
        public string highestStartDate
        {
            get
            {
                // The highest start and end dates both reformat on read, but each getter works
                // only on its own field, so reading one leaves the other's stored text untouched
                // until it too is read.
                if (!string.IsNullOrEmpty(_higheststartdate))
                {
                    DateTime dt;
                    _higheststartdate = DateTime.TryParse(_higheststartdate, out dt) ? dt.ToString(Constants.Format.Date.MM_dd_yyyy) : _higheststartdate;
                }

                return _higheststartdate;
            }
            set { _higheststartdate = value; }
        }

        /// <summary>
        ///Highest End Date
        ///</summary>
        [DisplayName("Highest End Date")]
        public string highestEndDate
        {
            get
            {
                if (!string.IsNullOrEmpty(_highestenddate))
                {
                    DateTime dt;
                    _highestenddate = DateTime.TryParse(_highestenddate, out dt) ? dt.ToString(Constants.Format.Date.MM_dd_yyyy) : _highestenddate;
                }

                return _highestenddate;
            }
            set { _highestenddate = value; }
        }

        /// <summary>
        ///Highest Amount
        ///</summary>
        [DisplayName("Highest Amount")]
        public string highestAmount
        {
            get { return _highestamount; }
            set { _highestamount = value; }
        }

        /// <summary>
        ///Highest Consumption
        ///</summary>
        [DisplayName("Highest Consumption")]
        public string hightestConsumption
        {
            get { return _hightestconsumption; }
            set { _hightestconsumption = value; }
        }

        /// <summary>
        ///District
        ///</summary>
        [DisplayName("Water District or District provider")]
        public string waterDistrict
        {
            get { return _waterdistrict; }
            set { _waterdistrict = value; }
        }

        /// <summary>
        ///Sewer Billed
        ///</summary>
        [DisplayName("Sewer Billed or Sewer provider")]
        public string sewerBilled
        {
            get { return _sewerbilled; }
            set { _sewerbilled = value; }
        }

        /// <summary>
        ///Pending name
        ///</summary>
        [DisplayName("Pending name")]
        public string pendingName
        {
            get { return _pendingname; }
            set { _pendingname = value; }
        }

        /// <summary>
        ///Pending date
        ///</summary>
        [DisplayName("Pending date")]
        public string pendingDate
        {
            get
            {
                // The pending date follows the same read-time formatting and is the only date
                // among the pending-change properties; the rest are returned exactly as stored.
                if (!string.IsNullOrEmpty(_pendingdate))
                {
                    DateTime dt;
                    _pendingdate = DateTime.TryParse(_pendingdate, out dt) ? dt.ToString(Constants.Format.Date.MM_dd_yyyy) : _pendingdate;
                }

                return _pendingdate;
            }
            set { _pendingdate = value; }
        }

        /// <summary>
        ///Phone
        ///</summary>
        [DisplayName("Phone")]
        public string pendingPhone
        {
            get { return _pendingphone; }
            set { _pendingphone = value; }
        }

        /// <summary>
        ///Phone type
        ///</summary>
        [DisplayName("Phone type")]
        public string pendingPhoneType
        {
            get { return _pendingphonetype; }
            set { _pendingphonetype = value; }
        }

        /// <summary>
        ///Premise mailing address full address
        ///</summary>
        [DisplayName("Premise mailing address full address")]
        public string pendingPremiseMail
        {
            // Two address sets sit side by side, the pendingPremise* properties and the
            // pendingPerson* properties. The person set has its own pendingPersonState, while the
            // premise state lives in the separate premiseState property.
            get { return _pendingpremisemail; }
            set { _pendingpremisemail = value; }
        }

        /// <summary>
        /// Unlike its neighbours, premiseState is an auto-property with no initializer and no
        /// DisplayName, so it starts as null and has no display label of its own.
        /// </summary>
        public string premiseState { get; set; }

        /// <summary>
        ///Premise city
        ///</summary>
        [DisplayName("Premise city")]
        public string pendingPremiseCity
        {
            get { return _pendingpremisecity; }
            set { _pendingpremisecity = value; }
        }

        /// <summary>
        ///Premise postal
        ///</summary>
        [DisplayName("Premise postal")]
        public string pendingPremisePostal
        {
            get { return _pendingpremisepostal; }
            set { _pendingpremisepostal = value; }
        }

        /// <summary>
        ///Person mail aka mailing address
        ///</summary>
        [DisplayName("Person mail aka mailing address")]
        public string pendingPersonMail
        {
            get { return _pendingpersonmail; }
            set { _pendingpersonmail = value; }
        }

        /// <summary>
        ///Person city
        ///</summary>
        [DisplayName("Person city")]
        public string pendingPersonCity
        {
            get { return _pendingpersoncity; }
            set { _pendingpersoncity = value; }
        }

        /// <summary>
        ///Person state
        ///</summary>
        [DisplayName("Person state")]
        public string pendingPersonState
        {
            get { return _pendingpersonstate; }
            set { _pendingpersonstate = value; }
        }

        /// <summary>
        ///Person postal
        ///</summary>
        [DisplayName("Person postal")]
        public string pendingPersonPostal
        {
            get { return _pendingpersonpostal; }
            set { _pendingpersonpostal = value; }
        }

        /// <summary>
        ///Mail source
        ///</summary>
        [DisplayName("Mail source")]
        public string pendingMailSource
        {
            get { return _pendingmailsource; }
            set { _pendingmailsource = value; }
        }

        /// <summary>
        ///Title Company
        ///</summary>
        [DisplayName("Title company")]
        public string titleCompany
        {
            get { return _titlecompany; }
            set { _titlecompany = value; }
        }

        /// <summary>
        ///Current Name
        ///</summary>
        [DisplayName("Current Name")]
        public string currentName
        {
            get { return _currentname; }
            set { _currentname = value; }
        }

        /// <summary>
        ///Number Units
        ///</summary>
        [DisplayName("Number of units")]
        public string numberUnits
        {
            // titleCompany, currentName and numberUnits are stored and returned verbatim;
            // numberUnits is text, so an unset count reads as an empty string rather than zero.
            get { return _numberunits; }
            set { _numberunits = value; }
        }

        /// <summary>
        /// addressParts and PremiseFullAddress carry no DisplayName attribute, so a
        /// PropertyDescriptor reports their member names as display names; both start empty and
        /// pass values straight through.
        /// </summary>
        public string addressParts
        {
            get { return _addressparts; }
            set { _addressparts = value; }
        }

        public string PremiseFullAddress
        {
            get { return _premisefulladdress; }
            set { _premisefulladdress = value; }
        }

        /// <summary>
        ///Service List
        ///</summary>
        [DisplayName("Service information list")]
        public List<Service> Services { get; set; }

        /// <summary>
        ///Alert List
        ///</summary>
        [DisplayName("Alert information list")]
        public List<Alert> Alerts { get; set; }

        ///<summary>
        ///Final Bill List
        ///</summary>
        [DisplayName("Final bill mailing address list")]
        public List<FinalBillMailingAddress> FinalBillMailingAddresses { get; set; }
    }
}
