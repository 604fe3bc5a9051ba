/*
 * Lists clients in a grid inside an MDI child window, filters them by name, client type, active
 * state and birth month, and runs actions on them: add, edit, report, export, delete, inactivate,
 * and add or show ticklers. One instance is kept in a static field, handed out by Instance() and
 * cleared in Dispose, so the static Reload and RefreshClientGrid calls reach whichever window is
 * open. Filter controls and the New button call RefreshGrid, which queries the repository through
 * GetFilteredClients and binds a name-sorted List<ClientGridEntity>. Binding then raises
 * DataSourceChanged, which enables buttons by row count, and DataBindingComplete, which may colour
 * rows. Other code reads cells by index, so the column order set in CreateColumns must stay as it
 * is: hidden ClientId first, Name second.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using DrataVan.Common;
using DrataVan.Common.Dialog;
using DrataVan.Common.Enums;
using DrataVan.Model.Model;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DrataVan.Reports;
using DrataVan.Services.CommandServices;
using DrataVan.Subscribers;
using DrataVan.Utility;

namespace DrataVan.Views.Clients
{
	public class ClientGridChildForm : BaseChildForm, IClientTypeSubscriber
	{
		private readonly IClientCommandService _commandClient;
		private readonly DrataVan.Model.Repositories.ClientRepository.IClientRepository _clientRepository;
		private readonly DrataVan.Model.Repositories.ClientTypeRepository.IClientTypeRepository _clientTypeRepository;
		private readonly IFormManagementCommandService _commandFormManagement;
		/// <summary>
		/// Holds the one open instance. Instance() replaces it once the form is disposed, and
		/// Dispose sets it back to null so the static refresh methods do nothing while no list is
		/// open.
		/// </summary>
		private static ClientGridChildForm _clientGridChildForm;
		private DrataVan.Model.Repositories.UserRepository.IUserRepository _userRepository;
		/// <summary>
		/// SetPrintButtonState swaps between this greyed printer image and the active one below,
		/// depending on whether the bound list has any rows.
		/// </summary>
		private readonly Bitmap _disabledImage = global::DrataVan.Properties.Resources.DisabledPrinter;
		private readonly Bitmap _activeImage = global::DrataVan.Properties.Resources.Printer1;
		
		/// <summary>
		/// Returns the shared instance, building a new form if none exists or the old one was
		/// disposed. The caption is reset on every call, so a change to the client term shows up
		/// the next time the form is fetched.
		/// </summary>
		public static ClientGridChildForm Instance()
		{
			if (_clientGridChildForm == null || _clientGridChildForm.IsDisposed) {
				_clientGridChildForm = new ClientGridChildForm();
			}
			_clientGridChildForm.Text = string.Format("{0} List", TermHelper.GetSingular(DrataVan.Model.Term.Client));
			return _clientGridChildForm;
		}
		
		/// <summary>
		/// InitializeComponent must run first, because the caption lines below fill the "{0}"
		/// placeholders that the designer code puts in the button and label texts.
		/// </summary>
		private ClientGridChildForm()
		{
			InitializeComponent();

			// Each Text holds one "{0}" from InitializeComponent. For example, if TermClient were
			// "Client", "New {0}" would become "New Client".
			buttonItemShowAddClientForm.Text = string.Format(buttonItemShowAddClientForm.Text, TermHelper.TermClient);
			buttonItemShowEditClient.Text = string.Format(buttonItemShowEditClient.Text, TermHelper.TermClient);
			labelX1.Text = string.Format(labelX1.Text, TermHelper.TermClient);
			buttonItemExportClients.Text = string.Format(buttonItemExportClients.Text, TermHelper.TermClients);

			_userRepository = GlobalSetup.Resolve<DrataVan.Model.Repositories.UserRepository.IUserRepository>();
			_clientRepository = GlobalSetup.Resolve<DrataVan.Model.Repositories.ClientRepository.IClientRepository>();
			_clientTypeRepository = GlobalSetup.Resolve<DrataVan.Model.Repositories.ClientTypeRepository.IClientTypeRepository>();
			_commandClient = GlobalSetup.Resolve<IClientCommandService>();
			_commandFormManagement = GlobalSetup.Resolve<IFormManagementCommandService>();
			
			DrataVan.Model.Repositories.TicklerRepository.ITicklerRepository itickler = GlobalSetup.Resolve<DrataVan.Model.Repositories.TicklerRepository.ITicklerRepository>();
			
			ClientDataGridView.AutoGenerateColumns = false;
			ClientDataGridView.ColumnHeadersDefaultCellStyle = GridHelper.GridHeaderCellStyle;
			ClientDataGridView.DefaultCellStyle = GridHelper.GridRowCellStyle;
			ClientDataGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;

			CreateColumns(ClientDataGridView);
			InitializeCheckboxColumn();
			// A ticked "Select" box counts at once, before the row is left, so the bulk actions see it.
			ClientDataGridView.CurrentCellDirtyStateChanged += (o, s) => ClientDataGridView.CommitEdit(DataGridViewDataErrorContexts.Commit);

			// Leaves the Click behaviour of the New and New Tickler buttons to the form-management
			// service. The matching removals happen in ClientGridChildFormDisposed.
			_commandFormManagement.ShowGeneralClientAddForm(buttonItemShowAddClientForm);
			_commandFormManagement.ShowAddTicklerChildFormFromClientList(buttonItemNewTickler);

            // Re-runs the current filters on every click of the New button, so the grid can pick
            // up a client added through that button.
            buttonItemShowAddClientForm.Click += (o, s) => RefreshGrid();
		    // Subscribes for client-type changes only while the maintenance form is open. A change
		    // then comes back through RefreshClientType, and the subscription is removed again in
		    // ClientGridChildFormDisposed.
		    if (DrataVan.Common.Utility.IsFormOpen("ClientTypeMaintenanceChildForm"))
		    {
		        DrataVan.Views.ClientType.ClientTypeMaintenanceChildForm.Instance().ClientTypeEditor.SubscribeToClientTypeUpdates(this);
		    }
		}
		
		private void InitializeCheckboxColumn()
		{
			foreach (DataGridViewRow dr in ClientDataGridView.Rows) {
				dr.Cells[6].Value = false;
			}
		}
		
		/// <summary>
		/// Loading the client types binds the combo box, which selects its first entry and so fills
		/// the grid through RefreshGrid. Only after that can a selected row be published as the
		/// current client.
		/// </summary>
		private void ClientGridChildFormLoad(object sender, EventArgs e)
		{
			LoadClientTypes();
			SetSelectedClientId();
		}

		/// <summary>
		/// Reloads the open list with every client and no filters. It does nothing while no
		/// instance exists.
		/// </summary>
		public static void Reload()
		{
			if (_clientGridChildForm != null) {
				_clientGridChildForm.LoadClientData();
			}
		}

		/// <summary>
		/// Binds every client the repository returns, ignoring the filter controls. RefreshGrid
		/// does the same mapping and sorting but asks for the filtered set instead.
		/// </summary>
		private void LoadClientData()
		{
			var clientGridEntities = _clientRepository.GetClients().ToList().ConvertAll(c => new ClientGridEntity
                {
                    ClientId = c.ClientId,
                    Company = c.Company,
                    ClientType = c.ClientType == null ? null : c.ClientType.Type,
                    Name = DrataVan.Common.Utility.GetClientName(c),
                    BusinessPhone = c.BusinessPhone,
                    Birthday = c.Birthday.HasValue ? c.Birthday.Value.ToShortDateString() : string.Empty,
                    IsActive = c.IsActive,
                    ClientColor = c.ClientType == null ? null : c.ClientType.Color
                }).OrderBy(c => c.Name).ToList();

			// The button states are set from the list before it is bound. DataSourceChanged then
			// sets Export again from the grid's row count.
			SetPrintButtonState(clientGridEntities);
		    SetExportButtonState(clientGridEntities);
			ClientDataGridView.DataSource = clientGridEntities;
		}

		/// <summary>
		/// An empty list disables the Report button and shows the greyed printer image. One or more
		/// clients enables it with the active image.
		/// </summary>
		private void SetPrintButtonState(System.Collections.ICollection clients)
		{
			bool enabled = clients.Count > 0;
			buttonItemPrintClientList.Image = enabled ? _activeImage : _disabledImage;
			buttonItemPrintClientList.Enabled = enabled;
		}

        private void SetExportButtonState(System.Collections.ICollection clients)
        {
            bool enabled = clients.Count > 0;
            buttonItemExportClients.Enabled = enabled;
        }

		/// <summary>
		/// Rebinds the client-type combo box with an extra "&lt;All&gt;" entry in front of the
		/// stored types.
		/// </summary>
		private void LoadClientTypes()
		{
			List<DrataVan.Model.Model.ClientType> clientTypes = _clientTypeRepository.GetClientTypes().ToList();

			// Put at index 0, so it is the entry selected after every rebind. It is not a stored
			// type: its Guid.Empty id is passed to the repository like any other selected type id.
			clientTypes.Insert(0, new DrataVan.Model.Model.ClientType{ ClientTypeId = Guid.Empty.ToString(), Type = "<All>"});

			// Assigning the data source selects the first item and raises SelectedIndexChanged, so
			// each reload of the types also refreshes the grid and resets the type filter.
			comboBoxClientType.DataSource = clientTypes;
			comboBoxClientType.DisplayMember = "Type";
			comboBoxClientType.ValueMember = "ClientTypeId";
		}

        /// <summary>
        /// Callback used by the client-type maintenance editor once this form has subscribed. It
        /// simply rebinds the combo box.
        /// </summary>
        public void RefreshClientType()
        {
            LoadClientTypes();
        }

		private void ClientDataGridViewCellClick(object sender, DataGridViewCellEventArgs e)
		{
		}

		/// <summary>
		/// Reloads the unfiltered list, repaints the grid, and republishes the selected row's id to
		/// the main window.
		/// </summary>
		public void ResetClientGrid()
		{
			LoadClientData();
			ClientDataGridView.Refresh();
			SetSelectedClientId();
		}

		/// <summary>
		/// Publishes the id of the first selected row as the application-wide selected client.
		/// Nothing is published while no row is selected.
		/// </summary>
		private void SetSelectedClientId()
		{
			if (ClientDataGridView.SelectedRows.Count > 0) {
				// Cell 0 is the hidden ClientId column, added first in CreateColumns.
				MainFormMDI.SelectedClientId = ClientDataGridView.SelectedRows[0].Cells[0].Value.ToString();
			}
		}

		/// <summary>
		/// Adds eight columns in a fixed order: ClientId (hidden), Name, Company, ClientType,
		/// BusinessPhone, Birthday, ClientColor (hidden) and Select. The index lookups read cell 0
		/// for the id and cell 1 for the name, while ClientColor and Select are looked up by name.
		/// </summary>
		private static void CreateColumns(DataGridViewX clientDataGridView)
		{
			DataGridViewLabelXColumn dataGridViewClientIdColumn = new DataGridViewLabelXColumn();

			dataGridViewClientIdColumn.DataPropertyName = "ClientId";
			dataGridViewClientIdColumn.Name = "ClientId";
			dataGridViewClientIdColumn.HeaderText = "Client Id";
			dataGridViewClientIdColumn.Tag = "";
			dataGridViewClientIdColumn.Visible = false;
			dataGridViewClientIdColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
			clientDataGridView.Columns.Add(dataGridViewClientIdColumn);
			
			DataGridViewLabelXColumn dataGridViewLabelXNameColumn = new DataGridViewLabelXColumn();
			dataGridViewLabelXNameColumn.DataPropertyName = "Name";
			dataGridViewLabelXNameColumn.Name = "Name";
			dataGridViewLabelXNameColumn.HeaderText = "Name";
			dataGridViewLabelXNameColumn.Tag = "";
			dataGridViewLabelXNameColumn.Visible = true;
			dataGridViewLabelXNameColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
			// Turning off mnemonics keeps an "&" in a name as literal text rather than an
			// underline marker.
			dataGridViewLabelXNameColumn.UseMnemonic = false;
			clientDataGridView.Columns.Add(dataGridViewLabelXNameColumn);
			
			DataGridViewLabelXColumn dataGridViewTextBoxColumnCompany = new DataGridViewLabelXColumn();
			dataGridViewTextBoxColumnCompany.DataPropertyName = "Company";
			dataGridViewTextBoxColumnCompany.Name = "Company";
			dataGridViewTextBoxColumnCompany.HeaderText = "Company";
			dataGridViewTextBoxColumnCompany.Tag = "";
			dataGridViewTextBoxColumnCompany.Visible = true;
			dataGridViewTextBoxColumnCompany.UseMnemonic = false;
			dataGridViewTextBoxColumnCompany.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
			clientDataGridView.Columns.Add(dataGridViewTextBoxColumnCompany);

            DataGridViewLabelXColumn dataGridViewLabelXClientType = new DataGridViewLabelXColumn();
            dataGridViewLabelXClientType.DataPropertyName = "ClientType";
            dataGridViewLabelXClientType.Name = "ClientType";
            dataGridViewLabelXClientType.HeaderText = string.Format("{0} Type", TermHelper.TermClient);
            dataGridViewLabelXClientType.Tag = "";
            dataGridViewLabelXClientType.Visible = true;
            dataGridViewLabelXClientType.UseMnemonic = false;
            dataGridViewLabelXClientType.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            clientDataGridView.Columns.Add(dataGridViewLabelXClientType);

			DataGridViewLabelXColumn dataGridViewLabelXTelephoneColumn = new DataGridViewLabelXColumn();
			dataGridViewLabelXTelephoneColumn.DataPropertyName = "BusinessPhone";
			dataGridViewLabelXTelephoneColumn.Name = "BusinessPhone";
			dataGridViewLabelXTelephoneColumn.HeaderText = "Phone";
			dataGridViewLabelXTelephoneColumn.Tag = "";
			dataGridViewLabelXTelephoneColumn.Visible = true;
			dataGridViewLabelXTelephoneColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
			clientDataGridView.Columns.Add(dataGridViewLabelXTelephoneColumn);

			DataGridViewLabelXColumn dataGridViewLabelXBirthdayColumn = new DataGridViewLabelXColumn();
			dataGridViewLabelXBirthdayColumn.DataPropertyName = "Birthday";
			dataGridViewLabelXBirthdayColumn.Name = "Birthday";
			dataGridViewLabelXBirthdayColumn.HeaderText = "Birthday";
			dataGridViewLabelXBirthdayColumn.Tag = "";
			dataGridViewLabelXBirthdayColumn.Visible = true;
			dataGridViewLabelXBirthdayColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
			clientDataGridView.Columns.Add(dataGridViewLabelXBirthdayColumn);

            // Hidden, but it carries each row's type colour for DataBindingComplete to read after
            // binding.
            DataGridViewLabelXColumn dataGridViewLabelXColorColumn = new DataGridViewLabelXColumn();
            dataGridViewLabelXColorColumn.DataPropertyName = "ClientColor";
            dataGridViewLabelXColorColumn.Name = "ClientColor";
            dataGridViewLabelXColorColumn.HeaderText = "Color";
            dataGridViewLabelXColorColumn.Visible = false;
            dataGridViewLabelXColorColumn.Tag = string.Empty;
            clientDataGridView.Columns.Add(dataGridViewLabelXColorColumn);

			// A two-state check box that the bulk actions read through the "Select" column name.
			// It is bound to the row object's IsSelected property.
			DataGridViewCheckBoxXColumn dataGridViewCheckBoxXColumn = new DataGridViewCheckBoxXColumn();
			dataGridViewCheckBoxXColumn.Name = "Select";
			dataGridViewCheckBoxXColumn.HeaderText = "Select";
			dataGridViewCheckBoxXColumn.Tag = "";
			dataGridViewCheckBoxXColumn.Visible = true;
			dataGridViewCheckBoxXColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCheckBoxXColumn.ThreeState = false;
			dataGridViewCheckBoxXColumn.DataPropertyName = "IsSelected";
			clientDataGridView.Columns.Add(dataGridViewCheckBoxXColumn);
		}
		
        /// <summary>
        /// Undoes what the constructor set up: removes the command-service handlers, refreshes the
        /// main window's selection-dependent commands, and unsubscribes from client-type updates if
        /// the maintenance form is still open.
        /// </summary>
        private void ClientGridChildFormDisposed(object sender, EventArgs e)
        {
            _commandClient.RemoveDeleteSelectedClientHandler();
            _commandFormManagement.RemoveShowGeneralClientAddForm();
            _commandFormManagement.RemoveShowGeneralClientUpdateForm();
            
            MainFormMdi.UpdateSelectionCommandsState();

            if (DrataVan.Common.Utility.IsFormOpen("ClientTypeMaintenanceChildForm"))
            {
                DrataVan.Views.ClientType.ClientTypeMaintenanceChildForm.Instance().ClientTypeEditor.UnsubscribeFromClientTypeUpdates(this);
            }
        }

		/// <summary>
		/// Each time this window becomes active, the main window re-evaluates which selection
		/// commands apply.
		/// </summary>
		private void ClientGridChildFormActivated(object sender, EventArgs e)
		{
			MainFormMdi.UpdateSelectionCommandsState();
		}
		
		/// <summary>
		/// Starts at All and narrows only when exactly one box is ticked. Active alone gives
		/// Active, Inactive alone gives Inactive, and both ticked or both clear stay All. The
		/// Active box starts ticked, so the first query lists active clients only.
		/// </summary>
		private DrataVan.Model.Repositories.ClientRepository.ClientRepository.IsClientActive GetActiveFilter() {
			DrataVan.Model.Repositories.ClientRepository.ClientRepository.IsClientActive isClientActive = DrataVan.Model.Repositories.ClientRepository.ClientRepository.IsClientActive.All;
			if (inactiveCheckbox.Checked && !activeCheckbox.Checked) {
				isClientActive = DrataVan.Model.Repositories.ClientRepository.ClientRepository.IsClientActive.Inactive;
			} //case active checked and inactive not
			if (!inactiveCheckbox.Checked && activeCheckbox.Checked) {
				isClientActive = DrataVan.Model.Repositories.ClientRepository.ClientRepository.IsClientActive.Active;
			}
			
			return isClientActive;
		}
		
		/// <summary>
		/// Converts each ticked month item's Tag, set from "1" to "12" in InitializeComponent, into
		/// an int. Ticking March and October yields [3, 10], and ticking nothing yields an empty
		/// array.
		/// </summary>
		private int[] GetSelectedBirthMonths() {
			System.Windows.Forms.ListView.CheckedListViewItemCollection items = birthMonthsListBox.CheckedItems;
			return items.Cast<ListViewItem>().Select(item => Convert.ToInt32(item.Tag)).ToArray();
		}
		
		private void searchName_TextChanged(object sender, EventArgs e)
		{
			RefreshGrid();
		}
		
		/// <summary>
		/// Re-runs the current filters on the open list. It does nothing while no instance exists.
		/// </summary>
		public static void RefreshClientGrid()
		{
			if (_clientGridChildForm != null) {
				_clientGridChildForm.RefreshGrid();

			}
		}

		/// <summary>
		/// Shared by every filter control, the New button and the form's Enter event. It always
		/// queries the repository again rather than filtering the rows already shown.
		/// </summary>
		public void RefreshGrid()
		{
			List<Client> clients = GetFilteredClients();
			List<ClientGridEntity> clientGridEntities = clients.ToList().ConvertAll(c => new ClientGridEntity
			{
                ClientId = c.ClientId,
                Company = c.Company,
                ClientType = c.ClientType == null ? null : c.ClientType.Type,
                Name = DrataVan.Common.Utility.GetClientName(c),
                BusinessPhone = c.BusinessPhone,
                Birthday = c.Birthday.HasValue ? c.Birthday.Value.ToShortDateString() : string.Empty,
                IsActive = c.IsActive,
                ClientColor = c.ClientType == null ? null : c.ClientType.Color
            }).OrderBy(c => c.Name).ToList();

			SetPrintButtonState(clientGridEntities);
			SetExportButtonState(clientGridEntities);
			ClientDataGridView.DataSource = clientGridEntities;
		}
		
		/// <summary>
		/// Builds the printed report from the same filtered query as the grid, but in repository
		/// order, without the name sort.
		/// </summary>
		private ClientGridReport GetReportData()
		{
			ClientGridReport report = new ClientGridReport();
			
			List<Client> clients = GetFilteredClients();
			
			// Here Name is first name and last name joined by one space, whereas the grid uses
			// Utility.GetClientName.
			List<ClientGridEntity> clientGridEntities = clients.ConvertAll(c => new ClientGridEntity{ ClientId = c.ClientId, Company = c.Company, ClientType = c.ClientType == null ? null : c.ClientType.Type, Name = c.FirstName + " " + c.LastName, BusinessPhone = c.BusinessPhone, Birthday = c.Birthday.HasValue ? c.Birthday.Value.ToShortDateString() : string.Empty, IsActive = c.IsActive, ClientColor = c.ClientType == null ? null : c.ClientType.Color});

			clientGridEntities.ForEach(c => report.Client.AddClientRow(c.ClientId.ToString(), c.Company, c.ClientType, c.Name, c.BusinessPhone, c.Birthday));
			return report;
		}


		/// <summary>
		/// Gathers the four filter values and passes them to the repository in one query. The combo
		/// box must already be bound: with no selected item, the cast gives null and reading
		/// ClientTypeId throws.
		/// </summary>
		private List<Client> GetFilteredClients() {
			var isClientActive = GetActiveFilter();
			var selectedBirthMonths = GetSelectedBirthMonths();
			var clientTypeId = ((DrataVan.Model.Model.ClientType)comboBoxClientType.SelectedItem).ClientTypeId;
			return _clientRepository.GetFilteredClients(searchName.Text, clientTypeId, isClientActive, selectedBirthMonths);
		}

		private void activeCheckbox_CheckedChanged(object sender, EventArgs e)
		{
			RefreshGrid();
		}

		private void inactiveCheckbox_CheckedChanged(object sender, EventArgs e)
		{
			RefreshGrid();
		}

		private void birthMonthsListBox_ItemChecked(object sender, ItemCheckedEventArgs e)
		{
			RefreshGrid();
		}

		private void comboBoxClientType_SelectedIndexChanged(object sender, EventArgs e)
		{
			RefreshGrid();
		}
		
		/// <summary>
		/// Asks for confirmation once per selected row and deletes only the rows confirmed. With
		/// MultiSelect off, that is at most one row. Afterwards it binds the unfiltered list and
		/// refreshes the tickler grid and calendar if they are open.
		/// </summary>
		protected void deleteClientButton_Click(object sender, EventArgs e)
		{
			System.Windows.Forms.DataGridViewSelectedRowCollection selectedRows = ClientDataGridView.SelectedRows;

			if (selectedRows.Count > 0) {
				foreach (DataGridViewRow dataGridViewRow in selectedRows) {
					string clientId = Convert.ToString(dataGridViewRow.Cells[0].Value);
					DialogResult confirmWindowResult = MessageBoxEx.Show(this, "Are you sure you want to delete this client?", "Delete Confirmation", MessageBoxButtons.OKCancel);

					if (confirmWindowResult == DialogResult.OK) {
						_clientRepository.DeleteClient(clientId);
					}
				}

				LoadClientData();
                RefreshTicklerCalendarAndGrid();
			}
		}
		
		/// <summary>
		/// Opens a report window over the rows that match the current filters.
		/// </summary>
		private void buttonItemPrintClientList_Click(object sender, EventArgs e)
		{
			ClientGridReport report = GetReportData();
            ClientGridViewReport clientReport = new ClientGridViewReport(report);
            clientReport.Show();
		}
		

		private void ClientDataGridView_DoubleClick(object sender, EventArgs e)
		{
			DataGridViewX dataGridView = sender as DataGridViewX;
			ShowEditForm(dataGridView);
		}

		/// <summary>
		/// Acts only when the current cell lies in a row bound to an item. It then reuses the
		/// shared AddClientChildForm in Edit mode and fills it with the first selected row's id.
		/// </summary>
		private void ShowEditForm(DataGridView grid)
		{
			if (grid != null && grid.CurrentCell != null) {
				//make sure this is a valid row
				if (grid.Rows[grid.CurrentCell.RowIndex].DataBoundItem != null) {
					System.Windows.Forms.DataGridViewSelectedRowCollection selectedRows = grid.SelectedRows;
                    string clientId = GetClientIdFromSelectedRow(grid);

                    AddClientChildForm addClient = AddClientChildForm.Instance();
                    addClient.Mode = Mode.Edit;
                    addClient.Text = "Edit Client";
                    addClient.ShowPopulatedForm(clientId, this);
				}
			}
		}

		/// <summary>
		/// Returns the first selected row's client id, or an empty string when no row is selected.
		/// </summary>
		public string GetClientId() {
			return GetClientIdFromSelectedRow(ClientDataGridView);
		}

		/// <summary>
		/// Reads the active flag from a fresh repository fetch, not from the grid row.
		/// </summary>
		public bool IsClientActive(string clientId)
		{
			return _clientRepository.GetClientByClientId(clientId, true).IsActive;
		}

		private static bool GetIsActiveFromSelectedRow(DataGridView grid)
		{
			bool isActive = false;
			System.Windows.Forms.DataGridViewSelectedRowCollection selectedRows = grid.SelectedRows;
			
			if (selectedRows.Count > 0) {
				DataGridViewRow firstRow = selectedRows[0];
				isActive = Convert.ToBoolean(firstRow.Cells[6].Value);
			}
			
			return isActive;
		}
		
		/// <summary>
		/// Returns an empty string when nothing is selected, so callers get an empty id rather than
		/// an exception.
		/// </summary>
		private static string GetClientIdFromSelectedRow(DataGridView grid)
		{
			string clientId = "";
			System.Windows.Forms.DataGridViewSelectedRowCollection selectedRows = grid.SelectedRows;
			
			if (selectedRows.Count > 0) {
				DataGridViewRow firstRow = selectedRows[0];
				clientId = Convert.ToString(firstRow.Cells[0].Value);
			}
			
			return clientId;
		}
		
		/// <summary>
		/// Walks every grid row, not just the selected ones, and keeps the ids of ticked rows,
		/// skipping any that are empty.
		/// </summary>
		private static IEnumerable<string> GetClientIdsFromCheckedRows(DataGridView grid)
		{
			List<string> clientIds = new List<string>();
			
			foreach (DataGridViewRow dr in grid.Rows) {
				DataGridViewCell cell = dr.Cells["Select"];
				bool isChecked = (bool)cell.Value;
				
				if (isChecked) {
                    string clienId = Convert.ToString(dr.Cells[0].Value); // clientId column
                    if (!string.IsNullOrEmpty(clienId)) {
                        clientIds.Add(clienId);
                    }
				}
			}

			return clientIds;
		}
		
		/// <summary>
		/// Reads cell 1, the Name column, of the first selected row without checking the count, so
		/// callers must make sure a row is selected first.
		/// </summary>
		private static string GetNameFromSelectedRow(DataGridView grid)
		{
			var selectedRows = grid.SelectedRows;
			var name = Convert.ToString(selectedRows[0].Cells[1].Value);
			return name;
		}
		
		/// <summary>
		/// Opens the editor and then re-runs the current filters.
		/// </summary>
		private void ButtonItemShowEditClientClick(object sender, EventArgs e)
		{
			ShowEditForm(ClientDataGridView);
			RefreshGrid();
		}

		/// <summary>
		/// Works only on a bound current row. It fetches the client fresh and opens the shared
		/// tickler form with its id and name only if the client is active. Otherwise it shows an
		/// error and opens nothing.
		/// </summary>
		private void buttonItemNewTickler_Click(object sender, EventArgs e)
		{
			if (ClientDataGridView.CurrentRow != null && (ClientDataGridView.CurrentRow.DataBoundItem != null)) {
				DataGridView grid = ClientDataGridView;
				string clientId = GetClientIdFromSelectedRow(grid);
				string name = GetNameFromSelectedRow(grid);
				Client client = _clientRepository.GetClientByClientId(clientId, true);
				if (client.IsActive) {
					DrataVan.Views.Calendar.AddTicklerChildForm addTicklerChildForm = DrataVan.Views.Calendar.AddTicklerChildForm.Instance();
					addTicklerChildForm.Text = "New Tickler";
					addTicklerChildForm.ShowAndSetClientId(clientId, name, this);
					RefreshGrid();
				} else {
                    ErrorMessage.ShowDialog("Cannot add a tickler to an inactive client.","Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, null);
				}
			}
		}

		private void buttonItemShowTicklers_Click(object sender, EventArgs e)
		{
			LoadTicklerData();
		}

        /// <summary>
        /// Exports exactly the rows currently bound, filters included. It takes their ids from the
        /// bound list and loads the full client records in one repository call. DataSource is
        /// always a List&lt;ClientGridEntity&gt;, set by LoadClientData or RefreshGrid.
        /// </summary>
        private void buttonItemExportClients_Click(object sender, EventArgs e)
        {
            IEnumerable<string> clientIds = ((List<ClientGridEntity>)ClientDataGridView.DataSource).Select(client => client.ClientId);
            List<Client> clients = _clientRepository.GetClientsByClientIds(clientIds).ToList();
            ClientUtility.ClientExport(clients);
        }

        /// <summary>
        /// Entering the form re-runs the filters, so the list picks up changes made in other
        /// windows.
        /// </summary>
        private void ClientGridChildForm_Enter(object sender, EventArgs e)
        {
            RefreshGrid();
        }

        /// <summary>
        /// Runs after every rebind. An empty result disables Edit, Export, New Tickler and Show
        /// Ticklers, and any rows enable them.
        /// </summary>
        private void ClientDataGridView_DataSourceChanged(object sender, EventArgs e)
        {
            buttonItemShowEditClient.Enabled = ((DataGridViewX)sender).RowCount > 0;
            buttonItemExportClients.Enabled = ((DataGridViewX)sender).RowCount > 0;
            buttonItemNewTickler.Enabled = ((DataGridViewX)sender).RowCount > 0;
            buttonItemShowTicklers.Enabled = ((DataGridViewX)sender).RowCount > 0;
        }

        private void ClientDataGridView_SelectionChanged(object sender, EventArgs e)
        {
            SetSelectedClientId();
        }

        /// <summary>
        /// Needs a bound current row, but sends the ids of the ticked rows, which may be none.
        /// Opens the tickler grid first if needed, then sets the ids, reloads it and brings it
        /// forward.
        /// </summary>
        private void LoadTicklerData()
        {
            DataGridView grid = ClientDataGridView;

            if (grid.CurrentRow != null && (grid.CurrentRow.DataBoundItem != null)) {
                var formManagementCommandService = new FormManagementCommandService();
                IEnumerable<string> clientIds = GetClientIdsFromCheckedRows(ClientDataGridView);

                if (DrataVan.Common.Utility.IsFormOpen("TicklerGridChildForm")) {
                    DrataVan.Views.Ticklers.TicklerGridChildForm.Instance().SetClientIds(clientIds);
                    DrataVan.Views.Ticklers.TicklerGridChildForm.Instance().ReloadClientFilteredData();
                    DrataVan.Views.Ticklers.TicklerGridChildForm.Instance().Activate();
                } else {
                    FormManagementCommandService.OpenForm(formManagementCommandService.TicklerGridChildForm, true);
                    DrataVan.Views.Ticklers.TicklerGridChildForm.Instance().SetClientIds(clientIds);
                    DrataVan.Views.Ticklers.TicklerGridChildForm.Instance().ReloadClientFilteredData();
                    DrataVan.Views.Ticklers.TicklerGridChildForm.Instance().Activate();
                }
            }
        }

        /// <summary>
        /// A single confirmation covers every ticked row. Each ticked row with an id is deleted,
        /// then the grid is re-filtered and the calendar reloaded, along with the tickler grid if
        /// it is open.
        /// </summary>
        private void deleteSelectedClientButton_Click(object sender, EventArgs e)
        {
            ClientDataGridView.EndEdit(); // a box ticked in the current cell counts too
            DialogResult confirmWindowResult = MessageBoxEx.Show(this, string.Format("Are you sure you want to delete all checked {0}?", TermHelper.TermClients), "Delete Confirmation", MessageBoxButtons.OKCancel);
            if (confirmWindowResult == DialogResult.OK) {
                foreach (DataGridViewRow dr in ClientDataGridView.Rows) {
                    DataGridViewCell cell = dr.Cells["Select"];

                    bool isChecked = (bool)cell.Value;
                    if (isChecked) {
                        string clienId = Convert.ToString(dr.Cells[0].Value); // clientId column
                        if (!string.IsNullOrEmpty(clienId)) {
                            _clientRepository.DeleteClient(clienId);
                        }
                    }
                }

                RefreshGrid();
                MainFormMdi.ReloadCalendar();

                IFormManagementCommandService formManagementCommandService = GlobalSetup.Resolve<IFormManagementCommandService>();
                if (formManagementCommandService.IsFormOpen("TicklerGridChildForm")) {
                    formManagementCommandService.TicklerGridChildForm.ReloadData();
                }
            }
        }

        /// <summary>
        /// For each ticked row whose client still exists, sets IsActive to false, saves it, and
        /// completes that client's ticklers under the current user. Then it re-filters the grid and
        /// refreshes the tickler views.
        /// </summary>
        private void inactivateSelectedClientButton_Click(object sender, EventArgs e)
        {
            ClientDataGridView.EndEdit(); // a box ticked in the current cell counts too
            DialogResult confirmWindowResult = MessageBoxEx.Show(this, string.Format("Are you sure you want to inactivate all checked {0}?", TermHelper.TermClients), "Inactivate Confirmation", MessageBoxButtons.OKCancel);
            if (confirmWindowResult == DialogResult.OK) {
                foreach (DataGridViewRow dr in ClientDataGridView.Rows) {
                    DataGridViewCell cell = dr.Cells["Select"];

                    bool isChecked = (bool)cell.Value;
                    if (isChecked) {
                        string clienId = Convert.ToString(dr.Cells[0].Value); // clientId column
                        if (!string.IsNullOrEmpty(clienId)) {
                            Client client = _clientRepository.GetClientByClientId(clienId, true);
                            if (client != null) {
                                client.IsActive = false;
                                _clientRepository.UpdateClient(client);

                                var ticklerRepository = GlobalSetup.Resolve<DrataVan.Model.Repositories.TicklerRepository.ITicklerRepository>();
                                ticklerRepository.CompleteTicklers(clienId, ApplicationSettings.CurrentUserId);
                            }
                        }
                    }
                }

                RefreshGrid();
                RefreshTicklerCalendarAndGrid();
            }
        }

        /// <summary>
        /// Colours rows only when the colour-code preference is Client. Each row whose hidden
        /// ClientColor holds a hex value gets that colour as its background, and rows with a null
        /// colour keep the default style.
        /// </summary>
        private void ClientDataGridView_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            if (DrataVan.Common.Utility.ColorCodePreference == ColorCodePreference.Client) {
                foreach (DataGridViewRow row in ClientDataGridView.Rows) {
                    if (row.Cells["ClientColor"].Value != null) {
                        row.DefaultCellStyle.BackColor = DrataVan.Common.Utility.ConvertHexToRgb(row.Cells["ClientColor"].Value.ToString());
                    }
                }
            }
        }

        /// <summary>
        /// Refreshes only the views that are open: the tickler grid reloads its data, and an open
        /// calendar gets its ticklers reloaded through a new CalendarCommandService.
        /// </summary>
        private void RefreshTicklerCalendarAndGrid()
        {
            IFormManagementCommandService formManagementCommandService = GlobalSetup.Resolve<IFormManagementCommandService>();
            if (formManagementCommandService.IsFormOpen("TicklerGridChildForm")) {
                formManagementCommandService.TicklerGridChildForm.ReloadData();
            }

            if (formManagementCommandService.IsFormOpen("CalendarChildForm")) {
                var calendarCommandService = new CalendarCommandService();
                calendarCommandService.LoadTicklers();
            }
        }

        /// <summary>
        /// Clearing the static field after the base disposal makes the next Instance() call build a
        /// new form, and turns Reload and RefreshClientGrid into no-ops until then.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
            _clientGridChildForm = null;
        }

        private System.ComponentModel.IContainer components;
        private DotNetBarManager dotNetBarManager1;
        private DockSite dockSite4;
        private DockSite dockSite1;
        private DockSite dockSite2;
        private DockSite dockSite3;
        private DockSite dockSite5;
        private DockSite dockSite6;
        private DockSite dockSite7;
        private DockSite dockSite8;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panelClientGrid;
        /// <summary>
        /// Set to full-row selection with MultiSelect off in InitializeComponent, so SelectedRows
        /// holds at most one row.
        /// </summary>
        private DataGridViewX ClientDataGridView;
        private System.Windows.Forms.Panel panel1;
        private RibbonBar ribbonBar3;
        private System.Windows.Forms.ComboBox comboBoxClientType;
        private RibbonBar ribbonBar2;
        private ButtonItem buttonItemShowAddClientForm;
        private ButtonItem buttonItemShowEditClient;
        private LabelX labelX2;
        private TextBoxX searchName;
        private LabelX labelX3;
        private CheckBoxX inactiveCheckbox;
        private CheckBoxX activeCheckbox;
        private ButtonItem buttonItemPrintClientList;
        /// <summary>
        /// Shown with check boxes; each item's Tag carries its month number for
        /// GetSelectedBirthMonths.
        /// </summary>
        private System.Windows.Forms.ListView birthMonthsListBox;
        private LabelX labelX1;
        private ButtonItem buttonItemNewTickler;
        private ButtonItem buttonItemShowTicklers;
        private ButtonItem buttonItemExportClients;
        private ButtonItem deleteSelectedClientButton;
        private ButtonItem inactivateSelectedClientButton;

        /// <summary>
        /// Builds the layout and wires the event handlers. The Active box starts ticked, the
        /// Inactive box does not, and the twelve month items carry their month numbers in Tag.
        /// Every filter control's change event calls RefreshGrid.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            ListViewItem listViewItem1 = new ListViewItem("January");
            ListViewItem listViewItem2 = new ListViewItem("February");
            ListViewItem listViewItem3 = new ListViewItem("March");
            ListViewItem listViewItem4 = new ListViewItem("April");
            ListViewItem listViewItem5 = new ListViewItem("May");
            ListViewItem listViewItem6 = new ListViewItem("June");
            ListViewItem listViewItem7 = new ListViewItem("July");
            ListViewItem listViewItem8 = new ListViewItem("August");
            ListViewItem listViewItem9 = new ListViewItem("September");
            ListViewItem listViewItem10 = new ListViewItem("October");
            ListViewItem listViewItem11 = new ListViewItem("November");
            ListViewItem listViewItem12 = new ListViewItem("December");
            buttonItemShowAddClientForm = new ButtonItem();
            buttonItemShowEditClient = new ButtonItem();
            dockSite2 = new DockSite();
            dockSite1 = new DockSite();
            dockSite3 = new DockSite();
            dockSite4 = new DockSite();
            dockSite5 = new DockSite();
            dockSite6 = new DockSite();
            dockSite7 = new DockSite();
            dockSite8 = new DockSite();
            panel2 = new System.Windows.Forms.Panel();
            panelClientGrid = new System.Windows.Forms.Panel();
            ClientDataGridView = new DataGridViewX();
            panel1 = new System.Windows.Forms.Panel();
            ribbonBar3 = new RibbonBar();
            birthMonthsListBox = new System.Windows.Forms.ListView();
            searchName = new TextBoxX();
            labelX3 = new LabelX();
            inactiveCheckbox = new CheckBoxX();
            activeCheckbox = new CheckBoxX();
            labelX2 = new LabelX();
            labelX1 = new LabelX();
            comboBoxClientType = new System.Windows.Forms.ComboBox();
            ribbonBar2 = new RibbonBar();
            buttonItemPrintClientList = new ButtonItem();
            deleteSelectedClientButton = new ButtonItem();
            inactivateSelectedClientButton = new ButtonItem();
            buttonItemExportClients = new ButtonItem();
            buttonItemNewTickler = new ButtonItem();
            buttonItemShowTicklers = new ButtonItem();
            dotNetBarManager1 = new DotNetBarManager(components);
            panel2.SuspendLayout();
            panelClientGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)ClientDataGridView).BeginInit();
            panel1.SuspendLayout();
            ribbonBar3.SuspendLayout();
            SuspendLayout();

            buttonItemShowAddClientForm.ButtonStyle = eButtonStyle.ImageAndText;
            buttonItemShowAddClientForm.Image = global::DrataVan.Properties.Resources.Client_New;
            buttonItemShowAddClientForm.ImagePosition = eImagePosition.Top;
            buttonItemShowAddClientForm.Name = "buttonItemShowAddClientForm";
            buttonItemShowAddClientForm.SubItemsExpandWidth = 14;
            buttonItemShowAddClientForm.Text = "New {0}";

            buttonItemShowEditClient.ButtonStyle = eButtonStyle.ImageAndText;
            buttonItemShowEditClient.Image = global::DrataVan.Properties.Resources.ContactEdit1;
            buttonItemShowEditClient.ImagePosition = eImagePosition.Top;
            buttonItemShowEditClient.Name = "buttonItemShowEditClient";
            buttonItemShowEditClient.SubItemsExpandWidth = 14;
            buttonItemShowEditClient.Text = "Edit {0}";
            buttonItemShowEditClient.Click += new EventHandler(ButtonItemShowEditClientClick);

            dockSite2.AccessibleRole = AccessibleRole.Window;
            dockSite2.Dock = DockStyle.Right;
            dockSite2.DocumentDockContainer = new DocumentDockContainer();
            dockSite2.Location = new Point(912, 0);
            dockSite2.Name = "dockSite2";
            dockSite2.Size = new Size(0, 622);
            dockSite2.TabIndex = 5;
            dockSite2.TabStop = false;

            dockSite1.AccessibleRole = AccessibleRole.Window;
            dockSite1.Dock = DockStyle.Left;
            dockSite1.DocumentDockContainer = new DocumentDockContainer();
            dockSite1.Location = new Point(0, 0);
            dockSite1.Name = "dockSite1";
            dockSite1.Size = new Size(0, 622);
            dockSite1.TabIndex = 4;
            dockSite1.TabStop = false;

            dockSite3.AccessibleRole = AccessibleRole.Window;
            dockSite3.Dock = DockStyle.Top;
            dockSite3.DocumentDockContainer = new DocumentDockContainer();
            dockSite3.Location = new Point(0, 0);
            dockSite3.Name = "dockSite3";
            dockSite3.Size = new Size(912, 0);
            dockSite3.TabIndex = 6;
            dockSite3.TabStop = false;

            dockSite4.AccessibleRole = AccessibleRole.Window;
            dockSite4.Dock = DockStyle.Bottom;
            dockSite4.DocumentDockContainer = new DocumentDockContainer();
            dockSite4.Location = new Point(0, 622);
            dockSite4.Name = "dockSite4";
            dockSite4.Size = new Size(912, 0);
            dockSite4.TabIndex = 7;
            dockSite4.TabStop = false;

            dockSite5.AccessibleRole = AccessibleRole.Window;
            dockSite5.Dock = DockStyle.Left;
            dockSite5.Location = new Point(0, 0);
            dockSite5.Name = "dockSite5";
            dockSite5.Size = new Size(0, 622);
            dockSite5.TabIndex = 8;
            dockSite5.TabStop = false;

            dockSite6.AccessibleRole = AccessibleRole.Window;
            dockSite6.Dock = DockStyle.Right;
            dockSite6.Location = new Point(912, 0);
            dockSite6.Name = "dockSite6";
            dockSite6.Size = new Size(0, 622);
            dockSite6.TabIndex = 9;
            dockSite6.TabStop = false;

            dockSite7.AccessibleRole = AccessibleRole.Window;
            dockSite7.Dock = DockStyle.Top;
            dockSite7.Location = new Point(0, 0);
            dockSite7.Name = "dockSite7";
            dockSite7.Size = new Size(912, 0);
            dockSite7.TabIndex = 10;
            dockSite7.TabStop = false;

            dockSite8.AccessibleRole = AccessibleRole.Window;
            dockSite8.Dock = DockStyle.Bottom;
            dockSite8.Location = new Point(0, 622);
            dockSite8.Name = "dockSite8";
            dockSite8.Size = new Size(912, 0);
            dockSite8.TabIndex = 11;
            dockSite8.TabStop = false;

            panel2.Controls.Add(panelClientGrid);
            panel2.Controls.Add(panel1);
            panel2.Dock = DockStyle.Fill;
            panel2.Location = new Point(0, 0);
            panel2.Name = "panel2";
            panel2.Size = new Size(912, 622);
            panel2.TabIndex = 13;

            panelClientGrid.Controls.Add(ClientDataGridView);
            panelClientGrid.Dock = DockStyle.Fill;
            panelClientGrid.Location = new Point(0, 100);
            panelClientGrid.Name = "panelClientGrid";
            panelClientGrid.Size = new Size(912, 522);
            panelClientGrid.TabIndex = 14;

            ClientDataGridView.AllowUserToAddRows = false;
            ClientDataGridView.AllowUserToDeleteRows = false;
            ClientDataGridView.AllowUserToOrderColumns = true;
            ClientDataGridView.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = SystemColors.Control;
            dataGridViewCellStyle1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            ClientDataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            ClientDataGridView.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = SystemColors.Window;
            dataGridViewCellStyle2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            ClientDataGridView.DefaultCellStyle = dataGridViewCellStyle2;
            ClientDataGridView.Dock = DockStyle.Fill;
            ClientDataGridView.GridColor = Color.FromArgb(169, 181, 205);
            ClientDataGridView.HighlightSelectedColumnHeaders = false;
            ClientDataGridView.Location = new Point(0, 0);
            ClientDataGridView.MultiSelect = false;
            ClientDataGridView.Name = "ClientDataGridView";
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = SystemColors.Control;
            dataGridViewCellStyle3.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.True;
            ClientDataGridView.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            ClientDataGridView.SelectAllSignVisible = false;
            ClientDataGridView.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            ClientDataGridView.Size = new Size(912, 522);
            ClientDataGridView.TabIndex = 2;
            ClientDataGridView.DataSourceChanged += new EventHandler(ClientDataGridView_DataSourceChanged);
            ClientDataGridView.CellContentClick += new DataGridViewCellEventHandler(ClientDataGridViewCellClick);
            ClientDataGridView.DataBindingComplete += new DataGridViewBindingCompleteEventHandler(ClientDataGridView_DataBindingComplete);
            ClientDataGridView.SelectionChanged += new EventHandler(ClientDataGridView_SelectionChanged);
            ClientDataGridView.DoubleClick += new EventHandler(ClientDataGridView_DoubleClick);

            panel1.Controls.Add(ribbonBar3);
            panel1.Controls.Add(ribbonBar2);
            panel1.Dock = DockStyle.Top;
            panel1.Location = new Point(0, 0);
            panel1.Name = "panel1";
            panel1.Size = new Size(912, 100);
            panel1.TabIndex = 13;

            ribbonBar3.AutoOverflowEnabled = true;
            ribbonBar3.BackgroundMouseOverStyle.CornerType = eCornerType.Square;
            ribbonBar3.BackgroundStyle.CornerType = eCornerType.Square;
            ribbonBar3.ContainerControlProcessDialogKey = true;
            ribbonBar3.Controls.Add(birthMonthsListBox);
            ribbonBar3.Controls.Add(searchName);
            ribbonBar3.Controls.Add(labelX3);
            ribbonBar3.Controls.Add(inactiveCheckbox);
            ribbonBar3.Controls.Add(activeCheckbox);
            ribbonBar3.Controls.Add(labelX2);
            ribbonBar3.Controls.Add(labelX1);
            ribbonBar3.Controls.Add(comboBoxClientType);
            ribbonBar3.Dock = DockStyle.Fill;
            ribbonBar3.LicenseKey = "YOUR-DOTNETBAR-LICENSE-KEY";
            ribbonBar3.Location = new Point(388, 0);
            ribbonBar3.Name = "ribbonBar3";
            ribbonBar3.Size = new Size(524, 100);
            ribbonBar3.Style = eDotNetBarStyle.StyleManagerControlled;
            ribbonBar3.TabIndex = 3;
            ribbonBar3.Text = "Filter";
            ribbonBar3.TitleStyle.CornerType = eCornerType.Square;
            ribbonBar3.TitleStyleMouseOver.CornerType = eCornerType.Square;

            birthMonthsListBox.CheckBoxes = true;
            listViewItem1.StateImageIndex = 0;
            listViewItem1.Tag = "1";
            listViewItem2.StateImageIndex = 0;
            listViewItem2.Tag = "2";
            listViewItem3.StateImageIndex = 0;
            listViewItem3.Tag = "3";
            listViewItem4.StateImageIndex = 0;
            listViewItem4.Tag = "4";
            listViewItem5.StateImageIndex = 0;
            listViewItem5.Tag = "5";
            listViewItem6.StateImageIndex = 0;
            listViewItem6.Tag = "6";
            listViewItem7.StateImageIndex = 0;
            listViewItem7.Tag = "7";
            listViewItem8.StateImageIndex = 0;
            listViewItem8.Tag = "8";
            listViewItem9.StateImageIndex = 0;
            listViewItem9.Tag = "9";
            listViewItem10.StateImageIndex = 0;
            listViewItem10.Tag = "10";
            listViewItem11.StateImageIndex = 0;
            listViewItem11.Tag = "11";
            listViewItem12.StateImageIndex = 0;
            listViewItem12.Tag = "12";
            birthMonthsListBox.Items.AddRange(new ListViewItem[] {
                listViewItem1,
                listViewItem2,
                listViewItem3,
                listViewItem4,
                listViewItem5,
                listViewItem6,
                listViewItem7,
                listViewItem8,
                listViewItem9,
                listViewItem10,
                listViewItem11,
                listViewItem12});
            birthMonthsListBox.Location = new Point(368, 6);
            birthMonthsListBox.Name = "birthMonthsListBox";
            birthMonthsListBox.Size = new Size(146, 73);
            birthMonthsListBox.TabIndex = 7;
            birthMonthsListBox.UseCompatibleStateImageBehavior = false;
            birthMonthsListBox.View = View.SmallIcon;
            birthMonthsListBox.ItemChecked += new ItemCheckedEventHandler(birthMonthsListBox_ItemChecked);

            searchName.Border.Class = "TextBoxBorder";
            searchName.Border.CornerType = eCornerType.Square;
            searchName.Location = new Point(81, 6);
            searchName.Name = "searchName";
            searchName.Size = new Size(131, 20);
            searchName.TabIndex = 6;
            searchName.TextChanged += new EventHandler(searchName_TextChanged);

            labelX3.BackColor = Color.Transparent;
            labelX3.BackgroundStyle.BackColor = Color.Transparent;
            labelX3.BackgroundStyle.CornerType = eCornerType.Square;
            labelX3.Location = new Point(40, 4);
            labelX3.Name = "labelX3";
            labelX3.Size = new Size(40, 23);
            labelX3.TabIndex = 5;
            labelX3.Text = "Name:";

            inactiveCheckbox.BackColor = Color.Transparent;
            inactiveCheckbox.BackgroundStyle.CornerType = eCornerType.Square;
            inactiveCheckbox.Location = new Point(224, 32);
            inactiveCheckbox.Name = "inactiveCheckbox";
            inactiveCheckbox.Size = new Size(66, 23);
            inactiveCheckbox.Style = eDotNetBarStyle.StyleManagerControlled;
            inactiveCheckbox.TabIndex = 4;
            inactiveCheckbox.Text = "Inactive";
            inactiveCheckbox.CheckedChanged += new EventHandler(inactiveCheckbox_CheckedChanged);

            activeCheckbox.BackColor = Color.Transparent;
            activeCheckbox.BackgroundStyle.CornerType = eCornerType.Square;
            activeCheckbox.Checked = true;
            activeCheckbox.CheckState = CheckState.Checked;
            activeCheckbox.CheckValue = "Y";
            activeCheckbox.Location = new Point(224, 5);
            activeCheckbox.Name = "activeCheckbox";
            activeCheckbox.Size = new Size(66, 23);
            activeCheckbox.Style = eDotNetBarStyle.StyleManagerControlled;
            activeCheckbox.TabIndex = 3;
            activeCheckbox.Text = "Active";
            activeCheckbox.CheckedChanged += new EventHandler(activeCheckbox_CheckedChanged);

            labelX2.BackColor = Color.Transparent;
            labelX2.BackgroundStyle.BackColor = Color.Transparent;
            labelX2.BackgroundStyle.CornerType = eCornerType.Square;
            labelX2.Location = new Point(296, 6);
            labelX2.Name = "labelX2";
            labelX2.Size = new Size(66, 23);
            labelX2.TabIndex = 2;
            labelX2.Text = "Birth Month:";

            labelX1.BackColor = Color.Transparent;
            labelX1.BackgroundStyle.BackColor = Color.Transparent;
            labelX1.BackgroundStyle.CornerType = eCornerType.Square;
            labelX1.Location = new Point(14, 34);
            labelX1.Name = "labelX1";
            labelX1.Size = new Size(66, 23);
            labelX1.TabIndex = 1;
            labelX1.Text = "{0} Type:";

            comboBoxClientType.FormattingEnabled = true;
            comboBoxClientType.Location = new Point(81, 34);
            comboBoxClientType.Name = "comboBoxClientType";
            comboBoxClientType.Size = new Size(131, 21);
            comboBoxClientType.TabIndex = 0;
            comboBoxClientType.SelectedIndexChanged += new EventHandler(comboBoxClientType_SelectedIndexChanged);

            ribbonBar2.AutoOverflowEnabled = true;
            ribbonBar2.BackgroundMouseOverStyle.CornerType = eCornerType.Square;
            ribbonBar2.BackgroundStyle.CornerType = eCornerType.Square;
            ribbonBar2.ContainerControlProcessDialogKey = true;
            ribbonBar2.Dock = DockStyle.Left;
            ribbonBar2.Items.AddRange(new BaseItem[] {
                buttonItemShowAddClientForm,
                buttonItemShowEditClient,
                buttonItemPrintClientList,
                deleteSelectedClientButton,
                inactivateSelectedClientButton,
                buttonItemExportClients,
                buttonItemNewTickler,
                buttonItemShowTicklers});
            ribbonBar2.LicenseKey = "YOUR-DOTNETBAR-LICENSE-KEY";
            ribbonBar2.Location = new Point(0, 0);
            ribbonBar2.Name = "ribbonBar2";
            ribbonBar2.Size = new Size(388, 100);
            ribbonBar2.Style = eDotNetBarStyle.StyleManagerControlled;
            ribbonBar2.TabIndex = 2;
            ribbonBar2.Text = "Actions";
            ribbonBar2.TitleStyle.CornerType = eCornerType.Square;
            ribbonBar2.TitleStyleMouseOver.CornerType = eCornerType.Square;

            buttonItemPrintClientList.Image = global::DrataVan.Properties.Resources.Report1;
            buttonItemPrintClientList.ImagePosition = eImagePosition.Top;
            buttonItemPrintClientList.Name = "buttonItemPrintClientList";
            buttonItemPrintClientList.SubItemsExpandWidth = 14;
            buttonItemPrintClientList.Text = "Report";
            buttonItemPrintClientList.Click += new EventHandler(buttonItemPrintClientList_Click);

            deleteSelectedClientButton.ButtonStyle = eButtonStyle.ImageAndText;
            deleteSelectedClientButton.Image = global::DrataVan.Properties.Resources.Delete1;
            deleteSelectedClientButton.ImagePosition = eImagePosition.Top;
            deleteSelectedClientButton.Name = "deleteSelectedClientButton";
            deleteSelectedClientButton.SubItemsExpandWidth = 14;
            deleteSelectedClientButton.Text = "Delete Selected";
            deleteSelectedClientButton.Click += new EventHandler(deleteSelectedClientButton_Click);

            inactivateSelectedClientButton.ButtonStyle = eButtonStyle.ImageAndText;
            inactivateSelectedClientButton.Image = global::DrataVan.Properties.Resources.Delete1;
            inactivateSelectedClientButton.ImagePosition = eImagePosition.Top;
            inactivateSelectedClientButton.Name = "inactivateSelectedClientButton";
            inactivateSelectedClientButton.SubItemsExpandWidth = 14;
            inactivateSelectedClientButton.Text = "Inactivate Selected";
            inactivateSelectedClientButton.Click += new EventHandler(inactivateSelectedClientButton_Click);

            buttonItemExportClients.ButtonStyle = eButtonStyle.ImageAndText;
            buttonItemExportClients.Image = global::DrataVan.Properties.Resources.DocumentExport;
            buttonItemExportClients.ImagePosition = eImagePosition.Top;
            buttonItemExportClients.Name = "buttonItemExportClients";
            buttonItemExportClients.SubItemsExpandWidth = 14;
            buttonItemExportClients.Text = "Export {0}";
            buttonItemExportClients.Click += new EventHandler(buttonItemExportClients_Click);

            buttonItemNewTickler.ButtonStyle = eButtonStyle.ImageAndText;
            buttonItemNewTickler.Image = global::DrataVan.Properties.Resources.Tickler_New;
            buttonItemNewTickler.ImagePosition = eImagePosition.Top;
            buttonItemNewTickler.Name = "buttonItemNewTickler";
            buttonItemNewTickler.SubItemsExpandWidth = 14;
            buttonItemNewTickler.Text = "New Tickler";

            buttonItemShowTicklers.ButtonStyle = eButtonStyle.ImageAndText;
            buttonItemShowTicklers.Image = global::DrataVan.Properties.Resources.tickler;
            buttonItemShowTicklers.ImagePosition = eImagePosition.Top;
            buttonItemShowTicklers.Name = "buttonItemShowTicklers";
            buttonItemShowTicklers.SubItemsExpandWidth = 14;
            buttonItemShowTicklers.Text = "Show Ticklers";
            buttonItemShowTicklers.Click += new EventHandler(buttonItemShowTicklers_Click);

            dotNetBarManager1.AutoDispatchShortcuts.Add(eShortcut.F1);
            dotNetBarManager1.AutoDispatchShortcuts.Add(eShortcut.CtrlC);
            dotNetBarManager1.AutoDispatchShortcuts.Add(eShortcut.CtrlA);
            dotNetBarManager1.AutoDispatchShortcuts.Add(eShortcut.CtrlV);
            dotNetBarManager1.AutoDispatchShortcuts.Add(eShortcut.CtrlX);
            dotNetBarManager1.AutoDispatchShortcuts.Add(eShortcut.CtrlZ);
            dotNetBarManager1.AutoDispatchShortcuts.Add(eShortcut.CtrlY);
            dotNetBarManager1.AutoDispatchShortcuts.Add(eShortcut.Del);
            dotNetBarManager1.AutoDispatchShortcuts.Add(eShortcut.Ins);
            dotNetBarManager1.BottomDockSite = dockSite4;
            dotNetBarManager1.EnableFullSizeDock = false;
            dotNetBarManager1.LeftDockSite = dockSite1;
            dotNetBarManager1.LicenseKey = "YOUR-DOTNETBAR-LICENSE-KEY";
            dotNetBarManager1.ParentForm = this;
            dotNetBarManager1.RightDockSite = dockSite2;
            dotNetBarManager1.Style = eDotNetBarStyle.StyleManagerControlled;
            dotNetBarManager1.ToolbarBottomDockSite = dockSite8;
            dotNetBarManager1.ToolbarLeftDockSite = dockSite5;
            dotNetBarManager1.ToolbarRightDockSite = dockSite6;
            dotNetBarManager1.ToolbarTopDockSite = dockSite7;
            dotNetBarManager1.TopDockSite = dockSite3;

            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(912, 622);
            Controls.Add(dockSite2);
            Controls.Add(dockSite1);
            Controls.Add(dockSite3);
            Controls.Add(dockSite4);
            Controls.Add(dockSite5);
            Controls.Add(dockSite6);
            Controls.Add(dockSite7);
            Controls.Add(dockSite8);
            Controls.Add(panel2);
            Name = "ClientGridChildForm";
            ShowIcon = false;
            ShowInTaskbar = false;
            Activated += new EventHandler(ClientGridChildFormActivated);
            Load += new EventHandler(ClientGridChildFormLoad);
            Enter += new EventHandler(ClientGridChildForm_Enter);
            Disposed += new EventHandler(ClientGridChildFormDisposed);
            panel2.ResumeLayout(false);
            panelClientGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)ClientDataGridView).EndInit();
            panel1.ResumeLayout(false);
            ribbonBar3.ResumeLayout(false);
            ResumeLayout(false);
        }
	}
}
