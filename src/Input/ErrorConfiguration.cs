namespace BELMEZA.TOS.Shared.Models.Input
{
    /// <summary>
    /// Message information about the Transfer DWE SWE webservice requests and returns
    /// </summary>
    public class ErrorConfiguration
    {
        /// <summary>
        ///Property Message
        ///</summary>
        public Message? Message { get; set; }
    }

    /// <summary>
    /// Message information about the Transfer DWE SWE webservice
    /// </summary>
    public class Message
    {
        /// <summary>
        ///Background error message e.g. click the button below to retry the operation.
        ///</summary>
        public string? One { get; set; }

        /// <summary>
        ///Background error message e.g. If the issue persists then please call or email Customer Advocate.
        ///</summary>
        public string? Two { get; set; }

        /// <summary>
        ///Background attention message e.g. To quickly view how to search your account please click the instructions button below
        ///</summary>
        public string? Three { get; set; }
    }
}
