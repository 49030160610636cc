/*
 * Defines the entity that links a contact key to a stock item as an exception entry, with a
 * Deleted flag. Each setter reports its change to the EntityObject base before and after the
 * write.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects.DataClasses;

namespace POS.DataService.Model
{
    [MetadataType(typeof(ContactStockItemExceptionMetadata))]
    public partial class ContactStockItemException : EntityObject
    {
        private int _pkID;
        public int pkID { get { return _pkID; } set { ReportPropertyChanging("pkID"); _pkID = value; ReportPropertyChanged("pkID"); } }
        private int _contact_FK;
        /// <summary>
        /// The contact is held only as a key; there is no Contact reference property here.
        /// </summary>
        public int Contact_FK { get { return _contact_FK; } set { ReportPropertyChanging("Contact_FK"); _contact_FK = value; ReportPropertyChanged("Contact_FK"); } }
        private bool _deleted;
        public bool Deleted { get { return _deleted; } set { ReportPropertyChanging("Deleted"); _deleted = value; ReportPropertyChanged("Deleted"); } }
        private StockItem _stockItem;
        /// <summary>
        /// StockItem and StockItem_FK are separate fields, and assigning one leaves the other
        /// unchanged.
        /// </summary>
        public StockItem StockItem { get { return _stockItem; } set { ReportPropertyChanging("StockItem"); _stockItem = value; ReportPropertyChanged("StockItem"); } }
        private int _stockItem_FK;
        public int StockItem_FK { get { return _stockItem_FK; } set { ReportPropertyChanging("StockItem_FK"); _stockItem_FK = value; ReportPropertyChanged("StockItem_FK"); } }

        /// <summary>
        /// This class is empty, so no display labels apply to this entity's properties.
        /// </summary>
        public class ContactStockItemExceptionMetadata
        {
        }
    }
}
