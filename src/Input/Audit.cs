/*
 * Records one step of a service-transfer request for auditing: who acted (user, email, title
 * company), on which account and premise, in which session, what action and any comment, plus the
 * search criteria used. Each string property maps to a fixed JSON key and starts empty, and
 * SearchCriteria starts as a fresh instance. A newly built object therefore serializes with no
 * null fields unless a caller assigns null.
 */
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;

namespace BELMEZA.TOS.Shared.Models.Input
{
    /// <summary>
    /// Audits accounts being requested for service transfer
    /// </summary>
    public class Audit
    {
        private string _accountid = string.Empty;
        private string _premiseid = string.Empty;
        private string _sessionid = string.Empty;
        private string _action = string.Empty;
        private string _titlecompany = string.Empty;
        private string _userid = string.Empty;
        private string _emailaddress = string.Empty;
        private string _comment = string.Empty;
        /// <summary>
        /// Creating the SearchCriteria up front lets callers set its members directly on a new
        /// Audit without first checking for null.
        /// </summary>
        private SearchCriteria _searchcriteria = new SearchCriteria();

        /// <summary>
        ///Unique SessionId
        ///</summary>
        [Display(Name = "SessionId")]
        [JsonProperty("sessionId")]
        public string SessionId
        {
            get { return _sessionid; }
            set { _sessionid = value; }
        }

        /// <summary>
        ///Unique AccountId
        ///</summary>
        [Display(Name = "AccountId")]
        [JsonProperty("accountId")]
        public string AccountId
        {
            get { return _accountid; }
            set { _accountid = value; }
        }

        /// <summary>
        ///Unique PremiseId
        ///</summary>
        [Display(Name = "PremiseId")]
        [JsonProperty("premiseId")]
        public string PremiseId
        {
            get { return _premiseid; }
            set { _premiseid = value; }
        }

        /// <summary>
        ///Action { started or completed }
        ///</summary>
        [Display(Name = "Action")]
        [JsonProperty("action")]
        public string Action
        {
            // Action is free text; nothing here restricts it to a fixed set of values or to a
            // particular case.
            get { return _action; }
            set { _action = value; }
        }

        /// <summary>
        ///TitleCompany
        ///</summary>
        [Display(Name = "TitleCompany")]
        [JsonProperty("titlecompany")]
        public string TitleCompany
        {
            // The JSON key for TitleCompany is all lower case, unlike the camel-cased keys of the
            // other properties, and serialization writes exactly that key.
            get { return _titlecompany; }
            set { _titlecompany = value; }
        }

        /// <summary>
        ///Unique UserId
        ///</summary>
        [Display(Name = "UserId")]
        [JsonProperty("userId")]
        public string UserId
        {
            get { return _userid; }
            set { _userid = value; }
        }

        /// <summary>
        ///Unique EmailAddress
        ///</summary>
        [Display(Name = "EmailAddress")]
        [JsonProperty("emailAddress")]
        public string EmailAddress
        {
            get { return _emailaddress; }
            set { _emailaddress = value; }
        }

        /// <summary>
        ///Comment field presented to the customer originating from a recollection event
        ///</summary>
        [Display(Name = "Comment")]
        [JsonProperty("comment")]
        public string Comment
        {
            get { return _comment; }
            set { _comment = value; }
        }

        /// <summary>
        /// SearchCriteria has no JsonProperty attribute, so its JSON key comes from the
        /// serializer's naming settings; assigning null here replaces the default instance.
        /// </summary>
        public SearchCriteria SearchCriteria
        {
            get
            {
                return _searchcriteria;
            }

            set
            {
                _searchcriteria = value;
            }
        }
    }
}
