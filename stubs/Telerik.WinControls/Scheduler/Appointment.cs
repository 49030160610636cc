// Stand-in for Telerik UI for WinForms: the scheduler's events (IEvent, Appointment), their storage and the scheduler's small types.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Telerik.WinControls.UI
{
    /// <summary>An entry of a scheduler.</summary>
    public interface IEvent
    {
        DateTime Start { get; set; }
        DateTime End { get; set; }
        TimeSpan Duration { get; set; }
        string Summary { get; set; }
        string Description { get; set; }
        string Location { get; set; }
        int StatusId { get; set; }
        int BackgroundId { get; set; }
        bool AllowDelete { get; set; }
        bool AllowEdit { get; set; }

        /// <summary>The series an occurrence belongs to (null for a single entry).</summary>
        IEvent MasterEvent { get; }
    }

    public class Appointment : IEvent, INotifyPropertyChanged
    {
        private DateTime start;
        private DateTime end;
        private string summary = string.Empty;
        private string description = string.Empty;
        private string location = string.Empty;
        private int statusId;
        private int backgroundId;

        public event PropertyChangedEventHandler PropertyChanged;

        public Appointment()
        {
            AllowDelete = true;
            AllowEdit = true;
        }

        public Appointment(DateTime start, DateTime end, string summary) : this()
        {
            this.start = start;
            this.end = end;
            this.summary = summary;
        }

        public virtual DateTime Start
        {
            get { return start; }
            set { start = value; OnPropertyChanged("Start"); }
        }

        public virtual DateTime End
        {
            get { return end; }
            set { end = value; OnPropertyChanged("End"); }
        }

        public virtual TimeSpan Duration
        {
            get { return End - Start; }
            set { End = Start + value; }
        }

        public virtual string Summary
        {
            get { return summary; }
            set { summary = value; OnPropertyChanged("Summary"); }
        }

        public virtual string Description
        {
            get { return description; }
            set { description = value; OnPropertyChanged("Description"); }
        }

        public virtual string Location
        {
            get { return location; }
            set { location = value; OnPropertyChanged("Location"); }
        }

        public virtual int StatusId
        {
            get { return statusId; }
            set { statusId = value; OnPropertyChanged("StatusId"); }
        }

        public virtual int BackgroundId
        {
            get { return backgroundId; }
            set { backgroundId = value; OnPropertyChanged("BackgroundId"); }
        }

        public virtual bool AllowDelete { get; set; }
        public virtual bool AllowEdit { get; set; }

        /// <summary>
        /// Always null in this stub, because it never creates occurrences of a recurring series. In
        /// Telerik, an occurrence returns its master appointment here.
        /// </summary>
        public IEvent MasterEvent
        {
            get { return null; }
        }

        protected virtual void OnPropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(propertyName));
        }
    }

    /// <summary>The events a scheduler holds.</summary>
    public interface ISchedulerStorage<T> : IEnumerable<T>
    {
        int Count { get; }
        void Add(T item);
        bool Contains(T item);
        bool Remove(T item);
    }

    /// <summary>A scheduler's data as its dialogs see it.</summary>
    public interface ISchedulerData
    {
        ISchedulerStorage<IEvent> GetEventStorage();
    }

    /// <summary>The scheduler's events; raises Changed so the scheduler repaints.</summary>
    public class SchedulerEventStorage : ISchedulerStorage<IEvent>
    {
        private readonly List<IEvent> items = new List<IEvent>();

        public event EventHandler Changed;

        public int Count
        {
            get { return items.Count; }
        }

        public void Add(IEvent item)
        {
            if (item == null || items.Contains(item))
                return;
            items.Add(item);
            INotifyPropertyChanged n = item as INotifyPropertyChanged;
            if (n != null)
                n.PropertyChanged += ItemChanged;
            OnChanged();
        }

        public bool Contains(IEvent item)
        {
            return items.Contains(item);
        }

        public bool Remove(IEvent item)
        {
            if (!items.Remove(item))
                return false;
            INotifyPropertyChanged n = item as INotifyPropertyChanged;
            if (n != null)
                n.PropertyChanged -= ItemChanged;
            OnChanged();
            return true;
        }

        public void Clear()
        {
            foreach (IEvent item in items.ToArray())
                Remove(item);
        }

        public IEnumerator<IEvent> GetEnumerator()
        {
            return items.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return items.GetEnumerator();
        }

        private void ItemChanged(object sender, PropertyChangedEventArgs e)
        {
            OnChanged();
        }

        private void OnChanged()
        {
            EventHandler handler = Changed;
            if (handler != null)
                handler(this, EventArgs.Empty);
        }
    }

    /// <summary>Creates the events the user adds in a scheduler.</summary>
    public interface IAppointmentFactory
    {
        IEvent CreateNewAppointment();
    }

    /// <summary>A dialog that edits an event of a scheduler.</summary>
    public interface IEditAppointmentDialog : IDisposable
    {
        /// <summary>Loads the event; false when it is not to be edited.</summary>
        bool EditAppointment(IEvent appointment, ISchedulerData schedulerData);

        DialogResult ShowDialog(IWin32Window owner);

        void ShowRecurrenceDialog();
    }

    /// <summary>Asks whether to open one occurrence or the whole series of a recurring event.</summary>
    public interface IOpenRecurringAppointmentDialog
    {
        DialogResult ShowDialog();
        bool EditOccurrence { get; }
        string EventName { get; set; }
        string ThemeName { get; set; }
    }

    public class DateTimeInterval
    {
        public DateTimeInterval()
        {
        }

        public DateTimeInterval(DateTime start, DateTime end)
        {
            Start = start;
            End = end;
        }

        public DateTime Start { get; set; }
        public DateTime End { get; set; }

        /// <summary>An interval that holds no time (e.g. from 0 to 0) restricts nothing.</summary>
        public bool IsEmpty
        {
            get { return End <= Start; }
        }

        public bool Contains(DateTime date)
        {
            return IsEmpty || date >= Start && date <= End;
        }
    }

    public enum SchedulerViewType
    {
        Day,
        Week,
        WorkWeek,
        Month,
        Timeline
    }

    public enum GroupType
    {
        None,
        Resource
    }

    public enum NavigationStepTypes
    {
        Day,
        Week,
        Month
    }

    /// <summary>How a scheduler prints (kept for the print settings; the stand-in does not print schedules).</summary>
    public class SchedulerPrintStyle
    {
        public DateTime DateStartRange { get; set; }
        public DateTime DateEndRange { get; set; }
        public Font AppointmentFont { get; set; }
        public Font DateHeadingFont { get; set; }
        public Font PageHeadingFont { get; set; }
    }

    public class SchedulerDailyPrintStyle : SchedulerPrintStyle
    {
    }

    public class SchedulerAppointmentEventArgs : EventArgs
    {
        public SchedulerAppointmentEventArgs(IEvent appointment)
        {
            Appointment = appointment;
        }

        public IEvent Appointment { get; private set; }
    }

    public class AppointmentMovedEventArgs : SchedulerAppointmentEventArgs
    {
        public AppointmentMovedEventArgs(IEvent appointment) : base(appointment)
        {
        }
    }

    public class AppointmentResizedEventArgs : SchedulerAppointmentEventArgs
    {
        public AppointmentResizedEventArgs(IEvent appointment) : base(appointment)
        {
        }
    }

    /// <summary>Before the edit dialog opens: a handler may put its own dialog in AppointmentEditDialog.</summary>
    public class AppointmentEditDialogShowingEventArgs : CancelEventArgs
    {
        public AppointmentEditDialogShowingEventArgs(IEvent appointment, IEditAppointmentDialog dialog)
        {
            Appointment = appointment;
            AppointmentEditDialog = dialog;
        }

        public IEvent Appointment { get; private set; }
        public IEditAppointmentDialog AppointmentEditDialog { get; set; }
    }

    public class SchedulerContextMenuShowingEventArgs : CancelEventArgs
    {
        public SchedulerContextMenuShowingEventArgs(RadDropDownMenu contextMenu)
        {
            ContextMenu = contextMenu;
        }

        public RadDropDownMenu ContextMenu { get; private set; }
    }
}
