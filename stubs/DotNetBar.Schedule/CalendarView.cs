// Stand-in for the DotNetBar schedule control (CalendarView): an owner-drawn calendar with day,
// week, month, year and timeline views of a CalendarModel's appointments, mouse selection,
// moving/resizing of entries and a reminder timer.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevComponents.Schedule.Model;

namespace DevComponents.DotNetBar.Schedule
{
    public class CalendarView : Control
    {
        private const int HeaderHeight = 22, SlotHeight = 20, RulerWidth = 52, BarHeight = 17, SideWidth = 24;
        private static readonly Color HeaderColor = Color.FromArgb(227, 233, 243), OffColor = Color.FromArgb(244, 246, 250),
            SelectionColor = Color.FromArgb(176, 205, 245), TodayColor = Color.FromArgb(255, 224, 150), LineColor = Color.FromArgb(210, 214, 222);

        private enum Kind { Cell, Header, Appointment, More, Nav, Link, Tick }

        /// <summary>One laid-out piece of the current view: what is drawn there and what the mouse finds there.</summary>
        private class Hit
        {
            public Kind Kind;
            public Rectangle Bounds;
            public object Item;
            public eViewArea Area;
            public DateTime Start, End;
            public string Text;
            public Color Back = Color.Empty;
        }

        private readonly List<Hit> _hits = new List<Hit>();
        private readonly Dictionary<eCalendarView, BaseView> _views = new Dictionary<eCalendarView, BaseView>();
        private readonly AllDayPanel _allDayPanel = new AllDayPanel();
        private readonly TimeRulerPanel _timeRuler = new TimeRulerPanel();
        private readonly TimeLineHeaderPanel _timeLineHeader = new TimeLineHeaderPanel();
        private readonly Dictionary<Appointment, AppointmentView> _appointmentViews = new Dictionary<Appointment, AppointmentView>();
        private readonly Dictionary<KeyValuePair<Appointment, DateTime>, Appointment> _occurrences = new Dictionary<KeyValuePair<Appointment, DateTime>, Appointment>();
        private readonly List<AppointmentView> _selected = new List<AppointmentView>();
        private readonly VScrollBar _scrollBar = new VScrollBar { Dock = DockStyle.Right };
        private readonly Timer _reminderTimer = new Timer { Interval = 1000 }, _hoverTimer = new Timer { Interval = 500 };
        private CalendarModel _model;
        private eCalendarView _view = eCalendarView.Day;
        private eCondensedViewVisibility _condensed;
        private DateTime _date = DateTime.Today;
        private DateTime? _selectionStart, _selectionEnd;
        private int _scroll, _slot = 30;
        private bool _dirty = true, _layingOut, _pageNavigation, _moreIndicator = true, _inReminder;
        private Hit _selectionAnchor, _dragAnchor;
        private AppointmentView _drag;
        private eViewOperation _dragOperation;
        private bool _dragStarted;
        private DateTime _oldStart, _oldEnd;
        private object _hoverItem;

