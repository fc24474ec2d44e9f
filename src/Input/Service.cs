/*
 * Describes one service agreement row: its status, description, start and end dates, and meter
 * status, all held as strings that start empty. The two date getters try to parse the stored text.
 * On success they rewrite the backing field in the MM-dd-yyyy form from Format.Date, so reading
 * has a side effect.
 */
using System;
using System.ComponentModel;

namespace BELMEZA.TOS.Shared.Models.Input
{
    public class Service
    {
        #region "Private"
        private string _said = string.Empty;
        private string _sastatusflag = string.Empty;
        private string _sadescription = string.Empty;
        private string _startdate = string.Empty;
        private string _enddatedc = string.Empty;
        private string _meterstatus = string.Empty;
        #endregion
        #region "Public"
        /// <summary>
        /// The Service Agreement ID (primary key to SA table). 
        /// Used for retrieving Service Agreement information. Each SA linked to a single Premise will have a unique Service Agreement ID for identification and tracking. 
        /// </summary>
        [DisplayName("SA Id")]
        public string saId { get { return _said; } set { _said = value; } }
        [DisplayName("Status Flag")]
        public string saStatusFlag { get { return _sastatusflag; } set { _sastatusflag = value; } }
        [DisplayName("Description")]
        public string saDescription { get { return _sadescription; } set { _sadescription = value; } }
        [DisplayName("Start Date")]
        public string startDate { 
            get 
            {
                // Unparseable text such as "pending" is kept as is, while parseable year-month-day
                // text is rewritten as month-day-year with dashes. Later reads parse that stored
                // result again.
                if(!string.IsNullOrEmpty(_startdate))
                {
                    DateTime dt;
                    _startdate = (DateTime.TryParse(_startdate, out dt) == true) ? dt.ToString(Constants.Format.Date.MM_dd_yyyy) : _startdate;
                }
                return _startdate;
            } 
            set 
            {
                _startdate = value;
            } 
        }
        [DisplayName("End Date DC")]
        public string endDateDc { get {
                if (!string.IsNullOrEmpty(_enddatedc))
                {
                    DateTime dt;
                    // A value that parses to DateTime.MinValue, the earliest representable date at
                    // midnight, keeps its raw text instead of being reformatted. Other parseable
                    // values are rewritten as in startDate.
                    _enddatedc = (DateTime.TryParse(_enddatedc, out dt) == true && dt != DateTime.MinValue) ? dt.ToString(Constants.Format.Date.MM_dd_yyyy) : _enddatedc;
                }
                return _enddatedc;
            } set { _enddatedc = value; } }
        [DisplayName("Meter Status")]
        public string meterStatus { get { return _meterstatus; } set { _meterstatus = value; } }
        #endregion
    }
}
