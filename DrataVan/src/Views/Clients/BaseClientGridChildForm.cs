/*
 * Builds a hidden Clients ribbon container with New, Edit, Delete and Find bars, and selects its
 * ribbon tab whenever the form is activated. The constructor calls InitializeComponent, which
 * builds the controls and subscribes the Activated handler.
 */
#region Imports

using System;
using System.ComponentModel;
using System.Drawing;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using System.Windows.Forms;

#endregion

namespace DrataVan.Views.Clients
{
    /// <summary>
    /// Base for client list windows. Subclasses get a Clients ribbon tab with New, Edit, Delete and
    /// Find groups, and can wire up the protected buttons.
    /// </summary>
    public class BaseClientGridChildForm : BaseChildForm
    {
        #region Designer

        /// <summary>
        /// Assigned to the LicenseKey of each of the four ribbon bars.
        /// </summary>
        private const string DotNetBarLicenseKey = "YOUR-DOTNETBAR-LICENSE-KEY";

        private IContainer components;
        private RibbonBarMergeContainer ribbonBarMergeContainerClient;
        private RibbonBar ribbonBar4;
        private TextBoxDropDown textBoxDropDown1;
        private RibbonBar ribbonBar3;
        protected ButtonItem DeleteClientGridViewButtonItem;
        private RibbonBar ribbonBar2;
        protected ButtonItem EditClientGridViewButtonItem;
        private RibbonBar ribbonBar1;
        protected ButtonItem AddClientGridViewButtonItem;
        private ButtonItem NewReminderGridViewButtonItem;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Bars are added from Find to New. Left docking places the last-added bar leftmost, which
        /// gives the x positions 0, 170 (0+170), 245 and 320.
        /// </summary>
        private void InitializeComponent()
        {
            ribbonBarMergeContainerClient = new RibbonBarMergeContainer();
            ribbonBar4 = new RibbonBar();
            textBoxDropDown1 = new TextBoxDropDown();
            ribbonBar3 = new RibbonBar();
            DeleteClientGridViewButtonItem = new ButtonItem();
            ribbonBar2 = new RibbonBar();
            EditClientGridViewButtonItem = new ButtonItem();
            ribbonBar1 = new RibbonBar();
            AddClientGridViewButtonItem = new ButtonItem();
            NewReminderGridViewButtonItem = new ButtonItem();
            ribbonBarMergeContainerClient.SuspendLayout();
            ribbonBar4.SuspendLayout();
            SuspendLayout();
            //
            // ribbonBarMergeContainerClient
            //
            ribbonBarMergeContainerClient.ColorSchemeStyle = eDotNetBarStyle.Office2007;
            ribbonBarMergeContainerClient.Controls.Add(ribbonBar4);
            ribbonBarMergeContainerClient.Controls.Add(ribbonBar3);
            ribbonBarMergeContainerClient.Controls.Add(ribbonBar2);
            ribbonBarMergeContainerClient.Controls.Add(ribbonBar1);
            ribbonBarMergeContainerClient.Location = new Point(38, 49);
            ribbonBarMergeContainerClient.Name = "ClientGridRibbonContainer";
            ribbonBarMergeContainerClient.RibbonTabText = "Clients";
            ribbonBarMergeContainerClient.Size = new Size(914, 127);
            ribbonBarMergeContainerClient.Style.Class = "";
            ribbonBarMergeContainerClient.Style.CornerType = eCornerType.Square;
            ribbonBarMergeContainerClient.StyleMouseDown.Class = "";
            ribbonBarMergeContainerClient.StyleMouseDown.CornerType = eCornerType.Square;
            ribbonBarMergeContainerClient.StyleMouseOver.Class = "";
            ribbonBarMergeContainerClient.StyleMouseOver.CornerType = eCornerType.Square;
            ribbonBarMergeContainerClient.TabIndex = 3;
            ribbonBarMergeContainerClient.Visible = false;
            //
            // ribbonBar4
            //
            ribbonBar4.AutoOverflowEnabled = true;
            ribbonBar4.BackgroundMouseOverStyle.Class = "";
            ribbonBar4.BackgroundMouseOverStyle.CornerType = eCornerType.Square;
            ribbonBar4.BackgroundStyle.Class = "";
            ribbonBar4.BackgroundStyle.CornerType = eCornerType.Square;
            ribbonBar4.ContainerControlProcessDialogKey = true;
            ribbonBar4.Controls.Add(textBoxDropDown1);
            ribbonBar4.Dock = DockStyle.Left;
            ribbonBar4.LicenseKey = DotNetBarLicenseKey;
            ribbonBar4.Location = new Point(320, 0);
            ribbonBar4.MinimumSize = new Size(120, 0);
            ribbonBar4.Name = "ribbonBar4";
            ribbonBar4.Size = new Size(120, 127);
            ribbonBar4.Style = eDotNetBarStyle.StyleManagerControlled;
            ribbonBar4.TabIndex = 3;
            ribbonBar4.Text = "Find";
            ribbonBar4.TitleStyle.Class = "";
            ribbonBar4.TitleStyle.CornerType = eCornerType.Square;
            ribbonBar4.TitleStyleMouseOver.Class = "";
            ribbonBar4.TitleStyleMouseOver.CornerType = eCornerType.Square;
            //
            // textBoxDropDown1
            //
            textBoxDropDown1.AutoCompleteMode = AutoCompleteMode.None;
            textBoxDropDown1.AutoCompleteSource = AutoCompleteSource.None;
            textBoxDropDown1.BackgroundStyle.Class = "TextBoxBorder";
            textBoxDropDown1.BackgroundStyle.CornerType = eCornerType.Square;
            textBoxDropDown1.ButtonDropDown.Visible = true;
            textBoxDropDown1.CharacterCasing = CharacterCasing.Normal;
            textBoxDropDown1.Location = new Point(10, 36);
            textBoxDropDown1.MinimumSize = new Size(100, 0);
            textBoxDropDown1.Name = "textBoxDropDown1";
            textBoxDropDown1.Size = new Size(100, 20);
            textBoxDropDown1.Style = eDotNetBarStyle.StyleManagerControlled;
            textBoxDropDown1.TabIndex = 0;
            textBoxDropDown1.Text = "";
            textBoxDropDown1.TextAlign = HorizontalAlignment.Left;
            //
            // ribbonBar3
            //
            ribbonBar3.AutoOverflowEnabled = true;
            ribbonBar3.BackgroundMouseOverStyle.Class = "";
            ribbonBar3.BackgroundMouseOverStyle.CornerType = eCornerType.Square;
            ribbonBar3.BackgroundStyle.Class = "";
            ribbonBar3.BackgroundStyle.CornerType = eCornerType.Square;
            ribbonBar3.ContainerControlProcessDialogKey = true;
            ribbonBar3.Dock = DockStyle.Left;
            ribbonBar3.Items.AddRange(new BaseItem[] { DeleteClientGridViewButtonItem });
            ribbonBar3.LicenseKey = DotNetBarLicenseKey;
            ribbonBar3.Location = new Point(245, 0);
            ribbonBar3.Name = "ribbonBar3";
            ribbonBar3.Size = new Size(75, 127);
            ribbonBar3.Style = eDotNetBarStyle.StyleManagerControlled;
            ribbonBar3.TabIndex = 2;
            ribbonBar3.Text = "Delete";
            ribbonBar3.TitleStyle.Class = "";
            ribbonBar3.TitleStyle.CornerType = eCornerType.Square;
            ribbonBar3.TitleStyleMouseOver.Class = "";
            ribbonBar3.TitleStyleMouseOver.CornerType = eCornerType.Square;
            //
            // DeleteClientGridViewButtonItem
            //
            DeleteClientGridViewButtonItem.ButtonStyle = eButtonStyle.ImageAndText;
            DeleteClientGridViewButtonItem.Image = Properties.Resources.Delete;
            DeleteClientGridViewButtonItem.ImagePosition = eImagePosition.Top;
            DeleteClientGridViewButtonItem.Name = "DeleteClientGridViewButtonItem";
            DeleteClientGridViewButtonItem.SubItemsExpandWidth = 14;
            //
            // ribbonBar2
            //
            ribbonBar2.AutoOverflowEnabled = true;
            ribbonBar2.BackgroundMouseOverStyle.Class = "";
            ribbonBar2.BackgroundMouseOverStyle.CornerType = eCornerType.Square;
            ribbonBar2.BackgroundStyle.Class = "";
            ribbonBar2.BackgroundStyle.CornerType = eCornerType.Square;
            ribbonBar2.ContainerControlProcessDialogKey = true;
            ribbonBar2.Dock = DockStyle.Left;
            ribbonBar2.Items.AddRange(new BaseItem[] { EditClientGridViewButtonItem });
            ribbonBar2.LicenseKey = DotNetBarLicenseKey;
            ribbonBar2.Location = new Point(170, 0);
            ribbonBar2.Name = "ribbonBar2";
            ribbonBar2.Size = new Size(75, 127);
            ribbonBar2.Style = eDotNetBarStyle.StyleManagerControlled;
            ribbonBar2.TabIndex = 1;
            ribbonBar2.Text = "Edit";
            ribbonBar2.TitleStyle.Class = "";
            ribbonBar2.TitleStyle.CornerType = eCornerType.Square;
            ribbonBar2.TitleStyleMouseOver.Class = "";
            ribbonBar2.TitleStyleMouseOver.CornerType = eCornerType.Square;
            //
            // EditClientGridViewButtonItem
            //
            EditClientGridViewButtonItem.ButtonStyle = eButtonStyle.ImageAndText;
            EditClientGridViewButtonItem.Image = Properties.Resources.ContactEdit;
            EditClientGridViewButtonItem.ImagePosition = eImagePosition.Top;
            EditClientGridViewButtonItem.Name = "EditClientGridViewButtonItem";
            EditClientGridViewButtonItem.SubItemsExpandWidth = 14;
            //
            // ribbonBar1
            //
            ribbonBar1.AutoOverflowEnabled = true;
            ribbonBar1.BackgroundMouseOverStyle.Class = "";
            ribbonBar1.BackgroundMouseOverStyle.CornerType = eCornerType.Square;
            ribbonBar1.BackgroundStyle.Class = "";
            ribbonBar1.BackgroundStyle.CornerType = eCornerType.Square;
            ribbonBar1.ContainerControlProcessDialogKey = true;
            ribbonBar1.Dock = DockStyle.Left;
            ribbonBar1.Items.AddRange(new BaseItem[] { AddClientGridViewButtonItem, NewReminderGridViewButtonItem });
            ribbonBar1.LicenseKey = DotNetBarLicenseKey;
            ribbonBar1.Location = new Point(0, 0);
            ribbonBar1.Name = "ribbonBar1";
            ribbonBar1.Size = new Size(170, 127);
            ribbonBar1.Style = eDotNetBarStyle.StyleManagerControlled;
            ribbonBar1.TabIndex = 0;
            ribbonBar1.Text = "New";
            ribbonBar1.TitleStyle.Class = "";
            ribbonBar1.TitleStyle.CornerType = eCornerType.Square;
            ribbonBar1.TitleStyleMouseOver.Class = "";
            ribbonBar1.TitleStyleMouseOver.CornerType = eCornerType.Square;
            //
            // AddClientGridViewButtonItem
            //
            AddClientGridViewButtonItem.ButtonStyle = eButtonStyle.ImageAndText;
            AddClientGridViewButtonItem.Image = Properties.Resources.ContactNew;
            AddClientGridViewButtonItem.ImagePosition = eImagePosition.Top;
            AddClientGridViewButtonItem.Name = "AddClientGridViewButtonItem";
            AddClientGridViewButtonItem.SubItemsExpandWidth = 14;
            //
            // NewReminderGridViewButtonItem
            //
            NewReminderGridViewButtonItem.ButtonStyle = eButtonStyle.ImageAndText;
            NewReminderGridViewButtonItem.Image = Properties.Resources.AppointmentNew;
            NewReminderGridViewButtonItem.ImagePosition = eImagePosition.Top;
            NewReminderGridViewButtonItem.Name = "NewReminderGridViewButtonItem";
            NewReminderGridViewButtonItem.SubItemsExpandWidth = 14;
            NewReminderGridViewButtonItem.Text = "<div align=\"center\">New<br/>Reminder</div>";
            //
            // BaseClientGridChildForm
            //
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(1010, 491);
            Controls.Add(ribbonBarMergeContainerClient);
            Name = "BaseClientGridChildForm";
            Text = string.Empty;
            ribbonBarMergeContainerClient.ResumeLayout(false);
            ribbonBar4.ResumeLayout(false);
            ResumeLayout(false);
            Activated += BaseClientGridChildFormActivated;
        }

        #endregion

        #region Constructors

        /// <summary>
        /// Protected, so only subclasses create it. It runs before the derived constructor body, so
        /// the ribbon fields exist by then.
        /// </summary>
        protected BaseClientGridChildForm()
        {
            // Must run before anything touches the ribbon fields, since they stay null until this
            // call.
            InitializeComponent();
        }

        #endregion

        #region Private properties

        private RibbonBarMergeContainer ClientGridRibbonContainer
        {
            get { return ribbonBarMergeContainerClient; }
        }

        #endregion

        #region Events
        /// <summary>
        /// Selects the Clients ribbon tab each time this form's Activated event fires.
        /// </summary>
        private void BaseClientGridChildFormActivated(object sender, EventArgs e)
        {
            // Reaches the tab through the merge container.
            ClientGridRibbonContainer.RibbonTabItem.Select();
        }

    
        #endregion
    }
}
