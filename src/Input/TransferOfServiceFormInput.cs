/*
 * Models the transfer-of-service request form: premise and account ids, title company, buyer and
 * seller names and phones, requestor details, final-bill options and addresses, and multi-unit
 * answers. Data Annotations attributes drive validation, Newtonsoft.Json attributes set the wire
 * names, and the two Address members are validated as nested objects. Setters keep input raw while
 * many getters return a normalized copy, so validation and serialization see the cleaned form. The
 * transfer date is stored once as text and exposed twice: as MM-dd-yyyy text and as a DateTime?
 * that is parsed lazily and cached.
 */
using BELMEZA.TOS.Shared.Models.Input.Constants;
using Microsoft.AspNetCore.Components.Forms;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Text.RegularExpressions;
using Newtonsoft.Json;
namespace BELMEZA.TOS.Shared.Models.Input
{
    public class TransferOfServiceFormInput
    {
        #region "Private"
        /// <summary>
        /// String fields start empty rather than null, so each Required string property fails
        /// validation until a value is entered.
        /// </summary>
        private string _titlecompany = string.Empty;
        private string _titlecompanydescription = string.Empty;
        private string _emailaddress = string.Empty;
        private string _confirmationemailaddress = string.Empty;
        private string _premiseid = string.Empty;
        private string _accountid = string.Empty;
        private string _premisemultiunitvalue = string.Empty;
        private string _allunitselling = string.Empty;
        private string _pendingtransferservicedate = string.Empty;
        private string _buyername = string.Empty;
        private string _buyerphonenumber = string.Empty;
        private string _sellername = string.Empty;
        private string _sellerphonenumber = string.Empty;
        private string _requestorfullname = string.Empty;
        private string _answernotallunitsselling = string.Empty;
        private string _comment = string.Empty;
        private string _identifier = string.Empty;
        private string _requestorEmailAddress = string.Empty;
        private string _finalbilldeliveryoptions = string.Empty;
        private string _finalbilldeliveryoptionselected = string.Empty;


        /// <summary>
        /// The Transfer Service Date for the premsie
        /// </summary>
        [Display(Name = "Transfer Service Date")]
        [JsonIgnore]
        private DateTime? _transferServiceDateTime;
        #endregion

        #region "Public"              
        /// <summary>
        /// Premise and account ids are stored and returned unchanged and carry no validation
        /// attributes.
        /// </summary>
        [Display(Name = "Premise Id")]
        [JsonProperty("premiseId")]
        public string PremiseId { get { return _premiseid; } set { _premiseid = value; } }
        [Display(Name = "Account Id")]
        [JsonProperty("accountId")]
        public string AccountId { get { return _accountid; } set { _accountid = value;} }
        [Required(ErrorMessage = "Transfer Service Date is a required")]
        [Display(Name = "Transfer Service Date")]
        [JsonProperty("transferServiceDate")]
        public string TransferServiceDate { get {
                // Empty text is returned as is, and text that parses is shown as MM-dd-yyyy. Text
                // that does not parse reads as empty, which the Required check then rejects. The
                // stored text itself is never rewritten.
                return (!string.IsNullOrEmpty(_pendingtransferservicedate)) ? 
                    (DateTime.TryParse(_pendingtransferservicedate, out var date) ? date.ToString(Format.Date.MM_dd_yyyy) : string.Empty) :
                    _pendingtransferservicedate;
            } set { _pendingtransferservicedate = value; } }
        /// <summary>
        /// Has no Json attribute, so Newtonsoft serializes it under its own name alongside
        /// transferServiceDate.
        /// </summary>
        public DateTime? TransferServiceDateTime { get {
                // Parses the stored text only on a read while nothing is cached. Once cached,
                // later assignments to TransferServiceDate do not refresh it, so change the date
                // through this property to keep both forms in step.
                if(_transferServiceDateTime == null && !string.IsNullOrEmpty(_pendingtransferservicedate))
                {
                    DateTime dt;                
                    if(DateTime.TryParse(_pendingtransferservicedate, out dt))
                    {
                        _transferServiceDateTime = dt;
                    }
                }
                return _transferServiceDateTime;
            } 
            set 
            {
                _transferServiceDateTime = value; 
                // Writes the DateTime back as text in the current culture's default format so
                // TransferServiceDate can parse it. Assigning null makes the text empty, since
                // ToString on an empty nullable returns an empty string.
                _pendingtransferservicedate = _transferServiceDateTime.ToString();
            } 
        }
        [Display(Name = "Title Company User Id")]
        [JsonProperty("titleCompany")]
        public string TitleCompany
        {
            get
            {
                // Null stays null; other values read back upper-cased and trimmed. BuyerName,
                // SellerName, RequestorFullName and TitleCompanyDescription follow the same rule.
                return (_titlecompany != null) ? _titlecompany.ToUpper().Trim() : _titlecompany;
            }
            set
            {
                _titlecompany = value;
            }
        }
        [Display(Name = "Title Company Description")]
        [JsonProperty("titleCompanyDescription")]
        public string TitleCompanyDescription
        {
            get
            {
                return (_titlecompanydescription != null) ? _titlecompanydescription.ToUpper().Trim() : _titlecompanydescription;
            }
            set
            {
                _titlecompanydescription = value;
            }
        }
        /// <summary>
        /// Initialized so Required passes by default; ValidateComplexType has the object-graph
        /// validator also check the Address's own annotations.
        /// </summary>
        [Required]
        [ValidateComplexType]
        [Display(Name = "Buyer Address")]
        [JsonProperty("buyAddress")]
        public Address BuyerMailingAddressData { get; set; } = new Address();
        [Required(ErrorMessage = "Buyer Name is a required", AllowEmptyStrings = false)]
        [Display(Name = "Buyer Name")]
        [JsonProperty("buyerName")]
        public string BuyerName
        {
            get
            {
                return (_buyername != null) ? _buyername.ToUpper().Trim() : _buyername;
            }
            set
            {
                _buyername = value;
            }
        }
        /// <summary>
        /// Validation attributes read the getter, so the pattern is applied to the formatted value,
        /// not the raw input.
        /// </summary>
        [Required(ErrorMessage = "Buyer Phone Number is a required", AllowEmptyStrings = false)]
        [RegularExpression(Validation.RegularExpression.PhoneNumber, ErrorMessage = Validation.Message.PhoneNumberProperty.Invalid)]
        [Display(Name = "Buyer Phone Number")]
        [JsonProperty("buyerPhoneNumber")]
        public string BuyerPhoneNumber
        {
            get
            {
                // Strips every non-digit, then adds dashes only when exactly ten digits remain:
                // "(303) 555-0199" reads as "303-555-0199". Any other count comes back as bare
                // digits, so "+1 303 555 0199" reads as "13035550199". That fails the PhoneNumber
                // pattern, which allows at most ten digits.
                var numbers = (!string.IsNullOrEmpty(_buyerphonenumber)) ? Regex.Replace(_buyerphonenumber, "[\\D]", string.Empty) : string.Empty;
                return (numbers.Length != 10) ? numbers : $"{numbers.Substring(0, 3)}-{numbers.Substring(3, 3)}-{numbers.Substring(6, 4)}";
            }
            set
            {
                _buyerphonenumber = value;
            }
        }

