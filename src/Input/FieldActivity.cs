/*
 * Describes one scheduled field activity by id, description and scheduled time, all held as
 * strings. Only the scheduled-time getter does work: it parses and rewrites its own field on read.
 */
using System.ComponentModel;

namespace BELMEZA.TOS.Shared.Models.Input
{
    /// <summary>
    /// Holds information about scheduled field activities
    /// </summary>
    public class FieldActivity
    {
        private string _id = string.Empty;
        private string _description = string.Empty;
        private string _scheduleddatetime = string.Empty;

        /// <summary>
        ///Property faId
        ///</summary>
        [DisplayName("FA Id")]
        public string faId
        {
            get { return _id; }
            set { _id = value; }
        }

        /// <summary>
        ///Property faDescription
        ///</summary>
        [DisplayName("Description")]
        public string faDescription
        {
            get { return _description; }
            set { _description = value; }
        }

        /// <summary>
        ///Property faScheduled_DateTime
        ///</summary>
        [DisplayName("FA Scheduled DateTime")]
        public string faScheduled_DateTime
        {
            get
            {
                if (!string.IsNullOrEmpty(_scheduleddatetime))
                {
                    DateTime dt;
                    // A successful current-culture parse overwrites the field in the Constants
                    // date format, so reading the property changes the stored value. Empty, null
                    // or unparseable text is returned unchanged, without throwing.
                    _scheduleddatetime = DateTime.TryParse(_scheduleddatetime, out dt) ? dt.ToString(Constants.Format.Date.MM_dd_yyyy) : _scheduleddatetime;
                }

                return _scheduleddatetime;
            }

            set { _scheduleddatetime = value; }
        }
    }
}
