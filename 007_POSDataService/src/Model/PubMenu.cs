/*
 * Represents a menu entity with a title, a description and a DateFrom/DateTo range. The menu owns
 * its PubMenuItem rows through a collection that is created lazily, and every scalar setter raises
 * change notification.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects.DataClasses;

namespace POS.DataService.Model
{
    [MetadataType(typeof(PubMenuMetadata))]
    public partial class PubMenu : EntityObject
    {
        private int _pkID;
        public int pkID { get { return _pkID; } set { ReportPropertyChanging("pkID"); _pkID = value; ReportPropertyChanged("pkID"); } }
        private DateTime _dateFrom;
        public DateTime DateFrom { get { return _dateFrom; } set { ReportPropertyChanging("DateFrom"); _dateFrom = value; ReportPropertyChanged("DateFrom"); } }
        private DateTime _dateTo;
        /// <summary>
        /// DateFrom and DateTo are non-nullable and are not checked against each other. An unset
        /// date stays DateTime.MinValue, and a range with DateTo earlier than DateFrom is stored as
        /// it is.
        /// </summary>
        public DateTime DateTo { get { return _dateTo; } set { ReportPropertyChanging("DateTo"); _dateTo = value; ReportPropertyChanged("DateTo"); } }
        private bool _deleted;
        public bool Deleted { get { return _deleted; } set { ReportPropertyChanging("Deleted"); _deleted = value; ReportPropertyChanged("Deleted"); } }
        private string _description;
        public string Description { get { return _description; } set { ReportPropertyChanging("Description"); _description = value; ReportPropertyChanged("Description"); } }
        private EntityCollection<PubMenuItem> _pubMenuItem;
        /// <summary>
        /// Reading PubMenuItem on a new menu yields an empty collection rather than null, so
        /// callers can add items straight away.
        /// </summary>
        public EntityCollection<PubMenuItem> PubMenuItem { get { return _pubMenuItem ?? (_pubMenuItem = new EntityCollection<PubMenuItem>()); } set { _pubMenuItem = value; } }
        private string _title;
        public string Title { get { return _title; } set { ReportPropertyChanging("Title"); _title = value; ReportPropertyChanged("Title"); } }

        public class PubMenuMetadata
        {
        }
    }
}
