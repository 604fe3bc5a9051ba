/*
 * Contract for calendar commands: opening the calendar form, switching among day, week, month,
 * year and timeline views from buttons, refreshing a schedule model, loading ticklers and
 * converting a tickler into a schedule appointment. Ticklers and appointments can be removed from
 * a selected appointment view or through a button. DeleteTickler and DeleteAppointment use the
 * event handler signature so they can be attached to events.
 */
using System;
using DevComponents.DotNetBar;
using DevComponents.Schedule.Model;

namespace DrataVan.Services.CommandServices
{
    public interface ICalendarCommandService
    {
        void ShowCalendarForm(ButtonItem button);
        void SwitchToCalendarDayView(ButtonItem button);
        void SwitchToCalendarWeekView(ButtonItem button);
        void SwitchToCalendarMonthView(ButtonItem button);
        void SwitchToCalendarYearView(ButtonItem button);
        void SwitchToCalendarTimelineView(ButtonItem button);
        void RefreshCalendar(CalendarModel calendarModel);
        void RemoveTickler(CalendarModel calendarModel, DevComponents.DotNetBar.Schedule.AppointmentView currentAppointmentView);
        void RemoveTickler(ButtonItem button);
        void RemoveAppointment(CalendarModel calendarModel, DevComponents.DotNetBar.Schedule.AppointmentView currentAppointmentView);
        void RemoveAppointment(ButtonItem button);
        void LoadTicklers();
        DevComponents.Schedule.Model.Appointment ConvertToAppointment(DrataVan.Model.Model.Tickler tickler);
        void DeleteTickler(object sender, EventArgs e);
        void DeleteAppointment(object sender, EventArgs e);
    }
}
