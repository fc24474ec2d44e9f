/*
 * Models a form that updates the transfer date, name and mailing address, validated by Data
 * Annotations and named for Newtonsoft.Json. TransferDate holds the date as text, and
 * TransferServiceDateTime exposes it as a lazily parsed, cached DateTime?, the same pairing used
 * by TransferOfServiceFormInput.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
namespace BELMEZA.TOS.Shared.Models.Input
{
    public class UpdateFormInput
    {
        [Required(ErrorMessage = "Transfer Date is a required", AllowEmptyStrings = false)]
        [Display(Name = "Transfer Date")]
        [JsonProperty("transferDate")]
        public string TransferDate { get; set; }
        [Display(Name = "Transfer Service Date")]
        [JsonIgnore]
        private DateTime? _transferServiceDateTime;
        [Required(ErrorMessage = "Transfer Service Date is a required")]
        public DateTime? TransferServiceDateTime
        {
            get
            {
                // Parses only while nothing is cached, so once read, later writes to TransferDate
                // do not change this value; assign here to update both.
                if (_transferServiceDateTime == null && !string.IsNullOrEmpty(TransferDate))
                {
                    DateTime dt;
                    if (DateTime.TryParse(TransferDate, out dt))
                    {
                        _transferServiceDateTime = dt;
                    }
                }
                return _transferServiceDateTime;
            }
            set
            {
                _transferServiceDateTime = value;
                // Stores the culture-formatted text; null becomes an empty string, which the
                // Required check on TransferDate rejects.
                TransferDate = _transferServiceDateTime.ToString();
            }
        }
        [Required(ErrorMessage = "Name is a required", AllowEmptyStrings = false)]
        [Display(Name = "Name")]
        [JsonProperty("name")]
        public string Name { get; set; }
        [Required(ErrorMessage = "Mailing Address is a required", AllowEmptyStrings = false)]
        [Display(Name = "Mailing Address")]
        [JsonProperty("mailingAddress")]
        public string MailingAddress { get; set; }
        [Required(ErrorMessage = "Mailing City is a required", AllowEmptyStrings = false)]
        [Display(Name = "Mailing City")]
        [JsonProperty("mailingCity")]
        public string MailingCity { get; set; }
        [Required(ErrorMessage = "Mailing State is a required", AllowEmptyStrings = false)]
        [Display(Name = "Mailing State")]
        [JsonProperty("mailingState")]
        public string MailingState { get; set; }
        /// <summary>
        /// Required rejects empty input, and the pattern then requires five digits with an optional
        /// four-digit suffix after a dash or space, such as "80202" or "80202 1234".
        /// </summary>
        [Required(ErrorMessage = "Mailing Postal is a required", AllowEmptyStrings = false)]
        [RegularExpression(Constants.Validation.RegularExpression.PostalCode, ErrorMessage = "format is xxxxx or xxxxx-xxxx")]
        [Display(Name = "Mailing Postal")]
        [JsonProperty("mailingPostal")]
        public string MailingPostal { get; set; }
    }
}
