namespace DrataVan.Views.Calendar
{
    public class BaseCalendarChildForm : BaseChildForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevComponents.DotNetBar.RibbonBar ribbonBar2;
        private DevComponents.DotNetBar.ButtonItem buttonItemDayView;
        private DevComponents.DotNetBar.ButtonItem buttonItemWeekView;
        private DevComponents.DotNetBar.ButtonItem buttonItemMonthView;
        private DevComponents.DotNetBar.ButtonItem buttonItemYearView;
        private DevComponents.DotNetBar.ButtonItem buttonItemTimelineView;
        private DevComponents.DotNetBar.RibbonBar ribbonBar1;
        private DevComponents.DotNetBar.ButtonItem buttonItemNewReminder;
        private DevComponents.DotNetBar.RibbonBarMergeContainer ribbonBarMergeContainerCalendar;
        private DevComponents.DotNetBar.ButtonItem buttonItemCalendarViewToday;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.ribbonBarMergeContainerCalendar = new DevComponents.DotNetBar.RibbonBarMergeContainer();
            this.ribbonBar2 = new DevComponents.DotNetBar.RibbonBar();
            this.ribbonBar1 = new DevComponents.DotNetBar.RibbonBar();
            this.buttonItemDayView = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemWeekView = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemMonthView = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemYearView = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemTimelineView = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemCalendarViewToday = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemNewReminder = new DevComponents.DotNetBar.ButtonItem();
            this.ribbonBarMergeContainerCalendar.SuspendLayout();
            this.SuspendLayout();
            // 
            // ribbonBarMergeContainerCalendar
            // 
            this.ribbonBarMergeContainerCalendar.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.ribbonBarMergeContainerCalendar.Controls.Add(this.ribbonBar2);
            this.ribbonBarMergeContainerCalendar.Controls.Add(this.ribbonBar1);
            this.ribbonBarMergeContainerCalendar.Location = new System.Drawing.Point(94, 57);
            this.ribbonBarMergeContainerCalendar.MergeRibbonTabItemIndex = 1;
            this.ribbonBarMergeContainerCalendar.Name = "ribbonBarMergeContainerCalendar";
            this.ribbonBarMergeContainerCalendar.RibbonTabText = "Calendar";
            this.ribbonBarMergeContainerCalendar.Size = new System.Drawing.Size(587, 100);
            // 
            // 
            // 
            this.ribbonBarMergeContainerCalendar.Style.Class = "";
            this.ribbonBarMergeContainerCalendar.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.ribbonBarMergeContainerCalendar.StyleMouseDown.Class = "";
            this.ribbonBarMergeContainerCalendar.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.ribbonBarMergeContainerCalendar.StyleMouseOver.Class = "";
            this.ribbonBarMergeContainerCalendar.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBarMergeContainerCalendar.TabIndex = 0;
            this.ribbonBarMergeContainerCalendar.Visible = false;
            // 
            // ribbonBar2
            // 
            this.ribbonBar2.AutoOverflowEnabled = true;
            // 
            // 
            // 
            this.ribbonBar2.BackgroundMouseOverStyle.Class = "";
            this.ribbonBar2.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.ribbonBar2.BackgroundStyle.Class = "";
            this.ribbonBar2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar2.ContainerControlProcessDialogKey = true;
            this.ribbonBar2.Dock = System.Windows.Forms.DockStyle.Left;
            this.ribbonBar2.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItemDayView,
            this.buttonItemWeekView,
            this.buttonItemMonthView,
            this.buttonItemYearView,
            this.buttonItemTimelineView,
            this.buttonItemCalendarViewToday});
            this.ribbonBar2.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.ribbonBar2.Location = new System.Drawing.Point(69, 0);
            this.ribbonBar2.Name = "ribbonBar2";
            this.ribbonBar2.Size = new System.Drawing.Size(285, 100);
            this.ribbonBar2.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ribbonBar2.TabIndex = 1;
            this.ribbonBar2.Text = "View";
            // 
            // 
            // 
            this.ribbonBar2.TitleStyle.Class = "";
            this.ribbonBar2.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.ribbonBar2.TitleStyleMouseOver.Class = "";
            this.ribbonBar2.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // ribbonBar1
            // 
            this.ribbonBar1.AutoOverflowEnabled = true;
            // 
            // 
            // 
            this.ribbonBar1.BackgroundMouseOverStyle.Class = "";
            this.ribbonBar1.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.ribbonBar1.BackgroundStyle.Class = "";
            this.ribbonBar1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar1.ContainerControlProcessDialogKey = true;
            this.ribbonBar1.Dock = System.Windows.Forms.DockStyle.Left;
            this.ribbonBar1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItemNewReminder});
            this.ribbonBar1.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.ribbonBar1.Location = new System.Drawing.Point(0, 0);
            this.ribbonBar1.Name = "ribbonBar1";
            this.ribbonBar1.Size = new System.Drawing.Size(69, 100);
            this.ribbonBar1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ribbonBar1.TabIndex = 0;
            this.ribbonBar1.Text = "New";
            // 
            // 
            // 
            this.ribbonBar1.TitleStyle.Class = "";
            this.ribbonBar1.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.ribbonBar1.TitleStyleMouseOver.Class = "";
            this.ribbonBar1.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // buttonItemDayView
            // 
            this.buttonItemDayView.Image = global::DrataVan.Properties.Resources.CalendarOneDay1;
            this.buttonItemDayView.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.buttonItemDayView.Name = "buttonItemDayView";
            this.buttonItemDayView.SubItemsExpandWidth = 14;
            this.buttonItemDayView.Text = "<div align=\"center\">Day</div>";
            // 
            // buttonItemWeekView
            // 
            this.buttonItemWeekView.Image = global::DrataVan.Properties.Resources.CalendarWeek1;
            this.buttonItemWeekView.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.buttonItemWeekView.Name = "buttonItemWeekView";
            this.buttonItemWeekView.SubItemsExpandWidth = 14;
            this.buttonItemWeekView.Text = "<div align=\"center\">Week</div>";
            // 
            // buttonItemMonthView
            // 
            this.buttonItemMonthView.Image = global::DrataVan.Properties.Resources.CalendarMonth1;
            this.buttonItemMonthView.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.buttonItemMonthView.Name = "buttonItemMonthView";
            this.buttonItemMonthView.SubItemsExpandWidth = 14;
            this.buttonItemMonthView.Text = "<div align=\"center\">Month</div>";
            // 
            // buttonItemYearView
            // 
            this.buttonItemYearView.Image = global::DrataVan.Properties.Resources.Calendar4;
            this.buttonItemYearView.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.buttonItemYearView.Name = "buttonItemYearView";
            this.buttonItemYearView.SubItemsExpandWidth = 14;
            this.buttonItemYearView.Text = "<div align=\"center\">Year</div>";
            // 
            // buttonItemTimelineView
            // 
            this.buttonItemTimelineView.Image = global::DrataVan.Properties.Resources.calendar_view_week;
            this.buttonItemTimelineView.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.buttonItemTimelineView.Name = "buttonItemTimelineView";
            this.buttonItemTimelineView.SubItemsExpandWidth = 14;
            this.buttonItemTimelineView.Text = "<div align=\"center\">Timeline</div>";
            // 
            // buttonItemCalendarViewToday
            // 
            this.buttonItemCalendarViewToday.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItemCalendarViewToday.Image = global::DrataVan.Properties.Resources.calendar_view_day1;
            this.buttonItemCalendarViewToday.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.buttonItemCalendarViewToday.Name = "buttonItemCalendarViewToday";
            this.buttonItemCalendarViewToday.SubItemsExpandWidth = 14;
            this.buttonItemCalendarViewToday.Text = "Today";
            // 
            // buttonItemNewReminder
            // 
            this.buttonItemNewReminder.Image = global::DrataVan.Properties.Resources.AppointmentNew;
            this.buttonItemNewReminder.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.buttonItemNewReminder.Name = "buttonItemNewReminder";
            this.buttonItemNewReminder.SubItemsExpandWidth = 14;
            this.buttonItemNewReminder.Text = "<div align=\"center\">New<br/> Reminder</div>";
            // 
            // BaseCalendarChildForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(781, 262);
            this.Controls.Add(this.ribbonBarMergeContainerCalendar);
            this.Name = "BaseCalendarChildForm";
            this.Load += new System.EventHandler(this.BaseCalendarChildFormLoad);
            this.Activated += new System.EventHandler(this.BaseCalendarChildFormActivated);
            this.ribbonBarMergeContainerCalendar.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        #region Globals

        private readonly DrataVan.Services.CommandServices.ICalendarCommandService _commandCalendar;

        #endregion

        #region Properties

        protected DevComponents.DotNetBar.RibbonBarMergeContainer CalendarRibbonContainer
        {
            get
            {
                return ribbonBarMergeContainerCalendar;
            }
        }

        #endregion

        #region Events

        private void BaseCalendarChildFormActivated(object sender, System.EventArgs e)
        {
            CalendarRibbonContainer.RibbonTabItem.Select();
        }

        #endregion

        #region Constructors

        protected BaseCalendarChildForm()
        {
            InitializeComponent();

            _commandCalendar = GlobalSetup.Resolve<DrataVan.Services.CommandServices.ICalendarCommandService>();

        }

        private void BaseCalendarChildFormLoad(object sender, System.EventArgs e)
        {
            _commandCalendar.SwitchToCalendarDayView(buttonItemDayView);
            _commandCalendar.SwitchToCalendarWeekView(buttonItemWeekView);
            _commandCalendar.SwitchToCalendarMonthView(buttonItemMonthView);
            _commandCalendar.SwitchToCalendarYearView(buttonItemYearView);
            _commandCalendar.SwitchToCalendarTimelineView(buttonItemTimelineView);

        }

        #endregion
    }
}
