#region Using

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Security.Cryptography;
using System.Threading;
using System.Windows.Forms;
using Autofac.Core;
using DrataVan.Common;
using DrataVan.Model;
using DrataVan.Properties;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.SuperGrid;
using ErrorHandler;
using LicensingClient;
using TNValidate;
using Timer = System.Windows.Forms.Timer;

#endregion

namespace DrataVan
{
    /// <summary>
    /// Main Window
    /// </summary>
    public partial class MainFormMDI : Office2007RibbonForm
    {
        /// <summary>
        /// Builds the ribbon, tray icon and status strip. Left-docked ribbon bars lay out in
        /// reverse of their Controls.Add order, so the last bar added sits leftmost; reordering
        /// those calls reorders the ribbon.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainFormMDI));
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.buttonItemNewEmail = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemShowCorrespondence = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemIncompleteTasks = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemClientListReport = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemCurrentTasks = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemShowCalendar = new DevComponents.DotNetBar.ButtonItem();
            this.TicklerListButton = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemSideBySide = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemNewTickler = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemNewClient = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemEditClient = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemShowClients = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemShowCompany = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemClientGeneral = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemClientDetails = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemClientAllFields = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemShowClientList = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemSaveAndCloseClient = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemSaveAndContinueClient = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemDeleteClient = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemShowAddClient = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemShowUpdateClient = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemUserGeneral = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemUserDetails = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemUserAllFields = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemShowUserList = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemSaveAndCloseUser = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemSaveAndContinueUser = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem23 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemDeleteUser = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemShowAddUser = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemShowUpdateUser = new DevComponents.DotNetBar.ButtonItem();
            this.NewTicklerButton = new DevComponents.DotNetBar.ButtonItem();
            this.styleManager1 = new DevComponents.DotNetBar.StyleManager(this.components);
            this.buttonNavItemShowClientList = new DevComponents.DotNetBar.ButtonItem();
            this.buttonNavItemShowAddClient = new DevComponents.DotNetBar.ButtonItem();
            this.ListUsersButtonItem = new DevComponents.DotNetBar.ButtonItem();
            this.AddUserButtonItem = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem14 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem15 = new DevComponents.DotNetBar.ButtonItem();
            this.DrataVanNotifyIcon = new System.Windows.Forms.NotifyIcon(this.components);
            this.contextMenuNotificationArea = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.restoreToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.DrataVanCloseBalloonTip = new DevComponents.DotNetBar.BalloonTip();
            this.buttonItem11 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem12 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem13 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem16 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem17 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem18 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemNewReminder = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem5 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem2 = new DevComponents.DotNetBar.ButtonItem();
            this.ribbonPanelTicklers = new DevComponents.DotNetBar.RibbonPanel();
            this.TicklerRibbonBar = new DevComponents.DotNetBar.RibbonBar();
            this.ribbonPanel1 = new DevComponents.DotNetBar.RibbonPanel();
            this.ribbonBar7 = new DevComponents.DotNetBar.RibbonBar();
            this.ribbonBar8 = new DevComponents.DotNetBar.RibbonBar();
            this.ribbonPanelReports = new DevComponents.DotNetBar.RibbonPanel();
            this.ribbonPanelMarketing = new DevComponents.DotNetBar.RibbonPanel();
            this.ribbonPanelClients = new DevComponents.DotNetBar.RibbonPanel();
            this.ribbonBar9 = new DevComponents.DotNetBar.RibbonBar();
            this.textBoxDropDown1 = new DevComponents.DotNetBar.Controls.TextBoxDropDown();
            this.ribbonBar5 = new DevComponents.DotNetBar.RibbonBar();
            this.ribbonBar6 = new DevComponents.DotNetBar.RibbonBar();
            this.ribbonPanelHome = new DevComponents.DotNetBar.RibbonPanel();
            this.ribbonBarReports = new DevComponents.DotNetBar.RibbonBar();
            this.buttonItemBillable = new DevComponents.DotNetBar.ButtonItem();
            this.ribbonBarMarketing = new DevComponents.DotNetBar.RibbonBar();
            this.ribbonBarAppointments = new DevComponents.DotNetBar.RibbonBar();
            this.buttonItemNewAppointment = new DevComponents.DotNetBar.ButtonItem();
            this.ribbonBar10 = new DevComponents.DotNetBar.RibbonBar();
            this.buttonItemEditTickler = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemTemplates = new DevComponents.DotNetBar.ButtonItem();
            this.ribbonBarClients = new DevComponents.DotNetBar.RibbonBar();
            this.ribbonBar4 = new DevComponents.DotNetBar.RibbonBar();
            this.buttonItemSettings = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemShowClientTypes = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemShowTicklerTypes = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemManageUsers = new DevComponents.DotNetBar.ButtonItem();
            this.ribbonControlMain = new DevComponents.DotNetBar.RibbonControl();
            this.office2007StartButton1 = new DevComponents.DotNetBar.Office2007StartButton();
            this.itemContainer3 = new DevComponents.DotNetBar.ItemContainer();
            this.buttonItemHelp = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemDrataVanHelp = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemTips = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemTutorials = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemFAQ = new DevComponents.DotNetBar.ButtonItem();
            this.activateButton = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemAboutDrataVan = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem3 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemNewDatabase = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemOpenDatabase = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemSaveDatabaseAs = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemCreateBackup = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemRestoreBackup = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemCurrentDatabase = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem1 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemEmailUtilities = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemManageTicklerTypes = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemManageClientTypes = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemManageDictionary = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemImportClients = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemExportClients = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemSwitchUser = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemExitApplication = new DevComponents.DotNetBar.ButtonItem();
            this.itemContainer4 = new DevComponents.DotNetBar.ItemContainer();
            this.itemContainer1 = new DevComponents.DotNetBar.ItemContainer();
            this.itemContainer2 = new DevComponents.DotNetBar.ItemContainer();
            this.galleryContainer1 = new DevComponents.DotNetBar.GalleryContainer();
            this.labelItem8 = new DevComponents.DotNetBar.LabelItem();
            this.buttonItem29 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem30 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem31 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem32 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem25 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem26 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem27 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem28 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem33 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem34 = new DevComponents.DotNetBar.ButtonItem();
            this.qatCustomizeItem1 = new DevComponents.DotNetBar.QatCustomizeItem();
            this.ribbonTabItemUsers = new DevComponents.DotNetBar.RibbonTabItem();
            this.ribbonTabItemReports = new DevComponents.DotNetBar.RibbonTabItem();
            this.ribbonTabItemMarketing = new DevComponents.DotNetBar.RibbonTabItem();
            this.ribbonTabItemTicklers = new DevComponents.DotNetBar.RibbonTabItem();
            this.ribbonTabItemClients = new DevComponents.DotNetBar.RibbonTabItem();
            this.ribbonTabItemHome = new DevComponents.DotNetBar.RibbonTabItem();
            this.StatusStrip = new System.Windows.Forms.StatusStrip();
            this.StatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.StatusProgressBar = new System.Windows.Forms.ToolStripProgressBar();
            this.command1 = new DevComponents.DotNetBar.Command(this.components);
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.contextMenuNotificationArea.SuspendLayout();
            this.ribbonPanelTicklers.SuspendLayout();
            this.ribbonPanel1.SuspendLayout();
            this.ribbonPanelClients.SuspendLayout();
            this.ribbonBar9.SuspendLayout();
            this.ribbonPanelHome.SuspendLayout();
            this.ribbonControlMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonItemNewEmail
            // 
            this.buttonItemNewEmail.Image = global::DrataVan.Properties.Resources.email_open;
            this.buttonItemNewEmail.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.Small;
            this.buttonItemNewEmail.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.buttonItemNewEmail.Name = "buttonItemNewEmail";
            this.buttonItemNewEmail.SubItemsExpandWidth = 14;
            this.buttonItemNewEmail.Text = "<div align=\"center\">Email</div>";
            this.buttonItemNewEmail.Click += new System.EventHandler(this.buttonItemNewEmail_Click);
            // 
            // buttonItemShowCorrespondence
            // 
            this.buttonItemShowCorrespondence.Image = global::DrataVan.Properties.Resources.DocumentEdit;
            this.buttonItemShowCorrespondence.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.Small;
            this.buttonItemShowCorrespondence.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.buttonItemShowCorrespondence.Name = "buttonItemShowCorrespondence";
            this.buttonItemShowCorrespondence.SubItemsExpandWidth = 14;
            this.buttonItemShowCorrespondence.Text = "<div align=\"center\">Document</div>";
            // 
            // buttonItemIncompleteTasks
            // 
            this.buttonItemIncompleteTasks.Image = global::DrataVan.Properties.Resources.Report_IncompleteTicklers;
            this.buttonItemIncompleteTasks.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.Small;
            this.buttonItemIncompleteTasks.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.buttonItemIncompleteTasks.Name = "buttonItemIncompleteTasks";
            this.buttonItemIncompleteTasks.SubItemsExpandWidth = 14;
            this.buttonItemIncompleteTasks.Text = "<div align=\"center\">Incomplete Tasks</div>";
            this.buttonItemIncompleteTasks.Click += new System.EventHandler(this.buttonItemIncompleteTasks_Click);
            // 
            // buttonItemClientListReport
            // 
            this.buttonItemClientListReport.Image = global::DrataVan.Properties.Resources.Report1;
            this.buttonItemClientListReport.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.Small;
            this.buttonItemClientListReport.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.buttonItemClientListReport.Name = "buttonItemClientListReport";
            this.buttonItemClientListReport.SubItemsExpandWidth = 14;
            this.buttonItemClientListReport.Text = "<div align=\"center\">{0} List</div>";
            this.buttonItemClientListReport.Click += new System.EventHandler(this.buttonItemClientListReport_Click);
            // 
            // buttonItemCurrentTasks
            // 
            this.buttonItemCurrentTasks.Image = global::DrataVan.Properties.Resources.Report_CurrentTask;
            this.buttonItemCurrentTasks.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.Small;
            this.buttonItemCurrentTasks.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.buttonItemCurrentTasks.Name = "buttonItemCurrentTasks";
            this.buttonItemCurrentTasks.SubItemsExpandWidth = 14;
            this.buttonItemCurrentTasks.Text = "<div align=\"center\">Current Tasks</div>";
            this.buttonItemCurrentTasks.Click += new System.EventHandler(this.buttonItemCurrentTasks_Click);
            // 
            // buttonItemShowCalendar
            // 
            this.buttonItemShowCalendar.Image = global::DrataVan.Properties.Resources.Calendar_Final;
            this.buttonItemShowCalendar.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.Small;
            this.buttonItemShowCalendar.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.buttonItemShowCalendar.Name = "buttonItemShowCalendar";
            this.buttonItemShowCalendar.SubItemsExpandWidth = 14;
            this.buttonItemShowCalendar.Text = "<div align=\"center\">Calendar</div>";
            // 
            // TicklerListButton
            // 
            this.TicklerListButton.Image = global::DrataVan.Properties.Resources.Tickler_List;
            this.TicklerListButton.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.TicklerListButton.Name = "TicklerListButton";
            this.TicklerListButton.SubItemsExpandWidth = 14;
            this.TicklerListButton.Text = "Tickler List";
            // 
            // buttonItemSideBySide
            // 
            this.buttonItemSideBySide.Image = global::DrataVan.Properties.Resources.View_SideBySide;
            this.buttonItemSideBySide.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.Small;
            this.buttonItemSideBySide.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.buttonItemSideBySide.Name = "buttonItemSideBySide";
            this.buttonItemSideBySide.SubItemsExpandWidth = 14;
            this.buttonItemSideBySide.Text = "<div align=\"center\">Side by Side</div>";
            // 
            // buttonItemNewTickler
            // 
            this.buttonItemNewTickler.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItemNewTickler.Image = global::DrataVan.Properties.Resources.Tickler_New;
            this.buttonItemNewTickler.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.buttonItemNewTickler.Name = "buttonItemNewTickler";
            this.buttonItemNewTickler.SubItemsExpandWidth = 14;
            this.buttonItemNewTickler.Text = "New Tickler";
            // 
            // buttonItemNewClient
            // 
            this.buttonItemNewClient.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItemNewClient.Image = global::DrataVan.Properties.Resources.Client_New;
            this.buttonItemNewClient.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.buttonItemNewClient.Name = "buttonItemNewClient";
            this.buttonItemNewClient.SubItemsExpandWidth = 14;
            this.buttonItemNewClient.Text = "New {0}";
            // 
            // buttonItemEditClient
            // 
            this.buttonItemEditClient.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItemEditClient.Image = global::DrataVan.Properties.Resources.ContactEdit1;
            this.buttonItemEditClient.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.buttonItemEditClient.Name = "buttonItemEditClient";
            this.buttonItemEditClient.SubItemsExpandWidth = 14;
            this.buttonItemEditClient.Text = "Edit {0}";
            this.buttonItemEditClient.Visible = false;
            // 
            // buttonItemShowClients
            // 
            this.buttonItemShowClients.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItemShowClients.Image = global::DrataVan.Properties.Resources.Client_List;
            this.buttonItemShowClients.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.Small;
            this.buttonItemShowClients.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.buttonItemShowClients.Name = "buttonItemShowClients";
            this.buttonItemShowClients.SubItemsExpandWidth = 14;
            this.buttonItemShowClients.Text = "<div align=\"center\">{0} List</div>";
            // 
            // buttonItemShowCompany
            // 
            this.buttonItemShowCompany.Image = global::DrataVan.Properties.Resources.building;
            this.buttonItemShowCompany.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.Small;
            this.buttonItemShowCompany.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.buttonItemShowCompany.Name = "buttonItemShowCompany";
            this.buttonItemShowCompany.SubItemsExpandWidth = 14;
            this.buttonItemShowCompany.Text = "<div align=\"center\">Company Information</div>";
            // 
            // buttonItemClientGeneral
            // 
            this.buttonItemClientGeneral.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItemClientGeneral.Image = global::DrataVan.Properties.Resources.Contact1;
            this.buttonItemClientGeneral.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.buttonItemClientGeneral.Name = "buttonItemClientGeneral";
            this.buttonItemClientGeneral.SubItemsExpandWidth = 14;
            this.buttonItemClientGeneral.Text = "General";
            // 
            // buttonItemClientDetails
            // 
            this.buttonItemClientDetails.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItemClientDetails.Image = global::DrataVan.Properties.Resources.Document3;
            this.buttonItemClientDetails.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.buttonItemClientDetails.Name = "buttonItemClientDetails";
            this.buttonItemClientDetails.SubItemsExpandWidth = 14;
            this.buttonItemClientDetails.Text = "Details";
            // 
            // buttonItemClientAllFields
            // 
            this.buttonItemClientAllFields.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItemClientAllFields.Image = global::DrataVan.Properties.Resources.application_view_columns;
            this.buttonItemClientAllFields.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.buttonItemClientAllFields.Name = "buttonItemClientAllFields";
            this.buttonItemClientAllFields.SubItemsExpandWidth = 14;
            this.buttonItemClientAllFields.Text = "All Fields";
            // 
            // buttonItemShowClientList
            // 
            this.buttonItemShowClientList.Image = global::DrataVan.Properties.Resources.TableSelectAll;
            this.buttonItemShowClientList.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.buttonItemShowClientList.Name = "buttonItemShowClientList";
            this.buttonItemShowClientList.SubItemsExpandWidth = 14;
            this.buttonItemShowClientList.Text = "List";
            // 
            // buttonItemSaveAndCloseClient
            // 
            this.buttonItemSaveAndCloseClient.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItemSaveAndCloseClient.Image = global::DrataVan.Properties.Resources.Save1;
            this.buttonItemSaveAndCloseClient.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.buttonItemSaveAndCloseClient.Name = "buttonItemSaveAndCloseClient";
            this.buttonItemSaveAndCloseClient.SubItemsExpandWidth = 14;
            this.buttonItemSaveAndCloseClient.Text = "<div align=\"center\">Save and Close</div>";
            // 
            // buttonItemSaveAndContinueClient
            // 
            this.buttonItemSaveAndContinueClient.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItemSaveAndContinueClient.Image = global::DrataVan.Properties.Resources.Save1;
            this.buttonItemSaveAndContinueClient.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.buttonItemSaveAndContinueClient.Name = "buttonItemSaveAndContinueClient";
            this.buttonItemSaveAndContinueClient.SubItemsExpandWidth = 14;
            this.buttonItemSaveAndContinueClient.Text = "<div align=\"center\">Save and Continue</div>";
            // 
            // buttonItemDeleteClient
            // 
            this.buttonItemDeleteClient.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItemDeleteClient.Image = global::DrataVan.Properties.Resources.Delete1;
            this.buttonItemDeleteClient.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.buttonItemDeleteClient.Name = "buttonItemDeleteClient";
            this.buttonItemDeleteClient.SubItemsExpandWidth = 14;
            this.buttonItemDeleteClient.Text = "<div align=\"center\">Delete</div>";
            // 
            // buttonItemShowAddClient
            // 
            this.buttonItemShowAddClient.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItemShowAddClient.Image = global::DrataVan.Properties.Resources.ContactNew;
            this.buttonItemShowAddClient.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.buttonItemShowAddClient.Name = "buttonItemShowAddClient";
            this.buttonItemShowAddClient.SubItemsExpandWidth = 14;
            this.buttonItemShowAddClient.Text = "New {0}";
            // 
            // buttonItemShowUpdateClient
            // 
            this.buttonItemShowUpdateClient.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItemShowUpdateClient.Image = global::DrataVan.Properties.Resources.ContactEdit1;
            this.buttonItemShowUpdateClient.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.buttonItemShowUpdateClient.Name = "buttonItemShowUpdateClient";
            this.buttonItemShowUpdateClient.SubItemsExpandWidth = 14;
            this.buttonItemShowUpdateClient.Text = "Update";
            // 
            // buttonItemUserGeneral
            // 
            this.buttonItemUserGeneral.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItemUserGeneral.Image = global::DrataVan.Properties.Resources.Contact1;
            this.buttonItemUserGeneral.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.buttonItemUserGeneral.Name = "buttonItemUserGeneral";
            this.buttonItemUserGeneral.SubItemsExpandWidth = 14;
            this.buttonItemUserGeneral.Text = "General";
            // 
            // buttonItemUserDetails
            // 
            this.buttonItemUserDetails.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItemUserDetails.Image = global::DrataVan.Properties.Resources.Document3;
            this.buttonItemUserDetails.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.buttonItemUserDetails.Name = "buttonItemUserDetails";
            this.buttonItemUserDetails.SubItemsExpandWidth = 14;
            this.buttonItemUserDetails.Text = "Details";
            // 
            // buttonItemUserAllFields
            // 
            this.buttonItemUserAllFields.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItemUserAllFields.Image = global::DrataVan.Properties.Resources.application_view_columns;
            this.buttonItemUserAllFields.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.buttonItemUserAllFields.Name = "buttonItemUserAllFields";
            this.buttonItemUserAllFields.SubItemsExpandWidth = 14;
            this.buttonItemUserAllFields.Text = "All Fields";
            // 
            // buttonItemShowUserList
            // 
            this.buttonItemShowUserList.Image = global::DrataVan.Properties.Resources.TableSelectAll;
            this.buttonItemShowUserList.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.buttonItemShowUserList.Name = "buttonItemShowUserList";
            this.buttonItemShowUserList.SubItemsExpandWidth = 14;
            this.buttonItemShowUserList.Text = "List";
            // 
            // buttonItemSaveAndCloseUser
            // 
            this.buttonItemSaveAndCloseUser.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItemSaveAndCloseUser.Image = global::DrataVan.Properties.Resources.Save1;
            this.buttonItemSaveAndCloseUser.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.buttonItemSaveAndCloseUser.Name = "buttonItemSaveAndCloseUser";
            this.buttonItemSaveAndCloseUser.SubItemsExpandWidth = 14;
            this.buttonItemSaveAndCloseUser.Text = "<div align=\"center\">Save and Close</div>";
            // 
            // buttonItemSaveAndContinueUser
            // 
            this.buttonItemSaveAndContinueUser.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItemSaveAndContinueUser.Image = global::DrataVan.Properties.Resources.Save1;
            this.buttonItemSaveAndContinueUser.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.buttonItemSaveAndContinueUser.Name = "buttonItemSaveAndContinueUser";
            this.buttonItemSaveAndContinueUser.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem23});
            this.buttonItemSaveAndContinueUser.SubItemsExpandWidth = 14;
            this.buttonItemSaveAndContinueUser.Text = "<div align=\"center\">Save and Continue</div>";
            // 
            // buttonItem23
            // 
            this.buttonItem23.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItem23.Image = global::DrataVan.Properties.Resources.Save;
            this.buttonItem23.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.buttonItem23.Name = "buttonItem23";
            this.buttonItem23.SubItemsExpandWidth = 14;
            this.buttonItem23.Text = "<div align=\"center\">Save and Continue</div>";
            // 
            // buttonItemDeleteUser
            // 
            this.buttonItemDeleteUser.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItemDeleteUser.Image = global::DrataVan.Properties.Resources.Delete1;
            this.buttonItemDeleteUser.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.buttonItemDeleteUser.Name = "buttonItemDeleteUser";
            this.buttonItemDeleteUser.SubItemsExpandWidth = 14;
            this.buttonItemDeleteUser.Text = "<div align=\"center\">Delete</div>";
            // 
            // buttonItemShowAddUser
            // 
            this.buttonItemShowAddUser.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItemShowAddUser.Image = global::DrataVan.Properties.Resources.ContactNew;
            this.buttonItemShowAddUser.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.buttonItemShowAddUser.Name = "buttonItemShowAddUser";
            this.buttonItemShowAddUser.SubItemsExpandWidth = 14;
            this.buttonItemShowAddUser.Text = "New User";
            // 
            // buttonItemShowUpdateUser
            // 
            this.buttonItemShowUpdateUser.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItemShowUpdateUser.Image = global::DrataVan.Properties.Resources.ContactEdit1;
            this.buttonItemShowUpdateUser.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.buttonItemShowUpdateUser.Name = "buttonItemShowUpdateUser";
            this.buttonItemShowUpdateUser.SubItemsExpandWidth = 14;
            this.buttonItemShowUpdateUser.Text = "Update";
            // 
            // NewTicklerButton
            // 
            this.NewTicklerButton.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.NewTicklerButton.Image = global::DrataVan.Properties.Resources.ContactNew;
            this.NewTicklerButton.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.NewTicklerButton.Name = "NewTicklerButton";
            this.NewTicklerButton.SubItemsExpandWidth = 14;
            this.NewTicklerButton.Text = "New Tickler";
            // 
            // styleManager1
            // 
            this.styleManager1.ManagerColorTint = System.Drawing.Color.Black;
            this.styleManager1.ManagerStyle = DevComponents.DotNetBar.eStyle.Office2007VistaGlass;
            this.styleManager1.MetroColorParameters = new DevComponents.DotNetBar.Metro.ColorTables.MetroColorGeneratorParameters(System.Drawing.Color.White, System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(163)))), ((int)(((byte)(26))))));
            // 
            // buttonNavItemShowClientList
            // 
            this.buttonNavItemShowClientList.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonNavItemShowClientList.Image = global::DrataVan.Properties.Resources.UserGroup1;
            this.buttonNavItemShowClientList.Name = "buttonNavItemShowClientList";
            this.buttonNavItemShowClientList.Text = "List {0}";
            // 
            // buttonNavItemShowAddClient
            // 
            this.buttonNavItemShowAddClient.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonNavItemShowAddClient.Image = global::DrataVan.Properties.Resources.ContactNew1;
            this.buttonNavItemShowAddClient.Name = "buttonNavItemShowAddClient";
            this.buttonNavItemShowAddClient.Text = "Add {0}";
            // 
            // ListUsersButtonItem
            // 
            this.ListUsersButtonItem.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.ListUsersButtonItem.Image = global::DrataVan.Properties.Resources.UserGroup1;
            this.ListUsersButtonItem.Name = "ListUsersButtonItem";
            this.ListUsersButtonItem.Text = "List Users";
            // 
            // AddUserButtonItem
            // 
            this.AddUserButtonItem.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.AddUserButtonItem.Image = global::DrataVan.Properties.Resources.ContactNew1;
            this.AddUserButtonItem.Name = "AddUserButtonItem";
            this.AddUserButtonItem.Text = "Add User";
            // 
            // buttonItem14
            // 
            this.buttonItem14.Name = "buttonItem14";
            this.buttonItem14.Text = "buttonItem1";
            // 
            // buttonItem15
            // 
            this.buttonItem15.Name = "buttonItem15";
            this.buttonItem15.Text = "buttonItem1";
            // 
            // DrataVanNotifyIcon
            // 
            this.DrataVanNotifyIcon.BalloonTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.DrataVanNotifyIcon.ContextMenuStrip = this.contextMenuNotificationArea;
            this.DrataVanNotifyIcon.Icon = ((System.Drawing.Icon)(resources.GetObject("DrataVanNotifyIcon.Icon")));
            this.DrataVanNotifyIcon.Visible = true;
            this.DrataVanNotifyIcon.DoubleClick += new System.EventHandler(this.DrataVanNotifyIcon_DoubleClick);
            // 
            // contextMenuNotificationArea
            // 
            this.contextMenuNotificationArea.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.restoreToolStripMenuItem,
            this.toolStripSeparator1,
            this.exitToolStripMenuItem});
            this.contextMenuNotificationArea.Name = "contextMenuNotificationArea";
            this.contextMenuNotificationArea.Size = new System.Drawing.Size(114, 54);
            // 
            // restoreToolStripMenuItem
            // 
            this.restoreToolStripMenuItem.Name = "restoreToolStripMenuItem";
            this.restoreToolStripMenuItem.Size = new System.Drawing.Size(113, 22);
            this.restoreToolStripMenuItem.Text = "&Restore";
            this.restoreToolStripMenuItem.Click += new System.EventHandler(this.restoreToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(110, 6);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(113, 22);
            this.exitToolStripMenuItem.Text = "E&xit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // DrataVanCloseBalloonTip
            // 
            this.DrataVanCloseBalloonTip.AutoCloseTimeOut = 10;
            // 
            // buttonItem11
            // 
            this.buttonItem11.Image = global::DrataVan.Properties.Resources.CalendarOneDay1;
            this.buttonItem11.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.buttonItem11.Name = "buttonItem11";
            this.buttonItem11.SubItemsExpandWidth = 14;
            this.buttonItem11.Text = "<div align=\"center\">Day</div>";
            // 
            // buttonItem12
            // 
            this.buttonItem12.Image = global::DrataVan.Properties.Resources.CalendarWeek1;
            this.buttonItem12.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.buttonItem12.Name = "buttonItem12";
            this.buttonItem12.SubItemsExpandWidth = 14;
            this.buttonItem12.Text = "<div align=\"center\">Week</div>";
            // 
            // buttonItem13
            // 
            this.buttonItem13.Image = global::DrataVan.Properties.Resources.CalendarMonth1;
            this.buttonItem13.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.buttonItem13.Name = "buttonItem13";
            this.buttonItem13.SubItemsExpandWidth = 14;
            this.buttonItem13.Text = "<div align=\"center\">Month</div>";
            // 
            // buttonItem16
            // 
            this.buttonItem16.Image = global::DrataVan.Properties.Resources.Calendar4;
            this.buttonItem16.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.buttonItem16.Name = "buttonItem16";
            this.buttonItem16.SubItemsExpandWidth = 14;
            this.buttonItem16.Text = "<div align=\"center\">Year</div>";
            // 
            // buttonItem17
            // 
            this.buttonItem17.Image = global::DrataVan.Properties.Resources.calendar_view_week;
            this.buttonItem17.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.buttonItem17.Name = "buttonItem17";
            this.buttonItem17.SubItemsExpandWidth = 14;
            this.buttonItem17.Text = "<div align=\"center\">Timeline</div>";
            // 
            // buttonItem18
            // 
            this.buttonItem18.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItem18.Image = global::DrataVan.Properties.Resources.calendar_view_day1;
            this.buttonItem18.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.buttonItem18.Name = "buttonItem18";
            this.buttonItem18.SubItemsExpandWidth = 14;
            this.buttonItem18.Text = "Today";
            // 
            // buttonItemNewReminder
            // 
            this.buttonItemNewReminder.Image = global::DrataVan.Properties.Resources.AppointmentNew2;
            this.buttonItemNewReminder.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.buttonItemNewReminder.Name = "buttonItemNewReminder";
            this.buttonItemNewReminder.SubItemsExpandWidth = 14;
            this.buttonItemNewReminder.Text = "<div align=\"center\">New<br/> Reminder</div>";
            // 
            // buttonItem5
            // 
            this.buttonItem5.Image = global::DrataVan.Properties.Resources.Calendar2;
            this.buttonItem5.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.Small;
            this.buttonItem5.Name = "buttonItem5";
            this.buttonItem5.SubItemsExpandWidth = 14;
            this.buttonItem5.Text = "buttonItem2";
            // 
            // buttonItem2
            // 
            this.buttonItem2.Image = global::DrataVan.Properties.Resources.Contact1;
            this.buttonItem2.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.Small;
            this.buttonItem2.Name = "buttonItem2";
            this.buttonItem2.SubItemsExpandWidth = 14;
            this.buttonItem2.Text = "buttonItem2";
            // 
            // ribbonPanelTicklers
            // 
            this.ribbonPanelTicklers.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.ribbonPanelTicklers.Controls.Add(this.TicklerRibbonBar);
            this.ribbonPanelTicklers.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ribbonPanelTicklers.Location = new System.Drawing.Point(0, 0);
            this.ribbonPanelTicklers.Name = "ribbonPanelTicklers";
            this.ribbonPanelTicklers.Padding = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.ribbonPanelTicklers.Size = new System.Drawing.Size(1290, 148);
            this.ribbonPanelTicklers.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonPanelTicklers.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonPanelTicklers.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonPanelTicklers.TabIndex = 3;
            this.ribbonPanelTicklers.Visible = false;
            // 
            // TicklerRibbonBar
            // 
            this.TicklerRibbonBar.AutoOverflowEnabled = true;
            this.TicklerRibbonBar.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.TicklerRibbonBar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.TicklerRibbonBar.ContainerControlProcessDialogKey = true;
            this.TicklerRibbonBar.Dock = System.Windows.Forms.DockStyle.Left;
            this.TicklerRibbonBar.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.NewTicklerButton});
            this.TicklerRibbonBar.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.TicklerRibbonBar.Location = new System.Drawing.Point(3, 0);
            this.TicklerRibbonBar.Name = "TicklerRibbonBar";
            this.TicklerRibbonBar.Size = new System.Drawing.Size(105, 145);
            this.TicklerRibbonBar.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.TicklerRibbonBar.TabIndex = 4;
            this.TicklerRibbonBar.Text = "View";
            this.TicklerRibbonBar.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.TicklerRibbonBar.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // ribbonPanel1
            // 
            this.ribbonPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.ribbonPanel1.Controls.Add(this.ribbonBar7);
            this.ribbonPanel1.Controls.Add(this.ribbonBar8);
            this.ribbonPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ribbonPanel1.Location = new System.Drawing.Point(0, 0);
            this.ribbonPanel1.Name = "ribbonPanel1";
            this.ribbonPanel1.Padding = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.ribbonPanel1.Size = new System.Drawing.Size(1290, 148);
            this.ribbonPanel1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonPanel1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonPanel1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonPanel1.TabIndex = 7;
            this.ribbonPanel1.Visible = false;
            // 
            // ribbonBar7
            // 
            this.ribbonBar7.AutoOverflowEnabled = true;
            this.ribbonBar7.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar7.ContainerControlProcessDialogKey = true;
            this.ribbonBar7.Dock = System.Windows.Forms.DockStyle.Left;
            this.ribbonBar7.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItemUserGeneral,
            this.buttonItemUserDetails,
            this.buttonItemUserAllFields,
            this.buttonItemShowUserList});
            this.ribbonBar7.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.ribbonBar7.Location = new System.Drawing.Point(303, 0);
            this.ribbonBar7.Name = "ribbonBar7";
            this.ribbonBar7.Size = new System.Drawing.Size(186, 145);
            this.ribbonBar7.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.ribbonBar7.TabIndex = 3;
            this.ribbonBar7.Text = "View";
            this.ribbonBar7.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar7.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // ribbonBar8
            // 
            this.ribbonBar8.AutoOverflowEnabled = true;
            this.ribbonBar8.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar8.ContainerControlProcessDialogKey = true;
            this.ribbonBar8.Dock = System.Windows.Forms.DockStyle.Left;
            this.ribbonBar8.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItemSaveAndCloseUser,
            this.buttonItemSaveAndContinueUser,
            this.buttonItemDeleteUser,
            this.buttonItemShowAddUser,
            this.buttonItemShowUpdateUser});
            this.ribbonBar8.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.ribbonBar8.Location = new System.Drawing.Point(3, 0);
            this.ribbonBar8.Name = "ribbonBar8";
            this.ribbonBar8.Size = new System.Drawing.Size(300, 145);
            this.ribbonBar8.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.ribbonBar8.TabIndex = 2;
            this.ribbonBar8.Text = "Actions";
            this.ribbonBar8.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar8.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // ribbonPanelReports
            // 
            this.ribbonPanelReports.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.ribbonPanelReports.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ribbonPanelReports.Location = new System.Drawing.Point(0, 0);
            this.ribbonPanelReports.Name = "ribbonPanelReports";
            this.ribbonPanelReports.Padding = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.ribbonPanelReports.Size = new System.Drawing.Size(1290, 148);
            this.ribbonPanelReports.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonPanelReports.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonPanelReports.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonPanelReports.TabIndex = 6;
            this.ribbonPanelReports.Visible = false;
            // 
            // ribbonPanelMarketing
            // 
            this.ribbonPanelMarketing.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.ribbonPanelMarketing.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ribbonPanelMarketing.Location = new System.Drawing.Point(0, 0);
            this.ribbonPanelMarketing.Name = "ribbonPanelMarketing";
            this.ribbonPanelMarketing.Padding = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.ribbonPanelMarketing.Size = new System.Drawing.Size(1290, 148);
            this.ribbonPanelMarketing.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonPanelMarketing.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonPanelMarketing.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonPanelMarketing.TabIndex = 5;
            this.ribbonPanelMarketing.Visible = false;
            // 
            // ribbonPanelClients
            // 
            this.ribbonPanelClients.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.ribbonPanelClients.Controls.Add(this.ribbonBar9);
            this.ribbonPanelClients.Controls.Add(this.ribbonBar5);
            this.ribbonPanelClients.Controls.Add(this.ribbonBar6);
            this.ribbonPanelClients.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ribbonPanelClients.Location = new System.Drawing.Point(0, 0);
            this.ribbonPanelClients.Name = "ribbonPanelClients";
            this.ribbonPanelClients.Padding = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.ribbonPanelClients.Size = new System.Drawing.Size(1290, 148);
            this.ribbonPanelClients.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonPanelClients.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonPanelClients.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonPanelClients.TabIndex = 2;
            this.ribbonPanelClients.Visible = false;
            // 
            // ribbonBar9
            // 
            this.ribbonBar9.AutoOverflowEnabled = true;
            this.ribbonBar9.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar9.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar9.ContainerControlProcessDialogKey = true;
            this.ribbonBar9.Controls.Add(this.textBoxDropDown1);
            this.ribbonBar9.Dock = System.Windows.Forms.DockStyle.Left;
            this.ribbonBar9.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.ribbonBar9.Location = new System.Drawing.Point(495, 0);
            this.ribbonBar9.MinimumSize = new System.Drawing.Size(120, 0);
            this.ribbonBar9.Name = "ribbonBar9";
            this.ribbonBar9.Size = new System.Drawing.Size(120, 145);
            this.ribbonBar9.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.ribbonBar9.TabIndex = 4;
            this.ribbonBar9.Text = "Find";
            this.ribbonBar9.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar9.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // textBoxDropDown1
            // 
            // 
            // 
            // 
            this.textBoxDropDown1.BackgroundStyle.Class = "TextBoxBorder";
            this.textBoxDropDown1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBoxDropDown1.ButtonDropDown.Visible = true;
            this.textBoxDropDown1.Location = new System.Drawing.Point(10, 36);
            this.textBoxDropDown1.MinimumSize = new System.Drawing.Size(100, 0);
            this.textBoxDropDown1.Name = "textBoxDropDown1";
            this.textBoxDropDown1.Size = new System.Drawing.Size(100, 20);
            this.textBoxDropDown1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.textBoxDropDown1.TabIndex = 0;
            this.textBoxDropDown1.Text = "";
            // 
            // ribbonBar5
            // 
            this.ribbonBar5.AutoOverflowEnabled = true;
            this.ribbonBar5.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar5.ContainerControlProcessDialogKey = true;
            this.ribbonBar5.Dock = System.Windows.Forms.DockStyle.Left;
            this.ribbonBar5.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItemClientGeneral,
            this.buttonItemClientDetails,
            this.buttonItemClientAllFields,
            this.buttonItemShowClientList});
            this.ribbonBar5.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.ribbonBar5.Location = new System.Drawing.Point(309, 0);
            this.ribbonBar5.Name = "ribbonBar5";
            this.ribbonBar5.Size = new System.Drawing.Size(186, 145);
            this.ribbonBar5.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.ribbonBar5.TabIndex = 3;
            this.ribbonBar5.Text = "View";
            this.ribbonBar5.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar5.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // ribbonBar6
            // 
            this.ribbonBar6.AutoOverflowEnabled = true;
            this.ribbonBar6.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar6.ContainerControlProcessDialogKey = true;
            this.ribbonBar6.Dock = System.Windows.Forms.DockStyle.Left;
            this.ribbonBar6.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItemSaveAndCloseClient,
            this.buttonItemSaveAndContinueClient,
            this.buttonItemDeleteClient,
            this.buttonItemShowAddClient,
            this.buttonItemShowUpdateClient});
            this.ribbonBar6.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.ribbonBar6.Location = new System.Drawing.Point(3, 0);
            this.ribbonBar6.Name = "ribbonBar6";
            this.ribbonBar6.Size = new System.Drawing.Size(306, 145);
            this.ribbonBar6.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.ribbonBar6.TabIndex = 2;
            this.ribbonBar6.Text = "Actions";
            this.ribbonBar6.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar6.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // ribbonPanelHome
            // 
            this.ribbonPanelHome.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.ribbonPanelHome.Controls.Add(this.ribbonBarReports);
            this.ribbonPanelHome.Controls.Add(this.ribbonBarMarketing);
            this.ribbonPanelHome.Controls.Add(this.ribbonBarAppointments);
            this.ribbonPanelHome.Controls.Add(this.ribbonBar10);
            this.ribbonPanelHome.Controls.Add(this.ribbonBarClients);
            this.ribbonPanelHome.Controls.Add(this.ribbonBar4);
            this.ribbonPanelHome.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ribbonPanelHome.Location = new System.Drawing.Point(0, 49);
            this.ribbonPanelHome.Name = "ribbonPanelHome";
            this.ribbonPanelHome.Padding = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.ribbonPanelHome.Size = new System.Drawing.Size(1290, 99);
            this.ribbonPanelHome.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonPanelHome.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonPanelHome.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonPanelHome.TabIndex = 1;
            // 
            // ribbonBarReports
            // 
            this.ribbonBarReports.AutoOverflowEnabled = true;
            this.ribbonBarReports.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBarReports.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBarReports.ContainerControlProcessDialogKey = true;
            this.ribbonBarReports.Dock = System.Windows.Forms.DockStyle.Left;
            this.ribbonBarReports.Font = new System.Drawing.Font("Calibri", 8.25F);
            this.ribbonBarReports.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItemIncompleteTasks,
            this.buttonItemClientListReport,
            this.buttonItemCurrentTasks,
            this.buttonItemBillable});
            this.ribbonBarReports.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.ribbonBarReports.Location = new System.Drawing.Point(858, 0);
            this.ribbonBarReports.Name = "ribbonBarReports";
            this.ribbonBarReports.Size = new System.Drawing.Size(206, 96);
            this.ribbonBarReports.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.ribbonBarReports.TabIndex = 16;
            this.ribbonBarReports.Text = "Reports";
            this.ribbonBarReports.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBarReports.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // buttonItemBillable
            // 
            this.buttonItemBillable.Image = global::DrataVan.Properties.Resources.Reportbook;
            this.buttonItemBillable.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.Small;
            this.buttonItemBillable.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.buttonItemBillable.Name = "buttonItemBillable";
            this.buttonItemBillable.SubItemsExpandWidth = 14;
            this.buttonItemBillable.Text = "<div align=\"center\">Billable</div>";
            this.buttonItemBillable.Click += new System.EventHandler(this.buttonItemBillable_Click);
            // 
            // ribbonBarMarketing
            // 
            this.ribbonBarMarketing.AutoOverflowEnabled = true;
            this.ribbonBarMarketing.AutoSizeItems = false;
            this.ribbonBarMarketing.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBarMarketing.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBarMarketing.ContainerControlProcessDialogKey = true;
            this.ribbonBarMarketing.Dock = System.Windows.Forms.DockStyle.Left;
            this.ribbonBarMarketing.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ribbonBarMarketing.HorizontalItemAlignment = DevComponents.DotNetBar.eHorizontalItemsAlignment.Center;
            this.ribbonBarMarketing.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItemNewEmail,
            this.buttonItemShowCorrespondence});
            this.ribbonBarMarketing.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.ribbonBarMarketing.Location = new System.Drawing.Point(750, 0);
            this.ribbonBarMarketing.Name = "ribbonBarMarketing";
            this.ribbonBarMarketing.Size = new System.Drawing.Size(108, 96);
            this.ribbonBarMarketing.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.ribbonBarMarketing.TabIndex = 17;
            this.ribbonBarMarketing.Text = "Communication";
            this.ribbonBarMarketing.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBarMarketing.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // ribbonBarAppointments
            // 
            this.ribbonBarAppointments.AutoOverflowEnabled = true;
            this.ribbonBarAppointments.AutoSizeItems = false;
            this.ribbonBarAppointments.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBarAppointments.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBarAppointments.ContainerControlProcessDialogKey = true;
            this.ribbonBarAppointments.Dock = System.Windows.Forms.DockStyle.Left;
            this.ribbonBarAppointments.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ribbonBarAppointments.HorizontalItemAlignment = DevComponents.DotNetBar.eHorizontalItemsAlignment.Center;
            this.ribbonBarAppointments.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItemNewAppointment});
            this.ribbonBarAppointments.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.ribbonBarAppointments.Location = new System.Drawing.Point(672, 0);
            this.ribbonBarAppointments.Name = "ribbonBarAppointments";
            this.ribbonBarAppointments.Size = new System.Drawing.Size(78, 96);
            this.ribbonBarAppointments.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.ribbonBarAppointments.TabIndex = 18;
            this.ribbonBarAppointments.Text = "Appointments";
            this.ribbonBarAppointments.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBarAppointments.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // buttonItemNewAppointment
            // 
            this.buttonItemNewAppointment.Image = global::DrataVan.Properties.Resources.AppointmentNew3;
            this.buttonItemNewAppointment.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.Small;
            this.buttonItemNewAppointment.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.buttonItemNewAppointment.Name = "buttonItemNewAppointment";
            this.buttonItemNewAppointment.SubItemsExpandWidth = 14;
            this.buttonItemNewAppointment.Text = "<div align=\"center\">New Appointment</div>";
            this.buttonItemNewAppointment.Click += new System.EventHandler(this.buttonItemNewAppointment_Click);
            // 
            // ribbonBar10
            // 
            this.ribbonBar10.AutoOverflowEnabled = true;
            this.ribbonBar10.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar10.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar10.ContainerControlProcessDialogKey = true;
            this.ribbonBar10.Dock = System.Windows.Forms.DockStyle.Left;
            this.ribbonBar10.Font = new System.Drawing.Font("Calibri", 8.25F);
            this.ribbonBar10.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItemShowCalendar,
            this.TicklerListButton,
            this.buttonItemSideBySide,
            this.buttonItemNewTickler,
            this.buttonItemEditTickler,
            this.buttonItemTemplates});
            this.ribbonBar10.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.ribbonBar10.Location = new System.Drawing.Point(389, 0);
            this.ribbonBar10.Name = "ribbonBar10";
            this.ribbonBar10.Size = new System.Drawing.Size(283, 96);
            this.ribbonBar10.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.ribbonBar10.TabIndex = 13;
            this.ribbonBar10.Text = "Ticklers";
            this.ribbonBar10.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar10.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // buttonItemEditTickler
            // 
            this.buttonItemEditTickler.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItemEditTickler.Image = global::DrataVan.Properties.Resources.Tickler_Edit;
            this.buttonItemEditTickler.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.buttonItemEditTickler.Name = "buttonItemEditTickler";
            this.buttonItemEditTickler.SubItemsExpandWidth = 14;
            this.buttonItemEditTickler.Text = "Edit Tickler";
            this.buttonItemEditTickler.Visible = false;
            // 
            // buttonItemTemplates
            // 
            this.buttonItemTemplates.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItemTemplates.Image = global::DrataVan.Properties.Resources.Template;
            this.buttonItemTemplates.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.buttonItemTemplates.Name = "buttonItemTemplates";
            this.buttonItemTemplates.SubItemsExpandWidth = 14;
            this.buttonItemTemplates.Text = "Tickler Templates";
            // 
            // ribbonBarClients
            // 
            this.ribbonBarClients.AutoOverflowEnabled = true;
            this.ribbonBarClients.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBarClients.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBarClients.ContainerControlProcessDialogKey = true;
            this.ribbonBarClients.Dock = System.Windows.Forms.DockStyle.Left;
            this.ribbonBarClients.Font = new System.Drawing.Font("Calibri", 8.25F);
            this.ribbonBarClients.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItemNewClient,
            this.buttonItemEditClient,
            this.buttonItemShowClients});
            this.ribbonBarClients.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.ribbonBarClients.Location = new System.Drawing.Point(246, 0);
            this.ribbonBarClients.Name = "ribbonBarClients";
            this.ribbonBarClients.Size = new System.Drawing.Size(143, 96);
            this.ribbonBarClients.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.ribbonBarClients.TabIndex = 10;
            this.ribbonBarClients.Text = "{0}";
            this.ribbonBarClients.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBarClients.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // ribbonBar4
            // 
            this.ribbonBar4.AutoOverflowEnabled = true;
            this.ribbonBar4.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar4.ContainerControlProcessDialogKey = true;
            this.ribbonBar4.Dock = System.Windows.Forms.DockStyle.Left;
            this.ribbonBar4.Font = new System.Drawing.Font("Calibri", 8.25F);
            this.ribbonBar4.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItemSettings,
            this.buttonItemShowCompany,
            this.buttonItemShowClientTypes,
            this.buttonItemShowTicklerTypes,
            this.buttonItemManageUsers});
            this.ribbonBar4.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.ribbonBar4.Location = new System.Drawing.Point(3, 0);
            this.ribbonBar4.Name = "ribbonBar4";
            this.ribbonBar4.Size = new System.Drawing.Size(243, 96);
            this.ribbonBar4.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.ribbonBar4.TabIndex = 7;
            this.ribbonBar4.Text = "Setup";
            this.ribbonBar4.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar4.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // buttonItemSettings
            // 
            this.buttonItemSettings.Image = global::DrataVan.Properties.Resources.MailTools2;
            this.buttonItemSettings.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.Small;
            this.buttonItemSettings.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.buttonItemSettings.Name = "buttonItemSettings";
            this.buttonItemSettings.SubItemsExpandWidth = 14;
            this.buttonItemSettings.Text = "<div align=\"center\">Settings</div>";
            // 
            // buttonItemShowClientTypes
            // 
            this.buttonItemShowClientTypes.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItemShowClientTypes.Image = global::DrataVan.Properties.Resources.UserEditBlue1;
            this.buttonItemShowClientTypes.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.Small;
            this.buttonItemShowClientTypes.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.buttonItemShowClientTypes.Name = "buttonItemShowClientTypes";
            this.buttonItemShowClientTypes.SubItemsExpandWidth = 14;
            this.buttonItemShowClientTypes.Text = "<div align=\"center\">{0} Types</div>";
            // 
            // buttonItemShowTicklerTypes
            // 
            this.buttonItemShowTicklerTypes.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItemShowTicklerTypes.Image = global::DrataVan.Properties.Resources.Clipboard;
            this.buttonItemShowTicklerTypes.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.buttonItemShowTicklerTypes.Name = "buttonItemShowTicklerTypes";
            this.buttonItemShowTicklerTypes.SubItemsExpandWidth = 14;
            this.buttonItemShowTicklerTypes.Text = "Tickler Types";
            // 
            // buttonItemManageUsers
            // 
            this.buttonItemManageUsers.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItemManageUsers.Image = global::DrataVan.Properties.Resources.UserGroup2;
            this.buttonItemManageUsers.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.buttonItemManageUsers.Name = "buttonItemManageUsers";
            this.buttonItemManageUsers.SubItemsExpandWidth = 14;
            this.buttonItemManageUsers.Text = "Users";
            this.buttonItemManageUsers.Visible = false;
            // 
            // ribbonControlMain
            // 
            this.ribbonControlMain.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonControlMain.CanCustomize = false;
            this.ribbonControlMain.CaptionVisible = true;
            this.ribbonControlMain.Controls.Add(this.ribbonPanelHome);
            this.ribbonControlMain.Controls.Add(this.ribbonPanelClients);
            this.ribbonControlMain.Controls.Add(this.ribbonPanelMarketing);
            this.ribbonControlMain.Controls.Add(this.ribbonPanelReports);
            this.ribbonControlMain.Controls.Add(this.ribbonPanel1);
            this.ribbonControlMain.Controls.Add(this.ribbonPanelTicklers);
            this.ribbonControlMain.Dock = System.Windows.Forms.DockStyle.Top;
            this.ribbonControlMain.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.ribbonTabItemHome,
            this.ribbonTabItemClients,
            this.ribbonTabItemTicklers,
            this.ribbonTabItemMarketing,
            this.ribbonTabItemReports,
            this.ribbonTabItemUsers});
            this.ribbonControlMain.KeyTipsEnabled = false;
            this.ribbonControlMain.KeyTipsFont = new System.Drawing.Font("Tahoma", 7F);
            this.ribbonControlMain.Location = new System.Drawing.Point(5, 1);
            this.ribbonControlMain.Name = "ribbonControlMain";
            this.ribbonControlMain.Padding = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.ribbonControlMain.QuickToolbarItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.office2007StartButton1});
            this.ribbonControlMain.Size = new System.Drawing.Size(1290, 150);
            this.ribbonControlMain.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.ribbonControlMain.SystemText.MaximizeRibbonText = "&Maximize the Ribbon";
            this.ribbonControlMain.SystemText.MinimizeRibbonText = "Mi&nimize the Ribbon";
            this.ribbonControlMain.SystemText.QatAddItemText = "&Add to Quick Access Toolbar";
            this.ribbonControlMain.SystemText.QatCustomizeMenuLabel = "<b>Customize Quick Access Toolbar</b>";
            this.ribbonControlMain.SystemText.QatCustomizeText = "&Customize Quick Access Toolbar...";
            this.ribbonControlMain.SystemText.QatDialogAddButton = "&Add >>";
            this.ribbonControlMain.SystemText.QatDialogCancelButton = "Cancel";
            this.ribbonControlMain.SystemText.QatDialogCaption = "Customize Quick Access Toolbar";
            this.ribbonControlMain.SystemText.QatDialogCategoriesLabel = "&Choose commands from:";
            this.ribbonControlMain.SystemText.QatDialogOkButton = "OK";
            this.ribbonControlMain.SystemText.QatDialogPlacementCheckbox = "&Place Quick Access Toolbar below the Ribbon";
            this.ribbonControlMain.SystemText.QatDialogRemoveButton = "&Remove";
            this.ribbonControlMain.SystemText.QatPlaceAboveRibbonText = "&Place Quick Access Toolbar above the Ribbon";
            this.ribbonControlMain.SystemText.QatPlaceBelowRibbonText = "&Place Quick Access Toolbar below the Ribbon";
            this.ribbonControlMain.SystemText.QatRemoveItemText = "&Remove from Quick Access Toolbar";
            this.ribbonControlMain.TabGroupHeight = 14;
            this.ribbonControlMain.TabIndex = 1;
            this.ribbonControlMain.Text = "ribbonControl1";
            // 
            // office2007StartButton1
            // 
            this.office2007StartButton1.AutoExpandOnClick = true;
            this.office2007StartButton1.CanCustomize = false;
            this.office2007StartButton1.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Image;
            this.office2007StartButton1.Image = global::DrataVan.Properties.Resources.CT_Orb;
            this.office2007StartButton1.ImagePaddingHorizontal = 2;
            this.office2007StartButton1.ImagePaddingVertical = 2;
            this.office2007StartButton1.Name = "office2007StartButton1";
            this.office2007StartButton1.ShowSubItems = false;
            this.office2007StartButton1.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.itemContainer3,
            this.buttonItemExitApplication,
            this.itemContainer4});
            this.office2007StartButton1.Text = "&File";
            // 
            // itemContainer3
            // 
            this.itemContainer3.BackgroundStyle.Class = "RibbonFileMenuColumnOneContainer";
            this.itemContainer3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer3.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.itemContainer3.MinimumSize = new System.Drawing.Size(120, 0);
            this.itemContainer3.Name = "itemContainer3";
            this.itemContainer3.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItemHelp,
            this.buttonItem3,
            this.buttonItem1});
            this.itemContainer3.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // buttonItemHelp
            // 
            this.buttonItemHelp.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItemHelp.Image = global::DrataVan.Properties.Resources.Help;
            this.buttonItemHelp.Name = "buttonItemHelp";
            this.buttonItemHelp.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItemDrataVanHelp,
            this.buttonItemTips,
            this.buttonItemTutorials,
            this.buttonItemFAQ,
            this.activateButton,
            this.buttonItemAboutDrataVan});
            this.buttonItemHelp.SubItemsExpandWidth = 24;
            this.buttonItemHelp.Text = "&Help";
            // 
            // buttonItemDrataVanHelp
            // 
            this.buttonItemDrataVanHelp.Image = global::DrataVan.Properties.Resources.Help2;
            this.buttonItemDrataVanHelp.Name = "buttonItemDrataVanHelp";
            this.buttonItemDrataVanHelp.Text = "&Quick Start Guide";
            this.buttonItemDrataVanHelp.Click += new System.EventHandler(this.buttonItemDrataVanHelp_Click);
            // 
            // buttonItemTips
            // 
            this.buttonItemTips.Image = ((System.Drawing.Image)(resources.GetObject("buttonItemTips.Image")));
            this.buttonItemTips.Name = "buttonItemTips";
            this.buttonItemTips.Text = "T&ips";
            this.buttonItemTips.Visible = false;
            this.buttonItemTips.Click += new System.EventHandler(this.buttonItemTips_Click);
            // 
            // buttonItemTutorials
            // 
            this.buttonItemTutorials.Image = global::DrataVan.Properties.Resources.wizard;
            this.buttonItemTutorials.Name = "buttonItemTutorials";
            this.buttonItemTutorials.Text = "&Tutorial";
            this.buttonItemTutorials.Visible = false;
            this.buttonItemTutorials.Click += new System.EventHandler(this.buttonItemTutorials_Click);
            // 
            // buttonItemFAQ
            // 
            this.buttonItemFAQ.Image = global::DrataVan.Properties.Resources.faq;
            this.buttonItemFAQ.Name = "buttonItemFAQ";
            this.buttonItemFAQ.Text = "&FAQ";
            this.buttonItemFAQ.Click += new System.EventHandler(this.buttonItemFAQ_Click);
            // 
            // activateButton
            // 
            this.activateButton.BeginGroup = true;
            this.activateButton.Image = global::DrataVan.Properties.Resources.Key1;
            this.activateButton.Name = "activateButton";
            this.activateButton.Text = "A&ctivate";
            this.activateButton.Click += new System.EventHandler(this.activateButton_Click);
            // 
            // buttonItemAboutDrataVan
            // 
            this.buttonItemAboutDrataVan.BeginGroup = true;
            this.buttonItemAboutDrataVan.Image = global::DrataVan.Properties.Resources.Info;
            this.buttonItemAboutDrataVan.Name = "buttonItemAboutDrataVan";
            this.buttonItemAboutDrataVan.Click += new System.EventHandler(this.buttonItemAboutDrataVan_Click);
            // 
            // buttonItem3
            // 
            this.buttonItem3.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItem3.Image = global::DrataVan.Properties.Resources.Database;
            this.buttonItem3.Name = "buttonItem3";
            this.buttonItem3.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItemNewDatabase,
            this.buttonItemOpenDatabase,
            this.buttonItemSaveDatabaseAs,
            this.buttonItemCreateBackup,
            this.buttonItemRestoreBackup,
            this.buttonItemCurrentDatabase});
            this.buttonItem3.SubItemsExpandWidth = 24;
            this.buttonItem3.Text = "&Database";
            // 
            // buttonItemNewDatabase
            // 
            this.buttonItemNewDatabase.Image = global::DrataVan.Properties.Resources.DatabaseNew;
            this.buttonItemNewDatabase.Name = "buttonItemNewDatabase";
            this.buttonItemNewDatabase.Text = "New Database...";
            this.buttonItemNewDatabase.Click += new System.EventHandler(this.buttonItemNewDatabase_Click);
            // 
            // buttonItemOpenDatabase
            // 
            this.buttonItemOpenDatabase.Image = global::DrataVan.Properties.Resources.OpenFile;
            this.buttonItemOpenDatabase.Name = "buttonItemOpenDatabase";
            this.buttonItemOpenDatabase.Text = "&Open Database...";
            this.buttonItemOpenDatabase.Click += new System.EventHandler(this.buttonItemOpenDatabase_Click);
            // 
            // buttonItemSaveDatabaseAs
            // 
            this.buttonItemSaveDatabaseAs.Image = global::DrataVan.Properties.Resources.Save2;
            this.buttonItemSaveDatabaseAs.Name = "buttonItemSaveDatabaseAs";
            this.buttonItemSaveDatabaseAs.Text = "&Save As...";
            this.buttonItemSaveDatabaseAs.Click += new System.EventHandler(this.buttonItemSaveDatabaseAs_Click);
            // 
            // buttonItemCreateBackup
            // 
            this.buttonItemCreateBackup.BeginGroup = true;
            this.buttonItemCreateBackup.Image = global::DrataVan.Properties.Resources.DatabaseNew;
            this.buttonItemCreateBackup.Name = "buttonItemCreateBackup";
            this.buttonItemCreateBackup.Text = "&Create Backup...";
            this.buttonItemCreateBackup.Click += new System.EventHandler(this.buttonItemCreateBackup_Click);
            // 
            // buttonItemRestoreBackup
            // 
            this.buttonItemRestoreBackup.Image = global::DrataVan.Properties.Resources.DatabaseRestore;
            this.buttonItemRestoreBackup.Name = "buttonItemRestoreBackup";
            this.buttonItemRestoreBackup.Text = "&Restore Backup...";
            this.buttonItemRestoreBackup.Click += new System.EventHandler(this.buttonItemRestoreBackup_Click);
            // 
            // buttonItemCurrentDatabase
            // 
            this.buttonItemCurrentDatabase.BeginGroup = true;
            this.buttonItemCurrentDatabase.Image = global::DrataVan.Properties.Resources.DatabaseSearch1;
            this.buttonItemCurrentDatabase.Name = "buttonItemCurrentDatabase";
            this.buttonItemCurrentDatabase.Text = "&Current Database";
            this.buttonItemCurrentDatabase.Click += new System.EventHandler(this.buttonItemCurrentDatabase_Click);
            // 
            // buttonItem1
            // 
            this.buttonItem1.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItem1.Image = global::DrataVan.Properties.Resources.Gear1;
            this.buttonItem1.Name = "buttonItem1";
            this.buttonItem1.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItemEmailUtilities,
            this.buttonItemManageTicklerTypes,
            this.buttonItemManageClientTypes,
            this.buttonItemManageDictionary,
            this.buttonItemImportClients,
            this.buttonItemExportClients,
            this.buttonItemSwitchUser});
            this.buttonItem1.SubItemsExpandWidth = 24;
            this.buttonItem1.Text = "&Options";
            // 
            // buttonItemEmailUtilities
            // 
            this.buttonItemEmailUtilities.Image = global::DrataVan.Properties.Resources.MailTools;
            this.buttonItemEmailUtilities.Name = "buttonItemEmailUtilities";
            this.buttonItemEmailUtilities.Text = "&Settings";
            // 
            // buttonItemManageTicklerTypes
            // 
            this.buttonItemManageTicklerTypes.BeginGroup = true;
            this.buttonItemManageTicklerTypes.Image = global::DrataVan.Properties.Resources.Clipboard2;
            this.buttonItemManageTicklerTypes.Name = "buttonItemManageTicklerTypes";
            this.buttonItemManageTicklerTypes.Text = "&Tickler Types";
            // 
            // buttonItemManageClientTypes
            // 
            this.buttonItemManageClientTypes.Image = global::DrataVan.Properties.Resources.UserEditBlue2;
            this.buttonItemManageClientTypes.Name = "buttonItemManageClientTypes";
            this.buttonItemManageClientTypes.Text = "&{0} Types";
            // 
            // buttonItemManageDictionary
            // 
            this.buttonItemManageDictionary.Image = global::DrataVan.Properties.Resources.Book2;
            this.buttonItemManageDictionary.Name = "buttonItemManageDictionary";
            this.buttonItemManageDictionary.Text = "&Dictionary";
            this.buttonItemManageDictionary.Visible = false;
            // 
            // buttonItemImportClients
            // 
            this.buttonItemImportClients.BeginGroup = true;
            this.buttonItemImportClients.Image = global::DrataVan.Properties.Resources.DocumentImport;
            this.buttonItemImportClients.Name = "buttonItemImportClients";
            this.buttonItemImportClients.Text = "&Import {0}";
            this.buttonItemImportClients.Click += new System.EventHandler(this.buttonItemImportClients_Click);
            // 
            // buttonItemExportClients
            // 
            this.buttonItemExportClients.Image = global::DrataVan.Properties.Resources.DocumentExport1;
            this.buttonItemExportClients.Name = "buttonItemExportClients";
            this.buttonItemExportClients.Text = "E&xport {0}";
            this.buttonItemExportClients.Click += new System.EventHandler(this.buttonItemExportClients_Click);
            // 
            // buttonItemSwitchUser
            // 
            this.buttonItemSwitchUser.Image = global::DrataVan.Properties.Resources.UserNew;
            this.buttonItemSwitchUser.Name = "buttonItemSwitchUser";
            this.buttonItemSwitchUser.Text = "Switch User";
            this.buttonItemSwitchUser.Visible = false;
            this.buttonItemSwitchUser.Click += new System.EventHandler(this.buttonItemSwitchUser_Click);
            // 
            // buttonItemExitApplication
            // 
            this.buttonItemExitApplication.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItemExitApplication.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonItemExitApplication.Image = ((System.Drawing.Image)(resources.GetObject("buttonItemExitApplication.Image")));
            this.buttonItemExitApplication.Name = "buttonItemExitApplication";
            this.buttonItemExitApplication.SubItemsExpandWidth = 24;
            this.buttonItemExitApplication.Text = "E&xit";
            this.buttonItemExitApplication.Click += new System.EventHandler(this.buttonItemExitApplication_Click);
            // 
            // itemContainer4
            // 
            this.itemContainer4.BackgroundStyle.Class = "RibbonFileMenuBottomContainer";
            this.itemContainer4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer4.HorizontalItemAlignment = DevComponents.DotNetBar.eHorizontalItemsAlignment.Right;
            this.itemContainer4.Name = "itemContainer4";
            this.itemContainer4.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // itemContainer1
            // 
            this.itemContainer1.BackgroundStyle.Class = "RibbonFileMenuContainer";
            this.itemContainer1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer1.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.itemContainer1.Name = "itemContainer1";
            this.itemContainer1.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.itemContainer2});
            this.itemContainer1.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // itemContainer2
            // 
            this.itemContainer2.BackgroundStyle.Class = "RibbonFileMenuTwoColumnContainer";
            this.itemContainer2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer2.ItemSpacing = 0;
            this.itemContainer2.Name = "itemContainer2";
            this.itemContainer2.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.galleryContainer1});
            this.itemContainer2.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // galleryContainer1
            // 
            this.galleryContainer1.BackgroundStyle.Class = "RibbonFileMenuColumnTwoContainer";
            this.galleryContainer1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.galleryContainer1.EnableGalleryPopup = false;
            this.galleryContainer1.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.galleryContainer1.MinimumSize = new System.Drawing.Size(180, 240);
            this.galleryContainer1.MultiLine = false;
            this.galleryContainer1.Name = "galleryContainer1";
            this.galleryContainer1.PopupUsesStandardScrollbars = false;
            this.galleryContainer1.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.labelItem8,
            this.buttonItem29,
            this.buttonItem30,
            this.buttonItem31,
            this.buttonItem32});
            this.galleryContainer1.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // labelItem8
            // 
            this.labelItem8.BorderSide = DevComponents.DotNetBar.eBorderSide.Bottom;
            this.labelItem8.BorderType = DevComponents.DotNetBar.eBorderType.Raised;
            this.labelItem8.CanCustomize = false;
            this.labelItem8.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelItem8.Name = "labelItem8";
            this.labelItem8.PaddingBottom = 2;
            this.labelItem8.PaddingTop = 2;
            this.labelItem8.Stretch = true;
            this.labelItem8.Text = "Recent Documents";
            // 
            // buttonItem29
            // 
            this.buttonItem29.Name = "buttonItem29";
            this.buttonItem29.Text = "&1. Short News 5-7.rtf";
            // 
            // buttonItem30
            // 
            this.buttonItem30.Name = "buttonItem30";
            this.buttonItem30.Text = "&2. Prospect Email.rtf";
            // 
            // buttonItem31
            // 
            this.buttonItem31.Name = "buttonItem31";
            this.buttonItem31.Text = "&3. Customer Email.rtf";
            // 
            // buttonItem32
            // 
            this.buttonItem32.Name = "buttonItem32";
            this.buttonItem32.Text = "&4. example.rtf";
            // 
            // buttonItem25
            // 
            this.buttonItem25.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItem25.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem25.Image")));
            this.buttonItem25.Name = "buttonItem25";
            this.buttonItem25.SubItemsExpandWidth = 24;
            this.buttonItem25.Text = "&Save...";
            // 
            // buttonItem26
            // 
            this.buttonItem26.BeginGroup = true;
            this.buttonItem26.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItem26.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem26.Image")));
            this.buttonItem26.Name = "buttonItem26";
            this.buttonItem26.SubItemsExpandWidth = 24;
            this.buttonItem26.Text = "S&hare...";
            // 
            // buttonItem27
            // 
            this.buttonItem27.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItem27.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem27.Image")));
            this.buttonItem27.Name = "buttonItem27";
            this.buttonItem27.SubItemsExpandWidth = 24;
            this.buttonItem27.Text = "&Print...";
            // 
            // buttonItem28
            // 
            this.buttonItem28.BeginGroup = true;
            this.buttonItem28.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItem28.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem28.Image")));
            this.buttonItem28.Name = "buttonItem28";
            this.buttonItem28.SubItemsExpandWidth = 24;
            this.buttonItem28.Text = "&Close";
            // 
            // buttonItem33
            // 
            this.buttonItem33.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItem33.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonItem33.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem33.Image")));
            this.buttonItem33.Name = "buttonItem33";
            this.buttonItem33.SubItemsExpandWidth = 24;
            this.buttonItem33.Text = "Opt&ions";
            // 
            // buttonItem34
            // 
            this.buttonItem34.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItem34.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonItem34.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem34.Image")));
            this.buttonItem34.Name = "buttonItem34";
            this.buttonItem34.SubItemsExpandWidth = 24;
            this.buttonItem34.Text = "E&xit";
            // 
            // qatCustomizeItem1
            // 
            this.qatCustomizeItem1.Name = "qatCustomizeItem1";
            // 
            // ribbonTabItemUsers
            // 
            this.ribbonTabItemUsers.Name = "ribbonTabItemUsers";
            this.ribbonTabItemUsers.Panel = this.ribbonPanel1;
            this.ribbonTabItemUsers.Text = "Users";
            this.ribbonTabItemUsers.Visible = false;
            // 
            // ribbonTabItemReports
            // 
            this.ribbonTabItemReports.Name = "ribbonTabItemReports";
            this.ribbonTabItemReports.Panel = this.ribbonPanelReports;
            this.ribbonTabItemReports.Text = "Reports";
            this.ribbonTabItemReports.Visible = false;
            // 
            // ribbonTabItemMarketing
            // 
            this.ribbonTabItemMarketing.Name = "ribbonTabItemMarketing";
            this.ribbonTabItemMarketing.Panel = this.ribbonPanelMarketing;
            this.ribbonTabItemMarketing.Text = "Marketing";
            this.ribbonTabItemMarketing.Visible = false;
            // 
            // ribbonTabItemTicklers
            // 
            this.ribbonTabItemTicklers.Name = "ribbonTabItemTicklers";
            this.ribbonTabItemTicklers.Panel = this.ribbonPanelTicklers;
            this.ribbonTabItemTicklers.Text = "Ticklers";
            this.ribbonTabItemTicklers.Visible = false;
            // 
            // ribbonTabItemClients
            // 
            this.ribbonTabItemClients.Name = "ribbonTabItemClients";
            this.ribbonTabItemClients.Panel = this.ribbonPanelClients;
            this.ribbonTabItemClients.Text = "{0}";
            this.ribbonTabItemClients.Visible = false;
            // 
            // ribbonTabItemHome
            // 
            this.ribbonTabItemHome.Checked = true;
            this.ribbonTabItemHome.Name = "ribbonTabItemHome";
            this.ribbonTabItemHome.Panel = this.ribbonPanelHome;
            this.ribbonTabItemHome.Text = "Home";
            // 
            // StatusStrip
            // 
            this.StatusStrip.Location = new System.Drawing.Point(5, 514);
            this.StatusStrip.Name = "StatusStrip";
            this.StatusStrip.Size = new System.Drawing.Size(1290, 22);
            this.StatusStrip.TabIndex = 3;
            this.StatusStrip.Text = "statusStrip1";
            // 
            // StatusLabel
            // 
            this.StatusLabel.Name = "StatusLabel";
            this.StatusLabel.Size = new System.Drawing.Size(0, 17);
            // 
            // StatusProgressBar
            // 
            this.StatusProgressBar.Name = "StatusProgressBar";
            this.StatusProgressBar.Size = new System.Drawing.Size(100, 16);
            this.StatusProgressBar.Visible = false;
            // 
            // command1
            // 
            this.command1.Image = global::DrataVan.Properties.Resources.tickler;
            this.command1.Name = "command1";
            // 
            // openFileDialog
            // 
            this.openFileDialog.FileName = "openFileDialog1";
            // 
            // MainFormMDI
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1300, 538);
            this.Controls.Add(this.StatusStrip);
            this.Controls.Add(this.ribbonControlMain);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.Name = "MainFormMDI";
            this.Text = "MainFormMDI";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainFormFormClosing);
            this.Load += new System.EventHandler(this.MainFormLoad);
            this.contextMenuNotificationArea.ResumeLayout(false);
            this.ribbonPanelTicklers.ResumeLayout(false);
            this.ribbonPanel1.ResumeLayout(false);
            this.ribbonPanelClients.ResumeLayout(false);
            this.ribbonBar9.ResumeLayout(false);
            this.ribbonPanelHome.ResumeLayout(false);
            this.ribbonControlMain.ResumeLayout(false);
            this.ribbonControlMain.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
