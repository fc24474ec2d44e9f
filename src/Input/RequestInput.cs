using System.ComponentModel.DataAnnotations;
using System.Reflection;

namespace BELMEZA.TOS.Shared.Models.Input
{
    /// <summary>
    /// A contact email address will be collected to allow corresponding communication of an account request
    /// </summary>
    public class RequestInput
    {
        /// <summary>
        ///Email address to be validated used for customer contact billing property's address and occasionally the owner's billing address.
        ///It is possible on rare occurrences that the property's address may not equal the contact billing address.
        ///</summary>
        [Required(ErrorMessage = "Email address is required")]
        [MaxLength(75, ErrorMessage = "Email address must be entered and less than 75 characters.")]
        [RegularExpression(Constants.Validation.RegularExpression.Email, ErrorMessage = "Email address must be valid and less than 75 characters.")]
        [Display(Name = "Email Address")]
        public string EmailAddress { get; set; }
    }

    /// <summary>
    /// Fails validation only when the named property's value, compared as a string, equals
    /// Value.ToString() and the validated value is null. An empty string is not null and passes. A
    /// bool Value of true matches only the text "True".
    /// </summary>
    public class RequiredIfAttribute : ValidationAttribute
    {
        /// <summary>
        /// Gets or sets the PropertyName.
        /// </summary>
        /// <value>The PropertyName.</value>
        public string PropertyName { get; set; }

        /// <summary>
        /// Gets or sets the Value.
        /// </summary>
        /// <value>The Value.</value>
        public object? Value { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="RequiredIfAttribute" /> class.
        /// </summary>
        /// <param name="propertyName">Property Name</param>
        /// <param name="value">Value</param>
        /// <param name="errorMessage">Error Message</param>
        public RequiredIfAttribute(string propertyName, object value, string errorMessage = "")
        {
            this.PropertyName = propertyName;
            this.ErrorMessage = errorMessage;
            this.Value = value;
        }

        /// <summary>
        /// Checks if the value is valid.
        /// </summary>
        /// <param name="value">Value</param>
        /// <param name="validationContext">Validation Context</param>
        /// <returns>Validation Result</returns>
        protected override ValidationResult IsValid(object value, ValidationContext validationContext)
        {
            var instance = validationContext.ObjectInstance;

            var type = instance.GetType();
            // GetProperty returns null for a name that is not a public instance property, and the
            // following GetValue call then throws. A null property value becomes null and never
            // equals Value's text.
            var propertyValue = type.GetProperty(this.PropertyName).GetValue(instance, null)?.ToString();

            if (propertyValue == this.Value.ToString() && value == null)
            {
                return new ValidationResult(this.ErrorMessage);
            }

            return ValidationResult.Success;
        }
    }
}