        public CalendarView()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint |
                     ControlStyles.ResizeRedraw | ControlStyles.Selectable, true);
            BackColor = Color.White;
            foreach (eCalendarView v in Enum.GetValues(typeof(eCalendarView)))
                _views[v] = v == eCalendarView.TimeLine ? new TimeLineView(this) : new BaseView(this, v);
            _scrollBar.ValueChanged += (s, e) => { if (!_layingOut && _scroll != _scrollBar.Value) { _scroll = _scrollBar.Value; Changed(); } };
            Controls.Add(_scrollBar);
            CalendarModel = new CalendarModel();
            _reminderTimer.Tick += (s, e) => CheckReminders();
            _reminderTimer.Start();
            _hoverTimer.Tick += HoverTimerTick;
        }

        #region Events

        public event EventHandler<ReminderEventArgs> AppointmentReminder;
        public event EventHandler<BeforeAppointmentViewChangeEventArgs> BeforeAppointmentViewChange;
        public event EventHandler<AppointmentViewChangingEventArgs> AppointmentViewChanging;
        public event EventHandler<AppointmentViewChangedEventArgs> AppointmentViewChanged;
        public event EventHandler<SelectedViewEventArgs> SelectedViewChanged;
        public event EventHandler<MonthMoreItemsIndicatorClickEventArgs> MonthMoreItemsIndicatorClick;
        public event EventHandler<LinkViewSelectedEventArgs> YearViewLinkSelected;

        /// <summary>Double click; the sender is the item under the mouse (an AppointmentView over an entry).</summary>
        public event MouseEventHandler ItemDoubleClick;

        /// <summary>Mouse up; the sender is the item under the mouse: an AppointmentView, AllDayPanel,
        /// TimeRulerPanel, TimeLineHeaderPanel, or else the view (BaseView/TimeLineView).</summary>
        public new event MouseEventHandler MouseUp;

        /// <summary>Raised when the mouse rests on an item; the sender is that item.</summary>
        public new event EventHandler MouseHover;

        /// <summary>Raised when the mouse leaves an entry (sender: its AppointmentView) or the control (sender: the control).</summary>
        public new event EventHandler MouseLeave;

        internal event EventHandler ViewChanged;

        #endregion

        #region Properties

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CalendarModel CalendarModel
        {
            get { return _model; }
            set
            {
                if (_model != null) _model.Changed -= ModelChanged;
                _model = value ?? new CalendarModel();
                _model.Changed += ModelChanged;
                _appointmentViews.Clear();
                _occurrences.Clear();
                _selected.Clear();
                Changed();
            }
        }

        public eCalendarView SelectedView
        {
            get { return _view; }
            set
            {
                if (_view == value) return;
                _view = value;
                _scrollBar.Visible = value == eCalendarView.Day || value == eCalendarView.Week;
                Changed();
                if (SelectedViewChanged != null) SelectedViewChanged(this, new SelectedViewEventArgs());
            }
        }

        public DateTime DayViewDate { get { return _date; } set { SetDate(value); } }

        public DateTime? DateSelectionStart { get { return _selectionStart; } set { _selectionStart = value; Invalidate(); } }

        public DateTime? DateSelectionEnd { get { return _selectionEnd; } set { _selectionEnd = value; Invalidate(); } }

        public ReadOnlyCollection<AppointmentView> SelectedAppointments { get { return _selected.AsReadOnly(); } }

        /// <summary>
        /// In this stub, SelectedOwner, ContainerControlProcessDialogKey, EnableDragDrop,
        /// LabelTimeSlots, MultiUserTabHeight and LicenseKey are only stored, and BackgroundStyle
        /// and TimeIndicator are created but never read. None of them changes drawing or behaviour
        /// here, because painting uses the fixed colours above. In the library these are settings
        /// the control acts on.
        /// </summary>
        public string SelectedOwner { get; set; }

        public int TimeSlotDuration { get { return _slot; } set { _slot = value > 0 && value <= 60 ? value : 30; Changed(); } }

        public bool TimeLineShowPageNavigation { get { return _pageNavigation; } set { _pageNavigation = value; Changed(); } }

        public eCondensedViewVisibility TimeLineCondensedViewVisibility { get { return _condensed; } set { _condensed = value; Changed(); } }

        public bool IsMonthMoreItemsIndicatorVisible { get { return _moreIndicator; } set { _moreIndicator = value; Changed(); } }

        public bool HighlightCurrentDay { get; set; }
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public TimeIndicator TimeIndicator { get; } = new TimeIndicator();
        public bool ContainerControlProcessDialogKey { get; set; }
        public bool EnableDragDrop { get; set; }
        public bool LabelTimeSlots { get; set; }
        public int MultiUserTabHeight { get; set; }
        public string LicenseKey { get; set; }

        #endregion

        #region Methods

        public void ShowDate(DateTime date)
        {
            SetDate(date);
        }

        /// <summary>Brings the appointment's date (and, in day and week view, its time) into view.</summary>
        public void EnsureVisible(Appointment appointment)
        {
            SetDate(appointment.StartTime);
            ScrollToTime(appointment.StartTime.Hour, appointment.StartTime.Minute);
        }

        public void ScrollToTime(int hour, int minute)
        {
            _scroll = (hour * 60 + minute) / _slot * SlotHeight;
            Changed();
        }

        /// <summary>The time slot (or day) under the point.</summary>
        public bool GetDateSelectionFromPoint(Point pt, out DateTime startDate, out DateTime endDate)
        {
            Hit cell = CellAt(pt, null);
            startDate = cell != null ? cell.Start : DateTime.MinValue;
            endDate = cell != null ? cell.End : DateTime.MinValue;
            return cell != null;
        }

        internal eViewArea AreaAt(Point pt)
        {
            Hit hit = HitAt(pt, h => h.Kind != Kind.Appointment);
            return hit != null ? hit.Area : eViewArea.InContent;
        }

        internal bool IsSelected(AppointmentView view)
        {
            return _selected.Contains(view);
        }

        internal void Select(AppointmentView view, bool selected)
        {
            _selected.Remove(view);
            if (selected)
            {
                _selected.Clear();
                _selected.Add(view);
            }
            Invalidate();
        }

        /// <summary>Moves the shown period one page back or forward; returns the first date now shown.</summary>
        internal DateTime Navigate(int direction)
        {
            switch (_view)
            {
                case eCalendarView.Day: SetDate(_date.AddDays(direction)); break;
                case eCalendarView.Week: SetDate(_date.AddDays(7 * direction)); break;
                case eCalendarView.Month: SetDate(new DateTime(_date.Year, _date.Month, 1).AddMonths(direction)); break;
                case eCalendarView.Year: SetDate(new DateTime(_date.Year, 1, 1).AddYears(direction)); break;
                default: SetDate(_date.AddDays(direction * TimeLineDays)); break;
            }
            DateTime from, to;
            Range(out from, out to);
            return _view == eCalendarView.Month ? new DateTime(_date.Year, _date.Month, 1) : from;
        }

        internal string RangeText
        {
            get
            {
                DateTime from, to;
                Range(out from, out to);
                switch (_view)
                {
                    case eCalendarView.Day: return _date.ToString("D");
                    case eCalendarView.Month: return _date.ToString("MMMM yyyy");
                    case eCalendarView.Year: return _date.Year.ToString(CultureInfo.CurrentCulture);
                    default: return from.ToString("MMM d") + " - " + to.AddDays(-1).ToString("MMM d, yyyy");
                }
            }
        }

        private void SetDate(DateTime date)
        {
            _date = date.Date;
            Changed();
        }

        private void Changed()
        {
            _dirty = true;
            Invalidate();
            if (ViewChanged != null) ViewChanged(this, EventArgs.Empty);
        }

        private void ModelChanged(object sender, EventArgs e)
        {
            _occurrences.Clear();
            Changed();
        }

        private void CheckReminders()
        {
            if (AppointmentReminder == null || _inReminder) return;
            _inReminder = true;
            try
            {
                foreach (Reminder reminder in _model.Appointments.ToList().SelectMany(a => a.Reminders).ToList())
                {
                    if (!reminder.IsActive || reminder.ReminderTime > DateTime.Now) continue;
                    reminder.IsActive = false;
                    AppointmentReminder(this, new ReminderEventArgs(reminder));
                }
            }
            finally
            {
                _inReminder = false;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                _reminderTimer.Dispose();
                _hoverTimer.Dispose();
                if (_model != null) _model.Changed -= ModelChanged;
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Layout

        private int TimeLineDays { get { return Math.Max(7, ClientSize.Width / 90); } }

        private static DateTime WeekStart(DateTime date)
        {
            int first = (int)CultureInfo.CurrentCulture.DateTimeFormat.FirstDayOfWeek;
            return date.Date.AddDays(-(((int)date.DayOfWeek - first + 7) % 7));
        }

        private void Range(out DateTime from, out DateTime to)
        {
            switch (_view)
            {
                case eCalendarView.Day: from = _date; to = from.AddDays(1); break;
                case eCalendarView.Week: from = WeekStart(_date); to = from.AddDays(7); break;
                case eCalendarView.Month: from = WeekStart(new DateTime(_date.Year, _date.Month, 1)); to = from.AddDays(42); break;
                case eCalendarView.Year: from = new DateTime(_date.Year, 1, 1); to = from.AddYears(1); break;
                default: from = _date; to = from.AddDays(TimeLineDays); break;
            }
        }

        private static DateTime EndOf(Appointment a)
        {
            return a.EndTime > a.StartTime ? a.EndTime : a.StartTime.AddMinutes(1);
        }

        private static bool IsAllDay(Appointment a)
        {
            DateTime end = EndOf(a);
            return end - a.StartTime >= TimeSpan.FromDays(1) || a.StartTime.Date != end.AddTicks(-1).Date;
        }

        private static Color ColorOf(string category)
        {
            try
            {
                if (!string.IsNullOrEmpty(category))
                {
                    Color color = ColorTranslator.FromHtml(category);
                    if (color.A > 0) return color;
                }
            }
            catch (Exception)
            {
            }
            return Color.FromArgb(198, 219, 255);
        }

        private AppointmentView ViewOf(Appointment a)
        {
            AppointmentView view;
            if (!_appointmentViews.TryGetValue(a, out view)) _appointmentViews[a] = view = new AppointmentView(this, a);
            return view;
        }

        /// <summary>Views of the model's appointments and recurring instances that overlap [from, to), by start.</summary>
        private List<AppointmentView> ViewsIn(DateTime from, DateTime to)
        {
            var list = new List<AppointmentView>();
            foreach (Appointment a in _model.Appointments.ToList())
            {
                if (a.StartTime < to && EndOf(a) > from) list.Add(ViewOf(a));
                foreach (Appointment o in a.GetOccurrences(from - (EndOf(a) - a.StartTime) - TimeSpan.FromDays(1), to))
                {
                    var key = new KeyValuePair<Appointment, DateTime>(a, o.StartTime);
                    Appointment occurrence;
                    if (!_occurrences.TryGetValue(key, out occurrence)) _occurrences[key] = occurrence = o;
                    if (occurrence.StartTime < to && EndOf(occurrence) > from) list.Add(ViewOf(occurrence));
                }
            }
            return list.OrderBy(v => v.StartTime).ThenByDescending(v => EndOf(v.Appointment)).ToList();
        }

        /// <summary>Puts each item in the first lane that is free at its start; returns the lanes.</summary>
        private static int[] Lanes(IList<AppointmentView> items, Func<AppointmentView, DateTime> start, Func<AppointmentView, DateTime> end, out int count)
        {
            var ends = new List<DateTime>();
            var lanes = new int[items.Count];
            for (int i = 0; i < items.Count; i++)
            {
                int lane = ends.FindIndex(e => e <= start(items[i]));
                if (lane < 0)
                {
                    lane = ends.Count;
                    ends.Add(DateTime.MinValue);
                }
                ends[lane] = end(items[i]);
                lanes[i] = lane;
            }
            count = ends.Count;
            return lanes;
        }

        private Hit Add(Kind kind, Rectangle bounds, object item, eViewArea area, DateTime start, DateTime end, string text, Rectangle clip = default(Rectangle))
        {
            var hit = new Hit { Kind = kind, Bounds = clip.IsEmpty ? bounds : Rectangle.Intersect(bounds, clip), Item = item, Area = area, Start = start, End = end, Text = text };
            if (hit.Bounds.Width > 0 && hit.Bounds.Height > 0) _hits.Add(hit);
            return hit;
        }

        private void AddAppointment(AppointmentView view, Rectangle bounds, bool withTime, Rectangle clip = default(Rectangle))
        {
            Appointment a = view.Appointment;
            string text = withTime && !IsAllDay(a) ? a.StartTime.ToString("t") + " " + a.Subject : a.Subject;
            Add(Kind.Appointment, bounds, view, eViewArea.InContent, a.StartTime, EndOf(a), text, clip).Back = ColorOf(a.CategoryColor);
        }

        private void EnsureLayout()
        {
            if (!_dirty) return;
            _dirty = false;
            _layingOut = true;
            _hits.Clear();
            Rectangle area = ClientRectangle;
            if (_scrollBar.Visible) area.Width -= _scrollBar.Width;
            switch (_view)
            {
                case eCalendarView.Day:
                case eCalendarView.Week: LayoutDays(area); break;
                case eCalendarView.Month: LayoutMonth(area); break;
                case eCalendarView.Year: LayoutYear(area); break;
                default: LayoutTimeLine(area); break;
            }
            _layingOut = false;
        }

        /// <summary>Day and week view: day headers, the all-day panel, and a scrolled grid of time slots.</summary>
        private void LayoutDays(Rectangle area)
        {
            int columns = _view == eCalendarView.Day ? 1 : 7;
            DateTime first = columns == 1 ? _date : WeekStart(_date);
            BaseView view = _views[_view];
            int w = Math.Max(1, (area.Width - RulerWidth) / columns);
            List<AppointmentView> items = ViewsIn(first, first.AddDays(columns));
            List<AppointmentView> allDay = items.Where(v => IsAllDay(v.Appointment)).ToList();
            int laneCount;
            int[] lanes = Lanes(allDay, v => v.StartTime.Date, v => EndOf(v.Appointment).AddTicks(-1).Date.AddDays(1), out laneCount);
            int allDayHeight = Math.Max(1, laneCount) * (BarHeight + 1) + 6, top = HeaderHeight + allDayHeight;

            Add(Kind.Header, new Rectangle(0, 0, RulerWidth, HeaderHeight), _timeRuler, eViewArea.InSideBar, first, first, null);
            Add(Kind.Header, new Rectangle(0, HeaderHeight, RulerWidth, allDayHeight), _allDayPanel, eViewArea.InContent, first, first, null);
            for (int c = 0; c < columns; c++)
            {
                DateTime day = first.AddDays(c);
                Add(Kind.Header, new Rectangle(RulerWidth + c * w, 0, w, HeaderHeight), view, eViewArea.InDayOfWeekHeader, day, day.AddDays(1),
                    day.ToString(columns == 1 ? "dddd, MMMM d" : "ddd M/d"));
                Add(Kind.Cell, new Rectangle(RulerWidth + c * w, HeaderHeight, w, allDayHeight), _allDayPanel, eViewArea.InContent, day, day.AddDays(1), null);
            }
            for (int i = 0; i < allDay.Count; i++)
            {
                int c1 = Math.Max(0, (allDay[i].StartTime.Date - first).Days);
                int c2 = Math.Min(columns - 1, (EndOf(allDay[i].Appointment).AddTicks(-1).Date - first).Days);
                AddAppointment(allDay[i], new Rectangle(RulerWidth + c1 * w + 2, HeaderHeight + 3 + lanes[i] * (BarHeight + 1), (c2 - c1 + 1) * w - 4, BarHeight), false);
            }

            var grid = new Rectangle(0, top, area.Width, Math.Max(1, area.Height - top));
            int total = 1440 / _slot * SlotHeight;
            _scroll = Math.Max(0, Math.Min(_scroll, total - grid.Height));
            _scrollBar.Maximum = Math.Max(0, total - 1);
            _scrollBar.LargeChange = grid.Height;
            _scrollBar.SmallChange = SlotHeight;
            _scrollBar.Value = _scroll;
            double pixelsPerMinute = SlotHeight / (double)_slot;
            Func<double, int> y = minutes => top - _scroll + (int)Math.Round(minutes * pixelsPerMinute);
            for (int hour = 0; hour < 24; hour++)
                Add(Kind.Header, new Rectangle(0, y(hour * 60), RulerWidth, y(hour * 60 + 60) - y(hour * 60)), _timeRuler, eViewArea.InSideBar,
                    first.AddHours(hour), first.AddHours(hour + 1), DateTime.Today.AddHours(hour).ToString("t"), grid);
            for (int c = 0; c < columns; c++)
            {
                DateTime day = first.AddDays(c);
                int x = RulerWidth + c * w;
                for (int minute = 0; minute < 1440; minute += _slot)
                {
                    DateTime t = day.AddMinutes(minute);
                    Add(Kind.Cell, new Rectangle(x, y(minute), w, SlotHeight), view, eViewArea.InContent, t, t.AddMinutes(_slot), null, grid)
                        .Back = t.Hour < 8 || t.Hour >= 17 ? OffColor : Color.Empty;
                }
                List<AppointmentView> timed = items.Where(v => !IsAllDay(v.Appointment) && v.StartTime < day.AddDays(1) && EndOf(v.Appointment) > day).ToList();
                int n;
                int[] timedLanes = Lanes(timed, v => v.StartTime, v => new[] { EndOf(v.Appointment), v.StartTime.AddMinutes(_slot) }.Max(), out n);
                int laneWidth = Math.Max(4, (w - 8) / Math.Max(1, n));
                for (int i = 0; i < timed.Count; i++)
                {
                    DateTime s = timed[i].StartTime < day ? day : timed[i].StartTime;
                    DateTime e = EndOf(timed[i].Appointment) > day.AddDays(1) ? day.AddDays(1) : EndOf(timed[i].Appointment);
                    int top1 = y((s - day).TotalMinutes);
                    AddAppointment(timed[i], new Rectangle(x + 2 + timedLanes[i] * laneWidth, top1, laneWidth - 1, Math.Max(SlotHeight, y((e - day).TotalMinutes) - top1)), false, grid);
                }
            }
        }

        /// <summary>Month view: six weeks of day cells with the entries of each day, and a "more" link when they do not fit.</summary>
        private void LayoutMonth(Rectangle area)
        {
            BaseView view = _views[eCalendarView.Month];
            DateTime first, to;
            Range(out first, out to);
            int w = Math.Max(1, (area.Width - SideWidth) / 7), h = Math.Max(1, (area.Height - HeaderHeight) / 6);
            List<AppointmentView> items = ViewsIn(first, to);
            DateTimeFormatInfo format = CultureInfo.CurrentCulture.DateTimeFormat;
            Add(Kind.Header, new Rectangle(0, 0, SideWidth, HeaderHeight), view, eViewArea.InSideBar, first, first, null);
            for (int c = 0; c < 7; c++)
                Add(Kind.Header, new Rectangle(SideWidth + c * w, 0, w, HeaderHeight), view, eViewArea.InDayOfWeekHeader, first, first,
                    format.GetDayName(first.AddDays(c).DayOfWeek));
            for (int r = 0; r < 6; r++)
            {
                DateTime weekStart = first.AddDays(7 * r);
                Add(Kind.Header, new Rectangle(0, HeaderHeight + r * h, SideWidth, h), view, eViewArea.InSideBar, weekStart, weekStart.AddDays(7),
                    format.Calendar.GetWeekOfYear(weekStart, format.CalendarWeekRule, format.FirstDayOfWeek).ToString(CultureInfo.CurrentCulture));
                for (int c = 0; c < 7; c++)
                {
                    DateTime day = weekStart.AddDays(c);
                    var cell = new Rectangle(SideWidth + c * w, HeaderHeight + r * h, w, h);
                    Add(Kind.Cell, cell, view, eViewArea.InContent, day, day.AddDays(1), day.Day == 1 ? day.ToString("MMM d") : day.Day.ToString(CultureInfo.CurrentCulture))
                        .Back = day.Month != _date.Month ? OffColor : Color.Empty;
                    List<AppointmentView> inDay = items.Where(v => v.StartTime < day.AddDays(1) && EndOf(v.Appointment) > day).ToList();
                    int fit = Math.Max(0, (h - 18) / (BarHeight + 1));
                    if (inDay.Count > fit && _moreIndicator) fit = Math.Max(0, fit - 1);
                    for (int i = 0; i < Math.Min(fit, inDay.Count); i++)
                        AddAppointment(inDay[i], new Rectangle(cell.X + 2, cell.Y + 17 + i * (BarHeight + 1), w - 4, BarHeight), true);
                    if (inDay.Count > fit && _moreIndicator)
                        Add(Kind.More, new Rectangle(cell.Right - 70, cell.Bottom - 15, 68, 14), view, eViewArea.InContent, day, day.AddDays(1),
                            string.Format(CultureInfo.CurrentCulture, "{0} more...", inDay.Count - fit));
                }
            }
        }

        /// <summary>Year view: twelve small months; days with entries are coloured, and each day is a link to its day view.</summary>
        private void LayoutYear(Rectangle area)
        {
            BaseView view = _views[eCalendarView.Year];
            var year = new DateTime(_date.Year, 1, 1);
            var colors = new Dictionary<DateTime, Color>();
            foreach (AppointmentView v in ViewsIn(year, year.AddYears(1)))
                for (DateTime d = v.StartTime.Date; d < EndOf(v.Appointment); d = d.AddDays(1))
                    if (!colors.ContainsKey(d)) colors[d] = ColorOf(v.Appointment.CategoryColor);
            int mw = area.Width / 4, mh = area.Height / 3;
            DateTimeFormatInfo format = CultureInfo.CurrentCulture.DateTimeFormat;
            for (int m = 0; m < 12; m++)
            {
                DateTime month = year.AddMonths(m), gridStart = WeekStart(month);
                int x = (m % 4) * mw + 4, top = (m / 4) * mh + 4, cw = Math.Max(1, (mw - 8) / 7), ch = Math.Max(1, (mh - 8 - 2 * HeaderHeight) / 6);
                Add(Kind.Header, new Rectangle(x, top, cw * 7, HeaderHeight), view, eViewArea.InMonthHeader, month, month.AddMonths(1), month.ToString("MMMM"));
                for (int c = 0; c < 7; c++)
                    Add(Kind.Header, new Rectangle(x + c * cw, top + HeaderHeight, cw, HeaderHeight), view, eViewArea.InDayOfWeekHeader, month, month,
                        format.GetShortestDayName(gridStart.AddDays(c).DayOfWeek));
                for (int i = 0; i < 42; i++)
                {
                    DateTime day = gridStart.AddDays(i);
                    if (day.Month != month.Month) continue;
                    Color color;
                    Add(Kind.Link, new Rectangle(x + (i % 7) * cw, top + 2 * HeaderHeight + (i / 7) * ch, cw, ch), view, eViewArea.InContent, day, day.AddDays(1),
                        day.Day.ToString(CultureInfo.CurrentCulture)).Back = colors.TryGetValue(day, out color) ? color : Color.Empty;
                }
            }
        }

        /// <summary>Timeline view: one column per day, entries as bars in lanes, an optional condensed strip and page buttons.</summary>
        private void LayoutTimeLine(Rectangle area)
        {
            BaseView view = _views[eCalendarView.TimeLine];
            int days = TimeLineDays, w = Math.Max(1, area.Width / days);
            int condensed = _condensed == eCondensedViewVisibility.Hidden ? 0 : 20, contentHeight = Math.Max(1, area.Height - HeaderHeight - condensed);
            DateTime first = _date, last = _date.AddDays(days);
            for (int c = 0; c < days; c++)
            {
                DateTime day = first.AddDays(c);
                Add(Kind.Header, new Rectangle(c * w, 0, w, HeaderHeight), _timeLineHeader, eViewArea.InContent, day, day.AddDays(1), day.ToString("ddd M/d"));
                Add(Kind.Cell, new Rectangle(c * w, HeaderHeight, w, contentHeight), view, eViewArea.InContent, day, day.AddDays(1), null)
                    .Back = day.DayOfWeek == DayOfWeek.Saturday || day.DayOfWeek == DayOfWeek.Sunday ? OffColor : Color.Empty;
            }
            List<AppointmentView> items = ViewsIn(first, last);
            Func<DateTime, int> x = t => (int)((t < first ? first : t > last ? last : t) - first).TotalMinutes * w / 1440;
            int n;
            TimeSpan minimum = TimeSpan.FromMinutes(1440.0 * (w - 2) / w);
            int[] lanes = Lanes(items, v => v.StartTime, v => new[] { EndOf(v.Appointment), v.StartTime + minimum }.Max(), out n);
            for (int i = 0; i < items.Count; i++)
            {
                int x1 = x(items[i].StartTime), x2 = Math.Max(x1 + w - 2, x(EndOf(items[i].Appointment)));
                int top = HeaderHeight + 4 + lanes[i] * (BarHeight + 3);
                if (top + BarHeight <= HeaderHeight + contentHeight)
                    AddAppointment(items[i], new Rectangle(x1 + 1, top, x2 - x1 - 2, BarHeight), true);
            }
            if (condensed > 0)
            {
                Add(Kind.Header, new Rectangle(0, area.Bottom - condensed, area.Width, condensed), view, eViewArea.InCondensedView, first, last, null);
                foreach (AppointmentView v in items)
                    Add(Kind.Tick, new Rectangle(x(v.StartTime), area.Bottom - condensed + 5, Math.Max(3, x(EndOf(v.Appointment)) - x(v.StartTime)), condensed - 10),
                        view, eViewArea.InCondensedView, v.StartTime, EndOf(v.Appointment), null).Back = ColorOf(v.Appointment.CategoryColor);
            }
            if (_pageNavigation)
            {
                int middle = HeaderHeight + contentHeight / 2 - 20;
                Add(Kind.Nav, new Rectangle(2, middle, 18, 40), view, eViewArea.InContent, first, first, "\u25C4");
                Add(Kind.Nav, new Rectangle(area.Width - 20, middle, 18, 40), view, eViewArea.InContent, last, last, "\u25BA");
            }
        }

        #endregion

        #region Painting

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            Changed();
        }

        private bool InSelection(Hit hit)
        {
            return _selectionStart.HasValue && _selectionEnd.HasValue && hit.End > hit.Start &&
                   hit.Start >= _selectionStart.Value && hit.End <= _selectionEnd.Value;
        }

        private bool IsToday(Hit hit)
        {
            return HighlightCurrentDay && hit.Start == DateTime.Today && hit.End == hit.Start.AddDays(1);
        }

        private static Color TextOn(Color back)
        {
            return back.R * 299 + back.G * 587 + back.B * 114 > 128000 ? Color.Black : Color.White;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            EnsureLayout();
            Graphics g = e.Graphics;
            g.Clear(BackColor);
            const TextFormatFlags center = TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine |
                                           TextFormatFlags.EndEllipsis | TextFormatFlags.NoPrefix;
            using (var bold = new Font(Font, FontStyle.Bold))
            using (var line = new Pen(LineColor))
            using (var todayPen = new Pen(Color.DarkOrange, 2))
            {
                foreach (Hit hit in _hits)
                {
                    Rectangle r = hit.Bounds;
                    switch (hit.Kind)
                    {
                        case Kind.Cell:
                            using (var brush = new SolidBrush(InSelection(hit) ? SelectionColor : hit.Back.IsEmpty ? BackColor : hit.Back))
                                g.FillRectangle(brush, r);
                            g.DrawRectangle(line, r.X, r.Y, r.Width - 1, r.Height - 1);
                            if (IsToday(hit) && hit.Item != _allDayPanel) g.DrawRectangle(todayPen, r.X + 1, r.Y + 1, r.Width - 3, r.Height - 3);
                            if (hit.Text != null)
                                TextRenderer.DrawText(g, hit.Text, IsToday(hit) ? bold : Font, new Rectangle(r.X + 3, r.Y + 1, r.Width - 6, 15), ForeColor,
                                    TextFormatFlags.Left | TextFormatFlags.SingleLine | TextFormatFlags.NoPrefix);
                            break;
                        case Kind.Link:
                            Color back = InSelection(hit) ? SelectionColor : hit.Back.IsEmpty ? BackColor : hit.Back;
                            using (var brush = new SolidBrush(back)) g.FillRectangle(brush, r);
                            if (IsToday(hit)) g.DrawRectangle(todayPen, r.X + 1, r.Y + 1, r.Width - 3, r.Height - 3);
                            TextRenderer.DrawText(g, hit.Text, hit.Back.IsEmpty ? Font : bold, r, TextOn(back), center);
                            break;
                        case Kind.Header:
                            using (var brush = new SolidBrush(IsToday(hit) ? TodayColor : HeaderColor)) g.FillRectangle(brush, r);
                            g.DrawRectangle(line, r.X, r.Y, r.Width - 1, r.Height - 1);
                            if (hit.Text != null)
                                TextRenderer.DrawText(g, hit.Text, hit.Area == eViewArea.InMonthHeader || IsToday(hit) ? bold : Font, r, ForeColor,
                                    hit.Item == _timeRuler ? TextFormatFlags.Right | TextFormatFlags.Top | TextFormatFlags.SingleLine | TextFormatFlags.NoPrefix : center);
                            break;
                        case Kind.Appointment:
                            var view = (AppointmentView)hit.Item;
                            using (var brush = new SolidBrush(hit.Back)) g.FillRectangle(brush, r);
                            using (var border = new Pen(view.IsSelected ? Color.Black : ControlPaint.Dark(hit.Back), view.IsSelected ? 2 : 1))
                                g.DrawRectangle(border, r.X, r.Y, r.Width - 1, r.Height - 1);
                            TextRenderer.DrawText(g, hit.Text, Font, new Rectangle(r.X + 2, r.Y + 1, r.Width - 4, r.Height - 2), TextOn(hit.Back),
                                TextFormatFlags.Left | TextFormatFlags.WordBreak | TextFormatFlags.EndEllipsis | TextFormatFlags.NoPrefix);
                            break;
                        case Kind.More:
                            TextRenderer.DrawText(g, hit.Text, Font, r, Color.RoyalBlue, TextFormatFlags.Right | TextFormatFlags.SingleLine | TextFormatFlags.NoPrefix);
                            break;
                        case Kind.Nav:
                            g.FillRectangle(SystemBrushes.ControlDark, r);
                            TextRenderer.DrawText(g, hit.Text, Font, r, Color.White, center);
                            break;
                        case Kind.Tick:
                            using (var brush = new SolidBrush(hit.Back)) g.FillRectangle(brush, r);
                            break;
                    }
                }
            }
        }

        #endregion

        #region Mouse

        private Hit HitAt(Point pt, Func<Hit, bool> filter)
        {
            EnsureLayout();
            for (int i = _hits.Count - 1; i >= 0; i--)
                if (_hits[i].Bounds.Contains(pt) && (filter == null || filter(_hits[i]))) return _hits[i];
            return null;
        }

        private Hit CellAt(Point pt, object item)
        {
            return HitAt(pt, h => (h.Kind == Kind.Cell || h.Kind == Kind.Link) && (item == null || h.Item == item));
        }

        private object ItemAt(Point pt)
        {
            Hit hit = HitAt(pt, null);
            return hit != null ? hit.Item : _views[_view];
        }

        private bool OnResizeEdge(Hit hit, Point pt)
        {
            var view = (AppointmentView)hit.Item;
            if (view.Appointment.IsRecurringInstance) return false;
            if (_view == eCalendarView.TimeLine) return pt.X >= hit.Bounds.Right - 4;
            return (_view == eCalendarView.Day || _view == eCalendarView.Week) && !IsAllDay(view.Appointment) && pt.Y >= hit.Bounds.Bottom - 4;
        }

        private void OpenDay(DateTime time)
        {
            SetDate(time);
            SelectedView = eCalendarView.Day;
            ScrollToTime(time.Hour, time.Minute);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            Focus();
            _hoverTimer.Stop();
            Hit hit = e.Button == MouseButtons.Left ? HitAt(e.Location, null) : null;
            if (hit == null) return;
            switch (hit.Kind)
            {
                case Kind.Nav:
                    Navigate(hit.Text == "\u25C4" ? -1 : 1);
                    break;
                case Kind.More:
                    var more = new MonthMoreItemsIndicatorClickEventArgs(hit.Start);
                    if (MonthMoreItemsIndicatorClick != null) MonthMoreItemsIndicatorClick(this, more);
                    OpenDay(more.StartTime);
                    break;
                case Kind.Link:
                    var link = new LinkViewSelectedEventArgs(hit.Start);
                    if (YearViewLinkSelected != null) YearViewLinkSelected(this, link);
                    OpenDay(link.StartDate);
                    break;
                case Kind.Appointment:
                    var view = (AppointmentView)hit.Item;
                    view.IsSelected = true;
                    if (view.Appointment.IsRecurringInstance) break;
                    _drag = view;
                    _dragAnchor = CellAt(e.Location, null);
                    _dragOperation = OnResizeEdge(hit, e.Location) ? eViewOperation.AppointmentResize : eViewOperation.AppointmentMove;
                    _oldStart = view.StartTime;
                    _oldEnd = view.EndTime;
                    _dragStarted = false;
                    break;
                case Kind.Cell:
                    _selected.Clear();
                    _selectionAnchor = hit;
                    _selectionStart = hit.Start;
                    _selectionEnd = hit.End;
                    Invalidate();
                    break;
            }
        }

        /// <summary>Moves or resizes the dragged entry to the slot under the mouse; the first change asks BeforeAppointmentViewChange.</summary>
        private void DragTo(Point pt)
        {
            Hit cell = _dragAnchor == null ? null : CellAt(pt, _dragAnchor.Item);
            if (cell == null) return;
            DateTime start = _oldStart, end = _oldEnd;
            if (_dragOperation == eViewOperation.AppointmentMove)
            {
                start += cell.Start - _dragAnchor.Start;
                end += cell.Start - _dragAnchor.Start;
            }
            else if (cell.End > start) end = cell.End;
            if (start == _drag.StartTime && end == _drag.EndTime) return;
            if (!_dragStarted)
            {
                var before = new BeforeAppointmentViewChangeEventArgs(_dragOperation);
                if (BeforeAppointmentViewChange != null) BeforeAppointmentViewChange(this, before);
                if (before.Cancel)
                {
                    _drag = null;
                    return;
                }
                if (AppointmentViewChanging != null) AppointmentViewChanging(this, new AppointmentViewChangingEventArgs(_dragOperation));
                _dragStarted = true;
            }
            _drag.StartTime = start;
            _drag.EndTime = end;
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (e.Button == MouseButtons.Left && _drag != null)
            {
                DragTo(e.Location);
                return;
            }
            if (e.Button == MouseButtons.Left && _selectionAnchor != null)
            {
                Hit cell = CellAt(e.Location, _selectionAnchor.Item);
                if (cell != null)
                {
                    _selectionStart = cell.Start < _selectionAnchor.Start ? cell.Start : _selectionAnchor.Start;
                    _selectionEnd = cell.End > _selectionAnchor.End ? cell.End : _selectionAnchor.End;
                    Invalidate();
                }
                return;
            }
            Hit hit = HitAt(e.Location, null);
            Cursor = hit != null && hit.Kind == Kind.Appointment && OnResizeEdge(hit, e.Location)
                ? (_view == eCalendarView.TimeLine ? Cursors.SizeWE : Cursors.SizeNS)
                : hit != null && (hit.Kind == Kind.More || hit.Kind == Kind.Nav || hit.Kind == Kind.Link) ? Cursors.Hand : Cursors.Default;
            object item = hit != null ? hit.Item : _views[_view];
            if (item == _hoverItem) return;
            if (_hoverItem is AppointmentView && MouseLeave != null) MouseLeave(_hoverItem, EventArgs.Empty);
            _hoverItem = item;
            _hoverTimer.Stop();
            _hoverTimer.Start();
        }

        private void HoverTimerTick(object sender, EventArgs e)
        {
            _hoverTimer.Stop();
            if (_hoverItem != null && MouseButtons == MouseButtons.None && MouseHover != null) MouseHover(_hoverItem, EventArgs.Empty);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            AppointmentView dragged = _dragStarted ? _drag : null;
            _drag = null;
            _dragStarted = false;
            _selectionAnchor = null;
            if (dragged != null && (dragged.StartTime != _oldStart || dragged.EndTime != _oldEnd))
            {
                if (AppointmentViewChanged != null)
                    AppointmentViewChanged(this, new AppointmentViewChangedEventArgs(_dragOperation, _oldStart, _oldEnd));
                Changed();
            }
            base.OnMouseUp(e);
            if (MouseUp != null) MouseUp(ItemAt(e.Location), e);
        }

        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            base.OnMouseDoubleClick(e);
            if (ItemDoubleClick != null) ItemDoubleClick(ItemAt(e.Location), e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            _hoverTimer.Stop();
            _hoverItem = null;
            base.OnMouseLeave(e);
            if (MouseLeave != null) MouseLeave(this, e);
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
            if (_view != eCalendarView.Day && _view != eCalendarView.Week) return;
            _scroll -= Math.Sign(e.Delta) * 3 * SlotHeight;
            Changed();
        }

        #endregion
    }
}
