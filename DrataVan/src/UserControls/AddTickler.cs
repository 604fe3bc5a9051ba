/*
 * Collects a tickler's due date, time, type and description, and hands out its inner controls
 * through read-only properties so a host can fill and read them. When the control loads with
 * CurrentTickler already set, it shows the completed label and checkbox, then either locks the
 * type, date, time and checkbox for a completed tickler or unlocks them. SetTicklerFormMode shows
 * or hides the due-date, time, type and description fields as one group.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors;
using DevComponents.Editors.DateTimeAdv;
using TNValidate;
using DrataVan.Model.Model;
using DrataVan.Common;
using System.Net.Mail;

namespace DrataVan.UserControls
{
    public partial class AddTickler : UserControl
    {
        /// <summary>
        /// Must be assigned before the Load event fires; while it is null the completed label and
        /// checkbox stay hidden, as the designer leaves them.
        /// </summary>
        public Tickler CurrentTickler { get; set; }
        /// <summary>
        /// These getters return the designer's own control instances, so a host that changes them
        /// changes what this control shows.
        /// </summary>
        public LabelX LabelType { get { return labelType; } }
        public LabelX LabelDescription { get { return labelDescription; } }
        public LabelX LabelDueDate { get { return labelDueDate; } }
        public Label LabelDueTime { get { return dateTimeTicklerTimeLabel; } }
        public ComboBox TicklerType { get { return cboTicklerType; } }
        public DateTimeInput TicklerDate { get { return dateTimeTickler; } }
        public DateTimeInput TicklerTime { get { return dateTimeTicklerTime; } }
        public TextBoxX Description { get { return textBoxTicklerDescription; } }
        public CheckBox IsCompleted { get { return IsCompletedCheckBox; } }
        public DateTimeInput TicklerNextDate { get { return NextTicklerStartDate; } }
        public DateTimeInput TicklerNextTime { get { return NextTicklerStartTime; } }
        public FlowLayoutPanel PhoneContainer { get { return PhoneNumberContainer; } }
        public Panel NextTicklerContainer { get { return NextTicklerInfoContainer; } }
        public DevComponents.DotNetBar.LabelX BillableLabel { get { return labelBillable; } }
        public DevComponents.Editors.DoubleInput BillableField { get { return doubleInputBillable; } }
        public Panel CompletedPanel { get { return panelCompleted; } }

        public AddTickler()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Wired to Load in InitializeComponent, so it reads CurrentTickler only once, when the
        /// control first loads.
        /// </summary>
        private void AddTickler_Load(object sender, EventArgs e)
        {
            //If the current tickler is not null we are editing a tickler,
            //so were are going to show if the tickler is completed or not
            if (CurrentTickler != null)
            {
                CompletedLabel.Visible = true;
                IsCompletedCheckBox.Visible = true;
                //If it is completed lock the controls, because
                //only further action on a tickler can be added when
                //it is completed
                if (CurrentTickler.IsCompleted)
                {
                    // For a completed tickler the description box and billable field are left as
                    // they are; only type, date, time and the checkbox are locked.
                    cboTicklerType.Enabled = false;
                    this.dateTimeTickler.Enabled = false;
                    this.dateTimeTicklerTime.Enabled = false;
                    this.IsCompletedCheckBox.Enabled = false;
                    this.IsCompletedCheckBox.Checked = true;
                }
                else
                {
                    cboTicklerType.Enabled = true;
                    this.dateTimeTickler.Enabled = true;
                    this.dateTimeTicklerTime.Enabled = true;
                    this.IsCompletedCheckBox.Enabled = true;
                    this.IsCompletedCheckBox.Checked = false;
                }

            }
        }

        public void SetTicklerFormMode(TicklerFormMode mode)
        {
            // Default, and any mode without a case, leaves flag true so the fields show; only
            // TicklerTemplate hides them.
            var flag = true;
            switch (mode)
            {
                case TicklerFormMode.Default:
                    flag = true;
                    break;
                case TicklerFormMode.TicklerTemplate:
                    flag = false;
                    break;
            }

            // The chained assignment gives all eight Visible properties the same flag; the
            // completed panel and phone container are not touched.
            LabelDueDate.Visible
           = LabelDueTime.Visible
           = LabelType.Visible
           = LabelDescription.Visible
           = TicklerDate.Visible
           = TicklerTime.Visible
           = TicklerType.Visible
           = Description.Visible
            = flag;
        }
    }
}
