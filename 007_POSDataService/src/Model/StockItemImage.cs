/*
 * Holds one stored image for a stock item: the Photo bytes, the owning item's key and a Deleted
 * flag, each setter reporting the write to EntityObject change tracking. The empty metadata class
 * attaches no annotations, so nothing here is validated.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects.DataClasses;

namespace POS.DataService.Model
{
    [MetadataType(typeof(StockItemImageMetadata))]
    public partial class StockItemImage : EntityObject
    {
        private int _pkID;
        public int pkID { get { return _pkID; } set { ReportPropertyChanging("pkID"); _pkID = value; ReportPropertyChanged("pkID"); } }
        private bool _deleted;
        public bool Deleted { get { return _deleted; } set { ReportPropertyChanging("Deleted"); _deleted = value; ReportPropertyChanged("Deleted"); } }
        /// <summary>
        /// The setter keeps the array reference it is given; changing bytes inside that array
        /// afterwards raises no change report.
        /// </summary>
        private byte[] _photo;
        public byte[] Photo { get { return _photo; } set { ReportPropertyChanging("Photo"); _photo = value; ReportPropertyChanged("Photo"); } }
        private int _stockItem_FK;
        public int StockItem_FK { get { return _stockItem_FK; } set { ReportPropertyChanging("StockItem_FK"); _stockItem_FK = value; ReportPropertyChanged("StockItem_FK"); } }

        public class StockItemImageMetadata
        {
        }
    }
}
