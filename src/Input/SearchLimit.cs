/*
 * Carries one search-limit record: a name, a title user and company, a numeric frequency and
 * duration, counts and a current hour, three alert hours kept as text, and yes/no flags kept as
 * text. Most properties just read and write their own backing field with no checks. The two
 * derived flags turn the AllowSearch and SendEmail text into a bool, so callers set the text form
 * and read the bool form. String fields start empty, integers start at zero, and isRecordFound
 * starts true.
 */
namespace BELMEZA.TOS.Shared.Models.Input
{
    public class SearchLimit
    {
        #region "Private"

        /// <summary>
        /// Integer fields start at 0 until set; no property here relates the counts to
        /// MaxSearchCount or to the alert hours.
        /// </summary>
        private int _frequency;
        private int _duration;
        private string _name = string.Empty;
        private string _titleuserid = string.Empty;
        private string _titlename = string.Empty;
        /// <summary>
        /// Alert hours are held as text while the matching alert counts are integers; this class
        /// never converts between them.
        /// </summary>
        private string _alert1hour = string.Empty;
        private string _alert2hour = string.Empty;
        private string _alert3hour = string.Empty;
        private string _allowsearch = string.Empty;
        private string _sendemail = string.Empty;
        private string _emaildescription = string.Empty;
        private int _currentsearchcount;
        private int _currenthour;
        private int _alert1count;
        private int _alert2count;
        private int _alert3count;
        /// <summary>
        /// Starts true, so a record reads as found unless a caller clears this flag.
        /// </summary>
        private bool _isrecordfound = true;
        private int _maxsearchcount;
        #endregion
        #region "Properties"
        public string Name
        {
            get 
            { 
                return _name; 
            } 
            set 
            {
                _name = value; 
            }
        }
        public int Frequency
        {
            get
            {
                return _frequency;
            }
            set
            {
                _frequency = value;
            }
        }
        public int Duration
        {
            get 
            {
                return _duration; 
            }
            set 
            { 
                _duration = value;
            }
        }
        public string TitleName
        {
            get 
            {
                return _titlename; 
            } 
            set 
            {
                _titlename = value;
            }
        }
        public string TitleUserId
        {
            get 
            {
                return _titleuserid; 
            } 
            set
            { 
                _titleuserid = value; 
            }
        }
        public string Alert1Hour
        {
            get 
            {
                return _alert1hour; 
            } 
            set 
            { 
                _alert1hour = value;
            }
        }
        public string Alert2Hour
        {
            get 
            {
                return _alert2hour;
            }
            set
            {
                _alert2hour = value;
            }
        }
        public string Alert3Hour
        {
            get
            {
                return _alert3hour;
            }
            set
            {
                _alert3hour = value;
            }
        }
        public string AllowSearch
        {
            get
            {
                return _allowsearch;
            }
            set
            {
                _allowsearch = value;
            }
        }
        public bool isAllowSearch
        {
            get
            {
                // Only a case-insensitive "y" yields true, so "Y" and "y" both give true. "n", "
                // y" (not trimmed), "yes", empty and null all give false because isAllow starts
                // false.
                bool isAllow = false;
                if (!string.IsNullOrEmpty(AllowSearch))
                {
                    // This branch assigns the value isAllow already holds, so "n" ends up the same
                    // as any unrecognized text.
                    if (AllowSearch.ToLower().CompareTo("n") == 0)
                    {
                        isAllow = false;
                    }
                    if (AllowSearch.ToLower().CompareTo("y") == 0)
                    {
                        isAllow = true;
                    }
                }
                return isAllow;
            }
            set
            {

            }
        }

        public string SendEmail
        {
            get
            {
                return _sendemail;
            }
            set
            {
                _sendemail = value;
            }
        }
        public bool isSendEmail
        {
            get
            {
                // Applies the isAllowSearch rule to SendEmail: "Y" gives true, and anything else,
                // including null, gives false.
                bool isSendEmail = false;
                if (!string.IsNullOrEmpty(SendEmail))
                {
                    if (SendEmail.ToLower().CompareTo("n") == 0)
                    {
                        isSendEmail = false;
                    }
                    if (SendEmail.ToLower().CompareTo("y") == 0)
                    {
                        isSendEmail = true;
                    }
                }
                return isSendEmail;
            }
            set
            {

            }
        }

        /// <summary>
        /// Free text stored as given; isSendEmail does not look at it.
        /// </summary>
        public string EmailDescription
        {
            get
            {
                return _emaildescription;
            }
            set
            {
                _emaildescription = value;
            }
        }

        public int MaxSearchCount
        {
            get
            {
                return _maxsearchcount;
            }
            set
            {
                _maxsearchcount = value;
            }
        }
        public int CurrentSearchCount
        {
            get
            {
                return _currentsearchcount;
            }
            set
            {
                _currentsearchcount = value;
            }

        }
        /// <summary>
        /// Stored as given with no range check, so any int, including a negative one, is kept.
        /// </summary>
        public int CurrentHour
        {
            get { return _currenthour; } set { _currenthour = value; }
        }
        public int Alert1Count
        {
            get { return _alert1count; } set { _alert1count = value; }
        }
        public int Alert2Count
        {
            get 
            {
                return _alert2count; 
            } 
            set 
            { 
                _alert2count = value; 
            }
        }
        public int Alert3Count
        {
            get 
            {
                return _alert3count;
            } 
            set 
            {
                _alert3count = value; 
            }
        }
        public bool isRecordFound
        {
            get 
            {
                return _isrecordfound; 
            }
            set 
            { 
                _isrecordfound = value; 
            }
        }
        #endregion
    }
}
