// Stand-in for the DotNetBar schedule model (DevComponents.Schedule.Model): appointments with
// recurrence and reminders, kept in a CalendarModel that a CalendarView shows.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace DevComponents.Schedule.Model
{
    /// <summary>
    /// Keeps appointments in a model that raises a change notice on each collection edit and
    /// whenever an appointment's start, end, subject or category colour changes. It also expands a
    /// recurring appointment into the occurrences that fall in a date range. Unlike the library,
    /// every pattern repeats at an interval of one: daily runs every day, weekly falls on the first
    /// date's weekday, and monthly on its day number. There are no daily, weekly or monthly
    /// settings for an interval or for chosen days.
    /// </summary>
    public enum eRecurrencePatternType { Daily = 0, Weekly = 1, Monthly = 2, Yearly = 3 }

    /// <summary>
    /// NoEndDate is the only value here, and GetOccurrences reads no range limit, so every
    /// recurrence runs without end. In the library a range can also stop at an end date or after a
    /// number of occurrences.
    /// </summary>
    public enum eRecurrenceRangeLimitType { NoEndDate }

    public class CalendarModel
    {
        internal event EventHandler Changed;

        public CalendarModel()
        {
            Appointments = new AppointmentCollection(this);
        }

        public AppointmentCollection Appointments { get; private set; }

        internal void OnChanged()
        {
            if (Changed != null) Changed(this, EventArgs.Empty);
        }
    }

    public class AppointmentCollection : Collection<Appointment>
    {
        private readonly CalendarModel _model;

        internal AppointmentCollection(CalendarModel model)
        {
            _model = model;
        }

        protected override void InsertItem(int index, Appointment item)
        {
            base.InsertItem(index, item);
            item.Model = _model;
            _model.OnChanged();
        }

        protected override void SetItem(int index, Appointment item)
        {
            base.SetItem(index, item);
            item.Model = _model;
            _model.OnChanged();
        }

        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            _model.OnChanged();
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            _model.OnChanged();
        }
    }

    public class Appointment
    {
        /// <summary>Category colour of the built-in green category.</summary>
        public const string CategoryGreen = "Green";

        private DateTime _start, _end;
        private string _subject, _color;

        public Appointment()
        {
            Reminders = new ReminderCollection(this);
        }

        internal CalendarModel Model { get; set; }

        /// <summary>The appointment a recurring instance was made from.</summary>
        internal Appointment RootAppointment { get; private set; }

        public DateTime StartTime { get { return _start; } set { _start = value; Notify(); } }
        public DateTime EndTime { get { return _end; } set { _end = value; Notify(); } }
        public string Subject { get { return _subject; } set { _subject = value; Notify(); } }
        public string CategoryColor { get { return _color; } set { _color = value; Notify(); } }
        public string Description { get; set; }
        public string OwnerKey { get; set; }
        public string Tooltip { get; set; }
        public string TimeMarkedAs { get; set; }
        public object Tag { get; set; }
        public AppointmentRecurrence Recurrence { get; set; }
        public ReminderCollection Reminders { get; private set; }
        public bool IsRecurringInstance { get { return RootAppointment != null; } }

        private void Notify()
        {
            CalendarModel model = Model ?? (RootAppointment != null ? RootAppointment.Model : null);
            if (model != null) model.OnChanged();
        }

        /// <summary>Occurrences of a recurring appointment that start in [from, to), the
        /// appointment's own start excepted (it shows itself).</summary>
        internal IEnumerable<Appointment> GetOccurrences(DateTime from, DateTime to)
        {
            AppointmentRecurrence r = Recurrence;
            if (r == null) yield break;
            TimeSpan length = EndTime - StartTime;
            DateTime first = (r.RecurrenceStartDate == DateTime.MinValue ? StartTime : r.RecurrenceStartDate).Date;
            DateTime day = from.Date < first ? first : from.Date;
            for (; day < to; day = day.AddDays(1))
            {
                bool hit;
                switch (r.RecurrenceType)
                {
                    case eRecurrencePatternType.Weekly: hit = day.DayOfWeek == first.DayOfWeek; break;
                    case eRecurrencePatternType.Monthly: hit = day.Day == Math.Min(first.Day, DateTime.DaysInMonth(day.Year, day.Month)); break;
                    case eRecurrencePatternType.Yearly:
                        int month = r.Yearly.RepeatOnMonth > 0 ? r.Yearly.RepeatOnMonth : first.Month;
                        int dom = r.Yearly.RepeatOnDayOfMonth > 0 ? r.Yearly.RepeatOnDayOfMonth : first.Day;
                        hit = day.Month == month && day.Day == Math.Min(dom, DateTime.DaysInMonth(day.Year, month));
                        break;
                    default: hit = true; break;
                }
                DateTime start = day + StartTime.TimeOfDay;
                if (hit && start != StartTime)
                    yield return new Appointment
                    {
                        RootAppointment = this, _start = start, _end = start + length, _subject = Subject,
                        _color = CategoryColor, Description = Description, OwnerKey = OwnerKey,
                        Tooltip = Tooltip, TimeMarkedAs = TimeMarkedAs, Tag = Tag
                    };
            }
        }
    }

    public class AppointmentRecurrence
    {
        public AppointmentRecurrence()
        {
            Yearly = new YearlyRecurrenceSettings();
        }

        public eRecurrencePatternType RecurrenceType { get; set; }
        public DateTime RecurrenceStartDate { get; set; }
        public eRecurrenceRangeLimitType RangeLimitType { get; set; }
        public YearlyRecurrenceSettings Yearly { get; private set; }
    }

    public class YearlyRecurrenceSettings
    {
        public int RepeatOnMonth { get; set; }
        public int RepeatOnDayOfMonth { get; set; }
    }

    public class Reminder
    {
        public Appointment Appointment { get; internal set; }
        public string Description { get; set; }
        public bool IsActive { get; set; }
        public DateTime ReminderTime { get; set; }
    }

    public class ReminderCollection : Collection<Reminder>
    {
        private readonly Appointment _owner;

        internal ReminderCollection(Appointment owner)
        {
            _owner = owner;
        }

        protected override void InsertItem(int index, Reminder item)
        {
            item.Appointment = _owner;
            base.InsertItem(index, item);
        }
    }

    public class ReminderEventArgs : EventArgs
    {
        public ReminderEventArgs(Reminder reminder)
        {
            Reminder = reminder;
        }

        public Reminder Reminder { get; private set; }
    }
}
