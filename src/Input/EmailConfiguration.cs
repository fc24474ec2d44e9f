namespace BELMEZA.TOS.Shared.Models.Input
{
    /// <summary>
    /// Email configurations driven by the Company's Customer Information System
    /// </summary>
    public class EmailConfiguration
    {
        /// <summary>
        ///Property From
        ///</summary>
        public string? From { get; set; }

        /// <summary>
        ///Property TOSPortalAdministrator
        ///</summary>
        public string? TOSPortalAdministrator { get; set; }

        /// <summary>
        ///Property CustomerCare
        ///</summary>
        public string? CustomerCare { get; set; }

        /// <summary>
        ///Property Support
        ///</summary>
        public string? Support { get; set; }

        /// <summary>
        ///Property SystemGenerated
        ///</summary>
        public string? SystemGenerated { get; set; }

        /// <summary>
        ///Property TeamCIS
        ///</summary>
        public string? TeamCIS { get; set; }

        /// <summary>
        ///Third party company or partner utilized for email services
        ///</summary>
        public Mandrill? Mandrill { get; set; }
    }

    /// <summary>
    /// Third party email provider, in order to utilize a third party email service the Third Party Partner Account information is required.
    /// </summary>
    public class Mandrill
    {
        /// <summary>
        ///Set email template
        ///</summary>
        public Template? Template { get; set; }

        /// <summary>
        ///Set email subject template
        ///</summary>
        public Subject? Subject { get; set; }
    }

    /// <summary>
    /// Transfer of Service templates configured for the Company's Customer Information System
    /// </summary>
    public class Template
    {
        /// <summary>
        ///Property NewRequest
        ///</summary>
        public string? NewRequest { get; set; }

        /// <summary>
        ///Property Confirmation
        ///</summary>
        public string? Confirmation { get; set; }
    }

    /// <summary>
    /// Property in order to set the subject email based on Scenarios
    /// </summary>
    public class Subject
    {
        /// <summary>
        ///Set New subject for email
        ///e.g. New Multi accounts
        ///e.g. New Structured billing
        ///e.g. New Single Service
        ///</summary>
        public string? New { get; set; }

        /// <summary>
        ///Set UPDATED subject for email
        ///e.g. Updated Multi accounts
        ///e.g. Updated Structured billing
        ///e.g. Updated Single Service
        ///</summary>
        public string? Update { get; set; }

        /// <summary>
        ///Set CANCELLATION subject for email
        ///e.g. Cancellation Multi accounts
        ///e.g. Cancellation Structured billing
        ///e.g. Cancellation Single Service
        ///</summary>
        public string? Cancellation { get; set; }
    }
}
