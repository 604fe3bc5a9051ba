/*
 * Edits one calendar appointment, stored as a Tickler through ITicklerRepository, in a form handed
 * out as a single shared instance by Instance(). Callers set AppointmentMode and CurrentTicklerId
 * before calling PopulateFields, because that method reads both: Update mode loads the stored
 * tickler into the controls, and every mode fills the client list. Whenever the start date or
 * start time changes, the ValueChanged handlers shift the end by the same amount. Those handlers
 * share _currentStartDate and _currentStartTime with CalculateAutoEndDate. Save validates the
 * fields, copies them into the tickler, stores it and puts the result back on the MainFormMdi
 * calendar before closing, while Delete removes the appointment from both places after a
 * confirmation.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using DrataVan.Common;
using DrataVan.Common.Dialog;
using DrataVan.Common.Enums;
using DrataVan.Model.Model;
using DrataVan.Model.Model.Enums;
using DrataVan.Model.Repositories.ClientRepository;
using DrataVan.Model.Repositories.TicklerRepository;
using DrataVan.Views.Ticklers.ViewModels;
using Mode = DrataVan.Common.Enums.Mode;

namespace DrataVan.Views.Calendar
{
    /// <summary>
    /// Holds the appointment being edited in _currentTickler, which stays null for a new
    /// appointment until SaveAppointment creates it.
    /// </summary>
    public class AddAppointmentChildForm : BaseChildForm
    {
        /// <summary>
        /// Id of the "&lt;Optional&gt;" placeholder row; it matches Guid.Empty.ToString(), which
        /// SaveAppointment treats as no client.
        /// </summary>
        private const string AllClientId = "00000000-0000-0000-0000-000000000000";
        /// <summary>
        /// Passed as the logging flag to SaveTickler when no real client is selected.
        /// </summary>
        private const bool DoNotLogEvent = false;
        /// <summary>
        /// User id given to every repository save and delete. Instance() fills it from
        /// ApplicationSettings.CurrentUserId when the form is created.
        /// </summary>
        private readonly string _userId;

        /// <summary>
        /// Single shared instance handed out by Instance(); it is replaced only once the previous
        /// form has been disposed.
        /// </summary>
        private static AddAppointmentChildForm _addAppointmentChildForm;
        /// <summary>
        /// Resolved once in the constructor and used for loading, saving and deleting.
        /// </summary>
        private readonly ITicklerRepository _ticklerRepository;
        /// <summary>
        /// Set by PopulateFields in Update mode and created by SaveAppointment for a new
        /// appointment. The same object is reused if the form saves again.
        /// </summary>
        private Tickler _currentTickler;
        /// <summary>
        /// Default DateTime until the first start change, so the first automatic shift measures
        /// from that value rather than from the loaded start.
        /// </summary>
        private DateTime _currentStartTime;
        /// <summary>
        /// Only the date part is read by CalculateAutoEndDate. Like _currentStartTime, it holds the
        /// default DateTime until the first start-date change.
        /// </summary>
        private DateTime _currentStartDate;

        /// <summary>
        /// The user id is fixed here, so a later change of ApplicationSettings.CurrentUserId
        /// reaches only a newly created form.
        /// </summary>
        public AddAppointmentChildForm(string userId)
        {
            _userId = userId;
            InitializeComponent();
            // Resolved after InitializeComponent, so the repository is ready before any handler or
            // PopulateFields can use it.
            _ticklerRepository = GlobalSetup.Resolve<ITicklerRepository>();

            // Handlers are attached after InitializeComponent so designer setup of the pickers
            // does not trigger the end-time shift.
            TimeStart.ValueChanged += TimeStartValueChanged;
            DateStart.ValueChanged += DateStartValueChanged;
        }

        #region Events

        /// <summary>
        /// Container that owns errorProvider1; Dispose releases it.
        /// </summary>
        private IContainer components;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dateEnd;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput timeEnd;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dateStart;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput timeStart;
        private DevComponents.DotNetBar.Controls.TextBoxX txtSubject;
        private DevComponents.DotNetBar.Controls.TextBoxX txtLocation;
        private DevComponents.DotNetBar.Controls.TextBoxX txtDescription;
        private DevComponents.DotNetBar.ButtonX btnDeleteAppointment;
        private DevComponents.DotNetBar.ButtonX buttonCancelAddAppointment;
        private DevComponents.DotNetBar.ButtonX buttonSaveAddAppointment;
        private System.Windows.Forms.CheckBox chkAllDayEvent;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.Windows.Forms.ComboBox cboClient;
        private DevComponents.DotNetBar.LabelX labelClient;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The designer container is released only on an explicit Dispose (disposing true),
            // never from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        ///   Required method for Designer support - do not modify
        ///   the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            chkAllDayEvent = new System.Windows.Forms.CheckBox();
            buttonSaveAddAppointment = new DevComponents.DotNetBar.ButtonX();
            btnDeleteAppointment = new DevComponents.DotNetBar.ButtonX();
            buttonCancelAddAppointment = new DevComponents.DotNetBar.ButtonX();
            txtDescription = new DevComponents.DotNetBar.Controls.TextBoxX();
            txtLocation = new DevComponents.DotNetBar.Controls.TextBoxX();
            txtSubject = new DevComponents.DotNetBar.Controls.TextBoxX();
            dateStart = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            timeStart = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            dateEnd = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            timeEnd = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            labelX4 = new DevComponents.DotNetBar.LabelX();
            labelX3 = new DevComponents.DotNetBar.LabelX();
            labelX2 = new DevComponents.DotNetBar.LabelX();
            labelX1 = new DevComponents.DotNetBar.LabelX();
            errorProvider1 = new System.Windows.Forms.ErrorProvider(components);
            cboClient = new System.Windows.Forms.ComboBox();
            labelClient = new DevComponents.DotNetBar.LabelX();
            ((System.ComponentModel.ISupportInitialize)dateStart).BeginInit();
            ((System.ComponentModel.ISupportInitialize)timeStart).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dateEnd).BeginInit();
            ((System.ComponentModel.ISupportInitialize)timeEnd).BeginInit();
            ((System.ComponentModel.ISupportInitialize)errorProvider1).BeginInit();
            SuspendLayout();
            // 
            // chkAllDayEvent
            // 
            chkAllDayEvent.AutoSize = true;
            chkAllDayEvent.Location = new System.Drawing.Point(303, 115);
            chkAllDayEvent.Name = "chkAllDayEvent";
            chkAllDayEvent.Size = new System.Drawing.Size(90, 17);
            chkAllDayEvent.TabIndex = 6;
            chkAllDayEvent.Text = "All Day Event";
            chkAllDayEvent.UseVisualStyleBackColor = true;
            // 
            // buttonSaveAddAppointment
            // 
            buttonSaveAddAppointment.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            buttonSaveAddAppointment.CausesValidation = false;
            buttonSaveAddAppointment.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            buttonSaveAddAppointment.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            buttonSaveAddAppointment.Location = new System.Drawing.Point(12, 12);
            buttonSaveAddAppointment.Name = "buttonSaveAddAppointment";
            buttonSaveAddAppointment.Size = new System.Drawing.Size(75, 23);
            buttonSaveAddAppointment.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            buttonSaveAddAppointment.TabIndex = 8;
            buttonSaveAddAppointment.Text = "Save";
            buttonSaveAddAppointment.Click += buttonSaveAddAppointment_Click;
            // 
            // btnDeleteAppointment
            // 
            btnDeleteAppointment.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            btnDeleteAppointment.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            btnDeleteAppointment.Enabled = false;
            btnDeleteAppointment.Location = new System.Drawing.Point(188, 12);
            btnDeleteAppointment.Name = "btnDeleteAppointment";
            btnDeleteAppointment.Size = new System.Drawing.Size(75, 23);
            btnDeleteAppointment.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            btnDeleteAppointment.TabIndex = 10;
            btnDeleteAppointment.Text = "Delete";
            btnDeleteAppointment.Click += btnDeleteAppointment_Click;
            // 
            // buttonCancelAddAppointment
            // 
            buttonCancelAddAppointment.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            buttonCancelAddAppointment.CausesValidation = false;
            buttonCancelAddAppointment.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            buttonCancelAddAppointment.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            buttonCancelAddAppointment.Location = new System.Drawing.Point(100, 12);
            buttonCancelAddAppointment.Name = "buttonCancelAddAppointment";
            buttonCancelAddAppointment.Size = new System.Drawing.Size(75, 23);
            buttonCancelAddAppointment.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            buttonCancelAddAppointment.TabIndex = 9;
            buttonCancelAddAppointment.Text = "Cancel";
            buttonCancelAddAppointment.Click += buttonCancelAddAppointment_Click;
            // 
            // txtDescription
            // 
            // 
            // 
            // 
            txtDescription.Border.Class = "TextBoxBorder";
            txtDescription.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            txtDescription.Location = new System.Drawing.Point(93, 164);
            txtDescription.Multiline = true;
            txtDescription.Name = "txtDescription";
            txtDescription.Size = new System.Drawing.Size(544, 164);
            txtDescription.TabIndex = 7;
            // 
            // txtLocation
            // 
            // 
            // 
            // 
            txtLocation.Border.Class = "TextBoxBorder";
            txtLocation.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            txtLocation.Location = new System.Drawing.Point(93, 86);
            txtLocation.Name = "txtLocation";
            txtLocation.Size = new System.Drawing.Size(544, 20);
            txtLocation.TabIndex = 1;
            // 
            // txtSubject
            // 
            // 
            // 
            // 
            txtSubject.Border.Class = "TextBoxBorder";
            txtSubject.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            txtSubject.Location = new System.Drawing.Point(93, 60);
            txtSubject.Name = "txtSubject";
            txtSubject.Size = new System.Drawing.Size(544, 20);
            txtSubject.TabIndex = 0;
            // 
            // dateStart
            // 
            dateStart.AutoAdvance = true;
            dateStart.AutoOverwrite = false;
            // 
            // 
            // 
            dateStart.BackgroundStyle.Class = "DateTimeInputBackground";
            dateStart.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            dateStart.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            dateStart.ButtonDropDown.Visible = true;
            dateStart.ButtonFreeText.Checked = true;
            dateStart.FreeTextEntryMode = true;
            dateStart.IsPopupCalendarOpen = false;
            dateStart.Location = new System.Drawing.Point(93, 112);
            // 
            // dateStart.MonthCalendar
            // 
            dateStart.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            dateStart.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            dateStart.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dateStart.MonthCalendar.ClearButtonVisible = true;
            // 
            // 
            // 
            dateStart.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            dateStart.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            dateStart.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            dateStart.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            dateStart.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            dateStart.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            dateStart.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dateStart.MonthCalendar.DisplayMonth = new System.DateTime(2011, 5, 1, 0, 0, 0, 0);
            dateStart.MonthCalendar.MarkedDates = new System.DateTime[0];
            dateStart.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            dateStart.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            dateStart.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            dateStart.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            dateStart.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dateStart.MonthCalendar.TodayButtonVisible = true;
            dateStart.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            dateStart.Name = "dateStart";
            dateStart.Size = new System.Drawing.Size(89, 20);
            dateStart.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            dateStart.TabIndex = 2;
            // 
            // timeStart
            // 
            // 
            // 
            // 
            timeStart.BackgroundStyle.Class = "DateTimeInputBackground";
            timeStart.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            timeStart.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            timeStart.ButtonDropDown.Visible = true;
            timeStart.DateTimeSelectorVisibility = DevComponents.Editors.DateTimeAdv.eDateTimeSelectorVisibility.DateAndTime;
            timeStart.Format = DevComponents.Editors.eDateTimePickerFormat.ShortTime;
            timeStart.IsPopupCalendarOpen = false;
            timeStart.Location = new System.Drawing.Point(188, 112);
            // 
            // timeStart.MonthCalendar
            // 
            timeStart.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            timeStart.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            timeStart.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            timeStart.MonthCalendar.ClearButtonVisible = true;
            // 
            // 
            // 
            timeStart.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            timeStart.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            timeStart.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            timeStart.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            timeStart.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            timeStart.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            timeStart.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            timeStart.MonthCalendar.DisplayMonth = new System.DateTime(2010, 12, 1, 0, 0, 0, 0);
            timeStart.MonthCalendar.MarkedDates = new System.DateTime[0];
            timeStart.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            timeStart.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            timeStart.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            timeStart.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            timeStart.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            timeStart.MonthCalendar.TodayButtonVisible = true;
            timeStart.MonthCalendar.Visible = false;
            timeStart.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            timeStart.Name = "timeStart";
            timeStart.Size = new System.Drawing.Size(95, 20);
            timeStart.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            timeStart.TabIndex = 3;
            // 
            // dateEnd
            // 
            dateEnd.AutoAdvance = true;
            dateEnd.AutoOverwrite = false;
            // 
            // 
            // 
            dateEnd.BackgroundStyle.Class = "DateTimeInputBackground";
            dateEnd.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            dateEnd.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            dateEnd.ButtonDropDown.Visible = true;
            dateEnd.ButtonFreeText.Checked = true;
            dateEnd.FreeTextEntryMode = true;
            dateEnd.IsPopupCalendarOpen = false;
            dateEnd.Location = new System.Drawing.Point(93, 138);
            // 
            // dateEnd.MonthCalendar
            // 
            dateEnd.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            dateEnd.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            dateEnd.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dateEnd.MonthCalendar.ClearButtonVisible = true;
            // 
            // 
            // 
            dateEnd.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            dateEnd.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            dateEnd.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            dateEnd.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            dateEnd.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            dateEnd.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            dateEnd.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dateEnd.MonthCalendar.DisplayMonth = new System.DateTime(2011, 5, 1, 0, 0, 0, 0);
            dateEnd.MonthCalendar.MarkedDates = new System.DateTime[0];
            dateEnd.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            dateEnd.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            dateEnd.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            dateEnd.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            dateEnd.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dateEnd.MonthCalendar.TodayButtonVisible = true;
            dateEnd.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            dateEnd.Name = "dateEnd";
            dateEnd.Size = new System.Drawing.Size(89, 20);
            dateEnd.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            dateEnd.TabIndex = 4;
            // 
            // timeEnd
            // 
            // 
            // 
            // 
            timeEnd.BackgroundStyle.Class = "DateTimeInputBackground";
            timeEnd.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            timeEnd.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            timeEnd.ButtonDropDown.Visible = true;
            timeEnd.ButtonFreeText.Visible = true;
            timeEnd.DateTimeSelectorVisibility = DevComponents.Editors.DateTimeAdv.eDateTimeSelectorVisibility.DateAndTime;
            timeEnd.Format = DevComponents.Editors.eDateTimePickerFormat.ShortTime;
            timeEnd.IsPopupCalendarOpen = false;
            timeEnd.Location = new System.Drawing.Point(188, 138);
            // 
            // timeEnd.MonthCalendar
            // 
            timeEnd.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            timeEnd.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            timeEnd.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            timeEnd.MonthCalendar.ClearButtonVisible = true;
            // 
            // 
            // 
            timeEnd.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            timeEnd.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            timeEnd.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            timeEnd.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            timeEnd.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            timeEnd.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            timeEnd.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            timeEnd.MonthCalendar.DisplayMonth = new System.DateTime(2010, 12, 1, 0, 0, 0, 0);
            timeEnd.MonthCalendar.MarkedDates = new System.DateTime[0];
            timeEnd.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            timeEnd.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            timeEnd.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            timeEnd.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            timeEnd.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            timeEnd.MonthCalendar.TodayButtonVisible = true;
            timeEnd.MonthCalendar.Visible = false;
            timeEnd.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            timeEnd.Name = "timeEnd";
            timeEnd.Size = new System.Drawing.Size(95, 20);
            timeEnd.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            timeEnd.TabIndex = 5;
            // 
            // labelX4
            // 
            // 
            // 
            // 
            labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            labelX4.Location = new System.Drawing.Point(12, 135);
            labelX4.Name = "labelX4";
            labelX4.Size = new System.Drawing.Size(75, 23);
            labelX4.TabIndex = 3;
            labelX4.Text = "End Time:";
            // 
            // labelX3
            // 
            // 
            // 
            // 
            labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            labelX3.Location = new System.Drawing.Point(12, 109);
            labelX3.Name = "labelX3";
            labelX3.Size = new System.Drawing.Size(75, 23);
            labelX3.TabIndex = 2;
            labelX3.Text = "Start Time:";
            // 
            // labelX2
            // 
            // 
            // 
            // 
            labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            labelX2.Location = new System.Drawing.Point(12, 83);
            labelX2.Name = "labelX2";
            labelX2.Size = new System.Drawing.Size(75, 23);
            labelX2.TabIndex = 1;
            labelX2.Text = "Location:";
            // 
            // labelX1
            // 
            // 
            // 
            // 
            labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            labelX1.Location = new System.Drawing.Point(12, 57);
            labelX1.Name = "labelX1";
            labelX1.Size = new System.Drawing.Size(75, 23);
            labelX1.TabIndex = 0;
            labelX1.Text = "Subject:";
            // 
            // errorProvider1
            // 
            errorProvider1.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
            errorProvider1.ContainerControl = this;
            // 
            // cboClient
            // 
            cboClient.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cboClient.FormattingEnabled = true;
            cboClient.Location = new System.Drawing.Point(463, 137);
            cboClient.Name = "cboClient";
            cboClient.Size = new System.Drawing.Size(174, 21);
            cboClient.TabIndex = 11;
            // 
            // labelClient
            // 
            // 
            // 
            // 
            labelClient.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            labelClient.Location = new System.Drawing.Point(420, 137);
            labelClient.Name = "labelClient";
            labelClient.Size = new System.Drawing.Size(37, 21);
            labelClient.TabIndex = 12;
            labelClient.Text = "Client:";
            // 
            // AddAppointmentChildForm
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(649, 340);
            Controls.Add(cboClient);
            Controls.Add(labelClient);
            Controls.Add(chkAllDayEvent);
            Controls.Add(buttonSaveAddAppointment);
            Controls.Add(btnDeleteAppointment);
            Controls.Add(buttonCancelAddAppointment);
            Controls.Add(txtDescription);
            Controls.Add(txtLocation);
            Controls.Add(txtSubject);
            Controls.Add(dateStart);
            Controls.Add(timeStart);
            Controls.Add(dateEnd);
            Controls.Add(timeEnd);
            Controls.Add(labelX4);
            Controls.Add(labelX3);
            Controls.Add(labelX2);
            Controls.Add(labelX1);
            Name = "AddAppointmentChildForm";
            Text = @"AddAppointmentChildForm";
            ((System.ComponentModel.ISupportInitialize)dateStart).EndInit();
            ((System.ComponentModel.ISupportInitialize)timeStart).EndInit();
            ((System.ComponentModel.ISupportInitialize)dateEnd).EndInit();
            ((System.ComponentModel.ISupportInitialize)timeEnd).EndInit();
            ((System.ComponentModel.ISupportInitialize)errorProvider1).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
        #endregion

        /// <summary>
        /// Read by PopulateFields: only Mode.Update loads a stored tickler and enables the Delete
        /// button.
        /// </summary>
        public Mode AppointmentMode { get; set; }
        /// <summary>
        /// Used both to load the tickler in PopulateFields and to delete it in
        /// btnDeleteAppointment_Click, so it must be set before PopulateFields in Update mode.
        /// </summary>
        public int CurrentTicklerId { get; set; }

        /// <summary>
        /// These properties expose the controls themselves rather than their values. Setting
        /// DateStart or TimeStart through them raises the handlers that shift the end.
        /// </summary>
        public DevComponents.DotNetBar.Controls.TextBoxX Subject
        {
            get { return txtSubject; }
        }

        public DevComponents.Editors.DateTimeAdv.DateTimeInput DateStart
        {
            get { return dateStart; }
        }

        public DevComponents.Editors.DateTimeAdv.DateTimeInput DateEnd
        {
            get { return dateEnd; }
        }

        public DevComponents.Editors.DateTimeAdv.DateTimeInput TimeStart
        {
            get { return timeStart; }
        }

        public DevComponents.Editors.DateTimeAdv.DateTimeInput TimeEnd
        {
            get { return timeEnd; }
        }

        /// <summary>
        /// Also used by LoadClientDropdown to preselect the stored client.
        /// </summary>
        public System.Windows.Forms.ComboBox ClientDropdown
        {
            get { return cboClient; }
        }

        protected string ClientId { get; set; }

        #region Methods

        /// <summary>
        /// Keeps the appointment's length when the start moves: the interval is taken from the last
        /// recorded start (_currentStartDate/_currentStartTime) to the current end, then added to
        /// the new start. Example: old start 10:00, end 11:30, start moved to 14:00 gives end
        /// 15:30. The recorded start fields must still hold the previous value when this runs.
        /// </summary>
        protected DateTime CalculateAutoEndDate()
        {
            // Combines only the date of _currentStartDate with only the time of _currentStartTime.
            // Milliseconds are dropped here and in the other two values.
            var currentStart = new DateTime(_currentStartDate.Year, _currentStartDate.Month, _currentStartDate.Day,
                                            _currentStartTime.Hour, _currentStartTime.Minute, _currentStartTime.Second);
            var currentEnd = new DateTime(DateEnd.Value.Year, DateEnd.Value.Month, DateEnd.Value.Day,
                                          TimeEnd.Value.Hour, TimeEnd.Value.Minute, TimeEnd.Value.Second);

            // A negative interval (end before start) is kept, so the end stays the same distance
            // before the new start.
            TimeSpan interval = currentEnd.Subtract(currentStart);

            var currentNewStart = new DateTime(DateStart.Value.Year, DateStart.Value.Month, DateStart.Value.Day,
                                               TimeStart.Value.Hour, TimeStart.Value.Minute, TimeStart.Value.Second);
            // DateTime.Add throws ArgumentOutOfRangeException if the result falls outside the
            // DateTime range.
            DateTime newAutoEndDate = currentNewStart.Add(interval);
            return newAutoEndDate;
        }

        /// <summary>
        /// Both end controls get the same full value; each shows only its own part (date or short
        /// time).
        /// </summary>
        protected void SetEndDateAndTimeFromSingleDateTime(DateTime endDateTime)
        {
            // Only the start controls have ValueChanged handlers, so setting the end here does not
            // call back into the shift logic.
            DateEnd.Value = endDateTime;
            TimeEnd.Value = endDateTime;
        }

        #endregion

        #region Event Handlers

        protected void DateStartValueChanged(object sender, EventArgs e)
        {
            // Example: the start date moves from 5 May to 6 May at 10:00 with the end at 5 May
            // 11:30. The interval is 1:30, so the end becomes 6 May 11:30.
            SetEndDateAndTimeFromSingleDateTime(CalculateAutoEndDate());
            // Recorded only after the end is moved, so CalculateAutoEndDate measured the interval
            // from the previous start date; swapping these two lines would give a zero shift.
            _currentStartDate = DateStart.Value;
        }

        protected void TimeStartValueChanged(object sender, EventArgs e)
        {
            // A date change and a time change each run their own handler. Changing both therefore
            // shifts the end twice, once per part.
            SetEndDateAndTimeFromSingleDateTime(CalculateAutoEndDate());
            // Same ordering rule as the date handler: the end is shifted first, then the new start
            // time becomes the base for the next change.
            _currentStartTime = TimeStart.Value;
        }

        #endregion
        #region UI Event Handlers

        /// <summary>
        /// Returns the existing form while it is alive. Callers get the same object, including its
        /// _currentTickler and field values, until it is disposed.
        /// </summary>
        public static AddAppointmentChildForm Instance()
        {
            // only allow one instance of this form at a time
            if (_addAppointmentChildForm == null || _addAppointmentChildForm.IsDisposed)
            {
                _addAppointmentChildForm = new AddAppointmentChildForm(ApplicationSettings.CurrentUserId);
            }
            return _addAppointmentChildForm;
        }

        internal void ShowUpdateForm()
        {
        }

        internal void ShowAddAppointmentForm()
        {
        }

        public void ClearForm()
        {
            txtDescription.Text = string.Empty;
            txtSubject.Text = string.Empty;
            txtLocation.Text = string.Empty;
            // Only the text fields and error marks are reset; dates, the all-day flag and the
            // client selection keep their values.
            errorProvider1.Clear();
        }

        private void buttonCancelAddAppointment_Click(object sender, EventArgs e)
        {
            // Closes without saving. Changes made to the controls are not written to the tickler.
            Close();
        }

        /// <summary>
        /// Enabled in Update mode only: the loaded appointment leaves the database and the calendar.
        /// </summary>
        private void btnDeleteAppointment_Click(object sender, EventArgs e)
        {
            // Only OK deletes; Cancel leaves the repository, the calendar and the form unchanged.
            if (DevComponents.DotNetBar.MessageBoxEx.Show(@"Are you sure you want to delete this appointment?", @"Confirmation", MessageBoxButtons.OKCancel) == DialogResult.OK)
            {
                // Deletes by CurrentTicklerId, while the calendar removal below uses the loaded
                // _currentTickler object. PopulateFields sets both from the same id.
                _ticklerRepository.DeleteTickler(CurrentTicklerId, _userId, true);
                MainFormMdi.RemoveTickler(_currentTickler);
                Close();
            }
        }

        /// <summary>
        /// When validation fails, nothing is saved and the form stays open with its error marks
        /// shown.
        /// </summary>
        private void SaveAppointment()
        {
            if (ValidateInput())
            {
                if (_currentTickler == null)
                {
                    // First save of a new appointment: a fresh Tickler receives all the values
                    // below.
                    _currentTickler = new Tickler();
                }
                else
                {
                    // An edited appointment is removed from the calendar before it is changed and
                    // saved, and added back as the saved result afterwards.
                    MainFormMdi.RemoveTickler(_currentTickler);
                }

                // Start and end are rebuilt as invariant "MM/dd/yyyy h:m:s" text and parsed back
                // with the same culture, so the result does not depend on the user's regional date
                // order.
                const string format = "{0} {1}";
                // Example: start date 5 May 2011 and start time 14:30 give "05/05/2011 14:30:00",
                // which parses back as 5 May 2011 14:30.
                string startDate = dateStart.Value.Date.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture);
                string startTime = string.Format(format, startDate, timeStart.Value.TimeOfDay);

                string endDate = dateEnd.Value.Date.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture);
                string endTime = string.Format(format, endDate, timeEnd.Value.TimeOfDay);

                // OriginalStartDate and StartTime get the same value on every save, including when
                // an existing appointment is edited.
                _currentTickler.OriginalStartDate = Convert.ToDateTime(startTime, CultureInfo.InvariantCulture);
                _currentTickler.StartTime = Convert.ToDateTime(startTime, CultureInfo.InvariantCulture);
                _currentTickler.EndTime = Convert.ToDateTime(endTime, CultureInfo.InvariantCulture);
                // The all-day flag is only stored here. It does not change the saved start or end
                // times.
                _currentTickler.IsMultiDayOrAllDayEvent = chkAllDayEvent.Checked;
                _currentTickler.Description = txtDescription.Text.Trim();
                _currentTickler.Subject = txtSubject.Text.Trim();
                _currentTickler.Location = txtLocation.Text.Trim();
                // IsAppointment and TicklerTypeId are overwritten on every save, so an edited
                // tickler gets these values whatever it held before.
                _currentTickler.IsAppointment = true;
                _currentTickler.TicklerTypeId = Guid.Empty.ToString();
                // SelectedValue is the string Id bound in LoadClientDropdown; the "<Optional>" row
                // yields the all-zero id.
                _currentTickler.ClientId = (string) cboClient.SelectedValue;

                // Only a real client selection logs the event as a dratavan; a null id or
                // the "<Optional>" placeholder saves without logging.
                Tickler tickler =
                    _currentTickler.ClientId != null && _currentTickler.ClientId != Guid.Empty.ToString()
                        ? _ticklerRepository.SaveTickler(_currentTickler, _userId, true, Event.ScheduledTicklerForClient)
                        : _ticklerRepository.SaveTickler(_currentTickler, _userId, DoNotLogEvent, Event.ScheduledTickler);
                // The tickler returned by the repository, not _currentTickler, is the one placed
                // on the calendar.
                MainFormMdi.AddAppointment(tickler, false);
                Close();
            }
        }

        /// <summary>
        /// Collects every missing-field error before showing one dialog, so the user sees all
        /// problems at once; returns false when any check fails.
        /// </summary>
        private bool ValidateInput()
        {
            bool isValid = true;
            // ErrorMessage.Add returns the text it collects, so each message both joins the dialog
            // and marks its control. Clearing first stops earlier attempts from carrying over.
            ErrorMessage.Clear();
            errorProvider1.Clear();

            // The controls allow free text entry, so an empty Text is checked rather than Value.
            if (dateStart.Text == "")
            {
                errorProvider1.SetError(dateStart, ErrorMessage.Add("Appointment Start Date is required."));
                isValid = false;
            }

            if (timeStart.Text == "")
            {
                errorProvider1.SetError(timeStart, ErrorMessage.Add("Appointment Start Time is required."));
                isValid = false;
            }

            if (dateEnd.Text == "")
            {
                errorProvider1.SetError(dateEnd, ErrorMessage.Add("Appointment End Date is required."));
                isValid = false;
            }

            if (timeEnd.Text == "")
            {
                errorProvider1.SetError(timeEnd, ErrorMessage.Add("Appointment End Time is required."));
                isValid = false;
            }

            // The order check runs only when both dates are present; a missing time is still
            // compared using midnight of that date from GetDateTime.
            if (!string.IsNullOrEmpty(dateStart.Text) && !string.IsNullOrEmpty(dateEnd.Text))
            {
                DateTime dateTimeStart = GetDateTime(dateStart, timeStart);
                DateTime dateTimeEnd = GetDateTime(dateEnd, timeEnd);

                // An end equal to the start passes; only a strictly earlier end is rejected.
                if (dateTimeEnd < dateTimeStart)
                {
                    // The order error is attached to the end time control, since that field is the
                    // one the user usually corrects.
                    errorProvider1.SetError(timeEnd,
                                            ErrorMessage.Add("The End Date you entered occurs before the Start Date."));
                    isValid = false;
                }
            }

            if (!isValid)
            {
                // Shows the collected messages once, with no owner form.
                ErrorMessage.ShowDialog((Form) null);
            }

            return isValid;
        }

        /// <summary>
        /// Seconds are dropped, so times equal to the minute compare as equal and pass the
        /// end-before-start check. An empty date gives DateTime.MinValue and an empty time gives
        /// midnight.
        /// </summary>
        private static DateTime GetDateTime(
            DevComponents.Editors.DateTimeAdv.DateTimeInput dateControl,
            DevComponents.Editors.DateTimeAdv.DateTimeInput timeControl)
        {
            DateTime d;

            if (string.IsNullOrEmpty(dateControl.Text))
            {
                // MinValue sorts before every real date. It is never compared here, because the
                // caller checks both dates first.
                d = DateTime.MinValue;
            }

            else
            {
                if (!string.IsNullOrEmpty(timeControl.Text))
                {
                    // Hour and minute come from the time control and the date from the date
                    // control. For example, 6 May with 09:45:30 gives 6 May 09:45:00.
                    d = new DateTime(dateControl.Value.Date.Year, dateControl.Value.Date.Month, dateControl.Value.Date.Day, timeControl.Value.Hour, timeControl.Value.Minute, 0);
                }

                else
                {
                    d = new DateTime(dateControl.Value.Date.Year, dateControl.Value.Date.Month, dateControl.Value.Date.Day);
                }
            }

            return d;
        }

        /// <summary>
        /// Update mode loads the stored tickler by CurrentTicklerId and closes the form when none
        /// is found; any other mode only fills the client list.
        /// </summary>
        public void PopulateFields()
        {
            if (AppointmentMode == Mode.Update)
            {
                // Loads the stored tickler fresh, replacing any tickler left in the shared
                // instance from an earlier use.
                _currentTickler = _ticklerRepository.GetTicklerByTicklerId(CurrentTicklerId);
                if (_currentTickler == null)
                {
                    // Returns before any control is filled, so nothing loaded from a missing
                    // tickler reaches the form.
                    Close();
                    return;
                }
                txtDescription.Text = _currentTickler.Description;
                txtSubject.Text = _currentTickler.Subject;
                txtLocation.Text = _currentTickler.Location;
                // Setting the start controls here raises the ValueChanged handlers, which move the
                // end; the end controls are set afterwards so the stored end time is what remains
                // shown.
                dateStart.Value = _currentTickler.StartTime;
                timeStart.Value = _currentTickler.StartTime;
                dateEnd.Value = _currentTickler.EndTime;
                timeEnd.Value = _currentTickler.EndTime;
                chkAllDayEvent.Checked = _currentTickler.IsMultiDayOrAllDayEvent;
                // Delete is enabled only here, once a stored tickler exists to remove.
                btnDeleteAppointment.Enabled = true;
                // Preselects the stored client. If ClientId is null, the placeholder stays
                // selected.
                LoadClientDropdown(_currentTickler.ClientId);
            }
            else
            {
                // A new appointment starts with the placeholder selected.
                LoadClientDropdown(null);
            }
        }

        private void buttonSaveAddAppointment_Click(object sender, EventArgs e)
        {
            SaveAppointment();
        }

        /// <summary>
        /// Clients are sorted by display name with the placeholder always kept first. A null
        /// clientId leaves the default selection, which is the placeholder.
        /// </summary>
        private void LoadClientDropdown(string clientId)
        {
            // Resolved on every call, so the client list is re-read each time PopulateFields runs.
            IClientRepository clientRepository = GlobalSetup.Resolve<IClientRepository>();
            var clientViewModels =
                clientRepository.GetClients().ToList().ConvertAll(c => new SelectableEntityWithStringKey
                                                                           {Id = c.ClientId, Name = Common.Utility.GetClientName(c)}).OrderBy(
                                                                               c => c.Name).ToList();
            // Inserted after sorting, so its name never affects the order.
            clientViewModels.Insert(0, new SelectableEntityWithStringKey { Id = AllClientId, Name = "<Optional>" });
            // DataSource is assigned before DisplayMember and ValueMember, so the list binds first
            // and then switches to showing Name and returning Id.
            cboClient.DataSource = new BindingSource(clientViewModels, null);
            cboClient.DisplayMember = "Name";
            cboClient.ValueMember = "Id";
            if (clientId != null)
            {
                // ClientDropdown is the same cboClient control, so the selection lands on the list
                // just bound.
                Common.Utility.SelectCurrentComboBoxItem(ClientDropdown, clientId);
            }
        }

        #endregion
    }
}
