/*
 * Shows a single calendar window of ticklers, which are either reminders or appointments, inside a
 * schedule control, and connects that control's clicks, hovers and drags to the tickler repository
 * and the command services. The static Instance accessor builds the form. The constructor resolves
 * services and wires the date and view events, and Load binds the menu items to calendar commands,
 * loads ticklers and restores the saved view. Right-clicks are dispatched by sender type and view
 * area to context menus, hovers show an information balloon, and drags are vetted before the view
 * changes and checked and saved after it. The toolbar buttons, the date picker and Load all end in
 * UpdateCalendarViewButtonStatus, which syncs the button checks and stores the chosen view.
 * MainFormMdi.CurrentTicklerId is shared state: right-click and double-click set it, and the
 * update-appointment command reads it.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using DrataVan.Common;
using DrataVan.Common.Dialog;
using DrataVan.Common.Enums;
using DrataVan.Model.Model;
using DrataVan.Model.Model.Enums;
using DrataVan.Model.Repositories.TicklerRepository;
using DrataVan.Model.Repositories.UserOptionRepository;
using DrataVan.Properties;
using DrataVan.Services.CommandServices;
using DrataVan.Views.Ticklers;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Schedule;
using DevComponents.Schedule.Model;
using System.Text;

namespace DrataVan.Views.Calendar
{
    /// <summary>
    /// The constructor is private, so forms come only from Instance. Together with the static
    /// field, Instance and Dispose keep one form reachable at a time.
    /// </summary>
    public class CalendarChildForm : BaseChildForm
    {
        /// <summary>
        /// Set once at construction and passed as the user to every SaveTickler call made after a
        /// drag.
        /// </summary>
        private readonly string _userId;
        /// <summary>
        /// Looks up ticklers by the numeric id held in each appointment's Tag. It also saves the
        /// new times after a move or resize.
        /// </summary>
        private readonly ITicklerRepository _ticklerRepository;
        /// <summary>
        /// Load binds the view and load commands through it, and the two delete menu items forward
        /// to it.
        /// </summary>
        private readonly ICalendarCommandService _commandCalendar;
        /// <summary>
        /// Binds the add and update tickler menu items on Load, and opens the update form when a
        /// reminder is double-clicked.
        /// </summary>
        private readonly IFormManagementCommandService _commandFormManagement;

        /// <summary>
        /// Resolved as a field initializer, so it is ready before the constructor body runs. It
        /// both reads the remembered view on Load and writes it on every view update.
        /// </summary>
        private readonly IUserOptionRepository _userOptionRepository =
            GlobalSetup.Resolve<IUserOptionRepository>();

        /// <summary>
        /// Shared by every caller of Instance. Dispose sets it back to null.
        /// </summary>
        private static CalendarChildForm _calendarChildForm;
        /// <summary>
        /// Created on hover and dropped on mouse leave, so it may be null between those events.
        /// </summary>
        private Balloon _appointmentBalloon;
        /// <summary>
        /// Timeline-only items appended to InContentContextMenu at runtime. They are kept here so
        /// the next right-click can remove them before adding fresh ones.
        /// </summary>
        private ButtonItem _timeLineNavMenu;
        private ButtonItem _timeLineCondensedMenu;

        #region Constructors

        /// <summary>
        /// The balloon closes on its own after an AutoCloseTimeOut of 10 and has no close button.
        /// Owning it to this form ties it to the calendar window.
        /// </summary>
        private void SetupAppointmentBalloon()
        {
            _appointmentBalloon = new Balloon
                                      {
                                          AutoCloseTimeOut = 10, 
                                          AlertAnimation = eAlertAnimation.TopToBottom, 
                                          ShowCloseButton = false, 
                                          CaptionImage = Resources.Info, 
                                          Owner = this
                                      };
        }

        /// <summary>
        /// Exposes the private calendar field. btnAddNewAppointment_Click reads the current date
        /// selection through this property.
        /// </summary>
        public CalendarView CalendarViewControl
        {
            get { return CalendarView; }
        }

        /// <summary>
        /// The calendar is a single form per process. A new one is built only when none exists or
        /// the last one was disposed. The user id is captured at construction time, so a later
        /// change of current user does not reach an existing instance.
        /// </summary>
        public static CalendarChildForm Instance()
        {
            if (_calendarChildForm == null || _calendarChildForm.IsDisposed)
            {
                _calendarChildForm = new CalendarChildForm(ApplicationSettings.CurrentUserId);
            }

            return _calendarChildForm;
        }

        /// <summary>
        /// InitializeComponent creates the controls, so it must run before any of the event
        /// subscriptions below can attach to them.
        /// </summary>
        private CalendarChildForm(string userId)
        {
            _userId = userId;
            InitializeComponent();

            _commandCalendar = GlobalSetup.Resolve<ICalendarCommandService>();
            // The resolved ticklers service is not kept; only the resolve call itself happens
            // here.
            GlobalSetup.Resolve<ITicklerCommandService>();
            _commandFormManagement = GlobalSetup.Resolve<IFormManagementCommandService>();
            _ticklerRepository = GlobalSetup.Resolve<ITicklerRepository>();
            // The navigator and the picker form a chain: the navigator sets the picker, and the
            // picker moves the day-view date and saves the view.
            DatePicker.ValueChanged += DatePicker_ValueChanged;
            dateNavigator1.DateChanged += dateNavigator1_DateChanged;
            CalendarView.SelectedViewChanged += SelectedViewChangedEvent;
            CalendarView.MonthMoreItemsIndicatorClick += MonthMoreItemsIndicatorClickEvent;
            // With the indicator visible, month cells that overflow show a clickable marker, and
            // MonthMoreItemsIndicatorClickEvent handles a click on it.
            CalendarView.IsMonthMoreItemsIndicatorVisible = true;
            CalendarView.YearViewLinkSelected += YearViewLinkSelectedEvent;
        }

        #endregion

        /// <summary>
        /// For example, a year-view link for a day at 00:00 leaves this handler as that same day at
        /// 07:00. Only the hour changes.
        /// </summary>
        private void YearViewLinkSelectedEvent(object s, LinkViewSelectedEventArgs e)
        {
            // Links from the year view open the chosen day at 07:00 rather than at midnight,
            // matching the hour that day and week views scroll to.
            e.StartDate = new DateTime(e.StartDate.Year, e.StartDate.Month, e.StartDate.Day, 7, 0, 0, 0);
        }

        private void MonthMoreItemsIndicatorClickEvent(object s, MonthMoreItemsIndicatorClickEventArgs e)
        {
            // The month view's "more items" indicator likewise opens its day at 07:00.
            e.StartTime = new DateTime(e.StartTime.Year, e.StartTime.Month, e.StartTime.Day, 7, 0, 0, 0);
        }

        private void SelectedViewChangedEvent(object s, SelectedViewEventArgs e)
        {
            // Only a switch into day view refreshes the button checks and the stored view choice.
            // Other view switches rely on the button handlers to do that.
            if (CalendarView.SelectedView == eCalendarView.Day)
            {
                UpdateCalendarViewButtonStatus();
            }
        }

        /// <summary>
        /// Each Switch call receives the matching Views context-menu item, and the command service
        /// decides what it wires to it. Tickler loading runs before the saved view is restored.
        /// </summary>
        private void CalendarChildFormLoad(object sender, EventArgs e)
        {
            _commandCalendar.SwitchToCalendarDayView(buttonItemContentContextCalendarDayView);
            _commandCalendar.SwitchToCalendarWeekView(buttonItemContentContextCalendarWeekView);
            _commandCalendar.SwitchToCalendarMonthView(buttonItemContentContextCalendarMonthView);
            _commandCalendar.SwitchToCalendarYearView(buttonItemContentContextCalendarYearView);
            _commandCalendar.SwitchToCalendarTimelineView(buttonItemContentContextCalendarTimelineView);

            _commandFormManagement.ShowAddTicklerChildForm(InContentAddReminderContextItem);
            _commandFormManagement.ShowUpdateTicklerChildForm(buttonItemUpdateTickler);

            _commandCalendar.LoadTicklers();

            // The remembered view is stored as the enum name. When nothing is stored, month view
            // is used. A stored name that does not match an eCalendarView member makes Enum.Parse
            // throw here.
            string viewSelection =
                _userOptionRepository.GetUserOptionValueByKey(DrataVan.Common.Enums.UserOption.CalendarView.ToString());
            if (string.IsNullOrEmpty(viewSelection))
            {
                CalendarView.SelectedView = eCalendarView.Month;
            }
            else
            {
                CalendarView.SelectedView =
                    (eCalendarView)Enum.Parse(typeof(eCalendarView), viewSelection);
            }

            // Only day and week views have a time axis, so only they are scrolled to 07:00 on
            // load.
            if (CalendarView.SelectedView == eCalendarView.Day
                || CalendarView.SelectedView == eCalendarView.Week)
            {
                CalendarView.ScrollToTime(7, 0);
            }

            // The call also saves the view choice again, so a freshly defaulted month view is
            // written back as the user's option.
            UpdateCalendarViewButtonStatus();
        }

        /// <summary>
        /// Refreshes the main form's selection-dependent commands each time this window gains
        /// focus. The Disposed handler does the same when the window goes away.
        /// </summary>
        private void CalendarChildFormActivated(object sender, EventArgs e)
        {
            MainFormMdi.UpdateSelectionCommandsState();
        }

        /// <summary>
        /// Only the right button is handled, and the first matching sender type wins. Senders of
        /// any other type, and other buttons, do nothing.
        /// </summary>
        private void CalendarViewMouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                if (sender is BaseView)
                {
                    BaseViewMouseUp(sender as BaseView, e);
                }
                else if (sender is AppointmentView)
                {
                    AppointmentViewMouseUp(sender as AppointmentView);
                }
                else if (sender is AllDayPanel)
                {
                    AllDayPanelMouseUp(sender as AllDayPanel);
                }
                else if (sender is TimeRulerPanel)
                {
                    TimeRulerPanelMouseUp();
                }
                else if (sender is TimeLineHeaderPanel)
                {
                    TimeLineHeaderPanelMouseUp(sender as TimeLineHeaderPanel, e);
                }
            }
        }

        /// <summary>
        /// Right-clicks on the timeline header, the time ruler and the all-day panel end in these
        /// empty handlers, so no menu opens for those areas.
        /// </summary>
        private static void TimeLineHeaderPanelMouseUp(TimeLineHeaderPanel timeLineHeaderPanel, MouseEventArgs e) {}

        private static void TimeRulerPanelMouseUp() {}

        private static void AllDayPanelMouseUp(AllDayPanel allDayPanel) {}

        /// <summary>
        /// The item is marked selected first, so the menu commands that follow act on the item that
        /// was clicked.
        /// </summary>
        private void AppointmentViewMouseUp(AppointmentView appointmentView)
        {
            appointmentView.IsSelected = true;
            // Recurring instances cannot be deleted from this menu, so the delete item is disabled
            // for them.
            buttonItemDeleteTickler.Enabled = !appointmentView.Appointment.IsRecurringInstance;
            // The clicked view is stored on the main form next to its tickler id, and both stay
            // set until another right-click or double-click replaces them.
            MainFormMdi.CurrentAppointmentView = appointmentView;
            // The appointment's Tag holds the tickler id, and it is stored on the main form so the
            // menu commands can act on the selected item.
            MainFormMdi.CurrentTicklerId = Convert.ToInt32(appointmentView.Appointment.Tag);
            Tickler tickler = _ticklerRepository.GetTicklerByTicklerId(MainFormMdi.CurrentTicklerId);

            // Update and delete items come in pairs for reminders and for appointments. Exactly
            // one pair is shown. When no tickler is found, the visibility left from the previous
            // right-click stays as it was.
            if (tickler != null)
            {
                if (tickler.IsAppointment)
                {
                    buttonItemUpdateTickler.Visible = false;
                    buttonItemDeleteTickler.Visible = false;
                    buttonItemUpdateAppointment.Visible = true;
                    buttonItemDeleteAppointment.Visible = true;
                }
                else
                {
                    buttonItemUpdateTickler.Visible = true;
                    buttonItemDeleteTickler.Visible = true;
                    buttonItemUpdateAppointment.Visible = false;
                    buttonItemDeleteAppointment.Visible = false;
                }
            }

            ShowContextMenu(AppointmentContextMenu);
        }

        /// <summary>
        /// Hit-tests the mouse point against the view. Only the content area opens a menu. The
        /// other listed areas go to empty handlers, and areas not listed fall through the switch
        /// untouched.
        /// </summary>
        private void BaseViewMouseUp(BaseView view, MouseEventArgs e)
        {
            eViewArea viewArea = view.GetViewAreaFromPoint(e.Location);
            switch (viewArea)
            {
                case eViewArea.InContent:
                    {
                        InContentMouseUp(view, e);
                        break;
                    }

                case eViewArea.InDayOfWeekHeader:
                    {
                        InDayOfWeekHeaderMouseUp(view);
                        break;
                    }

                case eViewArea.InMonthHeader:
                    {
                        InMonthHeaderMouseUp(view, e);
                        break;
                    }

                case eViewArea.InSideBar:
                    {
                        InSideBarMouseUp(view);
                        break;
                    }

                case eViewArea.InTab:
                    {
                        InTabMouseUp();
                        break;
                    }

                case eViewArea.InCondensedView:
                    {
                        InCondensedViewMouseUp();
                        break;
                    }
            }
        }

        /// <summary>
        /// These area handlers take no action, so right-clicking those parts of a view shows
        /// nothing.
        /// </summary>
        private static void InCondensedViewMouseUp() {}

        private static void InTabMouseUp() {}

        private static void InSideBarMouseUp(BaseView view) {}

        private static void InMonthHeaderMouseUp(BaseView view, MouseEventArgs e) {}

        private static void InDayOfWeekHeaderMouseUp(BaseView view) {}

        /// <summary>
        /// For example, with 9:00 to 10:00 selected, a right-click on the 9:15 to 9:30 slot keeps
        /// the hour, while a click on 10:30 to 10:45 replaces the selection with that slot. The
        /// view parameter is only type-tested against TimeLineView.
        /// </summary>
        private void InContentMouseUp(IDisposable view, MouseEventArgs e)
        {
            DateTime startDate;
            DateTime endDate;
            if (CalendarView.GetDateSelectionFromPoint(e.Location, out startDate, out endDate))
            {
                // A click inside the current selection keeps it, so a right-click on a multi-slot
                // range does not collapse it to a single slot.
                if (!IsDateSelected(startDate, endDate))
                {
                    CalendarView.DateSelectionStart = startDate;
                    CalendarView.DateSelectionEnd = endDate;
                }
            }

            // The timeline entries are rebuilt on every right-click in the timeline; those added
            // by the previous right-click are removed from the shared context menu first.
            if (_timeLineNavMenu != null)
            {
                InContentContextMenu.SubItems.Remove(_timeLineNavMenu);
                _timeLineNavMenu = null;
            }

            if (_timeLineCondensedMenu != null)
            {
                InContentContextMenu.SubItems.Remove(_timeLineCondensedMenu);
                _timeLineCondensedMenu = null;
            }

            if (view is TimeLineView)
            {
                // The text reflects the current state, so it reads "Hide" while navigation is
                // shown and "Show" while it is hidden. BeginGroup draws a separator above the
                // item.
                ButtonItem item =
                    new ButtonItem {Text = CalendarView.TimeLineShowPageNavigation ? "Hide Page Navigator" : "Show Page Navigator", BeginGroup = true, };
                ButtonItem navMenu = item;
                navMenu.Click += BiPageNavigatorClick;
                InContentContextMenu.SubItems.Add(navMenu);
                _timeLineNavMenu = navMenu;
                // The condensed item is offered only while that view is hidden. Once shown, it has
                // no hide entry in this menu.
                if (CalendarView.TimeLineCondensedViewVisibility ==
                    eCondensedViewVisibility.Hidden)
                {
                    ButtonItem condensedMenu = new ButtonItem("", "Show Condensed View");
                    condensedMenu.Click += BiCondensedClick;
                    InContentContextMenu.SubItems.Add(condensedMenu);
                    _timeLineCondensedMenu = condensedMenu;
                }
            }

            ShowContextMenu(InContentContextMenu);
        }

        /// <summary>
        /// Makes the timeline's condensed view visible for all resources at once.
        /// </summary>
        private void BiCondensedClick(object sender, EventArgs e)
        {
            CalendarView.TimeLineCondensedViewVisibility = eCondensedViewVisibility.AllResources;
        }

        /// <summary>
        /// Flips page navigation. The next timeline right-click rebuilds the item with the opposite
        /// label.
        /// </summary>
        private void BiPageNavigatorClick(object sender, EventArgs e)
        {
            CalendarView.TimeLineShowPageNavigation = !CalendarView.TimeLineShowPageNavigation;
        }

        /// <summary>
        /// For example, with a selection of 9:00 to 10:00, a slot from 9:30 to 9:45 returns true,
        /// while 9:45 to 10:15 returns false because its end lies outside.
        /// </summary>
        private bool IsDateSelected(DateTime startDate, DateTime endDate)
        {
            // The selection counts as covering the clicked slot only when both ends are set and
            // the slot lies fully inside it.
            return CalendarView.DateSelectionStart != null && CalendarView.DateSelectionEnd != null &&
            CalendarView.DateSelectionStart <= startDate && CalendarView.DateSelectionEnd >= endDate;

        }

        /// <summary>
        /// Static, because it only needs the menu item and the global cursor position.
        /// </summary>
        private static void ShowContextMenu(ButtonItem cm)
        {
            // The menu opens at the current screen cursor position rather than at the event's
            // control-relative point.
            cm.Popup(Control.MousePosition);
        }

        /// <summary>
        /// The appointment is added only to the calendar's in-memory model; nothing here goes
        /// through the tickler repository. It belongs to the currently selected owner.
        /// </summary>
        private Appointment AddNewAppointment(DateTime startDate, DateTime endDate)
        {
            Appointment a = new Appointment
                                {
                                    StartTime = startDate, 
                                    EndTime = endDate, 
                                    OwnerKey = CalendarView.SelectedOwner
                                };
            // The subject embeds the category colour's current value at the moment the appointment
            // is created.
            a.Subject = "New " + a.CategoryColor + " appointment!";

            a.Description = "This is a new appointment";
            a.Tooltip = "This is a Custom tooltip for this new appointment";
            CalendarView.CalendarModel.Appointments.Add(a);
            return a;
        }

        /// <summary>
        /// With no selection, both ends fall back to DateTime.MinValue before the appointment is
        /// added.
        /// </summary>
        private void MiAddClick(object sender, EventArgs e)
        {
            DateTime startDate = CalendarView.DateSelectionStart.GetValueOrDefault();
            DateTime endDate = CalendarView.DateSelectionEnd.GetValueOrDefault();
            AddNewAppointment(startDate, endDate);
        }

        private void CalendarView_BeforeAppointmentViewChange(object sender, BeforeAppointmentViewChangeEventArgs e)
        {
            // Only resizes are vetted here, and only reminders are refused. Appointments may
            // change length, but a reminder keeps its duration, so its resize is cancelled before
            // the view changes.
            if (eViewOperation.AppointmentResize == e.eViewOperation)
            {
                CalendarView calendarView = sender as CalendarView;
                if (calendarView != null)
                {
                    ReadOnlyCollection<AppointmentView> selectedAppointments = calendarView.SelectedAppointments;
                    if (selectedAppointments != null)
                    {
                        // Only the first selected appointment is checked, so with several items
                        // selected the others go unvetted.
                        AppointmentView appv = selectedAppointments.FirstOrDefault();
                        // The Tag must convert to Int32, because its value is used as the tickler
                        // id for the repository lookup.
                        Tickler tickler = _ticklerRepository.GetTicklerByTicklerId(Convert.ToInt32(appv.Appointment.Tag));
                        if (tickler != null)
                        {
                            if (!tickler.IsAppointment)
                            {
                                e.Cancel = true;
                            }
                        }
                    }
                }
            }
        }


        /// <summary>
        /// Builds the subject as times, then the subject, then the location on a new line. For
        /// example, 13:30 to 14:00 with subject Call and location Office gives "1:30 - 2:00 Call"
        /// followed by a line "Office". Either part is left off when it is empty.
        /// </summary>
        private static void UpdateCalendarTickler(Tickler tickler, Appointment appointment)
        {
            // The format "h:mm" is a 12-hour clock without AM/PM, so 9:00 and 21:00 read the same;
            // for example, 13:30 to 14:00 shows as "1:30 - 2:00".
            string starttime = string.Format(
                "{0} - {1}", 
                tickler.StartTime.ToString("h:mm"), 
                tickler.EndTime.ToString("h:mm"));
            if (!string.IsNullOrEmpty(tickler.Subject))
            {
                starttime += " " + tickler.Subject;
            }

            if (!string.IsNullOrEmpty(tickler.Location))
            {
                starttime += Environment.NewLine + tickler.Location;
            }

            appointment.Subject = starttime;
        }

        /// <summary>
        /// Runs while a move or resize is in progress and fetches the tickler of the first selected
        /// item, keyed by the id in its Tag.
        /// </summary>
        private void CalendarView_AppointmentViewChanging(object sender, AppointmentViewChangingEventArgs e)
        {
            if (e.eViewOperation == eViewOperation.AppointmentMove ||
                e.eViewOperation == eViewOperation.AppointmentResize)
            {
                CalendarView calendarView = sender as CalendarView;
                if (calendarView != null)
                {
                    ReadOnlyCollection<AppointmentView> selectedAppointments = calendarView.SelectedAppointments;
                    if (selectedAppointments != null)
                    {
                        AppointmentView appv = selectedAppointments.FirstOrDefault();
                        _ticklerRepository.GetTicklerByTicklerId(Convert.ToInt32(appv.Appointment.Tag));
                    }
                }
            }
        }

        /// <summary>
        /// Runs after a move or resize has been applied to the view, so appv holds the new times
        /// and the event args hold the old ones. For example, if a reminder is dragged to 08:00
        /// today at 10:00 now, it snaps back and nothing is saved. The same drag to 11:00 is saved.
        /// </summary>
        private void CalendarView_AppointmentViewChanged(object sender, AppointmentViewChangedEventArgs e)
        {
            if (e.eViewOperation == eViewOperation.AppointmentMove ||
                e.eViewOperation == eViewOperation.AppointmentResize)
            {
                CalendarView calendarView = sender as CalendarView;
                if (calendarView != null)
                {
                    ReadOnlyCollection<AppointmentView> selectedAppointments = calendarView.SelectedAppointments;
                    if (selectedAppointments != null)
                    {
                        AppointmentView appv = selectedAppointments.FirstOrDefault();
                        Tickler tickler = _ticklerRepository.GetTicklerByTicklerId(Convert.ToInt32(appv.Appointment.Tag));
                        if (tickler != null)
                        {
                            if (appv.Appointment != null)
                            {
                                // Moves and resizes of reminders (not appointments) may not land
                                // before the current moment. The check uses the view's new start
                                // time, and the old start and end from the event args are written
                                // back so the item snaps to where it was before the drag.
                                if (!tickler.IsAppointment && appv.StartTime < DateTime.Now)
                                {
                                    // The view is restored before the modal message appears, so
                                    // the item is already back in place while the dialog is open.
                                    appv.StartTime = e.OldStartTime;
                                    appv.EndTime = e.OldEndTime;
                                    ErrorMessage.ShowDialog(
                                        "Tickler cannot be in the past.  Please correct and try again.", 
                                        "Tickler Update");
                                    return;
                                }
                                // The new times are copied onto the tickler and saved only after
                                // the past-date check passes, so a refused drag never reaches the
                                // repository.
                                tickler.OriginalStartDate = appv.StartTime;
                                tickler.StartTime = appv.StartTime;
                                tickler.EndTime = appv.EndTime;
                                // The third argument is true only for reminders. Appointments are
                                // saved with it false; what the flag changes is decided by the
                                // repository.
                                _ticklerRepository.SaveTickler(
                                    tickler, 
                                    _userId, 
                                    !tickler.IsAppointment, 
                                    Event.Updated);

                                // Only reminders are recoloured after a move. The colour comes
                                // from the client type or the tickler type, depending on the
                                // user's colour-code preference. With any other preference the
                                // colour is set to an empty string.
                                if (!tickler.IsAppointment)
                                {
                                    string colorCategory = string.Empty;
                                    switch (ApplicationSettings.ColorCodePreference)
                                    {
                                        case ColorCodePreference.ClientType:
                                            // Needs the tickler's Client and its ClientType to be
                                            // loaded, because the colour is read through both.
                                            colorCategory = tickler.Client.ClientType.Color;
                                            break;
                                        case ColorCodePreference.TicklerTypes:
                                            colorCategory = tickler.TicklerType.Color;
                                            break;
                                    }
                                    // The colour is applied to the on-screen appointment only
                                    // after the save has gone to the repository.
                                    appv.Appointment.CategoryColor = colorCategory;
                                }

                                // The grid form is reached through its Instance accessor, so a
                                // grid is obtained even when none was open.
                                TicklerGridChildForm.Instance().ReloadData();
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Runs once the form is disposed, so the main form's commands stop reflecting a calendar
        /// selection.
        /// </summary>
        private void CalendarChildFormDisposed(object sender, EventArgs e)
        {
            MainFormMdi.UpdateSelectionCommandsState();
        }

        /// <summary>
        /// A null clientName leaves out the client line. Lines appear in this order: client,
        /// subject, location, description, then either "All Day Event" or the time range, which is
        /// the only line without a trailing newline.
        /// </summary>
        private void ShowAppointmentBalloon(Tickler tickler, AppointmentView view, string clientName)
        {
            _appointmentBalloon.CaptionText = "Appointment Information";
            StringBuilder message = new StringBuilder();

            if (clientName != null)
            {
                message.AppendFormat("Client: {0}{1}", clientName, Environment.NewLine);
            }

            if (!string.IsNullOrEmpty(tickler.Subject))
            {
                // Ampersands are doubled because the balloon would otherwise take a single & as a
                // mnemonic marker and hide it. Description is appended without this.
                message.AppendFormat("Subject: {0}{1}", tickler.Subject.Replace("&", "&&"), Environment.NewLine);
            }

            if (!string.IsNullOrEmpty(tickler.Location))
            {
                message.AppendFormat("Location: {0}{1}", tickler.Location.Replace("&", "&&"), Environment.NewLine);
            }

            if (!string.IsNullOrEmpty(tickler.Description))
            {
                message.AppendFormat("Description: {0}{1}", tickler.Description, Environment.NewLine);
            }

            if (tickler.IsMultiDayOrAllDayEvent)
            {
                message.Append("All Day Event");
            }
            else
            {
                // The "{0:h:mm}" format is the 12-hour form with no AM/PM, so 09:00 to 09:30 shows
                // as "9:00 - 9:30".
                string startTime = string.Format("{0:h:mm}", tickler.StartTime);
                string endTime = string.Format("{0:h:mm}", tickler.EndTime);
                message.AppendFormat("{0} - {1}", startTime, endTime);
            }

            _appointmentBalloon.Text = message.ToString();
            _appointmentBalloon.AutoResize();
            _appointmentBalloon.Show(view, false);
        }

        /// <summary>
        /// Builds the reminder balloon from the fuller TicklerResult. For example, a first name A
        /// and last name B give "Client: A B", while an empty first name gives "Client: B".
        /// </summary>
        private void ShowTicklerBalloon(TicklerResult tickler, AppointmentView view)
        {
            _appointmentBalloon.CaptionText = "Tickler Information";
            StringBuilder message = new StringBuilder();

            string firstName = tickler.Client.FirstName ?? string.Empty;
            string lastName = tickler.Client.LastName ?? string.Empty;
            // When the first name is empty, no space is inserted, giving just the last name. The &
            // doubling runs over the whole builder, which at this point holds only the client
            // line.
            message.AppendFormat("Client: {0}{1}", string.Format("{0}{1}{2}", firstName, firstName.Length > 0 ? " " : "", lastName), Environment.NewLine);
            message.Replace("&", "&&");

            if (!string.IsNullOrEmpty(tickler.Client.Company))
            {
                message.AppendFormat("Company: {0}{1}", tickler.Client.Company, Environment.NewLine);
            }

            if (!string.IsNullOrEmpty(tickler.Description))
            {
                message.AppendFormat("Description: {0}{1}", tickler.Description, Environment.NewLine);
            }

            if (!tickler.IsMultiDayOrAllDayEvent)
            {
                // In this branch, a null OriginalStartDate formats as an empty value, leaving just
                // "Due Date".
                message.AppendFormat("Due Date {0}{1}", tickler.OriginalStartDate, Environment.NewLine);
            }
            else
            {
                // Multi-day and all-day reminders show only the date, as month/day/year with
                // two-digit month and day, and a missing date drops the line.
                if (tickler.OriginalStartDate != null)
                    message.AppendFormat(
                        "Due Date {0}{1}",
                        tickler.OriginalStartDate.Value.ToString("MM/dd/yyyy"),
                        Environment.NewLine);
            }

            // The attachment count is shown only when HasAttachment is true, so a count is never
            // printed for a reminder without attachments.
            if (tickler.HasAttachment)
            {
                message.AppendFormat("Number of Attachments: {0}{1}", tickler.AttachmentCount, Environment.NewLine);
            }

            // For example, an open reminder ending one hour from now reads "Pending", and one that
            // ended an hour ago reads "Overdue".
            string status;
            if (tickler.IsCompleted)
            {
                status = "Completed";
            }
            else
            {
                // A reminder that is not completed is "Pending" only while its end time is set and
                // still in the future. A missing end time counts as "Overdue".
                status = tickler.EndTime != null && tickler.EndTime.GetValueOrDefault() > DateTime.Now
                             ? "Pending"
                             : "Overdue";
            }

            message.AppendFormat("Status: {0}{1}", status, Environment.NewLine);

            _appointmentBalloon.Text = message.ToString();
            _appointmentBalloon.AutoResize();
            _appointmentBalloon.Show(view, false);
        }


        /// <summary>
        /// Only hovers over an appointment item show a balloon. Items with a null Tag are skipped,
        /// since there is no tickler id to look up.
        /// </summary>
        private void CalendarView_MouseHover(object sender, EventArgs e)
        {
            AppointmentView view = sender as AppointmentView;
            if (view == null)
            {
                return;
            }

            // The balloon is created lazily because MouseLeave sets the field to null, so each
            // hover after a leave builds a fresh one.
            if (_appointmentBalloon == null)
            {
                SetupAppointmentBalloon();
            }

            if (view.Appointment.Tag != null)
            {
                Tickler tickler =
                    _ticklerRepository.GetAppointmentByTicklerId(Convert.ToInt64(view.Appointment.Tag));

                if (tickler != null)
                {
                    // Appointments get the appointment balloon with an optional client name.
                    // Reminders fetch a TicklerResult and get the tickler balloon instead.
                    if (tickler.IsAppointment)
                    {
                        string clientName = null;
                        // A client id equal to the empty GUID's string marks an appointment
                        // without a client, so no client name is looked up.
                        if (tickler.ClientId != Guid.Empty.ToString())
                        {
                            TicklerResult t =
                                _ticklerRepository.GetTicklerResultByTicklerId(
                                    Convert.ToInt32(view.Appointment.Tag));
                            clientName = Common.Utility.GetClientName(t.Client);
                        }

                        ShowAppointmentBalloon(tickler, view, clientName);
                    }
                    else
                    {
                        TicklerResult t =
                            _ticklerRepository.GetTicklerResultByTicklerId(
                                Convert.ToInt32(view.Appointment.Tag));
                        ShowTicklerBalloon(t, view);
                    }
                }
            }
        }

        /// <summary>
        /// Hides a visible balloon. Hovering anywhere after the mouse leaves starts from a new
        /// balloon.
        /// </summary>
        private void CalendarView_MouseLeave(object sender, EventArgs e)
        {
            if (_appointmentBalloon != null && _appointmentBalloon.Visible == true)
            {
                _appointmentBalloon.Hide();
            }

            // The balloon is dropped even when hidden; the next hover rebuilds it.
            _appointmentBalloon = null;
        }

        /// <summary>
        /// Only appointment items with a Tag respond to a double-click. Appointments open the
        /// appointment form in update mode, and reminders open the update-tickler form through the
        /// form-management service.
        /// </summary>
        private void CalendarView_ItemDoubleClick(object sender, MouseEventArgs e)
        {
            AppointmentView appointmentView = sender as AppointmentView;
            if (appointmentView == null)
            {
                return;
            }

            if (appointmentView.Appointment.Tag != null)
            {
                Tickler tickler =
                    _ticklerRepository.GetTicklerByTicklerId(Convert.ToInt32(appointmentView.Appointment.Tag));
                if (tickler != null)
                {
                    // The id is stored on the main form before either branch runs, and the
                    // update-appointment path reads it back from there.
                    MainFormMdi.CurrentTicklerId = Convert.ToInt32(tickler.TicklerId);
                    if (tickler.IsAppointment)
                    {
                        UpdateAppointment(MainFormMdi.CurrentTicklerId);
                    }
                    else
                    {
                        _commandFormManagement.ShowUpdateTicklerChildForm(sender, null);
                    }
                }
            }
        }

        /// <summary>
        /// Jumps to today in day view. The picker set further down takes the current time, while
        /// the view is given today's midnight.
        /// </summary>
        private void buttonToday_Click(object sender, EventArgs e)
        {
            CalendarView.SelectedView = eCalendarView.Day;
            CalendarView.ShowDate(DateTime.Today);
            // ShowDate alone does not move the day-view date, so DayViewDate is also set
            // explicitly. The selection is cleared so no stale range stays highlighted.
            CalendarView.DayViewDate = DateTime.Today;
            CalendarView.DateSelectionStart = null;
            CalendarView.DateSelectionEnd = null;
            // Setting the picker raises its ValueChanged event, which sets the day-view date again
            // and saves the view choice.
            DatePicker.Value = DateTime.Now;
            UpdateCalendarViewButtonStatus();
        }

        /// <summary>
        /// Day and week views are scrolled to 07:00, and each switch clears any selection carried
        /// over from the previous view.
        /// </summary>
        private void buttonDay_Click(object sender, EventArgs e)
        {
            CalendarView.SelectedView = eCalendarView.Day;
            CalendarView.ScrollToTime(7, 0);
            CalendarView.DateSelectionStart = null;
            CalendarView.DateSelectionEnd = null;
            UpdateCalendarViewButtonStatus();
        }

        private void buttonWeek_Click(object sender, EventArgs e)
        {
            CalendarView.SelectedView = eCalendarView.Week;
            CalendarView.ScrollToTime(7, 0);
            CalendarView.DateSelectionStart = null;
            CalendarView.DateSelectionEnd = null;
            UpdateCalendarViewButtonStatus();
        }

        /// <summary>
        /// Month, year and timeline have no time axis to scroll, so they only switch the view and
        /// refresh the buttons.
        /// </summary>
        private void buttonMonth_Click(object sender, EventArgs e)
        {
            CalendarView.SelectedView = eCalendarView.Month;
            UpdateCalendarViewButtonStatus();
        }

        private void buttonYear_Click(object sender, EventArgs e)
        {
            CalendarView.SelectedView = eCalendarView.Year;
            UpdateCalendarViewButtonStatus();
        }

        private void buttonTimeline_Click(object sender, EventArgs e)
        {
            CalendarView.SelectedView = eCalendarView.TimeLine;
            UpdateCalendarViewButtonStatus();
        }

        public void UpdateCalendarViewButtonStatus()
        {
            // Each view has both a toolbar button and a context-menu item, and both are checked
            // from the same comparison so they never disagree. The chosen view is saved as a user
            // option on every call, so this also runs on each date-picker change.
            buttonItemContentContextCalendarDayView.Checked = buttonDay.Checked =
            CalendarView.SelectedView == eCalendarView.Day;
            buttonItemContentContextCalendarWeekView.Checked = buttonWeek.Checked =
            CalendarView.SelectedView == eCalendarView.Week;
            buttonItemContentContextCalendarMonthView.Checked =
            buttonMonth.Checked = CalendarView.SelectedView == eCalendarView.Month;
            buttonItemContentContextCalendarYearView.Checked = buttonYear.Checked =
            CalendarView.SelectedView == eCalendarView.Year;
            buttonItemContentContextCalendarTimelineView.Checked =
            buttonTimeline.Checked = CalendarView.SelectedView == eCalendarView.TimeLine;

            // string.Format writes the enum member's name, which is the form Enum.Parse reads back
            // on Load, so the saved value round-trips.
            DrataVan.Model.Model.UserOption userOption = new DrataVan.Model.Model.UserOption();
            userOption.Name = DrataVan.Common.Enums.UserOption.CalendarView.ToString();
            userOption.Value = string.Format("{0}", CalendarView.SelectedView); 
            _userOptionRepository.SaveUserOptionValue(userOption);
        }

        /// <summary>
        /// Moves only the day-view date; the selected view is left as it is. The view choice is
        /// still saved again.
        /// </summary>
        private void DatePicker_ValueChanged(object sender, EventArgs e)
        {
            CalendarView.DayViewDate = DatePicker.Value;
            UpdateCalendarViewButtonStatus();
        }

        private void dateNavigator1_DateChanged(object sender, DateNavigator.DateChangedEventArgs e)
        {
            // The navigator drives the picker, whose own handler then moves the day view, so dates
            // flow only in one direction.
            DatePicker.Value = e.NewStartDate;
        }

        /// <summary>
        /// Both delete items pass their sender and args straight to the calendar command service.
        /// </summary>
        private void buttonItemDeleteTickler_Click(object sender, EventArgs e)
        {
            _commandCalendar.DeleteTickler(sender, e);
        }

        private void buttonItemDeleteAppointment_Click(object sender, EventArgs e)
        {
            _commandCalendar.DeleteAppointment(sender, e);
        }

        /// <summary>
        /// Reuses the single add/update appointment form. Mode.Add formats into the title "Add
        /// Appointment".
        /// </summary>
        private void btnAddNewAppointment_Click(object sender, EventArgs e)
        {
            AddAppointmentChildForm form = AddAppointmentChildForm.Instance();
            // With no selection, GetValueOrDefault yields DateTime.MinValue, which pre-fills the
            // new appointment's date and start time. The start is set first: its change handler
            // moves the end, so the end date is set after it.
            form.DateEnd.Value = form.DateStart.Value = CalendarViewControl.DateSelectionStart.GetValueOrDefault();
            form.TimeStart.Value = CalendarViewControl.DateSelectionStart.GetValueOrDefault();
            // A new appointment defaults to one hour long.
            form.TimeEnd.Value = form.TimeStart.Value.AddHours(1);

            form.AppointmentMode = Mode.Add;
            form.Text = string.Format("{0} Appointment", form.AppointmentMode);
            // ClearForm runs after the dates and times are set. Whether it keeps them depends on
            // the form.
            form.ClearForm();
            form.PopulateFields();
            // The form is parented to the main MDI window returned by MainFormMDI.Instance, and
            // the subject field takes focus once it is shown.
            form.MdiParent = MainFormMDI.Instance();
            form.Show();
            form.Activate();
            form.Subject.Focus();
        }

        private void buttonItemUpdateAppointment_Click(object sender, EventArgs e)
        {
            UpdateAppointment(MainFormMdi.CurrentTicklerId);
        }

        /// <summary>
        /// Static, because it only touches the shared appointment form. The id and Mode.Update are
        /// set before PopulateFields is called, and the title becomes "Update Appointment". Unlike
        /// the add path, ClearForm is not called here.
        /// </summary>
        private static void UpdateAppointment(int appointmentId)
        {
            AddAppointmentChildForm form = AddAppointmentChildForm.Instance();
            form.CurrentTicklerId = appointmentId;
            form.AppointmentMode = Mode.Update;
            form.Text = string.Format("{0} Appointment", form.AppointmentMode);
            form.PopulateFields();
            form.MdiParent = MainFormMDI.Instance();
            form.Show();
            form.Activate();
            form.Subject.Focus();
        }

        /// <summary>
        /// Reloads the open grid first, and then reloads the calendar's ticklers.
        /// </summary>
        private void buttonRefresh_Click(object sender, EventArgs e)
        {
            IFormManagementCommandService formManagementCommandService =
            GlobalSetup.Resolve<IFormManagementCommandService>();
            // The grid is only reloaded when it is already open, checked by its form name.
            if (formManagementCommandService.IsFormOpen("TicklerGridChildForm"))
            {
                formManagementCommandService.TicklerGridChildForm.ReloadData();
            }

            // A new command service is built here rather than the resolved _commandCalendar being
            // used.
            CalendarCommandService service = new CalendarCommandService();
            service.LoadTicklers();
        }

        /// <summary>
        /// Clears the static field after base disposal, so Instance sees null and builds a new form
        /// on its next call.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
            // The static instance is cleared after disposal so Instance builds a new form next
            // time.
            _calendarChildForm = null;
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Builds the window's layout. panel1, panel3 and panel2 are added in that order, and
        /// WinForms docks the last-added control first, so panel2 (navigator, 30 high) sits at the
        /// top, panel3 (toolbar, 20 high) sits below it at y 30, and panel1 fills the rest from y
        /// 50. The calendar's drag, double-click, mouse-up, hover and leave events are wired here,
        /// while the constructor wires the date and view events.
        /// </summary>
        private void InitializeComponent()
        {
            this.AllDayPanelContextMenu = new DevComponents.DotNetBar.ButtonItem();
            this.AllDayPanelShrinkContextItem = new DevComponents.DotNetBar.ButtonItem();
            this.AllDayPanelGrowContextItem = new DevComponents.DotNetBar.ButtonItem();
            this.AllDayReset = new DevComponents.DotNetBar.ButtonItem();
            this.TimeRulerPanelContextMenu = new DevComponents.DotNetBar.ButtonItem();
            this.labelItem5 = new DevComponents.DotNetBar.LabelItem();
            this.TimeDuration30 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem2 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem17 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem18 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem19 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem20 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem22 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem23 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem24 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem25 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem26 = new DevComponents.DotNetBar.ButtonItem();
            this.InContentContextMenu = new DevComponents.DotNetBar.ButtonItem();
            this.btnAddNewAppointment = new DevComponents.DotNetBar.ButtonItem();
            this.InContentAddReminderContextItem = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemContentContextCalendarViews = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemContentContextCalendarDayView = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemContentContextCalendarWeekView = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemContentContextCalendarMonthView = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemContentContextCalendarYearView = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemContentContextCalendarTimelineView = new DevComponents.DotNetBar.ButtonItem();
            this.AppointmentContextMenu = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemUpdateTickler = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemDeleteTickler = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemUpdateAppointment = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemDeleteAppointment = new DevComponents.DotNetBar.ButtonItem();
            this.panel1 = new System.Windows.Forms.Panel();
            this.contextMenuBar1 = new DevComponents.DotNetBar.ContextMenuBar();
            this.CalendarView = new DevComponents.DotNetBar.Schedule.CalendarView();
            this.AppointmentTip = new DevComponents.DotNetBar.BalloonTip();
            this.panel2 = new System.Windows.Forms.Panel();
            this.dateNavigator1 = new DevComponents.DotNetBar.Schedule.DateNavigator();
            this.panel3 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.buttonDay = new DevComponents.DotNetBar.ButtonX();
            this.buttonWeek = new DevComponents.DotNetBar.ButtonX();
            this.buttonMonth = new DevComponents.DotNetBar.ButtonX();
            this.buttonYear = new DevComponents.DotNetBar.ButtonX();
            this.buttonTimeline = new DevComponents.DotNetBar.ButtonX();
            this.buttonToday = new DevComponents.DotNetBar.ButtonX();
            this.DatePicker = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.buttonRefresh = new DevComponents.DotNetBar.ButtonX();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.contextMenuBar1)).BeginInit();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DatePicker)).BeginInit();
            this.SuspendLayout();
            // 
            // AllDayPanelContextMenu
            // 
            this.AllDayPanelContextMenu.AutoExpandOnClick = true;
            this.AllDayPanelContextMenu.Name = "AllDayPanelContextMenu";
            this.AllDayPanelContextMenu.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.AllDayPanelShrinkContextItem,
            this.AllDayPanelGrowContextItem,
            this.AllDayReset});
            this.AllDayPanelContextMenu.Text = "AllDayPanel";
            // 
            // AllDayPanelShrinkContextItem
            // 
            this.AllDayPanelShrinkContextItem.Name = "AllDayPanelShrinkContextItem";
            this.AllDayPanelShrinkContextItem.Text = "Shrink Panel";
            // 
            // AllDayPanelGrowContextItem
            // 
            this.AllDayPanelGrowContextItem.Name = "AllDayPanelGrowContextItem";
            this.AllDayPanelGrowContextItem.Text = "Grow Panel";
            // 
            // AllDayReset
            // 
            this.AllDayReset.Name = "AllDayReset";
            this.AllDayReset.Text = "Reset";
            // 
            // TimeRulerPanelContextMenu
            // 
            this.TimeRulerPanelContextMenu.AutoExpandOnClick = true;
            this.TimeRulerPanelContextMenu.Name = "TimeRulerPanelContextMenu";
            this.TimeRulerPanelContextMenu.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.labelItem5,
            this.TimeDuration30,
            this.buttonItem2,
            this.buttonItem17,
            this.buttonItem18,
            this.buttonItem19,
            this.buttonItem20,
            this.buttonItem22,
            this.buttonItem23,
            this.buttonItem24,
            this.buttonItem25,
            this.buttonItem26});
            this.TimeRulerPanelContextMenu.Text = "InTimeRulerPanel";
            // 
            // labelItem5
            // 
            this.labelItem5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(231)))), ((int)(((byte)(238)))));
            this.labelItem5.BorderSide = DevComponents.DotNetBar.eBorderSide.Bottom;
            this.labelItem5.BorderType = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.labelItem5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(21)))), ((int)(((byte)(110)))));
            this.labelItem5.Name = "labelItem5";
            this.labelItem5.PaddingBottom = 1;
            this.labelItem5.PaddingLeft = 10;
            this.labelItem5.PaddingTop = 1;
            this.labelItem5.SingleLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(197)))));
            this.labelItem5.Text = "TimeSlot Duration";
            // 
            // TimeDuration30
            // 
            this.TimeDuration30.Name = "TimeDuration30";
            this.TimeDuration30.Text = "30";
            // 
            // buttonItem2
            // 
            this.buttonItem2.Name = "buttonItem2";
            this.buttonItem2.Text = "20";
            // 
            // buttonItem17
            // 
            this.buttonItem17.Name = "buttonItem17";
            this.buttonItem17.Text = "15";
            // 
            // buttonItem18
            // 
            this.buttonItem18.Name = "buttonItem18";
            this.buttonItem18.Text = "12";
            // 
            // buttonItem19
            // 
            this.buttonItem19.Name = "buttonItem19";
            this.buttonItem19.Text = "10";
            // 
            // buttonItem20
            // 
            this.buttonItem20.Name = "buttonItem20";
            this.buttonItem20.Text = "6";
            // 
            // buttonItem22
            // 
            this.buttonItem22.Name = "buttonItem22";
            this.buttonItem22.Text = "5";
            // 
            // buttonItem23
            // 
            this.buttonItem23.Name = "buttonItem23";
            this.buttonItem23.Text = "4";
            // 
            // buttonItem24
            // 
            this.buttonItem24.Name = "buttonItem24";
            this.buttonItem24.Text = "3";
            // 
            // buttonItem25
            // 
            this.buttonItem25.Name = "buttonItem25";
            this.buttonItem25.Text = "2";
            // 
            // buttonItem26
            // 
            this.buttonItem26.Name = "buttonItem26";
            this.buttonItem26.Text = "1";
            // 
            // InContentContextMenu
            // 
            this.InContentContextMenu.AutoExpandOnClick = true;
            this.InContentContextMenu.Name = "InContentContextMenu";
            this.InContentContextMenu.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnAddNewAppointment,
            this.InContentAddReminderContextItem,
            this.buttonItemContentContextCalendarViews});
            this.InContentContextMenu.Text = "InContent";
            // 
            // btnAddNewAppointment
            // 
            this.btnAddNewAppointment.Name = "btnAddNewAppointment";
            this.btnAddNewAppointment.Text = "Add Appointment";
            this.btnAddNewAppointment.Click += new System.EventHandler(this.btnAddNewAppointment_Click);
            // 
            // InContentAddReminderContextItem
            // 
            this.InContentAddReminderContextItem.GlobalItem = false;
            this.InContentAddReminderContextItem.Name = "InContentAddReminderContextItem";
            this.InContentAddReminderContextItem.Text = "Add Tickler";
            // 
            // buttonItemContentContextCalendarViews
            // 
            this.buttonItemContentContextCalendarViews.BeginGroup = true;
            this.buttonItemContentContextCalendarViews.GlobalItem = false;
            this.buttonItemContentContextCalendarViews.Name = "buttonItemContentContextCalendarViews";
            this.buttonItemContentContextCalendarViews.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItemContentContextCalendarDayView,
            this.buttonItemContentContextCalendarWeekView,
            this.buttonItemContentContextCalendarMonthView,
            this.buttonItemContentContextCalendarYearView,
            this.buttonItemContentContextCalendarTimelineView});
            this.buttonItemContentContextCalendarViews.Text = "Views";
            // 
            // buttonItemContentContextCalendarDayView
            // 
            this.buttonItemContentContextCalendarDayView.Name = "buttonItemContentContextCalendarDayView";
            this.buttonItemContentContextCalendarDayView.Text = "Day";
            // 
            // buttonItemContentContextCalendarWeekView
            // 
            this.buttonItemContentContextCalendarWeekView.Name = "buttonItemContentContextCalendarWeekView";
            this.buttonItemContentContextCalendarWeekView.Text = "Week";
            // 
            // buttonItemContentContextCalendarMonthView
            // 
            this.buttonItemContentContextCalendarMonthView.Name = "buttonItemContentContextCalendarMonthView";
            this.buttonItemContentContextCalendarMonthView.Text = "Month";
            // 
            // buttonItemContentContextCalendarYearView
            // 
            this.buttonItemContentContextCalendarYearView.Name = "buttonItemContentContextCalendarYearView";
            this.buttonItemContentContextCalendarYearView.Text = "Year";
            // 
            // buttonItemContentContextCalendarTimelineView
            // 
            this.buttonItemContentContextCalendarTimelineView.Name = "buttonItemContentContextCalendarTimelineView";
            this.buttonItemContentContextCalendarTimelineView.Text = "Timeline";
            // 
            // AppointmentContextMenu
            // 
            this.AppointmentContextMenu.Name = "AppointmentContextMenu";
            this.AppointmentContextMenu.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItemUpdateTickler,
            this.buttonItemDeleteTickler,
            this.buttonItemUpdateAppointment,
            this.buttonItemDeleteAppointment});
            this.AppointmentContextMenu.Text = "Appointment";
            // 
            // buttonItemUpdateTickler
            // 
            this.buttonItemUpdateTickler.Name = "buttonItemUpdateTickler";
            this.buttonItemUpdateTickler.Text = "Update Tickler";
            // 
            // buttonItemDeleteTickler
            // 
            this.buttonItemDeleteTickler.Name = "buttonItemDeleteTickler";
            this.buttonItemDeleteTickler.Text = "Delete Tickler";
            this.buttonItemDeleteTickler.Click += new System.EventHandler(this.buttonItemDeleteTickler_Click);
            // 
            // buttonItemUpdateAppointment
            // 
            this.buttonItemUpdateAppointment.Name = "buttonItemUpdateAppointment";
            this.buttonItemUpdateAppointment.Text = "Update Appointment";
            this.buttonItemUpdateAppointment.Click += new System.EventHandler(this.buttonItemUpdateAppointment_Click);
            // 
            // buttonItemDeleteAppointment
            // 
            this.buttonItemDeleteAppointment.Name = "buttonItemDeleteAppointment";
            this.buttonItemDeleteAppointment.Text = "Delete Appointment";
            this.buttonItemDeleteAppointment.Click += new System.EventHandler(this.buttonItemDeleteAppointment_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.contextMenuBar1);
            this.panel1.Controls.Add(this.CalendarView);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 50);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(814, 573);
            this.panel1.TabIndex = 5;
            // 
            // contextMenuBar1
            // 
            this.contextMenuBar1.AntiAlias = true;
            this.contextMenuBar1.DockSide = DevComponents.DotNetBar.eDockSide.Document;
            this.contextMenuBar1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.contextMenuBar1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.AllDayPanelContextMenu,
            this.TimeRulerPanelContextMenu,
            this.InContentContextMenu,
            this.AppointmentContextMenu});
            this.contextMenuBar1.Location = new System.Drawing.Point(82, 106);
            this.contextMenuBar1.Name = "contextMenuBar1";
            this.contextMenuBar1.Size = new System.Drawing.Size(571, 25);
            this.contextMenuBar1.Stretch = true;
            this.contextMenuBar1.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.contextMenuBar1.TabIndex = 8;
            this.contextMenuBar1.TabStop = false;
            this.contextMenuBar1.Text = "contextMenuBar1";
            // 
            // CalendarView
            // 
            // 
            // 
            // 
            this.CalendarView.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.CalendarView.ContainerControlProcessDialogKey = true;
            this.CalendarView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CalendarView.EnableDragDrop = false;
            this.CalendarView.HighlightCurrentDay = true;
            this.CalendarView.LabelTimeSlots = true;
            this.CalendarView.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.CalendarView.Location = new System.Drawing.Point(0, 0);
            this.CalendarView.MultiUserTabHeight = 19;
            this.CalendarView.Name = "CalendarView";
            this.CalendarView.Size = new System.Drawing.Size(814, 573);
            this.CalendarView.TabIndex = 7;
            this.CalendarView.Text = "Calendar View";
            this.CalendarView.TimeIndicator.BorderColor = System.Drawing.Color.Empty;
            this.CalendarView.TimeIndicator.Tag = null;
            this.CalendarView.TimeSlotDuration = 15;
            this.CalendarView.BeforeAppointmentViewChange += new System.EventHandler<DevComponents.DotNetBar.Schedule.BeforeAppointmentViewChangeEventArgs>(this.CalendarView_BeforeAppointmentViewChange);
            this.CalendarView.AppointmentViewChanging += CalendarView_AppointmentViewChanging;
            this.CalendarView.AppointmentViewChanged += CalendarView_AppointmentViewChanged;
            this.CalendarView.ItemDoubleClick += CalendarView_ItemDoubleClick;
            this.CalendarView.MouseUp += new System.Windows.Forms.MouseEventHandler(this.CalendarViewMouseUp);
            this.CalendarView.MouseLeave += new System.EventHandler(this.CalendarView_MouseLeave);
            this.CalendarView.MouseHover += new System.EventHandler(this.CalendarView_MouseHover);
            // 
            // AppointmentTip
            // 
            this.AppointmentTip.AutoCloseTimeOut = 10;
            this.AppointmentTip.CaptionImage = global::DrataVan.Properties.Resources.Info;
            this.AppointmentTip.InitialDelay = 1000;
            this.AppointmentTip.ShowCloseButton = false;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.dateNavigator1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(814, 30);
            this.panel2.TabIndex = 7;
            // 
            // dateNavigator1
            // 
            this.dateNavigator1.CalendarView = this.CalendarView;
            // 
            // 
            // 
            this.dateNavigator1.CanvasColor = System.Drawing.SystemColors.Control;
            this.dateNavigator1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.dateNavigator1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dateNavigator1.Location = new System.Drawing.Point(0, 0);
            this.dateNavigator1.Name = "dateNavigator1";
            this.dateNavigator1.Size = new System.Drawing.Size(814, 30);
            // 
            // 
            // 
            this.dateNavigator1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.dateNavigator1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.dateNavigator1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.dateNavigator1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.dateNavigator1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.dateNavigator1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.dateNavigator1.Style.GradientAngle = 90;
            this.dateNavigator1.TabIndex = 7;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.buttonRefresh);
            this.panel3.Controls.Add(this.label1);
            this.panel3.Controls.Add(this.buttonDay);
            this.panel3.Controls.Add(this.buttonWeek);
            this.panel3.Controls.Add(this.buttonMonth);
            this.panel3.Controls.Add(this.buttonYear);
            this.panel3.Controls.Add(this.buttonTimeline);
            this.panel3.Controls.Add(this.buttonToday);
            this.panel3.Controls.Add(this.DatePicker);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 30);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(814, 20);
            this.panel3.TabIndex = 8;
            // 
            // label1
            // 
            this.label1.Dock = System.Windows.Forms.DockStyle.Right;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(586, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(33, 20);
            this.label1.TabIndex = 40;
            this.label1.Text = "View:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // buttonDay
            // 
            this.buttonDay.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonDay.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonDay.Dock = System.Windows.Forms.DockStyle.Right;
            this.buttonDay.Location = new System.Drawing.Point(619, 0);
            this.buttonDay.Name = "buttonDay";
            this.buttonDay.Size = new System.Drawing.Size(30, 20);
            this.buttonDay.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.buttonDay.TabIndex = 39;
            this.buttonDay.Text = "Day";
            this.buttonDay.Click += new System.EventHandler(this.buttonDay_Click);
            // 
            // buttonWeek
            // 
            this.buttonWeek.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonWeek.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonWeek.Dock = System.Windows.Forms.DockStyle.Right;
            this.buttonWeek.Location = new System.Drawing.Point(649, 0);
            this.buttonWeek.Name = "buttonWeek";
            this.buttonWeek.Size = new System.Drawing.Size(40, 20);
            this.buttonWeek.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.buttonWeek.TabIndex = 38;
            this.buttonWeek.Text = "Week";
            this.buttonWeek.Click += new System.EventHandler(this.buttonWeek_Click);
            // 
            // buttonMonth
            // 
            this.buttonMonth.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonMonth.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonMonth.Dock = System.Windows.Forms.DockStyle.Right;
            this.buttonMonth.Location = new System.Drawing.Point(689, 0);
            this.buttonMonth.Name = "buttonMonth";
            this.buttonMonth.Size = new System.Drawing.Size(40, 20);
            this.buttonMonth.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.buttonMonth.TabIndex = 37;
            this.buttonMonth.Text = "Month";
            this.buttonMonth.Click += new System.EventHandler(this.buttonMonth_Click);
            // 
            // buttonYear
            // 
            this.buttonYear.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonYear.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonYear.Dock = System.Windows.Forms.DockStyle.Right;
            this.buttonYear.Location = new System.Drawing.Point(729, 0);
            this.buttonYear.Name = "buttonYear";
            this.buttonYear.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor();
            this.buttonYear.Size = new System.Drawing.Size(35, 20);
            this.buttonYear.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;            
            this.buttonYear.TabIndex = 36;
            this.buttonYear.Text = "Year";
            this.buttonYear.Click += new System.EventHandler(this.buttonYear_Click);
            // 
            // buttonTimeline
            // 
            this.buttonTimeline.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonTimeline.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonTimeline.Dock = System.Windows.Forms.DockStyle.Right;
            this.buttonTimeline.Location = new System.Drawing.Point(764, 0);
            this.buttonTimeline.Name = "buttonTimeline";
            this.buttonTimeline.Size = new System.Drawing.Size(50, 20);
            this.buttonTimeline.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.buttonTimeline.TabIndex = 35;
            this.buttonTimeline.Text = "Timeline";
            this.buttonTimeline.Click += new System.EventHandler(this.buttonTimeline_Click);
            // 
            // buttonToday
            // 
            this.buttonToday.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonToday.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonToday.Dock = System.Windows.Forms.DockStyle.Left;
            this.buttonToday.Image = global::DrataVan.Properties.Resources.Clock1;
            this.buttonToday.Location = new System.Drawing.Point(85, 0);
            this.buttonToday.Name = "buttonToday";
            this.buttonToday.Size = new System.Drawing.Size(58, 20);
            this.buttonToday.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.buttonToday.TabIndex = 34;
            this.buttonToday.Text = "Today";
            this.buttonToday.Click += new System.EventHandler(this.buttonToday_Click);
            // 
            // DatePicker
            // 
            // 
            // 
            // 
            this.DatePicker.BackgroundStyle.Class = "DateTimeInputBackground";
            this.DatePicker.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.DatePicker.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.DatePicker.ButtonDropDown.Visible = true;
            this.DatePicker.ButtonFreeText.Checked = true;
            this.DatePicker.Dock = System.Windows.Forms.DockStyle.Left;
            this.DatePicker.FreeTextEntryMode = true;
            this.DatePicker.IsPopupCalendarOpen = false;
            this.DatePicker.Location = new System.Drawing.Point(0, 0);
            // 
            // 
            // 
            this.DatePicker.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.DatePicker.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.DatePicker.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.DatePicker.MonthCalendar.ClearButtonVisible = true;
            // 
            // 
            // 
            this.DatePicker.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.DatePicker.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.DatePicker.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.DatePicker.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.DatePicker.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.DatePicker.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.DatePicker.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.DatePicker.MonthCalendar.DisplayMonth = new System.DateTime(2011, 5, 1, 0, 0, 0, 0);
            this.DatePicker.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.DatePicker.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.DatePicker.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.DatePicker.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.DatePicker.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.DatePicker.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.DatePicker.MonthCalendar.TodayButtonVisible = true;
            this.DatePicker.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.DatePicker.Name = "DatePicker";
            this.DatePicker.Size = new System.Drawing.Size(85, 20);
            this.DatePicker.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.DatePicker.TabIndex = 28;
            // 
            // buttonRefresh
            // 
            this.buttonRefresh.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonRefresh.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonRefresh.Dock = System.Windows.Forms.DockStyle.Left;
            this.buttonRefresh.Image = global::DrataVan.Properties.Resources.Refresh1;
            this.buttonRefresh.Location = new System.Drawing.Point(143, 0);
            this.buttonRefresh.Name = "buttonRefresh";
            this.buttonRefresh.Size = new System.Drawing.Size(64, 20);
            this.buttonRefresh.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.buttonRefresh.TabIndex = 41;
            this.buttonRefresh.Text = "Update";
            this.buttonRefresh.Click += new System.EventHandler(this.buttonRefresh_Click);
            // 
            // CalendarChildForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(814, 623);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.Name = "CalendarChildForm";
            this.Text = "Calendar";
            this.Activated += new System.EventHandler(this.CalendarChildFormActivated);
            this.Load += new System.EventHandler(this.CalendarChildFormLoad);
            this.Disposed += new System.EventHandler(this.CalendarChildFormDisposed);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.contextMenuBar1)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DatePicker)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// InitializeComponent never assigns this container, so the null check in Dispose decides
        /// whether it is disposed.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// The all-day panel menu with Shrink, Grow and Reset items, hosted on contextMenuBar1.
        /// </summary>
        private ButtonItem AllDayPanelContextMenu;
        private Panel panel1;
        private ContextMenuBar contextMenuBar1;
        private ButtonItem AllDayPanelShrinkContextItem;
        private ButtonItem AllDayPanelGrowContextItem;
        private ButtonItem AllDayReset;

        /// <summary>
        /// The time ruler menu, with a caption label followed by items whose texts list slot
        /// durations from 30 down to 1.
        /// </summary>
        private ButtonItem TimeRulerPanelContextMenu;
        private LabelItem labelItem5;
        private ButtonItem TimeDuration30;
        private ButtonItem buttonItem2;
        private ButtonItem buttonItem17;
        private ButtonItem buttonItem18;
        private ButtonItem buttonItem19;
        private ButtonItem buttonItem20;
        private ButtonItem buttonItem22;
        private ButtonItem buttonItem23;
        private ButtonItem buttonItem24;
        private ButtonItem buttonItem25;
        private ButtonItem buttonItem26;

        /// <summary>
        /// Popped on every right-click in a view's content area, with the timeline items appended
        /// at runtime.
        /// </summary>
        private ButtonItem InContentContextMenu;
        private ButtonItem InContentAddReminderContextItem;
        private ButtonItem buttonItemContentContextCalendarViews;
        private ButtonItem buttonItemContentContextCalendarDayView;
        private ButtonItem buttonItemContentContextCalendarWeekView;
        private ButtonItem buttonItemContentContextCalendarMonthView;
        private ButtonItem buttonItemContentContextCalendarYearView;
        private ButtonItem buttonItemContentContextCalendarTimelineView;

        /// <summary>
        /// Holds one update/delete pair for reminders and one for appointments.
        /// AppointmentViewMouseUp shows only one pair at a time.
        /// </summary>
        private ButtonItem AppointmentContextMenu;
        private ButtonItem buttonItemUpdateTickler;
        private ButtonItem buttonItemDeleteTickler;
        /// <summary>
        /// A balloon tip with a 1000 initial delay. The hover information shown by this form uses
        /// _appointmentBalloon instead.
        /// </summary>
        private BalloonTip AppointmentTip;
        /// <summary>
        /// The field shares its type's name, and C# resolves each use by context:
        /// CalendarView.SelectedView reads the field, while "sender as CalendarView" names the
        /// type.
        /// </summary>
        private CalendarView CalendarView;
        private Panel panel2;
        /// <summary>
        /// Bound to the calendar in InitializeComponent. Its DateChanged event feeds the picker.
        /// </summary>
        private DateNavigator dateNavigator1;
        private Panel panel3;
        private ButtonX buttonToday;
        private ButtonX buttonDay;
        private ButtonX buttonWeek;
        private ButtonX buttonMonth;
        private ButtonX buttonYear;
        private ButtonX buttonTimeline;
        /// <summary>
        /// Allows free-text date entry. Setting Value raises ValueChanged, which moves the day-view
        /// date.
        /// </summary>
        private DevComponents.Editors.DateTimeAdv.DateTimeInput DatePicker;
        private System.Windows.Forms.Label label1;
        private ButtonItem btnAddNewAppointment;
        private ButtonItem buttonItemUpdateAppointment;
        private ButtonItem buttonItemDeleteAppointment;
        /// <summary>
        /// Labelled "Update" on screen, and wired to buttonRefresh_Click.
        /// </summary>
        private ButtonX buttonRefresh;
    }
}
