namespace BELMEZA.TOS.Shared.Models.Input
{
    /// <summary>
    /// Validation check on the business day side and driven by the Company's Customer Information System
    /// </summary>
    public class DWDBusinessDayConfiguration
    {
        /// <summary>
        ///Property Minimum
        ///</summary>
        public string? Minimum { get; set; }

        /// <summary>
        ///Property Maximum
        ///</summary>
        public string? Maximum { get; set; }
    }
}
