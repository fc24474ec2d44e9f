namespace BELMEZA.TOS.Shared.Models.Input.Constants
{
    /// <summary>
    /// Formatting constants
    /// </summary>
    public class Format
    {
        /// <summary>
        /// Formatting date constant
        /// </summary>
        public static class Date
        {
            /// <summary>
            /// Uppercase MM means month here; lowercase mm would mean minutes in .NET formats.
            /// </summary>
            public const string MM_dd_yyyy = "MM-dd-yyyy";
        }
    }
}
