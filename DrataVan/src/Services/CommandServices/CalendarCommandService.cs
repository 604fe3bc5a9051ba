/*
 * Connects DotNetBar buttons to commands that open the calendar child form, delete the current
 * tickler or appointment, and switch the calendar between day, week, month, year and timeline
 * views. It also fills the calendar with entries from the tickler repository. Each binder method
 * that takes a ButtonItem attaches a private handler to one of the command fields and assigns that
 * command to the button, so a click runs that handler. Deletes use the main form's
 * CurrentTicklerId and then ask the main form to remove the entry from view. LoadTicklers clears
 * the main form's CalendarModel, turns each tickler into an Appointment through
 * ConvertToAppointment, and gives the model to the calendar view.
 */
using System;
using DrataVan.Model.Model;
using DrataVan.Model.Repositories.ClientRepository;
using System.Windows.Forms;
using DrataVan.Model.Repositories.TicklerRepository;
using DrataVan.Model.Repositories.UserRepository;
using DrataVan.Views.Calendar;
using DevComponents.DotNetBar;
using DrataVan.Common;
using DevComponents.DotNetBar.Schedule;
using DevComponents.Schedule.Model;
using Environment = System.Environment;

namespace DrataVan.Services.CommandServices
{
    public class CalendarCommandService : BaseCommandService, ICalendarCommandService, IDisposable
    {
        /// <summary>
        /// Each command field is created once and lives as long as the service, so binding it again
        /// to another button reuses the same instance and its single handler.
        /// </summary>
        private readonly Command _commandShowCalendarForm = new Command();
        private readonly Command _commandRemoveTickler = new Command();
        private readonly Command _commandRemoveAppointment = new Command();

        #region command switch calendar view

        private readonly Command _commandSwitchToCalendarDayView = new Command();
        private readonly Command _commandSwitchToCalendarWeekView = new Command();
        private readonly Command _commandSwitchToCalendarMonthView = new Command();
        private readonly Command _commandSwitchToCalendarYearView = new Command();
        private readonly Command _commandSwitchToCalendarTimelineView = new Command();

        #endregion


        /// <summary>
        /// Resolved once in the constructor; every delete and load in this class goes through it.
        /// </summary>
        private readonly ITicklerRepository _ticklerRepository;
        private IUserRepository _userRepository;

        /// <summary>
        /// Calls CalendarChildForm.Instance() on every access instead of caching a reference.
        /// Because the property is named like its type, C# resolves Instance() as a static call on
        /// the type.
        /// </summary>
        private static CalendarChildForm CalendarChildForm
        {
            get { return CalendarChildForm.Instance(); }
        }

        /// <summary>
        /// Can be null, which is why RefreshCalendar, both model-based remove methods and
        /// LoadTicklers check it before use.
        /// </summary>
        private static CalendarView CalendarView { get { return CalendarChildForm.CalendarViewControl; }}

        /// <summary>
        /// MdiParent is set before Show so the form opens inside the main window; Activate brings
        /// it to the front if it is already open.
        /// </summary>
        private static void CommandShowCalendarFormExecuted(object sender, EventArgs e)
        {
            CalendarChildForm.MdiParent = MainFormMDI;
            CalendarChildForm.Show();
            CalendarChildForm.Activate();
        }

        /// <summary>
        /// Pressing Cancel does nothing. On OK, the tickler with MainFormMDI.CurrentTicklerId is
        /// deleted for the current user with false as the third argument; the appointment path
        /// passes true.
        /// </summary>
        private void CommandRemoveTicklerExecuted(object sender, EventArgs e)
        {
            DialogResult result = MessageBoxEx.Show("Are you sure you want to delete this tickler?", "Confirmation", MessageBoxButtons.OKCancel);
            if (result == DialogResult.OK)
            {
                var userId = ApplicationSettings.CurrentUserId;
                _ticklerRepository.DeleteTickler(MainFormMDI.CurrentTicklerId, userId, false);
                MainFormMDI.RemoveTickler();
            }
        }

        /// <summary>
        /// Public entry point so that events other than the bound command can run the same
        /// confirm-and-delete path.
        /// </summary>
        public void DeleteTickler(object sender, EventArgs e)
        {
            CommandRemoveTicklerExecuted(sender, e);
        }

        private void CommandRemoveAppointmentExecuted(object sender, EventArgs e)
        {
            DialogResult result = MessageBoxEx.Show("Are you sure you want to delete this appointment?", "Confirmation", MessageBoxButtons.OKCancel);
            if (result == DialogResult.OK)
            {
                var userId = ApplicationSettings.CurrentUserId;
                _ticklerRepository.DeleteTickler(MainFormMDI.CurrentTicklerId, userId, true);
                MainFormMDI.RemoveTickler();
            }
        }

        public void DeleteAppointment(object sender, EventArgs e)
        {
            CommandRemoveAppointmentExecuted(sender, e);
        }

