/*
 * Holds a mailing address for data binding and JSON. Validation attributes mark the street, city,
 * state and ZIP as required, and the ZIP is also checked against a shared pattern. The getters for
 * the street line, unit and city return upper-cased text while the stored value keeps whatever
 * case was set, so JSON output and validation both see upper case.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;

namespace BELMEZA.TOS.Shared.Models.Input
{
    /// <summary>
    /// Correction or addition of an address through the Company's Customer Information System for final billing
    /// </summary>
    public class Address
    {
        private string _addressline1 = string.Empty;
        private string _unit = string.Empty;
        private string _city = string.Empty;
        private string _state = string.Empty;
        private string _zipcode = string.Empty;

        /// <summary>
        ///certain characters are aka Post Office Box, Street Name
        ///</summary>
        [JsonProperty("addressLine1")]
        [Required(ErrorMessage = "Street name/PO Box  is a required")]
        [Display(Name = "Address Line 1")]
        public string AddressLine1
        {
            get
            {
                // Null or empty stays as is; any other value goes through ToUpper with the current
                // culture, so a street name typed in lower case comes back capitalised.
                return !string.IsNullOrEmpty(_addressline1) ? _addressline1.ToUpper() : _addressline1;
            }

            set
            {
                _addressline1 = value;
            }
        }

        /// <summary>
        ///some format Apt, UNIT, Rm etc...
        ///</summary>
        [JsonProperty("unit")]
        [Display(Name = "Unit")]
        public string Unit
        {
            get
            {
                // Unit and City only guard against null; an empty string passes through ToUpper
                // and stays empty.
                return _unit != null ? _unit.ToUpper() : _unit;
            }

            set
            {
                _unit = value;
            }
        }

        /// <summary>
        ///City
        ///</summary>
        [JsonProperty("city")]
        [Required(ErrorMessage = "City is a required")]
        [Display(Name = "City")]
        public string City
        {
            get
            {
                return _city != null ? _city.ToUpper() : _city;
            }

            set
            {
                _city = value;
            }
        }

        /// <summary>
        ///State
        ///</summary>
        [JsonProperty("state")]
        [Required(ErrorMessage = "State is a required")]
        [Display(Name = "State")]
        public string State
        {
            get
            {
                // State and ZipCode are returned as stored, with no case change.
                return _state;
            }

            set
            {
                _state = value;
            }
        }

        /// <summary>
        ///Zipcode
        ///</summary>
        [JsonProperty("zipCode")]
        [Required(ErrorMessage = "ZipCode is a required")]
        [RegularExpression(Constants.Validation.RegularExpression.PostalCode, ErrorMessage = "format is xxxxx or xxxxx-xxxx")]
        [Display(Name = "ZipCode")]
        public string ZipCode
        {
            get { return _zipcode; }
            set { _zipcode = value; }
        }

        /// <summary>
        /// States has no JsonProperty, Required or Display attribute and starts as null, so it is
        /// never validated and its JSON key follows the serializer's default naming rather than a
        /// fixed name.
        /// </summary>
        public List<USState>? States { get; set; }
    }
}
