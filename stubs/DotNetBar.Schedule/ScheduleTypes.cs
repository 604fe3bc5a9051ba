// Stand-in for the DotNetBar schedule items, event arguments, enums and the DateNavigator bar
// that go with CalendarView (DevComponents.DotNetBar.Schedule).
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.Schedule.Model;

namespace DevComponents.DotNetBar.Schedule
{
    /// <summary>
    /// Gives calendar views, appointment views whose times are read from and written to their
    /// appointment, and event arguments that carry these values. It also gives a DateNavigator that
    /// repaints when its CalendarView changes and asks that view to move one period back or ahead
    /// when the left or right button is clicked.
    /// </summary>
    public enum eCalendarView { Day, Week, Month, Year, TimeLine }

    public enum eCondensedViewVisibility { AllResources, Hidden }

    public enum eViewArea { InContent, InDayOfWeekHeader, InMonthHeader, InSideBar, InTab, InCondensedView }

    public enum eViewOperation { AppointmentMove, AppointmentResize }

    /// <summary>One of the calendar's views (day, week, month, year, timeline); sender of mouse events over its content.</summary>
    public class BaseView : BaseItem
    {
        private readonly CalendarView _calendarView;

        internal BaseView(CalendarView calendarView, eCalendarView viewType)
        {
            _calendarView = calendarView;
            Name = viewType.ToString();
        }

        public eViewArea GetViewAreaFromPoint(Point pt)
        {
            return _calendarView.AreaAt(pt);
        }
    }

    public class TimeLineView : BaseView
    {
        internal TimeLineView(CalendarView calendarView) : base(calendarView, eCalendarView.TimeLine) { }
    }

    /// <summary>An appointment as shown in the calendar; its times are the appointment's.</summary>
    public class AppointmentView : BaseItem
    {
        private readonly CalendarView _calendarView;

        internal AppointmentView(CalendarView calendarView, Appointment appointment)
        {
            _calendarView = calendarView;
            Appointment = appointment;
        }

        public Appointment Appointment { get; private set; }
        public DateTime StartTime { get { return Appointment.StartTime; } set { Appointment.StartTime = value; } }
        public DateTime EndTime { get { return Appointment.EndTime; } set { Appointment.EndTime = value; } }
        public bool IsSelected { get { return _calendarView.IsSelected(this); } set { _calendarView.Select(this, value); } }
    }

    /// <summary>
    /// This panel and the two below have empty bodies here and lay out or draw nothing, unlike the
    /// library's panels.
    /// </summary>
    public class AllDayPanel : BaseItem { }

    public class TimeRulerPanel : BaseItem { }

    public class TimeLineHeaderPanel : BaseItem { }

    public class TimeIndicator
    {
        public Color BorderColor { get; set; }
        public object Tag { get; set; }
    }

    public class SelectedViewEventArgs : EventArgs { }

    public class AppointmentViewChangingEventArgs : EventArgs
    {
        internal AppointmentViewChangingEventArgs(eViewOperation operation)
        {
            eViewOperation = operation;
        }

        public eViewOperation eViewOperation { get; private set; }
    }

    public class BeforeAppointmentViewChangeEventArgs : CancelEventArgs
    {
        internal BeforeAppointmentViewChangeEventArgs(eViewOperation operation)
        {
            eViewOperation = operation;
        }

        public eViewOperation eViewOperation { get; private set; }
    }

    public class AppointmentViewChangedEventArgs : EventArgs
    {
        internal AppointmentViewChangedEventArgs(eViewOperation operation, DateTime oldStartTime, DateTime oldEndTime)
        {
            eViewOperation = operation;
            OldStartTime = oldStartTime;
            OldEndTime = oldEndTime;
        }

        public eViewOperation eViewOperation { get; private set; }
        public DateTime OldStartTime { get; private set; }
        public DateTime OldEndTime { get; private set; }
    }

    /// <summary>Raised by the month view's "more" indicator; the day view opens at StartTime, which a handler may change.</summary>
    public class MonthMoreItemsIndicatorClickEventArgs : EventArgs
    {
        internal MonthMoreItemsIndicatorClickEventArgs(DateTime startTime)
        {
            StartTime = startTime;
        }

        public DateTime StartTime { get; set; }
    }

    /// <summary>Raised by a day link of the year view; the day view opens at StartDate, which a handler may change.</summary>
    public class LinkViewSelectedEventArgs : EventArgs
    {
        internal LinkViewSelectedEventArgs(DateTime startDate)
        {
            StartDate = startDate;
        }

        public DateTime StartDate { get; set; }
    }

    /// <summary>A bar with previous/next buttons around the period the bound CalendarView shows.</summary>
    public class DateNavigator : Control
    {
        private const int ButtonWidth = 30;
        private CalendarView _calendarView;

        public DateNavigator()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint | ControlStyles.ResizeRedraw, true);
            Style = new ItemStyle();
            Height = 26;
        }

        public event EventHandler<DateChangedEventArgs> DateChanged;

        public CalendarView CalendarView
        {
            get { return _calendarView; }
            set
            {
                if (_calendarView != null) _calendarView.ViewChanged -= CalendarViewChanged;
                _calendarView = value;
                if (_calendarView != null) _calendarView.ViewChanged += CalendarViewChanged;
                Invalidate();
            }
        }

        public Color CanvasColor { get; set; }
        public eDotNetBarStyle ColorSchemeStyle { get; set; }
        public ItemStyle Style { get; private set; }

        private void CalendarViewChanged(object sender, EventArgs e)
        {
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            g.Clear(CanvasColor.IsEmpty ? SystemColors.Control : CanvasColor);
            const TextFormatFlags center = TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine | TextFormatFlags.NoPrefix;
            TextRenderer.DrawText(g, "\u25C4", Font, new Rectangle(0, 0, ButtonWidth, Height), ForeColor, center);
            TextRenderer.DrawText(g, "\u25BA", Font, new Rectangle(Width - ButtonWidth, 0, ButtonWidth, Height), ForeColor, center);
            if (_calendarView != null)
                using (Font bold = new Font(Font, FontStyle.Bold))
                    TextRenderer.DrawText(g, _calendarView.RangeText, bold, new Rectangle(ButtonWidth, 0, Width - 2 * ButtonWidth, Height), ForeColor, center);
            g.DrawLine(SystemPens.ControlDark, 0, Height - 1, Width, Height - 1);
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            int direction = e.X < ButtonWidth ? -1 : e.X >= Width - ButtonWidth ? 1 : 0;
            if (_calendarView == null || direction == 0 || e.Button != MouseButtons.Left) return;
            DateTime start = _calendarView.Navigate(direction);
            if (DateChanged != null) DateChanged(this, new DateChangedEventArgs(start));
        }

        public class DateChangedEventArgs : EventArgs
        {
            internal DateChangedEventArgs(DateTime newStartDate)
            {
                NewStartDate = newStartDate;
            }

            public DateTime NewStartDate { get; private set; }
        }
    }
}
