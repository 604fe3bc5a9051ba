/*
 * Shows all client types in a three-column list and lets the user add, update or delete one
 * through the modal ClientTypeEditorModal. Each row's Tag holds its ClientTypeId, and that is how
 * a selected row is matched to a repository record. Every change goes to the repository first. The
 * list row is then changed in place, not reloaded, and last the subscribers, the open tickler grid
 * and the open calendar are refreshed. Subscribers are the client grid and add-client forms that
 * were open when the control was built, plus any added later.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DrataVan.Common;
using DrataVan.Common.Dialog;
using DrataVan.Model;
using DrataVan.Model.Repositories.ClientRepository;
using DrataVan.Model.Repositories.ClientTypeRepository;
using DrataVan.Services.CommandServices;
using DrataVan.Subscribers;
using DrataVan.Views.Clients;
using DrataVan.Views.ClientType;
using DevComponents.DotNetBar.Controls;

namespace DrataVan.UserControls
{
    /// <summary>
    /// Client type list with Add, Update and Delete; the client type counterpart of TicklerTypeEditor.
    /// </summary>
    public class ClientTypeEditor : BaseUserControl
    {
        #region Class Variables

        /// <summary>
        /// The {0} in these texts is filled in through TermHelper.ReplaceSingular with Term.Client
        /// before they are shown.
        /// </summary>
        private const string SelectGridItemBeforeUpdate = "You must select a {0} Type by clicking on a row in the grid before you can Update.";
        private const string SelectGridItemBeforeDelete = "You must select a {0} Type by clicking on a row in the grid before you can Delete.";
        private const string CannotDeleteAssignedClientType =
            "A Client Type cannot be deleted once it has been assigned to a client.  You can inactivate a Client Type that is in use to prevent it from being used again.";
        private const string CannotDeleteSystemClientType = "A system Client Type cannot be deleted.";

        private readonly IClientTypeRepository _clientTypeRepository;
        private readonly IClientRepository _clientRepository;
        /// <summary>
        /// Duplicates are not checked for: a subscriber added twice is refreshed twice, and Remove
        /// takes away only one occurrence.
        /// </summary>
        private readonly List<IClientTypeSubscriber> _subscribers = new List<IClientTypeSubscriber>();

        #endregion

        #region Component Designer generated code

        private ListViewEx listViewClientType;
        private Panel panel2;
        private DevComponents.DotNetBar.ButtonX buttonClose;
        private DevComponents.DotNetBar.ButtonX buttonDelete;
        private DevComponents.DotNetBar.ButtonX buttonUpdate;
        private DevComponents.DotNetBar.ButtonX buttonAdd;

        /// <summary>
        /// The Fill list is added before the Top panel. WinForms lays out docked controls from the
        /// last added, so the panel takes its strip first and the list fills what is left.
        /// Double-clicking a row runs the Update handler.
        /// </summary>
        private void InitializeComponent()
        {
            listViewClientType = new ListViewEx();
            panel2 = new Panel();
            buttonClose = new DevComponents.DotNetBar.ButtonX();
            buttonDelete = new DevComponents.DotNetBar.ButtonX();
            buttonUpdate = new DevComponents.DotNetBar.ButtonX();
            buttonAdd = new DevComponents.DotNetBar.ButtonX();
            panel2.SuspendLayout();
            SuspendLayout();
            listViewClientType.Columns.Add("Client Type", 138);
            listViewClientType.Columns.Add("Description", 252);
            listViewClientType.Columns.Add("Active", 119, HorizontalAlignment.Center);
            listViewClientType.Dock = DockStyle.Fill;
            listViewClientType.FullRowSelect = true;
            listViewClientType.GridLines = true;
            listViewClientType.MultiSelect = false;
            listViewClientType.Name = "listViewClientType";
            listViewClientType.View = View.Details;
            listViewClientType.DoubleClick += buttonUpdate_Click;
            panel2.Controls.AddRange(new Control[] { buttonClose, buttonDelete, buttonUpdate, buttonAdd });
            panel2.Dock = DockStyle.Top;
            panel2.Name = "panel2";
            panel2.Size = new Size(514, 47);
            InitializeButton(buttonAdd, "buttonAdd", "Add", 12, buttonAdd_Click);
            InitializeButton(buttonUpdate, "buttonUpdate", "Update", 93, buttonUpdate_Click);
            InitializeButton(buttonDelete, "buttonDelete", "Delete", 174, buttonDelete_Click);
            InitializeButton(buttonClose, "buttonClose", "Close", 255, buttonClose_Click);
            Controls.Add(listViewClientType);
            Controls.Add(panel2);
            Name = "ClientTypeEditor";
            Size = new Size(514, 217);
            panel2.ResumeLayout(false);
            ResumeLayout(false);
        }

        /// <summary>
        /// Every button is 75 wide and 12 from the top. The lefts 12, 93, 174 and 255 leave a
        /// 6-pixel gap between buttons (12 + 75 = 87, then 93).
        /// </summary>
        private static void InitializeButton(DevComponents.DotNetBar.ButtonX button, string name, string text, int left, EventHandler click)
        {
            button.AccessibleRole = AccessibleRole.PushButton;
            button.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            button.Location = new Point(left, 12);
            button.Name = name;
            button.Size = new Size(75, 23);
            button.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            button.Text = text;
            button.Click += click;
        }

        #endregion

        /// <summary>
        /// Raised by the Close button. The control does not close itself; its host decides what
        /// closing means.
        /// </summary>
        public event EventHandler ButtonClose;

        public ClientTypeEditor()
        {
            InitializeComponent();
            _clientTypeRepository = GlobalSetup.Resolve<IClientTypeRepository>();
            _clientRepository = GlobalSetup.Resolve<IClientRepository>();
            // The list is filled before any subscriber is added, and loading it notifies no one.
            LoadClientTypeMaintenanceGrid();

            // Open forms that list client types are told about every change made here.
            if (Common.Utility.IsFormOpen("ClientGridChildForm"))
            {
                SubscribeToClientTypeUpdates(ClientGridChildForm.Instance());
            }
            if (Common.Utility.IsFormOpen("AddClientChildForm"))
            {
                SubscribeToClientTypeUpdates(AddClientChildForm.Instance());
            }
        }

        public void SubscribeToClientTypeUpdates(IClientTypeSubscriber subscriber)
        {
            _subscribers.Add(subscriber);
        }

        public void UnsubscribeFromClientTypeUpdates(IClientTypeSubscriber subscriber)
        {
            _subscribers.Remove(subscriber);
        }

        private void LoadClientTypeMaintenanceGrid()
        {
            listViewClientType.Items.Clear();
            // Clearing first lets the method run again without doubling rows. Rows are ordered by
            // Type with the default culture-aware string comparison.
            foreach (var clientType in _clientTypeRepository.GetAllClientTypes().OrderBy(c => c.Type))
            {
                AddClientTypeToList(clientType);
            }
        }

        private void AddClientTypeToList(Model.Model.ClientType clientType)
        {
            // GetSelectedClientType casts this Tag back to string and looks the record up by it.
            var item = new ListViewItem(clientType.Type) { Tag = clientType.ClientTypeId };
            item.SubItems.Add(clientType.Description);
            // Keep these Yes/No texts in step with the update handler, which writes the same
            // column.
            item.SubItems.Add(clientType.IsActive ? "Yes" : "No");
            listViewClientType.Items.Add(item);
        }

        /// <summary>
        /// Subscribers are refreshed, and the open tickler list and calendar reloaded for the type
        /// colours, after every add, update and delete.
        /// </summary>
        private void UpdateClientTypeSubscribers()
        {
            // Subscribers are refreshed first; the tickler grid and the calendar are then reloaded
            // only if their forms are open.
            foreach (var subscriber in _subscribers)
            {
                subscriber.RefreshClientType();
            }
            var formManagementService = GlobalSetup.Resolve<IFormManagementCommandService>();
            if (formManagementService.IsFormOpen("TicklerGridChildForm"))
            {
                formManagementService.TicklerGridChildForm.ReloadData();
            }
            if (formManagementService.IsFormOpen("CalendarChildForm"))
            {
                new CalendarCommandService().LoadTicklers();
            }
        }

        /// <summary>
        /// Null when the dialog was cancelled.
        /// </summary>
        private static Model.Model.ClientType ShowClientTypeEditor(Model.Model.ClientType clientType)
        {
            // The same modal instance is shown, read after it returns, and then closed. A null
            // argument opens it for a new type.
            ClientTypeEditorModal.Instance().ShowDialog(clientType);
            clientType = ClientTypeEditorModal.Instance().GetClientType();
            ClientTypeEditorModal.Instance().Close();
            return clientType;
        }

        private Model.Model.ClientType GetSelectedClientType()
        {
            var clientTypeId = (string)listViewClientType.SelectedItems[0].Tag;
            // The record is read again from the repository, not from the row texts, so the result
            // reflects stored values. An id that is no longer stored gives null.
            return _clientTypeRepository.GetAllClientTypes().FirstOrDefault(c => c.ClientTypeId == clientTypeId);
        }

        private void buttonAdd_Click(object sender, EventArgs e)
        {
            var clientType = ShowClientTypeEditor(null);
            if (clientType != null)
            {
                // The row is built from the object InsertClientType returns, so its Tag holds the
                // stored id. It is appended at the end, not sorted, until the list is loaded
                // again.
                AddClientTypeToList(_clientTypeRepository.InsertClientType(clientType));
                UpdateClientTypeSubscribers();
            }
        }

        private void buttonUpdate_Click(object sender, EventArgs e)
        {
            // Both this check and the one in the delete handler guard SelectedItems[0] in
            // GetSelectedClientType; a double-click also comes through here.
            if (listViewClientType.SelectedItems.Count == 0)
            {
                ErrorMessage.ShowDialog(TermHelper.ReplaceSingular(Term.Client, SelectGridItemBeforeUpdate), "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning, null);
                return;
            }
            var clientType = ShowClientTypeEditor(GetSelectedClientType());
            if (clientType != null)
            {
                // The row shows the values UpdateClientType returns, not the values the dialog
                // returned.
                clientType = _clientTypeRepository.UpdateClientType(clientType);
                var item = listViewClientType.SelectedItems[0];
                item.Text = clientType.Type;
                item.SubItems[1].Text = clientType.Description;
                item.SubItems[2].Text = clientType.IsActive ? "Yes" : "No";
                UpdateClientTypeSubscribers();
            }
        }

        private void buttonDelete_Click(object sender, EventArgs e)
        {
            if (listViewClientType.SelectedItems.Count == 0)
            {
                ErrorMessage.ShowDialog(TermHelper.ReplaceSingular(Term.Client, SelectGridItemBeforeDelete), "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning, null);
                return;
            }
            var clientType = GetSelectedClientType();
            // A system type, or a type assigned to any client, is never deleted.
            if (clientType.IsSystem || _clientRepository.GetClientByClientTypeId(clientType.ClientTypeId))
            {
                // When a type is both a system type and in use, the system message is shown.
                ErrorMessage.ShowDialog(TermHelper.ReplaceSingular(Term.Client, clientType.IsSystem ? CannotDeleteSystemClientType : CannotDeleteAssignedClientType), "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning, null);
                return;
            }
            // The record is deleted before the row is removed, so the list never drops a row the
            // repository still holds.
            _clientTypeRepository.DeleteClientType(clientType.ClientTypeId);
            listViewClientType.Items.Remove(listViewClientType.SelectedItems[0]);
            StatusMessage(string.Format("{0} Type, {1}, has been deleted.", TermHelper.TermClient, clientType.Type), 15);
            UpdateClientTypeSubscribers();
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            // With no handler attached, clicking Close does nothing.
            if (ButtonClose != null) ButtonClose(sender, e);
        }
    }
}
