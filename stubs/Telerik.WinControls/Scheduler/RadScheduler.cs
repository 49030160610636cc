// Stand-in for Telerik UI for WinForms: RadScheduler, a calendar (day, week and month views) of events the user adds, edits, moves, resizes and deletes.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.Localization;
using Telerik.WinControls.UI.Localization;

namespace Telerik.WinControls.UI
{
    /// <summary>
    /// Shows the events of Appointments in a day, week or month view. A double click on free time creates an event
    /// (through AppointmentFactory) and a double click on an event edits it, both in the dialog a handler of
    /// AppointmentEditDialogShowing supplies. Events are moved by dragging and resized by dragging their lower edge
    /// (in 30 minute steps), deleted with the Delete key.
    /// </summary>
    public class RadScheduler : RadControl, ISchedulerData
    {
        private const int HeaderHeight = 24;
        private const int TimeColumnWidth = 50;
        private const int SlotHeight = 20;
        private const int SlotMinutes = 30;
        private const int SlotsPerDay = 24 * 60 / SlotMinutes;

        private readonly SchedulerEventStorage appointments = new SchedulerEventStorage();
        private SchedulerViewType activeViewType = SchedulerViewType.Week;
        private DateTime startDate = DateTime.Today;
        private DateTime currentDate = DateTime.Today;
        private CultureInfo culture = CultureInfo.CurrentCulture;
        private bool showWeekend = true;
        private IEvent selected;
        private IEvent dragged;
        private bool resizing;
        private bool dragChanged;
        private TimeSpan grabOffset;
        private Point dragOrigin;
        private RadDropDownMenu contextMenu;
        private readonly VScrollBar scrollBar = new VScrollBar { Dock = DockStyle.Right };
        private bool scrolledToMorning;

        public event EventHandler<SchedulerAppointmentEventArgs> AppointmentAdded;
        public event EventHandler<SchedulerAppointmentEventArgs> AppointmentDeleted;
        public event EventHandler<AppointmentEditDialogShowingEventArgs> AppointmentEditDialogShowing;
        public event EventHandler<AppointmentMovedEventArgs> AppointmentMoved;
        public event EventHandler<AppointmentResizedEventArgs> AppointmentResized;
        public event EventHandler<SchedulerContextMenuShowingEventArgs> ContextMenuShowing;

        /// <summary>The view or the dates shown changed.</summary>
        public event EventHandler ActiveViewChanged;