        [Required(ErrorMessage = "Seller Name is a required", AllowEmptyStrings = false)]
        [Display(Name = "Seller Name")]
        [JsonProperty("sellerName")]
        public string SellerName
        {
            get
            {
                return (_sellername != null) ? _sellername.ToUpper().Trim() : _sellername;
            }
            set
            {
                _sellername = value;
            }
        }
        [Required(ErrorMessage = "Seller Phone Number is a required", AllowEmptyStrings = false)]
        [RegularExpression(Validation.RegularExpression.PhoneNumber, ErrorMessage = Validation.Message.PhoneNumberProperty.Invalid)]
        [Display(Name = "Seller Phone Number")]
        [JsonProperty("sellerPhoneNumber")]
        public string SellerPhoneNumber
        {
            get
            {
                // Uses the same digit-stripping and ten-digit dash formatting as BuyerPhoneNumber;
                // null or empty input reads as empty, which Required rejects.
                var numbers = (!string.IsNullOrEmpty(_sellerphonenumber)) ? Regex.Replace(_sellerphonenumber, "[\\D]", string.Empty) : string.Empty;
                return (numbers.Length != 10) ? numbers : $"{numbers.Substring(0, 3)}-{numbers.Substring(3, 3)}-{numbers.Substring(6, 4)}";
            }
            set
            {
                _sellerphonenumber = value;
            }
        }

