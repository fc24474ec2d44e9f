namespace BELMEZA.TOS.Shared.Models.Input.Constants
{
    /// <summary>
    /// This class contains the constant regular expression that must be met.
    /// </summary>
    public class Validation
    {
        /// <summary>
        /// Regular expression for matching different types of text formats
        /// </summary>
        /// <remarks>
        /// Reference: 
        /// Email - https://www.regular-expressions.info/email.html
        /// </remarks>
        public static class RegularExpression
        {
            /// <summary>
            /// Regular expression for matching a phone number including dash "-"
            /// </summary>
            /// <remarks>
            /// ^([0-9]{3})?[-. ]?([0-9]{3})[-. ]?([0-9]{4})$
            /// </remarks>
            public const string PhoneNumber = @"^([0-9]{3})?[-. ]?([0-9]{3})[-. ]?([0-9]{4})$";
            /// <summary>
            /// Regular expression for matching a numeric or decimal digits including dash "-"
            /// </summary>
            /// <remarks>
            /// ^[+-]?((\d*)|(\d{1,3}(,\d{3})+))(\.\d+)?$
            /// </remarks>
            /// <example>
            /// +20, -20,+200,-200,+2000,-2000,+20.22,-20.22
            /// +2000.22,-2000.22,+2,00,033,000.34,-2,00,033,000.34
            /// </example>
            public const string DigitsAndDecimal = @"^[+-]?((\d*)|(\d{1,3}(,\d{3})+))(\.\d+)?$";
            /// <summary>
            /// Regular expression for matching digits
            /// </summary>
            /// <remarks>
            /// ^\d+$
            /// </remarks>
            public const string Digits = @"^\d+$";
            /// <summary>
            /// Regular expression for matching currency format
            /// </summary>
            /// <remarks>
            /// $500.00
            /// ^[-]?[$]\d{1,3}(?:,?\d{3})*\.\d{2}$
            /// </remarks>
            public const string currencyFormat = @"^[-]?[$]\d{1,3}(?:,?\d{3})*\.\d{2}$";
            /// <summary>
            /// Regular expression for matching a zip code
            /// </summary>
            /// <remarks>
            /// ^\d{5}(?:[-\s]\d{4})?$
            /// </remarks>
            public const string PostalCode = @"^\d{5}(?:[-\s]\d{4})?$";
            /// <summary>
            /// Regular expression for matching an email address
            /// </summary>
            /// <remarks>
            /// ^([\w-\.]+)@((\[[0-9]{1,3}\.[0-9]{1,3}\.[0-9]{1,3}\.)|(([\w-]+\.)+))([a-zA-Z]{2,4}|[0-9]{1,3})(\]?)$
            /// </remarks>
            public const string Email = @"^([\w-\.]+)@((\[[0-9]{1,3}\.[0-9]{1,3}\.[0-9]{1,3}\.)|(([\w-]+\.)+))([a-zA-Z]{2,4}|[0-9]{1,3})(\]?)$";
        }

        /// <summary>
        /// This class contains the message to be shown when a form property/field
        /// fails the validation. 
        /// </summary>
        /// <remarks>
        /// All Error Message constant value to be declared under
        /// Message class.
        /// </remarks>
        public static class Message
        {
            /// <summary>
            /// This class contains the message to be shown when a Phone Number form
            /// property/field fails the validation.
            /// </summary>
            public static class PhoneNumberProperty
            {
                /// <summary>
                /// Message to be shown when a Phone Number form property/field
                /// fails its Data Annotations RegularExpression validation.
                /// </summary>
                public const string Invalid = "Invalid Phone Number";
            }

            /// <summary>
            /// This class contains the message to be shown when an Email form
            /// property/field fails the validation.
            /// </summary>
            public static class EmailAddressProperty
            {
                /// <summary>
                /// Message to be shown when an Email form property/field
                /// fails its Data Annotations RegularExpression validation.
                /// </summary>
                public const string Invalid = "Invalid Email Address";
                /// <summary>
                /// Message to be shown when an Email form property/field
                /// fails its Data Annotations MaxLength validation.
                /// </summary>
                public const string CannotBeMoreThan75Characters = "Text Property cannot be more than 75 characters long";
            }
        }
    }
}
