/*
 * Entity Framework entity that links a POS configuration to a pub area. Every setter calls
 * ReportPropertyChanging before it stores the value and ReportPropertyChanged after it, so the
 * object context's change tracker sees both the old and the new value.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects.DataClasses;

namespace POS.DataService.Model
{
    /// <summary>A till serving a pub area.</summary>
    public partial class POSPubArea : EntityObject
    {
        private int _pkID;
        public int pkID { get { return _pkID; } set { ReportPropertyChanging("pkID"); _pkID = value; ReportPropertyChanged("pkID"); } }
        private bool _deleted;
        public bool Deleted { get { return _deleted; } set { ReportPropertyChanging("Deleted"); _deleted = value; ReportPropertyChanged("Deleted"); } }
        private int _posConfig_FK;
        public int POSConfig_FK { get { return _posConfig_FK; } set { ReportPropertyChanging("POSConfig_FK"); _posConfig_FK = value; ReportPropertyChanged("POSConfig_FK"); } }
        /// <summary>
        /// The PubArea reference and PubArea_FK live in separate fields, and setting one never
        /// updates the other, so code that changes the link must keep both consistent itself.
        /// </summary>
        private PubArea _pubArea;
        public PubArea PubArea { get { return _pubArea; } set { ReportPropertyChanging("PubArea"); _pubArea = value; ReportPropertyChanged("PubArea"); } }
        private int _pubArea_FK;
        public int PubArea_FK { get { return _pubArea_FK; } set { ReportPropertyChanging("PubArea_FK"); _pubArea_FK = value; ReportPropertyChanged("PubArea_FK"); } }
    }
}