        [MaxLength(250, ErrorMessage = "Comment cannot be more than 250 characters long")]
        [Display(Name = "Comment")]
        [JsonProperty("comment")]
        public string Comment {
            get { 
                // Null and empty pass through. Longer text reads as its first 250 characters, so
                // 300 characters read back as 250, while the field keeps the full input.
                return (_comment != null) ? ((string.IsNullOrEmpty(_comment) == true) ? _comment : ((_comment.Length <= 250) ? _comment : _comment.Substring(0, 250))) : _comment;
            }
            set 
            { 
                _comment = value; 
            }
        }
        /// <summary>
        /// Defaults to false; nothing in this class copies any address when it is set.
        /// </summary>
        bool _sameaspremiseaddress = false;
        [Display(Name = "Same As Premise Address")]
        [JsonProperty("sameAsPremiseAddress")]
        public bool SameAsPremiseAddress
        {
            get
            {
                return _sameaspremiseaddress;
            }
            set
            {
                _sameaspremiseaddress = value;
            }
        }
        /// <summary>
        /// Neither EmailAddress nor ConfirmationEmailAddress has validation attributes, and this
        /// class never compares the two.
        /// </summary>
        [Display(Name = "Email Address")]
        [JsonProperty("emailAddress")]
        public string EmailAddress {
            get 
            {
                return _emailaddress;
            }
            set 
            {
                _emailaddress = value;
            }
        }
        [Display(Name = "Confirmation Email Address")]
        [JsonProperty("confirmationEmailAddress")]
        public string ConfirmationEmailAddress {
            get
            {
                return _confirmationemailaddress;
            }
            set
            {
                _confirmationemailaddress = value;
            }
        }
        [Required(ErrorMessage = "Requestor Name is a required", AllowEmptyStrings = false)]
        [Display(Name = "Requestor FullName")]
        [JsonProperty("requestorFullName")]
        public string RequestorFullName
        {
            get
            {
                return (_requestorfullname != null) ? _requestorfullname.ToUpper().Trim() : _requestorfullname;
            }
            set
            {
                _requestorfullname = value;
            }
        }
        /// <summary>
        /// Both attributes see the stored value as entered; unlike the name fields, this getter
        /// does not trim or change case.
        /// </summary>
        [Required(ErrorMessage = "Please enter an email address.")]
        [EmailAddress(ErrorMessage = "Please enter a valid email address.")]
        [Display(Name = "Requestor Email Address")]
        [JsonProperty("requestorEmailAddress")]
        public string RequestorEmailAddress
        {
            get
            {
                return _requestorEmailAddress;
            }
            set
            {
                _requestorEmailAddress = value;
            }
        }
        [Display(Name = "Identifier")]
        [JsonProperty("identifier")]
        public string Identifier
        {
            get
            {
                return _identifier;
            }
            set
            {
                _identifier = value;
            }
        }
        /// <summary>
        /// Required here, while FinalBillDeliveryOptionSelected carries no validation attribute.
        /// </summary>
        [Required(ErrorMessage = "Final Bill Delivery Options is a required")]
        [Display(Name = "Final Bill Delivery Options")]
        [JsonProperty("finalBillDeliveryOptions")]
        public string FinalBillDeliveryOptions
        {
            get
            {
                return _finalbilldeliveryoptions;
            }
            set
            {
                _finalbilldeliveryoptions = value;
            }
        }
        [Display(Name = "Final Bill Delivery Option Selected")]
        [JsonProperty("finalBillDeliveryOptionSelected")]
        public string FinalBillDeliveryOptionSelected
        {
            get
            {
                return _finalbilldeliveryoptionselected;
            }
            set
            {
                _finalbilldeliveryoptionselected = value;
            }
        }
        /// <summary>
        /// Unlike the string fields, this list starts null and is returned without a null check, so
        /// readers must handle null.
        /// </summary>
        List<string> _finalemailaddresses = null;
        [Display(Name = "Final Email Addresses")]
        [JsonProperty("finalEmailAddresses")]
        public List<string> FinalEmailAddresses
        {
            get
            {
                return _finalemailaddresses;
            }
            set
            {
                _finalemailaddresses = value;
            }
        }        
        /// <summary>
        /// Always present and validated as a nested object, like BuyerMailingAddressData, whatever
        /// delivery option is chosen.
        /// </summary>
        [Required]
        [ValidateComplexType]
        [Display(Name = "Final Bill Mailing Address Data")]
        [JsonProperty("finalBillMailingAddressData")]
        public Address FinalBillMailingAddressData { get; set; } = new Address();
        /// <summary>
        /// PremiseMultiUnitValue and AllPremiseUnitsAreSelling hold their answers as plain text; no
        /// getter here interprets them.
        /// </summary>
        [Required(ErrorMessage = "Premise Multi Unit is a required")]
        [Display(Name = "Premise Multi Unit Value")]
        [JsonProperty("premiseMultiUnitValue")]
        public string PremiseMultiUnitValue
        {
            get
            {
                return _premisemultiunitvalue;
            }
            set
            {
                _premisemultiunitvalue = value;
            }
        }
        [Required(ErrorMessage = "Are all units selling is a required")]
        [Display(Name = "All Unit Selling")]
        [JsonProperty("allUnitSelling")]
        public string AllPremiseUnitsAreSelling 
        { 
            get 
            { 
                return _allunitselling; 
            } 
            set 
            { 
                _allunitselling = value; 
            } 
        }

        /// <summary>
        /// Required holds unconditionally, so validation fails while this is empty, whatever
        /// AllPremiseUnitsAreSelling contains.
        /// </summary>
        [Required(ErrorMessage = "Which unit or units are selling is a required")]
        [Display(Name = "Answer Not All Units Selling")]
        [JsonProperty("answerNotAllUnitsSelling")]
        public string AnswerNotAllUnitsSelling 
        { 
            get 
            { 
                return _answernotallunitsselling; 
            }
            set 
            { 
                _answernotallunitsselling = value; 
            } 
        }

        #endregion
    }
}