        /// <summary>
        /// GlobalSetup must be able to resolve both repositories before this service is built.
        /// </summary>
        public CalendarCommandService()
        {
            _ticklerRepository = GlobalSetup.Resolve<ITicklerRepository>();
            _userRepository = GlobalSetup.Resolve<IUserRepository>();
        }

        /// <summary>
        /// Unsubscribing before subscribing keeps exactly one handler on the command, even when
        /// this is called again or for several buttons. Without the -=, a single click would show
        /// the delete prompt once per call.
        /// </summary>
        public void RemoveTickler(ButtonItem button)
        {
            _commandRemoveTickler.Executed -= CommandRemoveTicklerExecuted;
            _commandRemoveTickler.Executed += CommandRemoveTicklerExecuted;
            button.Command = _commandRemoveTickler;

        }

        public void RemoveAppointment(ButtonItem button)
        {
            _commandRemoveAppointment.Executed -= CommandRemoveAppointmentExecuted;
            _commandRemoveAppointment.Executed += CommandRemoveAppointmentExecuted;
            button.Command = _commandRemoveAppointment;
        }

        public void ShowCalendarForm(ButtonItem button)
        {
            _commandShowCalendarForm.Executed -= CommandShowCalendarFormExecuted;
            _commandShowCalendarForm.Executed += CommandShowCalendarFormExecuted;
            button.Command = _commandShowCalendarForm;
        }

        /// <summary>
        /// Each of the five view handlers passes one fixed eCalendarView value to
        /// SwitchCalendarView.
        /// </summary>
        private static void CommandSwitchToCalendarDayViewExecuted(object sender, EventArgs e)
        {
            SwitchCalendarView(eCalendarView.Day);
        }

        private static void CommandSwitchToCalendarWeekViewExecuted(object sender, EventArgs e)
        {
            SwitchCalendarView(eCalendarView.Week);
        }

        private static void CommandSwitchToCalendarMonthViewExecuted(object sender, EventArgs e)
        {
            SwitchCalendarView(eCalendarView.Month);
        }

        private static void CommandSwitchToCalendarYearViewExecuted(object sender, EventArgs e)
        {
            SwitchCalendarView(eCalendarView.Year);
        }

        private static void CommandSwitchToCalendarTimelineViewExecuted(object sender, EventArgs e)
        {
            SwitchCalendarView(eCalendarView.TimeLine);
        }

        /// <summary>
        /// The button status is updated after the view is set, so the highlighted view button
        /// matches the new selection.
        /// </summary>
        private static void SwitchCalendarView(eCalendarView whichView)
        {
            CalendarView.SelectedView = whichView;
            CalendarChildForm.UpdateCalendarViewButtonStatus();
        }

        /// <summary>
        /// Uses the same unsubscribe-then-subscribe binding as RemoveTickler.
        /// </summary>
        public void SwitchToCalendarDayView(ButtonItem button)
        {
            _commandSwitchToCalendarDayView.Executed -= CommandSwitchToCalendarDayViewExecuted;
            _commandSwitchToCalendarDayView.Executed += CommandSwitchToCalendarDayViewExecuted;
            button.Command = _commandSwitchToCalendarDayView;
        }

        public void SwitchToCalendarWeekView(ButtonItem button)
        {
            _commandSwitchToCalendarWeekView.Executed -= CommandSwitchToCalendarWeekViewExecuted;
            _commandSwitchToCalendarWeekView.Executed += CommandSwitchToCalendarWeekViewExecuted;
            button.Command = _commandSwitchToCalendarWeekView;
        }

        public void SwitchToCalendarMonthView(ButtonItem button)
        {
            _commandSwitchToCalendarMonthView.Executed -= CommandSwitchToCalendarMonthViewExecuted;
            _commandSwitchToCalendarMonthView.Executed += CommandSwitchToCalendarMonthViewExecuted;
            button.Command = _commandSwitchToCalendarMonthView;

        }

        public void SwitchToCalendarYearView(ButtonItem button)
        {
            _commandSwitchToCalendarYearView.Executed -= CommandSwitchToCalendarYearViewExecuted;
            _commandSwitchToCalendarYearView.Executed += CommandSwitchToCalendarYearViewExecuted;
            button.Command = _commandSwitchToCalendarYearView;
        }

        public void SwitchToCalendarTimelineView(ButtonItem button)
        {
            _commandSwitchToCalendarTimelineView.Executed -= CommandSwitchToCalendarTimelineViewExecuted;
            _commandSwitchToCalendarTimelineView.Executed += CommandSwitchToCalendarTimelineViewExecuted;
            button.Command = _commandSwitchToCalendarTimelineView;
        }

        /// <summary>
        /// Nothing is released here; the command subscriptions stay attached.
        /// </summary>
        public void Dispose()
        {
        }

        /// <summary>
        /// Replaces the view's model when the view exists and does nothing when it does not.
        /// </summary>
        public void RefreshCalendar(CalendarModel calendarModel)
        {
            if (CalendarView != null)
            CalendarView.CalendarModel = calendarModel;
        }

