/*
 * Adapts a PubMenu to a Telerik scheduler appointment, so the scheduler reads and writes the
 * menu's DateFrom, DateTo, Title and Description through the Start, End, Summary and Location
 * overrides, raising a change notification on each set.
 */
using System;
using System.ComponentModel;
using Telerik.WinControls.UI;

namespace POS.DataService.Model
{
    public class PubMenuScheduleItem : Appointment, INotifyPropertyChanged
    {
        PubMenu _menu;
        public PubMenuScheduleItem ()
        {
            _menu = new PubMenu();
        }

        public override DateTime Start
        {
            get
            {
                return _menu.DateFrom;
            }
            set
            {
                _menu.DateFrom = value;
                this.OnPropertyChanged("Start");
            }
        }

        public override DateTime End
        {
            get
            {
                return _menu.DateTo;
            }
            set
            {
                _menu.DateTo = value;
                this.OnPropertyChanged("End");
            }
        }

        /// <summary>
        /// Computed from the two dates; setting it keeps DateFrom and moves DateTo, so a 10:00
        /// start with a 2-hour value gives a 12:00 end. Only Duration is announced, not End.
        /// </summary>
        public override TimeSpan Duration
        {
            get
            {
                return _menu.DateTo - _menu.DateFrom;
            }

            set
            {
                _menu.DateTo = _menu.DateFrom.Add(value);
                this.OnPropertyChanged("Duration");
            }

        }

        public override string Summary
        {
            get { return _menu.Title; }
            set
            {
                _menu.Title = value;
                this.OnPropertyChanged("Summary");
            }
        }
        public override string Location
        {
            get { return _menu.Description; }
            set
            {
                _menu.Description = value;
                this.OnPropertyChanged("Location");
            }
        }

        /// <summary>
        /// Always reports background 2; assigned values are ignored.
        /// </summary>
        public override int BackgroundId
        {
            get { return 2; }
            set
            {
            }
        }
        /// <summary>
        /// Uses the given menu instead of a fresh empty one.
        /// </summary>
        public PubMenuScheduleItem(PubMenu menu)
        {
            _menu = menu;
        }

        /// <summary>
        /// Replacing the menu raises no change notification.
        /// </summary>
        public PubMenu Menu { get { return _menu; } set { _menu = value; } }
    }
}
