/*
 * Builds a user-editing child form holding a ribbon merge container with an Actions bar and a View
 * bar of buttons. The constructor builds the controls and then keeps the container in a property.
 * Each time the form is activated, that container's ribbon tab is selected, so its tab comes to
 * the front.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace DrataVan.Views.User
{
    /// <summary>
    /// Base for user-editing windows. The buttons are protected so that derived forms can attach
    /// their own handlers and change visibility.
    /// </summary>
    public class BaseUserChildForm : BaseChildForm
    {
        private System.ComponentModel.IContainer components;
        private RibbonBar ribbonBar2;
        private RibbonBar ribbonBar1;
        private ButtonItem buttonItem1;
        private ButtonItem buttonItem2;
        protected ButtonItem GeneralButtonItem;
        protected ButtonItem DetailsButtonItem;
        protected ButtonItem AllFieldsButtonItem;
        protected ButtonItem SaveAndCloseButtonItem;
        protected ButtonItem DeleteButtonItem;
        protected ButtonItem SaveAndContinueButtonItem;
        protected ButtonItem CancelButtonItem;
        /// <summary>
        /// The container stays hidden on the child. Its two bars merge into the main window's
        /// ribbon as a "Users" tab at tab index 2.
        /// </summary>
        protected RibbonBarMergeContainer ribbonBarMergeContainerUser;

        RibbonBarMergeContainer UserRibbonContainer { get; set; }

        protected BaseUserChildForm()
        {
            InitializeComponent();
            // Must follow InitializeComponent, because the field is null until it runs and the
            // Activated handler reads this property.
            UserRibbonContainer = ribbonBarMergeContainerUser;
        }

        private void BaseUserChildFormActivated(object sender, EventArgs e)
        {
            UserRibbonContainer.RibbonTabItem.Select();
        }

        protected override void Dispose(bool disposing)
        {
            // components is created at the end of InitializeComponent, so it is non-null once
            // construction completes.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.ribbonBarMergeContainerUser = new RibbonBarMergeContainer();
            this.ribbonBar2 = new RibbonBar();
            this.GeneralButtonItem = new ButtonItem();
            this.DetailsButtonItem = new ButtonItem();
            this.AllFieldsButtonItem = new ButtonItem();
            this.ribbonBar1 = new RibbonBar();
            this.SaveAndCloseButtonItem = new ButtonItem();
            this.SaveAndContinueButtonItem = new ButtonItem();
            this.buttonItem1 = new ButtonItem();
            this.DeleteButtonItem = new ButtonItem();
            this.CancelButtonItem = new ButtonItem();
            this.buttonItem2 = new ButtonItem();
            this.ribbonBarMergeContainerUser.SuspendLayout();
            this.SuspendLayout();
            // 
            // ribbonBarMergeContainerUser
            // 
            this.ribbonBarMergeContainerUser.ColorSchemeStyle = eDotNetBarStyle.Office2007;
            this.ribbonBarMergeContainerUser.Controls.Add(this.ribbonBar2);
            this.ribbonBarMergeContainerUser.Controls.Add(this.ribbonBar1);
            this.ribbonBarMergeContainerUser.Location = new Point(36, 70);
            this.ribbonBarMergeContainerUser.MergeRibbonTabItemIndex = 2;
            this.ribbonBarMergeContainerUser.Name = "UserRibbonContainer";
            this.ribbonBarMergeContainerUser.RibbonTabText = "Users";
            this.ribbonBarMergeContainerUser.Size = new Size(533, 100);
            this.ribbonBarMergeContainerUser.Style.Class = "";
            this.ribbonBarMergeContainerUser.Style.CornerType = eCornerType.Square;
            this.ribbonBarMergeContainerUser.StyleMouseDown.Class = "";
            this.ribbonBarMergeContainerUser.StyleMouseDown.CornerType = eCornerType.Square;
            this.ribbonBarMergeContainerUser.StyleMouseOver.Class = "";
            this.ribbonBarMergeContainerUser.StyleMouseOver.CornerType = eCornerType.Square;
            this.ribbonBarMergeContainerUser.TabIndex = 65;
            this.ribbonBarMergeContainerUser.Visible = false;
            // 
            // ribbonBar2
            // 
            this.ribbonBar2.AutoOverflowEnabled = true;
            this.ribbonBar2.BackgroundMouseOverStyle.Class = "";
            this.ribbonBar2.BackgroundMouseOverStyle.CornerType = eCornerType.Square;
            this.ribbonBar2.BackgroundStyle.Class = "";
            this.ribbonBar2.BackgroundStyle.CornerType = eCornerType.Square;
            this.ribbonBar2.ContainerControlProcessDialogKey = true;
            this.ribbonBar2.Dock = DockStyle.Left;
            this.ribbonBar2.Items.AddRange(new BaseItem[] {
            this.GeneralButtonItem,
            this.DetailsButtonItem,
            this.AllFieldsButtonItem});
            this.ribbonBar2.LicenseKey = "YOUR-DOTNETBAR-LICENSE-KEY";
            this.ribbonBar2.Location = new Point(224, 0);
            this.ribbonBar2.Name = "ribbonBar2";
            this.ribbonBar2.Size = new Size(154, 100);
            this.ribbonBar2.Style = eDotNetBarStyle.StyleManagerControlled;
            this.ribbonBar2.TabIndex = 1;
            this.ribbonBar2.Text = "View";
            this.ribbonBar2.TitleStyle.Class = "";
            this.ribbonBar2.TitleStyle.CornerType = eCornerType.Square;
            this.ribbonBar2.TitleStyleMouseOver.Class = "";
            this.ribbonBar2.TitleStyleMouseOver.CornerType = eCornerType.Square;
            // 
            // GeneralButtonItem
            // 
            this.GeneralButtonItem.ButtonStyle = eButtonStyle.ImageAndText;
            this.GeneralButtonItem.Image = DrataVan.Properties.Resources.Contact;
            this.GeneralButtonItem.ImagePosition = eImagePosition.Top;
            this.GeneralButtonItem.Name = "GeneralButtonItem";
            this.GeneralButtonItem.SubItemsExpandWidth = 14;
            this.GeneralButtonItem.Text = "General";
            // 
            // DetailsButtonItem
            // 
            this.DetailsButtonItem.ButtonStyle = eButtonStyle.ImageAndText;
            this.DetailsButtonItem.Image = DrataVan.Properties.Resources.Document;
            this.DetailsButtonItem.ImagePosition = eImagePosition.Top;
            this.DetailsButtonItem.Name = "DetailsButtonItem";
            this.DetailsButtonItem.SubItemsExpandWidth = 14;
            this.DetailsButtonItem.Text = "Details";
            // 
            // AllFieldsButtonItem
            // 
            this.AllFieldsButtonItem.ButtonStyle = eButtonStyle.ImageAndText;
            this.AllFieldsButtonItem.Image = DrataVan.Properties.Resources.DatabaseTable;
            this.AllFieldsButtonItem.ImagePosition = eImagePosition.Top;
            this.AllFieldsButtonItem.Name = "AllFieldsButtonItem";
            this.AllFieldsButtonItem.SubItemsExpandWidth = 14;
            this.AllFieldsButtonItem.Text = "All Fields";
            // 
            // ribbonBar1
            // 
            this.ribbonBar1.AutoOverflowEnabled = true;
            this.ribbonBar1.BackgroundMouseOverStyle.Class = "";
            this.ribbonBar1.BackgroundMouseOverStyle.CornerType = eCornerType.Square;
            this.ribbonBar1.BackgroundStyle.Class = "";
            this.ribbonBar1.BackgroundStyle.CornerType = eCornerType.Square;
            this.ribbonBar1.ContainerControlProcessDialogKey = true;
            this.ribbonBar1.Dock = DockStyle.Left;
            this.ribbonBar1.Items.AddRange(new BaseItem[] {
            this.SaveAndCloseButtonItem,
            this.SaveAndContinueButtonItem,
            this.DeleteButtonItem,
            this.CancelButtonItem});
            this.ribbonBar1.LicenseKey = "YOUR-DOTNETBAR-LICENSE-KEY";
            this.ribbonBar1.Location = new Point(0, 0);
            this.ribbonBar1.Name = "ribbonBar1";
            this.ribbonBar1.Size = new Size(224, 100);
            this.ribbonBar1.Style = eDotNetBarStyle.StyleManagerControlled;
            this.ribbonBar1.TabIndex = 0;
            this.ribbonBar1.Text = "Actions";
            this.ribbonBar1.TitleStyle.Class = "";
            this.ribbonBar1.TitleStyle.CornerType = eCornerType.Square;
            this.ribbonBar1.TitleStyleMouseOver.Class = "";
            this.ribbonBar1.TitleStyleMouseOver.CornerType = eCornerType.Square;
            // 
            // SaveAndCloseButtonItem
            // 
            this.SaveAndCloseButtonItem.ButtonStyle = eButtonStyle.ImageAndText;
            this.SaveAndCloseButtonItem.Image = DrataVan.Properties.Resources.Save;
            this.SaveAndCloseButtonItem.ImagePosition = eImagePosition.Top;
            this.SaveAndCloseButtonItem.Name = "SaveAndCloseButtonItem";
            this.SaveAndCloseButtonItem.SubItemsExpandWidth = 14;
            this.SaveAndCloseButtonItem.Text = "<div align=\"center\">Save and Close</div>";
            // 
            // SaveAndContinueButtonItem
            // 
            this.SaveAndContinueButtonItem.ButtonStyle = eButtonStyle.ImageAndText;
            this.SaveAndContinueButtonItem.Image = DrataVan.Properties.Resources.Save;
            this.SaveAndContinueButtonItem.ImagePosition = eImagePosition.Top;
            this.SaveAndContinueButtonItem.Name = "SaveAndContinueButtonItem";
            this.SaveAndContinueButtonItem.SubItems.AddRange(new BaseItem[] {
            this.buttonItem1});
            this.SaveAndContinueButtonItem.SubItemsExpandWidth = 14;
            this.SaveAndContinueButtonItem.Text = "<div align=\"center\">Save and Continue</div>";
            // 
            // buttonItem1
            // 
            this.buttonItem1.ButtonStyle = eButtonStyle.ImageAndText;
            this.buttonItem1.Image = DrataVan.Properties.Resources.Save;
            this.buttonItem1.ImagePosition = eImagePosition.Top;
            this.buttonItem1.Name = "buttonItem1";
            this.buttonItem1.SubItemsExpandWidth = 14;
            this.buttonItem1.Text = "<div align=\"center\">Save and Continue</div>";
            // 
            // DeleteButtonItem
            // 
            this.DeleteButtonItem.ButtonStyle = eButtonStyle.ImageAndText;
            this.DeleteButtonItem.Image = DrataVan.Properties.Resources.Delete;
            this.DeleteButtonItem.ImagePosition = eImagePosition.Top;
            this.DeleteButtonItem.Name = "DeleteButtonItem";
            this.DeleteButtonItem.SubItemsExpandWidth = 14;
            this.DeleteButtonItem.Text = "<div align=\"center\">Delete</div>";
            // 
            // CancelButtonItem
            // 
            this.CancelButtonItem.ButtonStyle = eButtonStyle.ImageAndText;
            this.CancelButtonItem.Image = DrataVan.Properties.Resources.Cancel_icon24x24;
            this.CancelButtonItem.ImageFixedSize = new Size(24, 24);
            this.CancelButtonItem.ImagePosition = eImagePosition.Top;
            this.CancelButtonItem.Name = "CancelButtonItem";
            this.CancelButtonItem.Stretch = true;
            this.CancelButtonItem.SubItemsExpandWidth = 14;
            this.CancelButtonItem.Text = "<div align=\"center\">Cancel</div>";
            // 
            // buttonItem2
            // 
            this.buttonItem2.ButtonStyle = eButtonStyle.ImageAndText;
            this.buttonItem2.Image = DrataVan.Properties.Resources.Save;
            this.buttonItem2.ImagePosition = eImagePosition.Top;
            this.buttonItem2.Name = "buttonItem2";
            this.buttonItem2.SubItemsExpandWidth = 14;
            this.buttonItem2.Text = "<div align=\"center\">Save and Continue</div>";
            // 
            // BaseUserChildForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(610, 262);
            this.Controls.Add(this.ribbonBarMergeContainerUser);
            this.Name = "BaseUserChildForm";
            this.Text = "";
            this.ribbonBarMergeContainerUser.ResumeLayout(false);
            this.ResumeLayout(false);
            this.Activated += new EventHandler(this.BaseUserChildFormActivated);
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = AutoScaleMode.Font;
        }
    }
}