        /// <summary>
        /// Removes the entry from the model the view currently holds, not from the calendarModel
        /// argument; currentAppointmentView must not be null.
        /// </summary>
        public void RemoveTickler(CalendarModel calendarModel, AppointmentView currentAppointmentView)
        {
            if (CalendarView != null)
                CalendarView.CalendarModel.Appointments.Remove(currentAppointmentView.Appointment);
        }

        public void RemoveAppointment(CalendarModel calendarModel, AppointmentView currentAppointmentView)
        {
            if (CalendarView != null)
                CalendarView.CalendarModel.Appointments.Remove(currentAppointmentView.Appointment);
        }

        /// <summary>
        /// The model is cleared first so that a reload does not add every entry a second time.
        /// </summary>
        public void LoadTicklers()
        {
            if (CalendarView != null)
            {
                CalendarModel calendarModel = MainFormMDI.CalendarModel;
                calendarModel.Appointments.Clear();
                var tickler = _ticklerRepository.GetAppointments();

                foreach (Tickler t in tickler)
                {
                    // Appointments are always added. Ticklers are added only when their client is
                    // active, so t.Client is read only for ticklers.
                    if (t.IsAppointment || (!t.IsAppointment && t.Client.IsActive))
                        calendarModel.Appointments.Add(DrataVan.Utility.CalendarUtility.AddRecurrenceAndReminders(ConvertToAppointment(t), t));
                }

                // Assigning the model again makes the view show the rebuilt list.
                CalendarView.CalendarModel = calendarModel;
            }

        }

        public Appointment ConvertToAppointment(Tickler tickler)
        {
            IClientRepository clientRepository = new ClientRepository();

            // Starts as null. Applying += to null gives just the subject, so subject "Meeting"
            // with location "Room 2" becomes "Meeting", a newline, then "Room 2". An empty subject
            // with a location gives text that starts with a newline. Other ticklers show the
            // client name and type, for example "Client A : Call".
            string subjLocation = null;
            // Appointments, and ticklers whose subject contains "free dratavan consultation" in any
            // case, show their subject and location. Other ticklers show the client name and
            // tickler type instead.
            if (tickler.IsAppointment || (tickler.Subject != null && tickler.Subject.ToLower().Contains("free dratavan consultation")))
            {
                if (!String.IsNullOrEmpty(tickler.Subject))
                {
                    subjLocation += tickler.Subject;
                }
                if (!String.IsNullOrEmpty(tickler.Location))
                {
                    subjLocation = subjLocation + Environment.NewLine + tickler.Location;
                }
            }
            else
            {
                var clientName = clientRepository.GetClientName(tickler.Client);
                subjLocation = clientName + " : " + tickler.TicklerType.Type;
            }

            // Tag holds the TicklerId, which links the calendar entry back to its tickler record.
            var appointment = new Appointment
                                  {
                                      StartTime = tickler.StartTime,
                                      EndTime = tickler.EndTime,
                                      OwnerKey = tickler.OwnerKey,
                                      Subject = subjLocation,
                                      Description = tickler.Description,
                                      CategoryColor = tickler.CategoryColor,
                                      TimeMarkedAs = tickler.TimeMarkedAs,
                                      Tooltip = tickler.ToolTip,
                                      Tag = tickler.TicklerId
                                  };

            // Colours are chosen in this order: appointments are green, completed ticklers blue,
            // overdue ticklers red, and the rest get the colour of their type or client type. If
            // none of these applies, the CategoryColor set in the initializer stays.
            if (tickler.IsAppointment)
                appointment.CategoryColor = Appointment.CategoryGreen;
            else if (tickler.IsCompleted)
            {
                appointment.CategoryColor = "#ACD8E6"; //Blue
            }
            else
            {
                // An all-day or multi-day tickler turns red only when its start date is before
                // today's midnight. A timed tickler turns red once its start is at or before now.
                // For example, a timed tickler at 09:00 today is red from 09:00, while an all-day
                // one dated today first turns red tomorrow.
                if (tickler.IsMultiDayOrAllDayEvent && tickler.OriginalStartDate < DateTime.Today)  //we compare this by date rather than date time (for all day date time should not be used)
                {
                    appointment.CategoryColor = "#FF6666"; //Red
                }
                else if (!tickler.IsMultiDayOrAllDayEvent && tickler.OriginalStartDate <= DateTime.Now)
                {
                    appointment.CategoryColor = "#FF6666"; //Red
                }
                else if (ApplicationSettings.ColorCodePreference == ColorCodePreference.TicklerType)
                {
                    // A null type colour leaves the initializer's colour in place.
                    if (tickler.TicklerType.Color != null)
                        appointment.CategoryColor = tickler.TicklerType.Color;
                }
                else if (ApplicationSettings.ColorCodePreference == ColorCodePreference.ClientType)
                {
                    // The client is looked up by ClientId each time a tickler is converted; a null
                    // result would throw when ClientType is read.
                    var clientType = clientRepository.GetClientByClientId(tickler.ClientId, true).ClientType;
                    if (clientType.Color != null)
                        appointment.CategoryColor = clientType.Color;
                }

            }

            return appointment;
        }
    }
}
