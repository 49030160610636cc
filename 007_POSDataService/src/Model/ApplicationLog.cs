/*
 * Entity for one log entry with date, event type, source, description and two integer fields, pkID
 * and Id. Each setter reports the change before and after assigning.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects.DataClasses;

namespace POS.DataService.Model
{
    [MetadataType(typeof(ApplicationLogMetadata))]
    public partial class ApplicationLog : EntityObject
    {
        /// <summary>
        /// pkID and Id are separate fields, both 0 on a new instance; setting one leaves the other
        /// unchanged.
        /// </summary>
        private int _pkID;
        public int pkID { get { return _pkID; } set { ReportPropertyChanging("pkID"); _pkID = value; ReportPropertyChanged("pkID"); } }
        private DateTime _date;
        /// <summary>
        /// Not nullable, so a new instance holds DateTime.MinValue until Date is set.
        /// </summary>
        public DateTime Date { get { return _date; } set { ReportPropertyChanging("Date"); _date = value; ReportPropertyChanged("Date"); } }
        private string _description;
        public string Description { get { return _description; } set { ReportPropertyChanging("Description"); _description = value; ReportPropertyChanged("Description"); } }
        private string _eventType;
        public string EventType { get { return _eventType; } set { ReportPropertyChanging("EventType"); _eventType = value; ReportPropertyChanged("EventType"); } }
        private int _id;
        public int Id { get { return _id; } set { ReportPropertyChanging("Id"); _id = value; ReportPropertyChanged("Id"); } }
        private string _source;
        public string Source { get { return _source; } set { ReportPropertyChanging("Source"); _source = value; ReportPropertyChanged("Source"); } }

        public class ApplicationLogMetadata
        {
        }
    }
}
