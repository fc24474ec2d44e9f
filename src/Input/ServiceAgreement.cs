using System.ComponentModel;

namespace BELMEZA.TOS.Shared.Models.Input
{
    /// <summary>
    /// Backing fields start empty, so the properties return null only if null is assigned.
    /// </summary>
    public class ServiceAgreement
    {
        #region "Private"
        private string _said = string.Empty;
        private string _sadescription = string.Empty;
        private string _sastatusflag = string.Empty;
        #endregion
        #region "Public"
        /// <summary>
        /// The Service Agreement ID (primary key to SA table). 
        /// Used for retrieving Service Agreement information. Each SA linked to a single Premise will have a unique Service Agreement ID for identification and tracking. 
        /// </summary>
        [DisplayName("Service Agreement Id")]
        public string saId { get { return _said; } set { _said = value; } }
        [DisplayName("Description")]
        public string saDescription { get { return _sadescription; } set { _sadescription = value; } }
        /// <summary>
        /// The status flag is kept as raw text; its values are not checked here.
        /// </summary>
        [DisplayName("Service Agreement Status")]
        public string saStatusFlag { get { return _sastatusflag; } set { _sastatusflag = value; } }
        #endregion
    }
}
