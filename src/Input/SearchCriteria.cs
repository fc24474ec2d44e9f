/*
 * Holds the address a user searches by, with Data Annotations rules for validation and
 * Newtonsoft.Json names for serialization. Setters store input as given, while most getters return
 * a cleaned copy, so validators, serializers and callers all see the cleaned value. The backing
 * field keeps the raw text. Street number and name start as null and are the only required fields;
 * the rest start empty, except state, which starts as CO.
 */
using BELMEZA.TOS.Shared.Models.Input.Constants;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
namespace BELMEZA.TOS.Shared.Models.Input
{
    public class SearchCriteria
    {
        #region "Private"

        /// <summary>
        /// No initializer, so these stay null until set, which the Required checks on StreetNumber
        /// and StreetName reject.
        /// </summary>
        private string streetnumber;
        private string streetname;
        private string streetprefix = string.Empty;
        private string streettype = string.Empty;
        private string unit = string.Empty;
        private string city = string.Empty;
        /// <summary>
        /// Default used when a caller never sets a state; State returns it as stored, without
        /// upper-casing or trimming.
        /// </summary>
        private string state = "CO";
        private string zipcode = string.Empty;
        private string comments = string.Empty;
        #endregion
        #region "Public"
        /// <summary>
        /// RegularExpression lets null and empty through, so Required is what rejects a missing
        /// number; "12A" or " 12" fails the digits-only pattern because this getter does not trim.
        /// </summary>
        [Required(ErrorMessage = "Street number is a required", AllowEmptyStrings = false)]
        [RegularExpression(Validation.RegularExpression.Digits, ErrorMessage = "Street number is numeric value only")]
        [Display(Name = "Street Number")]
        [JsonProperty("streetNumber")]
        public string StreetNumber { get { return streetnumber; } set { streetnumber = value; } }

        [Display(Name = "Street Prefix")]
        [JsonProperty("streetPrefix")]
        public string StreetPrefix { 
            get 
            { 
                // Null passes through unchanged; otherwise " n " reads back as "N". StreetName,
                // StreetType and City follow the same rule.
                return (streetprefix != null) ? streetprefix.ToUpper().Trim() : streetprefix; 
            } 
            set 
            { 
                streetprefix = value; 
            } 
        }
        [Required(ErrorMessage = "Street name is a required", AllowEmptyStrings = false)]
        [Display(Name = "Street Name")]
        [JsonProperty("streetName")]
        public string StreetName
        {
            get
            {
                return (streetname != null) ? streetname.ToUpper().Trim() : streetname;
            }
            set
            {
                streetname = value;
            }
        }
        [Display(Name = "Street Type")]
        [JsonProperty("streetType")]
        public string StreetType
        {
            get
            {
                return (streettype != null) ? streettype.ToUpper().Trim() : streettype;
            }
            set
            {
                streettype = value;
            }
        }

        [Display(Name = "Unit")]
        [JsonProperty("unit")]
        public string Unit {
            get 
            {
                // Unit and ZipCode are trimmed but keep their case.
                return (unit != null) ? unit.Trim() : unit;
            }
            set 
            {
                unit = value;
            }
        }
        [Display(Name = "City")]
        [JsonProperty("city")]
        public string City {
            get 
            {
                return (city != null) ? city.ToUpper().Trim() : city;
            }
            set 
            {
                city = value;
            }
        }
        /// <summary>
        /// The pattern checks the trimmed getter value: " 80202 " passes as "80202", and
        /// "80202-1234" passes. "802021234" fails because the four-digit suffix needs a dash or
        /// whitespace before it.
        /// </summary>
        [RegularExpression(Validation.RegularExpression.PostalCode, ErrorMessage = "format is xxxxx or xxxxx-xxxx")]
        [Display(Name = "ZipCode")]
        [JsonProperty("zipCode")]
        public string ZipCode {
            get 
            {
                return (zipcode != null) ? zipcode.Trim() : zipcode;
            }
            set
            {
                zipcode = value;
            }
        }

        [Display(Name = "State")]
        [JsonProperty("state")]
        public string State {
            get 
            {
                return state;
            } 
            set 
            {
                state = value;
            } 
        }

        [Display(Name = "Comments")]
        [JsonProperty("comments")]
        public string Comments { get { return comments; } set { comments = value; } }
        #endregion
    }
}
