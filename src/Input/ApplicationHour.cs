namespace BELMEZA.TOS.Shared.Models.Input
{
    /// <summary>
    /// Defines settings for the hours the service is in operation
    /// </summary>
    public class ApplicationHour
    {
        /// <summary>
        /// An unset day reads as Sunday, the zero value of DayOfWeek, so an entry missing its day
        /// looks the same as a Sunday entry.
        /// </summary>
        private DayOfWeek _dayofweek;
        /// <summary>
        /// Times stay as text and are never parsed here, so a badly formed value only shows up
        /// where it is read.
        /// </summary>
        private string _from = string.Empty;
        private string _to = string.Empty;
        private string _description = string.Empty;
        /// <summary>
        /// Defaults to 0 when not set.
        /// </summary>
        private int _order;

        /// <summary>
        ///Get day of week
        ///</summary>
        public DayOfWeek DayOfWeek
        {
            get { return _dayofweek; }
            set { _dayofweek = value; }
        }

        /// <summary>
        ///Get time from
        ///"From": "10:30:00"
        ///</summary>
        public string From
        {
            get { return _from; }
            set { _from = value; }
        }

        /// <summary>
        ///Get time to
        ///to": "15:45:00"
        ///</summary>
        public string To
        {
            get { return _to; }
            set { _to = value; }
        }

        /// <summary>
        ///Get text display on website
        ///</summary>
        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }

        /// <summary>
        ///Get order
        ///</summary>
        public int Order
        {
            get { return _order; }
            set { _order = value; }
        }
    }
}