        public RadScheduler()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw
                | ControlStyles.Selectable | ControlStyles.UserPaint, true);
            BackColor = SystemColors.Window;
            scrollBar.ValueChanged += delegate { Invalidate(); };
            Controls.Add(scrollBar);
            appointments.Changed += delegate { Invalidate(); };
            HeaderFormat = "dd dddd";
            AccessibleInterval = new DateTimeInterval();
            UpdateScrollSize();
        }

        public SchedulerEventStorage Appointments
        {
            get { return appointments; }
        }

        public ISchedulerStorage<IEvent> GetEventStorage()
        {
            return appointments;
        }

        public IAppointmentFactory AppointmentFactory { get; set; }
        public string AppointmentTitleFormat { get; set; }
        public string HeaderFormat { get; set; }
        /// <summary>
        /// Only stored in this stub: events come only from Appointments. In Telerik, a bound data
        /// source supplies the appointments.
        /// </summary>
        public object DataSource { get; set; }
        /// <summary>
        /// Only stored in this stub: events are never grouped. In Telerik, Resource grouping splits
        /// the view into one part per resource.
        /// </summary>
        public GroupType GroupType { get; set; }
        public SchedulerPrintStyle PrintStyle { get; set; }

        /// <summary>The dates the user may move to (an empty interval allows all).</summary>
        public DateTimeInterval AccessibleInterval { get; set; }

        public CultureInfo Culture
        {
            get { return culture; }
            set
            {
                culture = value ?? CultureInfo.CurrentCulture;
                StartDate = currentDate;
            }
        }

        public SchedulerViewType ActiveViewType
        {
            get { return activeViewType; }
            set
            {
                activeViewType = value;
                UpdateScrollSize();
                StartDate = currentDate;
            }
        }

        public bool ShowWeekend
        {
            get { return showWeekend; }
            set
            {
                showWeekend = value;
                OnActiveViewChanged();
            }
        }

        /// <summary>The first day shown (set to any day: the view starts its week or month there).</summary>
        public DateTime StartDate
        {
            get { return startDate; }
            set
            {
                DateTime day = value.Date;
                currentDate = day;
                switch (activeViewType)
                {
                    case SchedulerViewType.Week:
                    case SchedulerViewType.WorkWeek:
                    // The stub lays out the timeline as a week view with vertical time slots.
                    // Telerik's timeline view runs time horizontally.
                    case SchedulerViewType.Timeline:
                        day = WeekStart(day);
                        break;
                    case SchedulerViewType.Month:
                        day = WeekStart(new DateTime(day.Year, day.Month, 1));
                        break;
                }
                startDate = day;
                OnActiveViewChanged();
            }
        }

        /// <summary>The days shown as columns (the month view shows six weeks).</summary>
        public IList<DateTime> VisibleDays
        {
            get
            {
                int count = activeViewType == SchedulerViewType.Day ? 1 : activeViewType == SchedulerViewType.Month ? 42 : 7;
                List<DateTime> days = new List<DateTime>();
                for (int i = 0; i < count; i++)
                {
                    DateTime d = startDate.AddDays(i);
                    bool weekend = d.DayOfWeek == DayOfWeek.Saturday || d.DayOfWeek == DayOfWeek.Sunday;
                    if (activeViewType == SchedulerViewType.Month || activeViewType == SchedulerViewType.Day
                        || !weekend || showWeekend && activeViewType != SchedulerViewType.WorkWeek)
                        days.Add(d);
                }
                return days;
            }
        }

        private DateTime WeekStart(DateTime day)
        {
            int diff = (7 + (int)day.DayOfWeek - (int)culture.DateTimeFormat.FirstDayOfWeek) % 7;
            return day.AddDays(-diff);
        }

        /// <summary>Moves the view forward (or back with a negative count) by the given step.</summary>
        public void Navigate(NavigationStepTypes step, int count)
        {
            DateTime target = step == NavigationStepTypes.Day ? currentDate.AddDays(count)
                : step == NavigationStepTypes.Week ? currentDate.AddDays(7 * count) : currentDate.AddMonths(count);
            if (!AccessibleInterval.Contains(target))
                return;
            StartDate = target;
        }

        private void OnActiveViewChanged()
        {
            Invalidate();
            EventHandler handler = ActiveViewChanged;
            if (handler != null)
                handler(this, EventArgs.Empty);
        }

        private bool TimeView
        {
            get { return activeViewType != SchedulerViewType.Month; }
        }

        /// <summary>The day and week views scroll through the 24 hours; the month view fits the control.</summary>
        private void UpdateScrollSize()
        {
            int content = SlotsPerDay * SlotHeight;
            int visible = Math.Max(1, ClientSize.Height - HeaderHeight);
            scrollBar.Visible = TimeView;
            scrollBar.Minimum = 0;
            scrollBar.Maximum = Math.Max(0, content - 1);
            scrollBar.LargeChange = Math.Min(content, visible);
            scrollBar.SmallChange = SlotHeight;
            if (scrollBar.Value > Math.Max(0, content - visible))
                scrollBar.Value = Math.Max(0, content - visible);
            if (TimeView && !scrolledToMorning && ClientSize.Height > HeaderHeight)
            {
                scrolledToMorning = true;
                scrollBar.Value = Math.Min(Math.Max(0, content - visible), 8 * 60 / SlotMinutes * SlotHeight);
            }
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            UpdateScrollSize();
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
            if (!TimeView)
                return;
            int max = Math.Max(0, scrollBar.Maximum - scrollBar.LargeChange + 1);
            scrollBar.Value = Math.Max(0, Math.Min(max, scrollBar.Value - Math.Sign(e.Delta) * 3 * SlotHeight));
        }

        #region Geometry

        private float DayWidth
        {
            get
            {
                int days = activeViewType == SchedulerViewType.Month ? 7 : VisibleDays.Count;
                int left = TimeView ? TimeColumnWidth : 0;
                int right = scrollBar.Visible ? scrollBar.Width : 0;
                return Math.Max(1f, (ClientSize.Width - left - right) / (float)Math.Max(1, days));
            }
        }

        private float MonthRowHeight
        {
            get { return Math.Max(1f, (ClientSize.Height - HeaderHeight) / 6f); }
        }

        private int ScrollY
        {
            get { return TimeView ? -scrollBar.Value : 0; }
        }

        /// <summary>The rectangles (in client coordinates) of an event in the view, one per day it touches.</summary>
        private IEnumerable<RectangleF> Bounds(IEvent e, Dictionary<Tuple<IEvent, DateTime>, Tuple<int, int>> lanes)
        {
            IList<DateTime> days = VisibleDays;
            for (int i = 0; i < days.Count; i++)
            {
                DateTime day = days[i];
                DateTime from = e.Start > day ? e.Start : day;
                DateTime to = e.End < day.AddDays(1) ? e.End : day.AddDays(1);
                if (to < from || to == from && e.End != e.Start)
                    continue;
                if (TimeView)
                {
                    Tuple<int, int> lane;
                    if (!lanes.TryGetValue(Tuple.Create(e, day), out lane))
                        lane = Tuple.Create(0, 1);
                    float w = (DayWidth - 6) / lane.Item2;
                    float x = TimeColumnWidth + i * DayWidth + 1 + lane.Item1 * w;
                    float y1 = HeaderHeight + ScrollY + (float)(from - day).TotalMinutes / SlotMinutes * SlotHeight;
                    float y2 = HeaderHeight + ScrollY + (float)(to - day).TotalMinutes / SlotMinutes * SlotHeight;
                    yield return new RectangleF(x, y1, w, Math.Max(SlotHeight / 2f, y2 - y1));
                }
                else
                {
                    int row = i / 7, col = i % 7;
                    int index = appointments.Where(a => a.Start < day.AddDays(1) && a.End >= day).OrderBy(a => a.Start).ToList().IndexOf(e);
                    float y = HeaderHeight + row * MonthRowHeight + 18 + index * (Font.Height + 4);
                    if (y + Font.Height > HeaderHeight + (row + 1) * MonthRowHeight)
                        continue;
                    yield return new RectangleF(col * DayWidth + 2, y, DayWidth - 4, Font.Height + 2);
                }
            }
        }

        /// <summary>Side-by-side places of overlapping events, per day: (lane, lanes) per event and day.</summary>
        private Dictionary<Tuple<IEvent, DateTime>, Tuple<int, int>> Lanes()
        {
            Dictionary<Tuple<IEvent, DateTime>, Tuple<int, int>> result = new Dictionary<Tuple<IEvent, DateTime>, Tuple<int, int>>();
            foreach (DateTime day in VisibleDays)
            {
                List<IEvent> sorted = appointments.Where(a => a.Start < day.AddDays(1) && a.End > day)
                    .OrderBy(a => a.Start).ThenByDescending(a => a.End).ToList();
                List<List<IEvent>> groups = new List<List<IEvent>>();
                foreach (IEvent e in sorted)
                {
                    List<IEvent> group = groups.LastOrDefault();
                    if (group == null || group.Max(g => g.End) <= e.Start)
                        groups.Add(group = new List<IEvent>());
                    group.Add(e);
                }
                foreach (List<IEvent> group in groups)
                {
                    List<DateTime> laneEnds = new List<DateTime>();
                    Dictionary<IEvent, int> lane = new Dictionary<IEvent, int>();
                    foreach (IEvent e in group)
                    {
                        int l = laneEnds.FindIndex(end => end <= e.Start);
                        if (l < 0)
                        {
                            laneEnds.Add(e.End);
                            l = laneEnds.Count - 1;
                        }
                        else
                            laneEnds[l] = e.End;
                        lane[e] = l;
                    }
                    foreach (IEvent e in group)
                        result[Tuple.Create(e, day)] = Tuple.Create(lane[e], laneEnds.Count);
                }
            }
            return result;
        }

        private IEvent EventAt(Point p, out bool onLowerEdge)
        {
            onLowerEdge = false;
            Dictionary<Tuple<IEvent, DateTime>, Tuple<int, int>> lanes = Lanes();
            foreach (IEvent e in appointments.Reverse())
            {
                foreach (RectangleF r in Bounds(e, lanes))
                {
                    if (r.Contains(p))
                    {
                        // Only the lower edge resizes in this stub. In Telerik, an appointment can
                        // also be resized from its top edge.
                        onLowerEdge = TimeView && p.Y >= r.Bottom - 5;
                        return e;
                    }
                }
            }
            return null;
        }

        /// <summary>The time at a point of the view (rounded down to a slot; the day only in the month view); null outside the days.</summary>
        private DateTime? TimeAt(Point p)
        {
            IList<DateTime> days = VisibleDays;
            if (p.Y < HeaderHeight)
                return null;
            if (TimeView)
            {
                int col = (int)((p.X - TimeColumnWidth) / DayWidth);
                if (p.X < TimeColumnWidth || col < 0 || col >= days.Count)
                    return null;
                int slot = Math.Max(0, Math.Min(SlotsPerDay - 1, (p.Y - HeaderHeight - ScrollY) / SlotHeight));
                return days[col].AddMinutes(slot * SlotMinutes);
            }
            int c = (int)(p.X / DayWidth), row = (int)((p.Y - HeaderHeight) / MonthRowHeight);
            int i = row * 7 + c;
            return c >= 0 && c < 7 && i >= 0 && i < days.Count ? days[i] : (DateTime?)null;
        }

        #endregion

        #region Painting

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            IList<DateTime> days = VisibleDays;
            float dayWidth = DayWidth;
            using (Pen line = new Pen(SystemColors.ControlDark))
            using (Pen light = new Pen(SystemColors.ControlLight))
            using (Brush text = new SolidBrush(ForeColor))
            using (Brush today = new SolidBrush(Color.FromArgb(255, 250, 220)))
            {
                if (TimeView)
                {
                    for (int slot = 0; slot < SlotsPerDay; slot++)
                    {
                        int y = HeaderHeight + ScrollY + slot * SlotHeight;
                        if (y + SlotHeight < HeaderHeight || y > ClientSize.Height)
                            continue;
                        g.DrawLine(slot % 2 == 0 ? line : light, TimeColumnWidth, y, ClientSize.Width, y);
                        if (slot % 2 == 0)
                            g.DrawString(TimeSpan.FromMinutes(slot * SlotMinutes).ToString(@"hh\:mm"), Font, text, 4, y + 2);
                    }
                    for (int i = 0; i < days.Count; i++)
                    {
                        float x = TimeColumnWidth + i * dayWidth;
                        if (days[i] == DateTime.Today)
                            g.FillRectangle(today, x + 1, HeaderHeight, dayWidth - 1, ClientSize.Height);
                        g.DrawLine(line, x, HeaderHeight, x, ClientSize.Height);
                    }
                }
                else
                {
                    for (int i = 0; i < days.Count; i++)
                    {
                        RectangleF cell = new RectangleF(i % 7 * dayWidth, HeaderHeight + i / 7 * MonthRowHeight, dayWidth, MonthRowHeight);
                        if (days[i] == DateTime.Today)
                            g.FillRectangle(today, cell);
                        g.DrawRectangle(line, cell.X, cell.Y, cell.Width, cell.Height);
                        Brush dayText = days[i].Month == startDate.AddDays(7).Month ? text : SystemBrushes.GrayText;
                        g.DrawString(days[i].Day.ToString(culture), Font, dayText, cell.X + 2, cell.Y + 2);
                    }
                }

                Dictionary<Tuple<IEvent, DateTime>, Tuple<int, int>> lanes = Lanes();
                foreach (IEvent ev in appointments)
                {
                    foreach (RectangleF r in Bounds(ev, lanes))
                    {
                        if (r.Bottom < HeaderHeight)
                            continue;
                        using (Brush fill = new SolidBrush(BackgroundColor(ev)))
                            g.FillRectangle(fill, r);
                        g.DrawRectangle(ev == selected ? Pens.Black : line, r.X, r.Y, r.Width, r.Height);
                        g.DrawString(Title(ev), Font, text, r, StringFormat.GenericDefault);
                    }
                }

                // The day headers stay at the top while the times scroll.
                g.FillRectangle(SystemBrushes.Control, 0, 0, ClientSize.Width, HeaderHeight);
                int columns = TimeView ? days.Count : 7;
                for (int i = 0; i < columns; i++)
                {
                    float x = (TimeView ? TimeColumnWidth : 0) + i * dayWidth;
                    string header = TimeView ? days[i].ToString(HeaderFormat ?? "d", culture)
                        : culture.DateTimeFormat.GetDayName(days[i].DayOfWeek);
                    g.DrawRectangle(line, x, 0, dayWidth, HeaderHeight - 1);
                    g.DrawString(header, Font, text, new RectangleF(x + 2, 4, dayWidth - 4, HeaderHeight - 4));
                }
            }
        }

        private string Title(IEvent e)
        {
            string format = string.IsNullOrEmpty(AppointmentTitleFormat) ? "{2}" : AppointmentTitleFormat;
            try
            {
                return string.Format(culture, format, e.Start, e.End, e.Summary, e.Location);
            }
            catch (FormatException)
            {
                return e.Summary;
            }
        }

        private static Color BackgroundColor(IEvent e)
        {
            switch (e.BackgroundId)
            {
                case 2: return Color.FromArgb(200, 225, 255);
                case 3: return Color.FromArgb(200, 240, 200);
                case 4: return Color.FromArgb(255, 220, 200);
                default: return Color.FromArgb(235, 235, 235);
            }
        }

        #endregion

        #region User actions

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            Focus();
            bool lowerEdge;
            selected = EventAt(e.Location, out lowerEdge);
            Invalidate();
            if (e.Button == MouseButtons.Right)
            {
                ShowContextMenu(e.Location);
                return;
            }
            // In this stub, dragging starts only in the day and week views. Telerik also lets
            // appointments be dragged between days in the month view.
            if (e.Button != MouseButtons.Left || selected == null || !TimeView || !selected.AllowEdit)
                return;
            DateTime? at = TimeAt(e.Location);
            dragged = selected;
            resizing = lowerEdge;
            dragChanged = false;
            dragOrigin = e.Location;
            grabOffset = at.HasValue ? at.Value - selected.Start : TimeSpan.Zero;
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            bool lowerEdge;
            Cursor = TimeView && EventAt(e.Location, out lowerEdge) != null && lowerEdge || dragged != null && resizing ? Cursors.SizeNS : Cursors.Default;
            if (dragged == null || Math.Abs(e.Y - dragOrigin.Y) + Math.Abs(e.X - dragOrigin.X) < 4 && !dragChanged)
                return;
            DateTime? at = TimeAt(e.Location);
            if (!at.HasValue)
                return;
            if (resizing)
            {
                DateTime end = at.Value.AddMinutes(SlotMinutes);
                if (end > dragged.Start && end != dragged.End)
                {
                    dragged.End = end;
                    dragChanged = true;
                }
            }
            else
            {
                DateTime start = at.Value - grabOffset;
                start = start.Date.AddMinutes(Math.Round(start.TimeOfDay.TotalMinutes / SlotMinutes) * SlotMinutes);
                if (start != dragged.Start)
                {
                    TimeSpan duration = dragged.End - dragged.Start;
                    dragged.Start = start;
                    dragged.End = start + duration;
                    dragChanged = true;
                }
            }
            Invalidate();
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            IEvent ev = dragged;
            dragged = null;
            if (ev == null || !dragChanged)
                return;
            if (resizing)
            {
                EventHandler<AppointmentResizedEventArgs> handler = AppointmentResized;
                if (handler != null)
                    handler(this, new AppointmentResizedEventArgs(ev));
            }
            else
            {
                EventHandler<AppointmentMovedEventArgs> handler = AppointmentMoved;
                if (handler != null)
                    handler(this, new AppointmentMovedEventArgs(ev));
            }
        }

        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            base.OnMouseDoubleClick(e);
            if (e.Button != MouseButtons.Left)
                return;
            bool lowerEdge;
            IEvent ev = EventAt(e.Location, out lowerEdge);
            if (ev != null)
            {
                EditAppointment(ev);
                return;
            }
            DateTime? at = TimeAt(e.Location);
            if (at.HasValue)
                AddNewAppointment(at.Value, TimeView ? at.Value.AddMinutes(SlotMinutes) : at.Value.AddDays(1));
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.KeyCode == Keys.Delete && selected != null && selected.AllowDelete)
            {
                DeleteAppointment(selected);
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Enter && selected != null)
            {
                EditAppointment(selected);
                e.Handled = true;
            }
        }

        /// <summary>Removes the event and raises AppointmentDeleted.</summary>
        public void DeleteAppointment(IEvent ev)
        {
            if (!appointments.Remove(ev))
                return;
            if (selected == ev)
                selected = null;
            EventHandler<SchedulerAppointmentEventArgs> handler = AppointmentDeleted;
            if (handler != null)
                handler(this, new SchedulerAppointmentEventArgs(ev));
        }

        /// <summary>Creates an event for the given time and opens it in the edit dialog; it is kept when the dialog says OK.</summary>
        public void AddNewAppointment(DateTime start, DateTime end)
        {
            IEvent ev = AppointmentFactory != null ? AppointmentFactory.CreateNewAppointment() : new Appointment();
            ev.Start = start;
            ev.End = end;
            // With no dialog supplied, ShowEditDialog returns Cancel, so in this stub the new
            // event is dropped. Telerik shows its default dialog and keeps the event.
            if (ShowEditDialog(ev) != DialogResult.OK)
                return;
            appointments.Add(ev);
            selected = ev;
            EventHandler<SchedulerAppointmentEventArgs> handler = AppointmentAdded;
            if (handler != null)
                handler(this, new SchedulerAppointmentEventArgs(ev));
        }

        /// <summary>Opens the event in the edit dialog.</summary>
        public void EditAppointment(IEvent ev)
        {
            if (ev.AllowEdit)
                ShowEditDialog(ev);
            Invalidate();
        }

        private DialogResult ShowEditDialog(IEvent ev)
        {
            AppointmentEditDialogShowingEventArgs args = new AppointmentEditDialogShowingEventArgs(ev, null);
            EventHandler<AppointmentEditDialogShowingEventArgs> handler = AppointmentEditDialogShowing;
            if (handler != null)
                handler(this, args);
            IEditAppointmentDialog dialog = args.AppointmentEditDialog;
            // When no handler supplies a dialog, the stub shows nothing and reports Cancel.
            // Telerik falls back to its built-in edit appointment dialog.
            if (args.Cancel || dialog == null || !dialog.EditAppointment(ev, this))
                return DialogResult.Cancel;
            DialogResult result = dialog.ShowDialog(FindForm());
            Invalidate();
            return result;
        }

        private static string LocalizedText(string id)
        {
            return LocalizationProvider<RadSchedulerLocalizationProvider>.CurrentProvider.GetLocalizedString(id);
        }

        private RadMenuItem MenuItem(string id, EventHandler action)
        {
            RadMenuItem item = new RadMenuItem(LocalizedText(id));
            item.Name = id;
            item.Click += action;
            return item;
        }

        private void ShowContextMenu(Point location)
        {
            if (contextMenu == null)
                contextMenu = new RadDropDownMenu();
            contextMenu.Items.Clear();
            IEvent ev = selected;
            DateTime at = TimeAt(location) ?? startDate;
            DateTime end = TimeView ? at.AddMinutes(SlotMinutes) : at.AddDays(1);
            if (ev != null)
                contextMenu.Items.Add(MenuItem("ContextMenuEditAppointment", delegate { EditAppointment(ev); }));
            contextMenu.Items.Add(MenuItem("ContextMenuNewAppointment", delegate { AddNewAppointment(at, end); }));
            // Recurrence rules are not kept: a recurring event is created as a single one.
            contextMenu.Items.Add(MenuItem("ContextMenuNewRecurringAppointment", delegate { AddNewAppointment(at, end); }));
            contextMenu.Items.Add(MenuItem("NavigateToPrevView", delegate { Navigate(StepOfView(), -1); }));
            contextMenu.Items.Add(MenuItem("NavigateToNextView", delegate { Navigate(StepOfView(), 1); }));
            SchedulerContextMenuShowingEventArgs args = new SchedulerContextMenuShowingEventArgs(contextMenu);
            EventHandler<SchedulerContextMenuShowingEventArgs> handler = ContextMenuShowing;
            if (handler != null)
                handler(this, args);
            if (!args.Cancel && contextMenu.Items.Count > 0)
                contextMenu.Show(this, location);
        }

        private NavigationStepTypes StepOfView()
        {
            return activeViewType == SchedulerViewType.Day ? NavigationStepTypes.Day
                : activeViewType == SchedulerViewType.Month ? NavigationStepTypes.Month : NavigationStepTypes.Week;
        }

        protected override bool IsInputKey(Keys keyData)
        {
            return keyData == Keys.Delete || keyData == Keys.Enter || base.IsInputKey(keyData);
        }

        #endregion
    }
}
