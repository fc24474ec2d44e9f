using System.ComponentModel;

namespace BELMEZA.TOS.Shared.Models.Input
{
    /// <summary>
    /// Email configuration to be sent to the default contact determined by account preferences
    /// </summary>
    public class EmailDetail
    {
        /// <summary>
        /// All strings start empty and are never null unless null is assigned. ServiceAgreements
        /// and FieldActivities have no initializer, so they are null until assigned and need a null
        /// check before enumerating.
        /// </summary>
        private string _accountid = string.Empty;
        private string _premiseid = string.Empty;
        /// <summary>
        /// The flags are free text and no value set is enforced here, so callers decide what counts
        /// as on or off.
        /// </summary>
        private string _ebillflag = string.Empty;
        private string _appflag = string.Empty;
        private string _collectionflag = string.Empty;
        /// <summary>
        /// Property names are lower camel case, apart from EmailType and the lists, and any code
        /// that maps by name depends on this exact casing.
        /// </summary>
        private string _billingcyclecode = string.Empty;
        private string _emailtype = string.Empty;
        private string _requesttype = string.Empty;

        /// <summary>
        ///Account Id
        ///</summary>
        [DisplayName("Account Id")]
        public string accountId
        {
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
        ///E-bill flag
        ///</summary>
        [DisplayName("E-bill flag")]
        public string ebillFlag
        {
            get { return _ebillflag; }
            set { _ebillflag = value; }
        }

        /// <summary>
        ///APP flag
        ///</summary>
        [DisplayName("APP flag")]
        public string appFlag
        {
            get { return _appflag; }
            set { _appflag = value; }
        }

        /// <summary>
        ///Collection flag(notes)
        ///</summary>
        [DisplayName("Collection flag(notes)")]
        public string collectionFlag
        {
            get { return _collectionflag; }
            set { _collectionflag = value; }
        }

        /// <summary>
        ///Billing Cycle Code
        ///</summary>
        [DisplayName("Billing Cycle Code")]
        public string billingCycleCode
        {
            get { return _billingcyclecode; }
            set { _billingcyclecode = value; }
        }

        /// <summary>
        ///Email type default New
        ///</summary>
        [DisplayName("Email Type default value is New")]
        public string EmailType
        {
            get { return _emailtype; }
            set { _emailtype = value; }
        }

        /// <summary>
        ///Request type
        ///</summary>
        [DisplayName("Request Type")]
        public string requestType
        {
            get { return _requesttype; }
            set { _requesttype = value; }
        }

        /// <summary>
        ///Service agreement List
        ///</summary>
        [DisplayName("Service Agreement Information list")]
        public List<ServiceAgreement> ServiceAgreements { get; set; }

        /// <summary>
        ///Field activity List
        ///</summary>
        [DisplayName("Field Activity Information list")]
        public List<FieldActivity> FieldActivities { get; set; }
    }
}
