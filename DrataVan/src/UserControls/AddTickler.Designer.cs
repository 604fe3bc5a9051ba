namespace DrataVan.UserControls
{
    partial class AddTickler
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.dateTimeTicklerTime = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.cboTicklerType = new System.Windows.Forms.ComboBox();
            this.PhoneNumberContainer = new System.Windows.Forms.FlowLayoutPanel();
            this.dateTimeTickler = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.dateTimeTicklerTimeLabel = new System.Windows.Forms.Label();
            this.labelType = new DevComponents.DotNetBar.LabelX();
            this.labelDueDate = new DevComponents.DotNetBar.LabelX();
            this.labelDescription = new DevComponents.DotNetBar.LabelX();
            this.textBoxTicklerDescription = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.buttonItemNewMail = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemNewDoc = new DevComponents.DotNetBar.ButtonItem();
            this.panelCompleted = new System.Windows.Forms.Panel();
            this.doubleInputBillable = new DevComponents.Editors.DoubleInput();
            this.labelBillable = new DevComponents.DotNetBar.LabelX();
            this.NextTicklerInfoContainer = new System.Windows.Forms.Panel();
            this.NextTicklerStartDate = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.NextDueDateLabel = new DevComponents.DotNetBar.LabelX();
            this.NextTicklerStartTimeLabel = new System.Windows.Forms.Label();
            this.NextTicklerStartTime = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.IsCompletedCheckBox = new System.Windows.Forms.CheckBox();
            this.CompletedLabel = new DevComponents.DotNetBar.LabelX();
            ((System.ComponentModel.ISupportInitialize)(this.dateTimeTicklerTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTimeTickler)).BeginInit();
            this.panelCompleted.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.doubleInputBillable)).BeginInit();
            this.NextTicklerInfoContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NextTicklerStartDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NextTicklerStartTime)).BeginInit();
            this.SuspendLayout();
            // 
            // dateTimeTicklerTime
            // 
            this.dateTimeTicklerTime.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dateTimeTicklerTime.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dateTimeTicklerTime.ButtonClear.Visible = true;
            this.dateTimeTicklerTime.ButtonDropDown.DisplayPosition = 1;
            this.dateTimeTicklerTime.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.dateTimeTicklerTime.ButtonDropDown.Visible = true;
            this.dateTimeTicklerTime.Format = DevComponents.Editors.eDateTimePickerFormat.ShortTime;
            this.dateTimeTicklerTime.IsPopupCalendarOpen = false;
            this.dateTimeTicklerTime.Location = new System.Drawing.Point(232, 13);
            this.dateTimeTicklerTime.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.dateTimeTicklerTime.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.dateTimeTicklerTime.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dateTimeTicklerTime.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.dateTimeTicklerTime.MonthCalendar.ClearButtonVisible = true;
            this.dateTimeTicklerTime.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.dateTimeTicklerTime.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dateTimeTicklerTime.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.dateTimeTicklerTime.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.dateTimeTicklerTime.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.dateTimeTicklerTime.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dateTimeTicklerTime.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dateTimeTicklerTime.MonthCalendar.DisplayMonth = new System.DateTime(2010, 12, 1, 0, 0, 0, 0);
            this.dateTimeTicklerTime.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.dateTimeTicklerTime.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.dateTimeTicklerTime.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.dateTimeTicklerTime.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dateTimeTicklerTime.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.dateTimeTicklerTime.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dateTimeTicklerTime.MonthCalendar.TodayButtonVisible = true;
            this.dateTimeTicklerTime.MonthCalendar.Visible = false;
            this.dateTimeTicklerTime.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.dateTimeTicklerTime.Name = "dateTimeTicklerTime";
            this.dateTimeTicklerTime.Size = new System.Drawing.Size(95, 20);
            this.dateTimeTicklerTime.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.dateTimeTicklerTime.TabIndex = 2;
            // 
            // cboTicklerType
            // 
            this.cboTicklerType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTicklerType.FormattingEnabled = true;
            this.cboTicklerType.Location = new System.Drawing.Point(98, 40);
            this.cboTicklerType.Name = "cboTicklerType";
            this.cboTicklerType.Size = new System.Drawing.Size(228, 21);
            this.cboTicklerType.TabIndex = 3;
            // 
            // PhoneNumberContainer
            // 
            this.PhoneNumberContainer.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.PhoneNumberContainer.AutoScroll = true;
            this.PhoneNumberContainer.AutoSize = true;
            this.PhoneNumberContainer.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.PhoneNumberContainer.Location = new System.Drawing.Point(336, 14);
            this.PhoneNumberContainer.Name = "PhoneNumberContainer";
            this.PhoneNumberContainer.Size = new System.Drawing.Size(154, 47);
            this.PhoneNumberContainer.TabIndex = 19;
            // 
            // dateTimeTickler
            // 
            this.dateTimeTickler.AutoAdvance = true;
            this.dateTimeTickler.AutoOverwrite = false;
            this.dateTimeTickler.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dateTimeTickler.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dateTimeTickler.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.dateTimeTickler.ButtonDropDown.Visible = true;
            this.dateTimeTickler.ButtonFreeText.Checked = true;
            this.dateTimeTickler.FreeTextEntryMode = true;
            this.dateTimeTickler.IsPopupCalendarOpen = false;
            this.dateTimeTickler.Location = new System.Drawing.Point(98, 13);
            this.dateTimeTickler.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.dateTimeTickler.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.dateTimeTickler.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dateTimeTickler.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.dateTimeTickler.MonthCalendar.ClearButtonVisible = true;
            this.dateTimeTickler.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.dateTimeTickler.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dateTimeTickler.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.dateTimeTickler.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.dateTimeTickler.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.dateTimeTickler.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dateTimeTickler.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dateTimeTickler.MonthCalendar.DisplayMonth = new System.DateTime(2011, 5, 1, 0, 0, 0, 0);
            this.dateTimeTickler.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.dateTimeTickler.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.dateTimeTickler.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.dateTimeTickler.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dateTimeTickler.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.dateTimeTickler.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dateTimeTickler.MonthCalendar.TodayButtonVisible = true;
            this.dateTimeTickler.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.dateTimeTickler.Name = "dateTimeTickler";
            this.dateTimeTickler.Size = new System.Drawing.Size(89, 20);
            this.dateTimeTickler.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.dateTimeTickler.TabIndex = 1;
            // 
            // dateTimeTicklerTimeLabel
            // 
            this.dateTimeTicklerTimeLabel.Location = new System.Drawing.Point(193, 12);
            this.dateTimeTicklerTimeLabel.Name = "dateTimeTicklerTimeLabel";
            this.dateTimeTicklerTimeLabel.Size = new System.Drawing.Size(33, 21);
            this.dateTimeTicklerTimeLabel.TabIndex = 13;
            this.dateTimeTicklerTimeLabel.Text = "Time:";
            this.dateTimeTicklerTimeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelType
            // 
            this.labelType.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelType.Location = new System.Drawing.Point(16, 40);
            this.labelType.Name = "labelType";
            this.labelType.Size = new System.Drawing.Size(76, 21);
            this.labelType.TabIndex = 4;
            this.labelType.Text = "Type:";
            // 
            // labelDueDate
            // 
            this.labelDueDate.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelDueDate.Location = new System.Drawing.Point(16, 13);
            this.labelDueDate.Name = "labelDueDate";
            this.labelDueDate.Size = new System.Drawing.Size(76, 21);
            this.labelDueDate.TabIndex = 3;
            this.labelDueDate.Text = "Due Date:";
            // 
            // labelDescription
            // 
            this.labelDescription.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelDescription.Location = new System.Drawing.Point(16, 67);
            this.labelDescription.Name = "labelDescription";
            this.labelDescription.Size = new System.Drawing.Size(76, 21);
            this.labelDescription.TabIndex = 1;
            this.labelDescription.Text = "Description:";
            // 
            // textBoxTicklerDescription
            // 
            this.textBoxTicklerDescription.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxTicklerDescription.Border.Class = "TextBoxBorder";
            this.textBoxTicklerDescription.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBoxTicklerDescription.Location = new System.Drawing.Point(99, 67);
            this.textBoxTicklerDescription.Multiline = true;
            this.textBoxTicklerDescription.Name = "textBoxTicklerDescription";
            this.textBoxTicklerDescription.Size = new System.Drawing.Size(378, 52);
            this.textBoxTicklerDescription.TabIndex = 4;
            // 
            // buttonItemNewMail
            // 
            this.buttonItemNewMail.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItemNewMail.Image = global::DrataVan.Properties.Resources.MailNew;
            this.buttonItemNewMail.ImagePaddingHorizontal = 18;
            this.buttonItemNewMail.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.buttonItemNewMail.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.buttonItemNewMail.Name = "buttonItemNewMail";
            this.buttonItemNewMail.SubItemsExpandWidth = 14;
            this.buttonItemNewMail.Tooltip = "New Email";
            // 
            // buttonItemNewDoc
            // 
            this.buttonItemNewDoc.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItemNewDoc.Image = global::DrataVan.Properties.Resources.Document2New;
            this.buttonItemNewDoc.ImagePaddingHorizontal = 18;
            this.buttonItemNewDoc.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.buttonItemNewDoc.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.buttonItemNewDoc.Name = "buttonItemNewDoc";
            this.buttonItemNewDoc.SubItemsExpandWidth = 14;
            this.buttonItemNewDoc.Tooltip = "New Document";
            // 
            // panelCompleted
            // 
            this.panelCompleted.Controls.Add(this.doubleInputBillable);
            this.panelCompleted.Controls.Add(this.labelBillable);
            this.panelCompleted.Controls.Add(this.NextTicklerInfoContainer);
            this.panelCompleted.Controls.Add(this.IsCompletedCheckBox);
            this.panelCompleted.Controls.Add(this.CompletedLabel);
            this.panelCompleted.Location = new System.Drawing.Point(16, 124);
            this.panelCompleted.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.panelCompleted.Name = "panelCompleted";
            this.panelCompleted.Size = new System.Drawing.Size(461, 58);
            this.panelCompleted.TabIndex = 22;
            // 
            // doubleInputBillable
            // 
            this.doubleInputBillable.BackgroundStyle.Class = "DateTimeInputBackground";
            this.doubleInputBillable.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.doubleInputBillable.ButtonFreeText.Checked = true;
            this.doubleInputBillable.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.doubleInputBillable.FreeTextEntryMode = true;
            this.doubleInputBillable.Increment = 0.05D;
            this.doubleInputBillable.Location = new System.Drawing.Point(82, 36);
            this.doubleInputBillable.MaxValue = 9999999.99D;
            this.doubleInputBillable.MinValue = 0D;
            this.doubleInputBillable.Name = "doubleInputBillable";
            this.doubleInputBillable.ShowUpDown = true;
            this.doubleInputBillable.Size = new System.Drawing.Size(67, 20);
            this.doubleInputBillable.TabIndex = 26;
            this.doubleInputBillable.Visible = false;
            // 
            // labelBillable
            // 
            this.labelBillable.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelBillable.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelBillable.Location = new System.Drawing.Point(0, 36);
            this.labelBillable.Name = "labelBillable";
            this.labelBillable.Size = new System.Drawing.Size(76, 21);
            this.labelBillable.TabIndex = 25;
            this.labelBillable.Text = "Billable:";
            this.labelBillable.Visible = false;
            // 
            // NextTicklerInfoContainer
            // 
            this.NextTicklerInfoContainer.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.NextTicklerInfoContainer.BackColor = System.Drawing.Color.LightGoldenrodYellow;
            this.NextTicklerInfoContainer.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NextTicklerInfoContainer.Controls.Add(this.NextTicklerStartDate);
            this.NextTicklerInfoContainer.Controls.Add(this.NextDueDateLabel);
            this.NextTicklerInfoContainer.Controls.Add(this.NextTicklerStartTimeLabel);
            this.NextTicklerInfoContainer.Controls.Add(this.NextTicklerStartTime);
            this.NextTicklerInfoContainer.Location = new System.Drawing.Point(113, 0);
            this.NextTicklerInfoContainer.Name = "NextTicklerInfoContainer";
            this.NextTicklerInfoContainer.Size = new System.Drawing.Size(348, 28);
            this.NextTicklerInfoContainer.TabIndex = 24;
            this.NextTicklerInfoContainer.Visible = false;
            // 
            // NextTicklerStartDate
            // 
            this.NextTicklerStartDate.AutoAdvance = true;
            this.NextTicklerStartDate.AutoOverwrite = false;
            this.NextTicklerStartDate.BackgroundStyle.Class = "DateTimeInputBackground";
            this.NextTicklerStartDate.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.NextTicklerStartDate.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.NextTicklerStartDate.ButtonDropDown.Visible = true;
            this.NextTicklerStartDate.ButtonFreeText.Checked = true;
            this.NextTicklerStartDate.FreeTextEntryMode = true;
            this.NextTicklerStartDate.IsPopupCalendarOpen = false;
            this.NextTicklerStartDate.Location = new System.Drawing.Point(92, 3);
            this.NextTicklerStartDate.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.NextTicklerStartDate.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.NextTicklerStartDate.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.NextTicklerStartDate.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.NextTicklerStartDate.MonthCalendar.ClearButtonVisible = true;
            this.NextTicklerStartDate.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.NextTicklerStartDate.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.NextTicklerStartDate.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.NextTicklerStartDate.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.NextTicklerStartDate.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.NextTicklerStartDate.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.NextTicklerStartDate.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.NextTicklerStartDate.MonthCalendar.DisplayMonth = new System.DateTime(2011, 5, 1, 0, 0, 0, 0);
            this.NextTicklerStartDate.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.NextTicklerStartDate.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.NextTicklerStartDate.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.NextTicklerStartDate.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.NextTicklerStartDate.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.NextTicklerStartDate.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.NextTicklerStartDate.MonthCalendar.TodayButtonVisible = true;
            this.NextTicklerStartDate.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.NextTicklerStartDate.Name = "NextTicklerStartDate";
            this.NextTicklerStartDate.Size = new System.Drawing.Size(89, 20);
            this.NextTicklerStartDate.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.NextTicklerStartDate.TabIndex = 6;
            // 
            // NextDueDateLabel
            // 
            this.NextDueDateLabel.BackColor = System.Drawing.Color.Transparent;
            this.NextDueDateLabel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.NextDueDateLabel.Location = new System.Drawing.Point(10, 3);
            this.NextDueDateLabel.Name = "NextDueDateLabel";
            this.NextDueDateLabel.Size = new System.Drawing.Size(76, 21);
            this.NextDueDateLabel.TabIndex = 10;
            this.NextDueDateLabel.Text = "Next Due Date:";
            // 
            // NextTicklerStartTimeLabel
            // 
            this.NextTicklerStartTimeLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.NextTicklerStartTimeLabel.AutoSize = true;
            this.NextTicklerStartTimeLabel.BackColor = System.Drawing.Color.Transparent;
            this.NextTicklerStartTimeLabel.Location = new System.Drawing.Point(199, 7);
            this.NextTicklerStartTimeLabel.Name = "NextTicklerStartTimeLabel";
            this.NextTicklerStartTimeLabel.Size = new System.Drawing.Size(33, 13);
            this.NextTicklerStartTimeLabel.TabIndex = 15;
            this.NextTicklerStartTimeLabel.Text = "Time:";
            // 
            // NextTicklerStartTime
            // 
            this.NextTicklerStartTime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.NextTicklerStartTime.BackgroundStyle.Class = "DateTimeInputBackground";
            this.NextTicklerStartTime.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.NextTicklerStartTime.ButtonClear.Visible = true;
            this.NextTicklerStartTime.ButtonDropDown.DisplayPosition = 1;
            this.NextTicklerStartTime.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.NextTicklerStartTime.ButtonDropDown.Visible = true;
            this.NextTicklerStartTime.Format = DevComponents.Editors.eDateTimePickerFormat.ShortTime;
            this.NextTicklerStartTime.IsPopupCalendarOpen = false;
            this.NextTicklerStartTime.Location = new System.Drawing.Point(237, 3);
            this.NextTicklerStartTime.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.NextTicklerStartTime.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.NextTicklerStartTime.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.NextTicklerStartTime.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.NextTicklerStartTime.MonthCalendar.ClearButtonVisible = true;
            this.NextTicklerStartTime.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.NextTicklerStartTime.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.NextTicklerStartTime.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.NextTicklerStartTime.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.NextTicklerStartTime.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.NextTicklerStartTime.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.NextTicklerStartTime.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.NextTicklerStartTime.MonthCalendar.DisplayMonth = new System.DateTime(2010, 12, 1, 0, 0, 0, 0);
            this.NextTicklerStartTime.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.NextTicklerStartTime.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.NextTicklerStartTime.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.NextTicklerStartTime.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.NextTicklerStartTime.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.NextTicklerStartTime.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.NextTicklerStartTime.MonthCalendar.TodayButtonVisible = true;
            this.NextTicklerStartTime.MonthCalendar.Visible = false;
            this.NextTicklerStartTime.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.NextTicklerStartTime.Name = "NextTicklerStartTime";
            this.NextTicklerStartTime.Size = new System.Drawing.Size(95, 20);
            this.NextTicklerStartTime.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.NextTicklerStartTime.TabIndex = 7;
            // 
            // IsCompletedCheckBox
            // 
            this.IsCompletedCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.IsCompletedCheckBox.AutoSize = true;
            this.IsCompletedCheckBox.Location = new System.Drawing.Point(82, 6);
            this.IsCompletedCheckBox.Name = "IsCompletedCheckBox";
            this.IsCompletedCheckBox.Size = new System.Drawing.Size(15, 14);
            this.IsCompletedCheckBox.TabIndex = 22;
            this.IsCompletedCheckBox.UseVisualStyleBackColor = true;
            this.IsCompletedCheckBox.Visible = false;
            // 
            // CompletedLabel
            // 
            this.CompletedLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.CompletedLabel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.CompletedLabel.Location = new System.Drawing.Point(0, 4);
            this.CompletedLabel.Name = "CompletedLabel";
            this.CompletedLabel.Size = new System.Drawing.Size(76, 21);
            this.CompletedLabel.TabIndex = 23;
            this.CompletedLabel.Text = "Completed:";
            this.CompletedLabel.Visible = false;
            // 
            // AddTickler
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelCompleted);
            this.Controls.Add(this.PhoneNumberContainer);
            this.Controls.Add(this.dateTimeTickler);
            this.Controls.Add(this.cboTicklerType);
            this.Controls.Add(this.dateTimeTicklerTimeLabel);
            this.Controls.Add(this.textBoxTicklerDescription);
            this.Controls.Add(this.labelDescription);
            this.Controls.Add(this.dateTimeTicklerTime);
            this.Controls.Add(this.labelDueDate);
            this.Controls.Add(this.labelType);
            this.MinimumSize = new System.Drawing.Size(343, 44);
            this.Name = "AddTickler";
            this.Size = new System.Drawing.Size(493, 189);
            this.Load += new System.EventHandler(this.AddTickler_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dateTimeTicklerTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTimeTickler)).EndInit();
            this.panelCompleted.ResumeLayout(false);
            this.panelCompleted.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.doubleInputBillable)).EndInit();
            this.NextTicklerInfoContainer.ResumeLayout(false);
            this.NextTicklerInfoContainer.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NextTicklerStartDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NextTicklerStartTime)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevComponents.Editors.DateTimeAdv.DateTimeInput dateTimeTicklerTime;
        private System.Windows.Forms.ComboBox cboTicklerType;
        private DevComponents.DotNetBar.LabelX labelType;
        private DevComponents.DotNetBar.LabelX labelDueDate;
        private DevComponents.DotNetBar.LabelX labelDescription;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxTicklerDescription;
        private DevComponents.DotNetBar.ButtonItem buttonItemNewMail;
        private DevComponents.DotNetBar.ButtonItem buttonItemNewDoc;
        private DrataVan.Controls.DateTextBox dateTextBox1;
        private System.Windows.Forms.Label dateTimeTicklerTimeLabel;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dateTimeTickler;
        private System.Windows.Forms.FlowLayoutPanel PhoneNumberContainer;
        private System.Windows.Forms.Panel panelCompleted;
        private DevComponents.Editors.DoubleInput doubleInputBillable;
        private DevComponents.DotNetBar.LabelX labelBillable;
        private System.Windows.Forms.Panel NextTicklerInfoContainer;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput NextTicklerStartDate;
        private DevComponents.DotNetBar.LabelX NextDueDateLabel;
        private System.Windows.Forms.Label NextTicklerStartTimeLabel;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput NextTicklerStartTime;
        private System.Windows.Forms.CheckBox IsCompletedCheckBox;
        private DevComponents.DotNetBar.LabelX CompletedLabel;
    }
}
