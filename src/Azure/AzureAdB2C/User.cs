using System;

namespace BELMEZA.TOS.Shared.Models.Azure.AzureAdB2C
{
    /// <summary>
    /// Represents the permitted user (account admin) from the external directory of Azure AD B2C
    /// </summary>
    /// <remarks>
    /// Additional properties can be extended to meet the purpose 
    /// https://docs.microsoft.com/en-us/azure/active-directory-b2c/user-profile-attributes#user
    /// </remarks>
    public class User
    {
        /// <summary>
        /// Object Id property from Azure AD B2C
        /// </summary>
        /// <remarks>
        /// Type: String, Read-only
        /// Key Attribute (set at creation)
        /// Unique in the directory
        /// Immutable once set
        /// Object Id property will always be populated 
        /// </remarks>
        /// <see cref="https://docs.microsoft.com/en-us/azure/active-directory-b2c/user-profile-attributes#user"/>
        public Guid ObjectId { get; set; }
        /// <summary>
        /// Email address of the user (account admin) that is permitted to the external directory of Azure AD B2C
        /// </summary>
        public string? EmailAddress { get; set; }
        /// <summary>
        /// From Azure AD B2C, this property is equals EmailAddress
        /// From email address of the user (account admin) the first value before the @ is what is being assigned.
        /// Example: account.admin@example.com the value is account.admin
        /// </summary>
        public string? TitleCompanyName { get; set; }
        /// <summary>
        /// From Azure AD B2C, this property is equals EmailAddress
        /// From email address of the user (account admin) the value after before the @ is what is being assigned.
        /// Example: account.admin@example.com the value is example.com
        /// </summary>
        public string? TitleCompanyDescription { get; set; }
        /// <summary>
        /// From Azure AD B2C, this property will be based from the value of Display Name
        /// Display Name is part of the Azure AD B2C registration of the user
        /// </summary>
        public string? ContactName { get; set; }
        /// <summary>
        /// From Azure AD B2C, this property will be based from the value of Mobile Phone
        /// Mobile Phone is part of the Azure AD B2C registration of the user
        /// </summary>
        public string? ContactPhoneNumber { get; set; }
    }
}
