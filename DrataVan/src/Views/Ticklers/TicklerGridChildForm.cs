using System;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.SuperGrid;
using System.Collections.Generic;
using TNValidate;
using DevComponents.DotNetBar.Validator;
using DrataVan.Model.Model;
using DrataVan.Common;
using DrataVan.Model.Repositories.ClientRepository;
using DrataVan.Model.Repositories.TicklerRepository;
using DrataVan.Model.Repositories.TicklerTypeRepository;
using DrataVan.Model.Repositories.UserOptionRepository;
using DrataVan.Model.Repositories.UserRepository;
using DrataVan.Properties;
using DrataVan.Services.CommandServices;
using DrataVan.Subscribers;
using DrataVan.Views.Clients;
using DrataVan.Views.Reports;
using DrataVan.Views.TicklerType;
using System.Collections;
using System.Data;
using System.Drawing;
using DrataVan.Common.Enums;
using DrataVan.Reports;
using DrataVan.Views.Ticklers.ViewModels;
using CheckBox = System.Windows.Forms.CheckBox;
using Image = System.Drawing.Image;
using Control = System.Windows.Forms.Control;
using UserOption = DrataVan.Common.Enums.UserOption;
using PresentationControls;
using Hypersonic;

namespace DrataVan.Views.Ticklers
{
    /// <summary>
    /// The form registers itself with the type and user maintenance forms in the constructor and
    /// removes itself in OnClosing. RefreshTicklerType and RefreshUser rebuild the matching combo.
    /// </summary>
    public class TicklerGridChildForm : BaseChildForm, ITicklerTypeSubscriber, IUserSubscriber
    {
        /// <summary>
        /// Field initialisers run before the constructor body, so this repository is ready when the
        /// constructor reads the saved filter options.
        /// </summary>
        private readonly IUserOptionRepository _userOptionRepository = GlobalSetup.Resolve<IUserOptionRepository>();
        private readonly IUserRepository _userRepository = GlobalSetup.Resolve<IUserRepository>();
        /// <summary>
        /// Id that marks the "&lt;All&gt;" entry of the client combo.
        /// checkBoxComboBoxSelectionChanged passes it to ReconcileCheckedItems, which compares item
        /// ids against it.
        /// </summary>
        private const string AllClientId = "00000000-0000-0000-0000-000000000000";
        /// <summary>
        /// Plays the same role for the type combo. ReloadClientFilteredData also searches the type
        /// items for this id.
        /// </summary>
        private const string AllTickerTypeId = "00000000-0000-0000-0000-000000000000";
        /// <summary>
        /// Plays the same role for the user combo. ReloadClientFilteredData also searches for it,
        /// but only on multi-user installs.
        /// </summary>
        private const string AllUserId = "00000000-0000-0000-0000-000000000000";
        private readonly Bitmap disabledImage = Resources.DisabledPrinter;
        private readonly Bitmap activeImage = Resources.Report1;

        /// <summary>
        /// Resolved in the constructor. GetAllTicklers reads the reminder list from it, and the
        /// calendar and report buttons look up single reminders by id.
        /// </summary>
        private readonly ITicklerRepository _ticklerRepository;
        private readonly IClientRepository _clientRepository;
        private readonly ITicklerTypeRepository _ticklerTypeRepository;
        /// <summary>
        /// Wires the add and edit buttons and opens the edit and side-by-side views.
        /// </summary>
        private readonly IFormManagementCommandService _commandFormManagement;
        private bool DontRunHandler;
        /// <summary>
        /// Set by checkBoxComboBoxSelectionChanged when any checkbox in the three multi-select
        /// combos changes. MultiSelectDropDownClosed reloads the grid only while it is set.
        /// </summary>
        private bool hasDropDownChange;

        /// <summary>
        /// The one shared form returned by Instance. The static Reload uses it directly and does
        /// nothing while it is null.
        /// </summary>
        static TicklerGridChildForm _ticklerGridChildForm;

        /// <summary>
        /// Display text for each range. Both range combos bind to it, and the enum key of the
        /// chosen entry is what gets saved as the pending or completed option.
        /// </summary>
        private Dictionary<DateRangeSelection, string> _dateRangeOptions = new Dictionary<DateRangeSelection, string>();

        private readonly Image _iconImg;

        /// <summary>
        /// Private, so forms are obtained only through Instance. InitializeComponent must run
        /// before any control is touched, and the grid columns must exist before
        /// DataGridViewInitialize looks one up by name.
        /// </summary>
        private TicklerGridChildForm()
        {
            _iconImg = Resources.attach1;
            // Starts empty, so calling ReloadClientFilteredData without SetClientIds clears the
            // client selection.
            ClientIds = new List<string>();
            InitializeComponent();

           // The designer texts of this label and button carry a "{0}" placeholder that is filled
           // with the configured client term. For example, "Show {0}" becomes "Show " followed by
           // that term.
           labelX3.Text = string.Format(labelX3.Text, TermHelper.TermClient);
           buttonItemShowGeneralClientUpdateForm.Text = string.Format(buttonItemShowGeneralClientUpdateForm.Text, TermHelper.TermClient);

            _ticklerRepository = GlobalSetup.Resolve<ITicklerRepository>();
            _clientRepository = GlobalSetup.Resolve<IClientRepository>();
            _ticklerTypeRepository = GlobalSetup.Resolve<ITicklerTypeRepository>();
            _commandFormManagement = GlobalSetup.Resolve<IFormManagementCommandService>();       
            // With auto generation off, only the columns added by CreateColumns appear. A
            // TicklerResult property without a matching column is bound to nothing.
            TicklerDataGridView.AutoGenerateColumns = false;
            TicklerDataGridView.ColumnHeadersDefaultCellStyle = DrataVan.Common.GridHelper.GridHeaderCellStyle;
            TicklerDataGridView.DefaultCellStyle = DrataVan.Common.GridHelper.GridRowCellStyle;
            TicklerDataGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            // Columns are added here in code, not in the designer, and every later lookup by
            // column name depends on the names set there.
            CreateColumns(TicklerDataGridView);

            // The add and edit buttons are handed to the command service instead of getting click
            // handlers in this form.
            _commandFormManagement.ShowAddTicklerChildFormFromTicklerList(buttonItemShowAddTicklerForm);
            _commandFormManagement.ShowUpdateTicklerChildForm(buttonItemShowUpdateTicklerForm);

            // The form subscribes only if the type (or user) maintenance form is already open. If
            // that form opens later, it subscribes this list itself.
            if (DrataVan.Common.Utility.IsFormOpen("TicklerTypeMaintenanceChildForm"))
            {
                TicklerTypeMaintenanceChildForm.Instance().TicklerTypeEditor.SubscribeToTicklerTypeUpdates(this);
            }
            if (DrataVan.Common.Utility.IsFormOpen("UserMaintenanceChildForm"))
            {
                DrataVan.Views.MultiUser.UserMaintenanceChildForm.Instance().SubscribeToUserUpdates(this);
            }

            // These entries are listed in both range combos in the order they are added here, from
            // "None" up to "All".
            _dateRangeOptions.Add(DateRangeSelection.None, "None");
            _dateRangeOptions.Add(DateRangeSelection.OneDay, "1 Day");
            _dateRangeOptions.Add(DateRangeSelection.OneWeek, "1 Week");
            _dateRangeOptions.Add(DateRangeSelection.OneMonth, "1 Month");
            _dateRangeOptions.Add(DateRangeSelection.TwoMonths, "2 Months");
            _dateRangeOptions.Add(DateRangeSelection.ThreeMonths, "3 Months");
            _dateRangeOptions.Add(DateRangeSelection.All, "All");

            // Both combos bind to the same dictionary, each through its own BindingSource, so they
            // keep independent positions. The keys are DateRangeSelection values, which is why
            // SelectedValue can be cast straight back to the enum.
            comboBoxPending.DataSource = new BindingSource(_dateRangeOptions, null);
            // DisplayMember and ValueMember name the Value and Key properties of each dictionary
            // entry, so the combo shows the text and returns the enum.
            comboBoxPending.DisplayMember = "Value";
            comboBoxPending.ValueMember = "Key";

            // Saved filter values are restored before the change handlers are attached. Otherwise
            // restoring would save the value straight back and reload the grid before the form is
            // loaded. A missing pending option defaults to "All". A stored name that is not a
            // DateRangeSelection member makes Enum.Parse throw.
            var userOption = _userOptionRepository.GetUserOptionValueByKey(UserOption.PendingFilter.ToString());
            if (string.IsNullOrEmpty(userOption))
            {
                // The enum is assigned directly, and the combo selects the entry whose key equals
                // it.
                comboBoxPending.SelectedValue = DateRangeSelection.All;
            }
            else comboBoxPending.SelectedValue = (DateRangeSelection)Enum.Parse(typeof(DateRangeSelection), userOption);
            comboBoxPending.SelectedIndexChanged += PendingSelectionChanged;

            comboBoxCompleted.DataSource = new BindingSource(_dateRangeOptions, null);
            comboBoxCompleted.DisplayMember = "Value";
            comboBoxCompleted.ValueMember = "Key";

            // A missing completed option defaults to "None", so completed reminders are hidden on
            // first use.
            userOption = _userOptionRepository.GetUserOptionValueByKey(UserOption.CompletedFilter.ToString());
            if (string.IsNullOrEmpty(userOption))
            {
                comboBoxCompleted.SelectedValue = DateRangeSelection.None;
            }
            else comboBoxCompleted.SelectedValue = (DateRangeSelection)Enum.Parse(typeof(DateRangeSelection), userOption);
            comboBoxCompleted.SelectedIndexChanged += CompletedSelectionChanged;

            // Overdue reminders are shown unless the option was saved as false. A missing option
            // counts as shown.
            var userOptionOverdue = _userOptionRepository.GetUserOptionValueByKey(UserOption.OverdueFilter.ToString());
            OverdueCheckBox.Checked = userOptionOverdue == null || DataUtility.ToBool(userOptionOverdue);
            OverdueCheckBox.CheckedChanged += OverdueCheckedBox_Clicked;

            // User filtering exists only on multi-user installs. On single-user installs the combo
            // and its label are hidden, LoadUsers binds nothing, and GetFilteredTicklers ignores
            // the combo.
            if (!AllowUserFilter())
            {
                UserComboBox.Visible = false;
                userFilterLabel.Visible = false;
            }
            else
            {
                UserComboBox.Visible = true;
                userFilterLabel.Visible = true;
            }

            // Attaches the paint handler that turns the attachment flag into an image.
            DataGridViewInitialize();
        }

        /// <summary>
        /// The two report buttons need at least one row. A data source that is not a list of
        /// TicklerResult counts as empty.
        /// </summary>
        private void SetPrintButtonState(ICollection clients)
        {
            var clientCount = clients != null && clients.Count > 0;

            buttonItemPrintClientList.Enabled = clientCount;
            ReportItemButtom.Enabled = clientCount;
        }

        private void DataGridViewInitialize()
        {
            AttachInitialize();
        }

        private void AttachInitialize()
        {
            // The column is found by the name "Attach" given in CreateColumns. If it is missing or
            // of another column type, no handler is attached and no image is drawn.
            var titleTextColumn = TicklerDataGridView.Columns["Attach"] as DataGridViewLabelXColumn;
            if (titleTextColumn != null)
            {
                titleTextColumn.BeforeCellPaint += Attach_BeforeCellPaint;
            }          
        }

        /// <summary>
        /// The cell text holds the attachment flag as text. Only the exact string "true" shows the
        /// paperclip image. The text is then cleared so that the flag itself is never drawn.
        /// </summary>
        private void Attach_BeforeCellPaint(object sender, DevComponents.DotNetBar.Controls.BeforeCellPaintEventArgs e)
        {
            var dataGridViewLabelXColumn = sender as DataGridViewLabelXColumn;

            if (dataGridViewLabelXColumn != null)
            {
                // The image comes from imageList1, whose first image the designer registers under
                // the key "Attach".
                dataGridViewLabelXColumn.Image = dataGridViewLabelXColumn.Text == "true" ? imageList1.Images["Attach"] : null;
                // The handler sets text and image on the column rather than on a cell, and it runs
                // before each cell is painted, so both are decided again for every row.
                dataGridViewLabelXColumn.Text = string.Empty;
            }          
        }

        /// <summary>
        /// The combos are filled and the grid is loaded before the checkbox and popup handlers are
        /// attached, so that initial binding does not count as a user change.
        /// </summary>
        private void TicklerGridChildFormLoad(object sender, EventArgs e)
        {
            // The combos are bound before LoadFilteredData because GetFilteredTicklers reads their
            // checked items. With nothing checked yet, each getter returns null, so no client,
            // type or user filter applies on the first load.
            LoadClients();
            LoadTicklerTypes();
            LoadUsers();
            LoadFilteredData();

            ClientComboBox.CheckBoxCheckedChanged += new System.EventHandler(checkBoxComboBoxSelectionChanged);
            ClientComboBox.PopupClosed += MultiSelectDropDownClosed;
            TicklerTypeComboBox.CheckBoxCheckedChanged += new System.EventHandler(checkBoxComboBoxSelectionChanged);
            TicklerTypeComboBox.PopupClosed += MultiSelectDropDownClosed;
            UserComboBox.CheckBoxCheckedChanged += checkBoxComboBoxSelectionChanged;
            UserComboBox.PopupClosed += MultiSelectDropDownClosed;
            // GetFilteredTicklers returns a List of TicklerResult, so this cast succeeds whenever
            // the grid was bound by this class.
            SetPrintButtonState(TicklerDataGridView.DataSource as List<TicklerResult>);
        }

        private void LoadClients()
        {
            // Clients are sorted by display name in ascending order. Each is keyed by its client
            // id and named by Utility.GetClientName.
            var clientList = _clientRepository.GetClients().ToList()
                .ConvertAll(c => new SelectableEntityWithStringKey { Id = c.ClientId, Name = Common.Utility.GetClientName(c)})
                .OrderBy(c => c.Name).ToList();
            // The "<All>" entry must stay at index 0, because ReconcileCheckedItems addresses it
            // by position.
            clientList.Insert(0, new SelectableEntityWithStringKey { Id = AllClientId, Name = "<All>" });

            // The wrapper presents each entry together with a selection flag, and "Name" is the
            // property it shows for an item.
            var wrapClients = new ListSelectionWrapper<SelectableEntityWithStringKey>(clientList, "Name");

            ClientComboBox.DisplayMemberSingleItem = "Name";
            ClientComboBox.DisplayMember = "NameConcatenated";
            // Each checkbox follows the wrapper's Selected flag, which ReloadClientFilteredData
            // sets directly to check clients.
            ClientComboBox.ValueMember = "Selected";
            ClientComboBox.DataSource = wrapClients;
            // DropDownList blocks typed text, so the filter changes only through the checkboxes.
            ClientComboBox.DropDownStyle = ComboBoxStyle.DropDownList;

            // The saved popup size is applied after binding, each time the list is rebuilt.
            SetClientDropDownPopupSize();
        }

        /// <summary>
        /// When the popup closes, its size is saved per combo so that the next load can restore it.
        /// The data is reloaded only if a checkbox changed while the popup was open.
        /// </summary>
        private void MultiSelectDropDownClosed(object sender, PopupClosedEventArgs e)
        {
            // The sender is compared by reference with each combo to choose which pair of size
            // options to write. The size is saved on every close, whether or not it changed.
            if (sender == TicklerTypeComboBox)
            {
                SaveTicklerComboBoxSize(e.Height, e.Width);
            }
            else if (sender == ClientComboBox)
            {
                SaveClientComboBoxSize(e.Height, e.Width);
            }
            else if (sender == UserComboBox)
            {
                SaveUserComboBoxSize(e.Height, e.Width);
            }

            // Reloading here rather than on each checkbox click lets several clients or types be
            // ticked in one pass and loaded with a single reload.
            if (hasDropDownChange)
            {
                ReloadData();
            }
        }

        /// <summary>
        /// A saved size that is missing or not an integer is ignored, and the popup keeps its
        /// default size.
        /// </summary>
        private void SetTicklerTypeDropDownPopupSize()
        {
            // Width and height are read and applied separately, so a stored width with no stored
            // height still takes effect.
            var userOption = _userOptionRepository.GetUserOptionValueByKey(UserOption.TicklerTypeListDropDownWidth.ToString());
            int width;
            if (int.TryParse(userOption, out width))
            {
                // The size is set on the parent of the drop-down control, not on the combo, so
                // only the popup changes.
                TicklerTypeComboBox.DropDownControl.Parent.Width = width;
            }

            userOption = _userOptionRepository.GetUserOptionValueByKey(UserOption.TicklerTypeListDropDownHeight.ToString());
            int height;
            if(int.TryParse(userOption, out height))
            {
                TicklerTypeComboBox.DropDownControl.Parent.Height = height;
            }
        }

        /// <summary>
        /// Same pattern as SetTicklerTypeDropDownPopupSize, for the client combo and its own option
        /// keys.
        /// </summary>
        private void SetClientDropDownPopupSize()
        {
            var userOption =_userOptionRepository.GetUserOptionValueByKey(UserOption.ClientListDropDownWidth.ToString());
            int width;
            if (int.TryParse(userOption, out width))
            {
                ClientComboBox.DropDownControl.Parent.Width = width;
            }

            userOption = _userOptionRepository.GetUserOptionValueByKey(UserOption.ClientListDropDownHeight.ToString());
            int height;
            if (int.TryParse(userOption, out height))
            {
                ClientComboBox.DropDownControl.Parent.Height = height;
            }
        }

        /// <summary>
        /// Same pattern for the user combo. It runs only from LoadUsers, so only on multi-user
        /// installs.
        /// </summary>
        private void SetUserDropDownPopupSize()
        {
            var userOption = _userOptionRepository.GetUserOptionValueByKey(UserOption.UserListDropDownWidth.ToString());
            int width;
            if (int.TryParse(userOption, out width))
            {
                UserComboBox.DropDownControl.Parent.Width = width;
            }

            userOption = _userOptionRepository.GetUserOptionValueByKey(UserOption.UserListDropDownHeight.ToString());
            int height;
            if (int.TryParse(userOption, out height))
            {
                UserComboBox.DropDownControl.Parent.Height = height;
            }
        }

        /// <summary>
        /// Width and height go into two separate options as plain integer text, which the matching
        /// Set method reads back with int.TryParse. For example, a popup closed at 250 wide by 300
        /// high saves "250" under the width key and "300" under the height key.
        /// </summary>
        private void SaveTicklerComboBoxSize(int height, int width)
        {
            var userOptionWidth = new DrataVan.Model.Model.UserOption
            {
                Name = UserOption.TicklerTypeListDropDownWidth.ToString(),
                Value = width.ToString()
            };

            _userOptionRepository.SaveUserOptionValue(userOptionWidth);

            var userOptionHeight = new DrataVan.Model.Model.UserOption
            {
                Name = UserOption.TicklerTypeListDropDownHeight.ToString(),
                Value = height.ToString()
            };

            _userOptionRepository.SaveUserOptionValue(userOptionHeight);
        }

        /// <summary>
        /// Client counterpart of SaveTicklerComboBoxSize. Its keys must match those read by
        /// SetClientDropDownPopupSize.
        /// </summary>
        private void SaveClientComboBoxSize(int height, int width)
        {
            var userOptionWidth = new DrataVan.Model.Model.UserOption
            {
                Name = UserOption.ClientListDropDownWidth.ToString(),
                Value = width.ToString()
            };

            _userOptionRepository.SaveUserOptionValue(userOptionWidth);

            var userOptionHeight = new DrataVan.Model.Model.UserOption
            {
                Name = UserOption.ClientListDropDownHeight.ToString(),
                Value = height.ToString()
            };

            _userOptionRepository.SaveUserOptionValue(userOptionHeight);
        }

        /// <summary>
        /// User counterpart. Its keys must match those read by SetUserDropDownPopupSize.
        /// </summary>
        private void SaveUserComboBoxSize(int height, int width)
        {
            var userOptionWidth = new DrataVan.Model.Model.UserOption
            {
                Name = UserOption.UserListDropDownWidth.ToString(),
                Value = width.ToString()
            };

            _userOptionRepository.SaveUserOptionValue(userOptionWidth);

            var userOptionHeight = new DrataVan.Model.Model.UserOption
            {
                Name = UserOption.UserListDropDownHeight.ToString(),
                Value = height.ToString()
            };

            _userOptionRepository.SaveUserOptionValue(userOptionHeight);
        }

        /// <summary>
        /// Public accessor that reads the hidden "ClientId" column of the selected row.
        /// </summary>
        public string GetClientId()
        {
            return GetClientIdFromSelectedRow(TicklerDataGridView);
        }

        /// <summary>
        /// Public accessor that reads the hidden "IsActive" column of the selected row.
        /// </summary>
        public bool IsClientActive()
        {
            return GetIsActiveFromSelectedRow(TicklerDataGridView);
        }

        /// <summary>
        /// This returns false when no row is selected.
        /// </summary>
        private static bool GetIsActiveFromSelectedRow(DataGridView grid)
        {
            var selectedRowCollection = grid.SelectedRows;
            // Convert.ToBoolean turns a null cell value into false. The grid allows at most one
            // selected row, because MultiSelect is off.
            return selectedRowCollection.Count > 0 && Convert.ToBoolean(selectedRowCollection[0].Cells["IsActive"].Value);
        }

        /// <summary>
        /// This returns an empty string when no row is selected.
        /// </summary>
        private static string GetClientIdFromSelectedRow(DataGridView grid)
        {
            var selectedRowCollection = grid.SelectedRows;
            if (selectedRowCollection.Count <= 0)
            {
                return "";
            }
            // Convert.ToString turns a null cell value into an empty string, so the caller gets ""
            // both with no selection and with an empty cell.
            return Convert.ToString(selectedRowCollection[0].Cells["ClientId"].Value);
        }

        /// <summary>
        /// Client ids stored by SetClientIds and applied by ReloadClientFilteredData. A caller sets
        /// them first and then asks for the reload.
        /// </summary>
        private List<string> ClientIds { get; set; }

        private void LoadTicklerTypes()
        {
            // The saved sort order is passed to the repository. Unlike clients, the list is not
            // sorted again here, so the combo keeps the repository's order.
            var orderOption = new UserOptionRepository().GetOption("TicklerType.SortOrder");
            var tickerTypes = _ticklerTypeRepository.GetTicklerTypes(orderOption).ToList()
                .ConvertAll(t => new SelectableEntityWithStringKey { Id = t.TicklerTypeId, Name = t.Type });

            // The "<All>" entry must stay at index 0, because ReconcileCheckedItems addresses it
            // by position.
            tickerTypes.Insert(0, new SelectableEntityWithStringKey { Id = new Guid().ToString(), Name = "<All>" });

            var wrapTickerTypes = new ListSelectionWrapper<SelectableEntityWithStringKey>(tickerTypes, "Name");
            TicklerTypeComboBox.DisplayMemberSingleItem = "Name";
            TicklerTypeComboBox.DisplayMember = "NameConcatenated";
            TicklerTypeComboBox.ValueMember = "Selected";
            TicklerTypeComboBox.DataSource = wrapTickerTypes;
            TicklerTypeComboBox.DropDownStyle = ComboBoxStyle.DropDownList;

            SetTicklerTypeDropDownPopupSize();
        }

        private void LoadUsers()
        {
            // On single-user installs the user combo is left unbound.
            if (AllowUserFilter())
            {
                // Active users are listed by initials in the order the repository returns them.
                // Each entry is keyed by user id, which is the value compared with each reminder's
                // UserId.
                var users = _userRepository.GetActiveUsers().ToList()
                    .ConvertAll(u => new SelectableEntityWithStringKey { Id = u.UserId, Name = u.Initials });
                // The "<All>" entry must stay at index 0, because ReconcileCheckedItems addresses
                // it by position.
                users.Insert(0, new SelectableEntityWithStringKey { Id = new Guid().ToString(), Name = "<All>" });
                var wrapTickerUsers = new ListSelectionWrapper<SelectableEntityWithStringKey>(users, "Name");

                UserComboBox.DisplayMemberSingleItem = "Name";
                UserComboBox.DisplayMember = "NameConcatenated";
                UserComboBox.ValueMember = "Selected";
                UserComboBox.DataSource = wrapTickerUsers;
                UserComboBox.DropDownStyle = ComboBoxStyle.DropDownList;

                SetUserDropDownPopupSize();
            }
        }

        /// <summary>
        /// This keeps one instance per application and recreates it after it has been disposed. The
        /// title is reset on every call so that it follows the current tickler term.
        /// </summary>
        public static TicklerGridChildForm Instance()
        {
            // A disposed form cannot be shown again, so asking for the form after it closed builds
            // a fresh one. That repeats the constructor's work: columns, saved options and
            // subscriptions.
            if (_ticklerGridChildForm == null || _ticklerGridChildForm.IsDisposed)
            {
                _ticklerGridChildForm = new TicklerGridChildForm();
            }
            _ticklerGridChildForm.Text = $"{TermHelper.GetSingular(DrataVan.Model.Term.Tickler)} List";
            return _ticklerGridChildForm;
        }

        public void SetClientIds(IEnumerable<string> clientIds)
        {
            // The list is replaced, not merged, so ids from an earlier call do not linger.
            ClientIds.Clear();
            ClientIds.AddRange(clientIds);
        }

        public void RefreshTicklerType()
        {
            // Only the type combo is rebuilt here. The grid keeps its rows until the next reload.
            LoadTicklerTypes();
        }

        /// <summary>
        /// The grid reloads before the user list is rebuilt, so it filters with the checked users
        /// as they were.
        /// </summary>
        public void RefreshUser()
        {
            ReloadData();
            LoadUsers();
        }

        /// <summary>
        /// Appointments are excluded. Open reminders are listed before completed ones (false sorts
        /// before true), and within each group by start time. The result is materialised once per
        /// reload, so the filters below run in memory over a copy.
        /// </summary>
        private IEnumerable<TicklerResult> GetAllTicklers()
        {
            var ticklers = _ticklerRepository.GetTicklerResults()
                .Where(t=>!t.IsAppointment)
                .OrderBy(t => t.IsCompleted)
                .ThenBy(t => t.StartTime)
                .Select(t => new TicklerResult()
                {
                    TicklerId = t.TicklerId,
                    ClientId = t.Client.ClientId,
                    Name = t.ClientName == null ? string.Empty : t.ClientName.Trim(),
                    Company = t.Client.Company,
                    TicklerTypeId = t.TicklerTypeId,
                    Type = t.TicklerType.Type,
                    Description = t.Description,
                    Subject = t.Subject,
                    OriginalStartDate = t.OriginalStartDate,
                    EndTime = t.EndTime,
                    IsCompleted = t.IsCompleted,
                    IsActive = t.ClientIsActive,
                    IsAppointment = t.IsAppointment,
                    Location = t.Location,
                    HasAttachment = t.HasAttachment,
                    CompletedDate = t.CompletedDate,
                    TicklerType = t.TicklerType,
                    ClientType = t.ClientType,
                    UserId = t.UserId,
                    UserFirstName = t.UserFirstName,
                    UserLastName = t.UserLastName,
                    UserInitials = t.UserInitials,
                    IsMultiDayOrAllDayEvent = t.IsMultiDayOrAllDayEvent
                })
                .ToList();
            return ticklers;
        }

        private DateRangeSelection GetPendingDays()
        {
            // SelectedValue holds a DateRangeSelection because the combo's ValueMember is the
            // dictionary key.
            return (DateRangeSelection)comboBoxPending.SelectedValue;
        }

        private DateRangeSelection GetCompletedDays()
        {
            return (DateRangeSelection)comboBoxCompleted.SelectedValue;
        }

        private IEnumerable<string> GetClientFilter()
        {
            // The projection is a lazy query over the checked items, so it is evaluated again each
            // time it is enumerated, including once per row in the Where clauses of
            // GetFilteredTicklers. When "<All>" is checked, its own id is included as well.
            var clientFilter = ClientComboBox.CheckBoxItems.CheckedItems.Select(x => ((ObjectSelectionWrapper<SelectableEntityWithStringKey>)x.ComboBoxItem).Item.Id);

            if (!clientFilter.Any())
            {
                return null;
            }

            return clientFilter;
        }

        private IEnumerable<string> GetTypeFilter()
        {
            // Same lazy projection, for the type combo.
            var typeFilter = TicklerTypeComboBox.CheckBoxItems.CheckedItems.Select(x => ((ObjectSelectionWrapper<SelectableEntityWithStringKey>)x.ComboBoxItem).Item.Id);

            if (!typeFilter.Any())
            {
                return null;
            }

            return typeFilter;
        }

        private IEnumerable<string> GetUserFilter()
        {
            // Same lazy projection, for the user combo.
            var userFilter = UserComboBox.CheckBoxItems.CheckedItems.Select(x => ((ObjectSelectionWrapper<SelectableEntityWithStringKey>)x.ComboBoxItem).Item.Id);

            if (!userFilter.Any())
            {
                return null;
            }

            return userFilter;
        }

        private void LoadFilteredData()
        {
            // Setting the data source raises DataSourceChanged, which toggles the row buttons.
            // Binding then raises DataBindingComplete, which colours the rows.
            TicklerDataGridView.DataSource = GetFilteredTicklers();
        }

        private List<TicklerResult> GetFilteredTicklers()
            {
                var completedDateFilter = GetCompletedDays();
                var pendingDaysFilter = GetPendingDays();
                var overdueFilter = OverdueCheckBox.Checked;

                // Each getter returns null when nothing is checked, and the flags below treat that
                // as "no filter". Unchecking every item therefore shows all rows rather than none.
                var clientIds = GetClientFilter();
                var typeIds = GetTypeFilter();
                // Single-user installs pass an empty list, so the user filter is skipped whatever
                // the hidden combo holds.
                var userIds = AllowUserFilter() ? GetUserFilter() : new string[0];

                bool typeFilter = typeIds != null && typeIds.Any();
                bool clientFilter = clientIds != null && clientIds.Any();
                bool userFilter = userIds != null && userIds.Any();

                // Each filter narrows the result of the one before it. A reminder is shown only if
                // it passes the client, type, user, overdue, completed and pending tests together.
                var filteredTicklers = GetAllTicklers().AsQueryable();

                if (clientFilter)
                {
                    // The source is an in-memory list wrapped by AsQueryable, so these predicates
                    // run in memory, not as a database query. Example: with clients A and B
                    // checked, a reminder for client C is dropped here before the other tests run.
                    filteredTicklers = filteredTicklers.Where(t => clientIds.Contains(t.ClientId));
                }

                if (typeFilter)
                {
                    // Narrows by type id in the same way. When both filters are set, a reminder
                    // must match a checked client and a checked type.
                    filteredTicklers = filteredTicklers.Where(t => typeIds.Contains(t.TicklerTypeId));
                }

                if (userFilter)
                {
                    // A reminder with no user is compared as an empty id, so it matches only if an
                    // empty id is among the checked users.
                    filteredTicklers = filteredTicklers.Where(t => userIds.Contains(t.UserId??string.Empty));                   
                }

                if (!overdueFilter)
                {
                    // With the overdue box cleared, overdue rows are dropped and everything else
                    // is kept. Completed rows always stay here, since the completed range filter
                    // below decides them. An all-day or multi-day reminder is overdue only once
                    // its start date is before today's midnight, so one due today stays visible
                    // all day. A timed reminder is overdue as soon as its start time is before the
                    // current moment: at 14:00, a reminder due at 13:30 today is removed while one
                    // due at 15:00 stays.
                    filteredTicklers = filteredTicklers.Where(t => t.IsCompleted || (t.IsMultiDayOrAllDayEvent &&  !t.IsCompleted && t.OriginalStartDate >= DateTime.Today ) || (!t.IsMultiDayOrAllDayEvent  && !t.IsCompleted && t.OriginalStartDate >= DateTime.Now));
                }

                // The completed range keeps every open reminder and limits completed ones by
                // completion date, counted back from today's midnight rather than from now. For
                // example, on 10 March "1 Day" keeps items completed since 9 March 00:00, and "1
                // Week" keeps items since 3 March 00:00. A completed item with no completion date
                // is dropped by any range. "None" hides all completed items. "All" has no case
                // here, so completed items are not limited.
                switch (completedDateFilter)
                {
                    case DateRangeSelection.None:
                        filteredTicklers = filteredTicklers.Where(t => !t.IsCompleted);
                        break;
                    case DateRangeSelection.OneDay:
                        filteredTicklers = filteredTicklers.Where(t => !t.IsCompleted || (t.IsCompleted && t.CompletedDate.HasValue && t.CompletedDate.Value >= DateTime.Today.AddDays(-1)));
                        break;
                    case DateRangeSelection.OneWeek:
                        filteredTicklers = filteredTicklers.Where(t => !t.IsCompleted || (t.IsCompleted && t.CompletedDate.HasValue && t.CompletedDate.Value >= DateTime.Today.AddDays(-7)));
                        break;
                    case DateRangeSelection.OneMonth:
                        filteredTicklers = filteredTicklers.Where(t => !t.IsCompleted || (t.IsCompleted && t.CompletedDate.HasValue && t.CompletedDate.Value >= DateTime.Today.AddMonths(-1)));
                        break;
                    case DateRangeSelection.TwoMonths:
                        filteredTicklers = filteredTicklers.Where(t => !t.IsCompleted || (t.IsCompleted && t.CompletedDate.HasValue && t.CompletedDate.Value >= DateTime.Today.AddMonths(-2)));
                        break;
                    case DateRangeSelection.ThreeMonths:
                        filteredTicklers = filteredTicklers.Where(t => !t.IsCompleted || (t.IsCompleted && t.CompletedDate.HasValue && t.CompletedDate.Value >= DateTime.Today.AddMonths(-3)));
                        break;
                }

                // The pending range limits reminders by start date, whether open or completed, and
                // always keeps rows with no start date. The bound is exclusive and measured
                // forward from today's midnight: on 10 March "1 Week" keeps starts before 17 March
                // 00:00, and "1 Month" keeps starts before 10 April 00:00. "None" keeps only
                // starts before today, which means past items. "All" has no case, so future items
                // are not limited.
                switch (pendingDaysFilter)
                {
                    case DateRangeSelection.None:
                        filteredTicklers = filteredTicklers.Where(t => !t.OriginalStartDate.HasValue || t.OriginalStartDate.Value < DateTime.Today); 
                        break;
                    case DateRangeSelection.OneDay:
                        filteredTicklers = filteredTicklers.Where(t => !t.OriginalStartDate.HasValue || t.OriginalStartDate.Value < DateTime.Today.AddDays(1));
                        break;
                    case DateRangeSelection.OneWeek:
                        filteredTicklers = filteredTicklers.Where(t => !t.OriginalStartDate.HasValue || t.OriginalStartDate.Value < DateTime.Today.AddDays(7));
                        break;
                    case DateRangeSelection.OneMonth:
                        filteredTicklers = filteredTicklers.Where(t => !t.OriginalStartDate.HasValue || t.OriginalStartDate.Value < DateTime.Today.AddMonths(1));
                        break;
                    case DateRangeSelection.TwoMonths:
                        filteredTicklers = filteredTicklers.Where(t => !t.OriginalStartDate.HasValue || t.OriginalStartDate.Value < DateTime.Today.AddMonths(2));
                        break;
                    case DateRangeSelection.ThreeMonths:
                        filteredTicklers = filteredTicklers.Where(t => !t.OriginalStartDate.HasValue || t.OriginalStartDate.Value < DateTime.Today.AddMonths(3));
                        break;
                }

                // ToList runs the whole chain once, so DateTime.Now and DateTime.Today are read
                // while the filters execute, and the grid gets a fixed list.
                var filterResults = filteredTicklers.ToList();

                return filterResults;
            }

        /// <summary>
        /// This is true when at least one of the three "all" flags is off and at least one of
        /// overdue, completed or pending is set to something other than none. For example, with
        /// overdue on and both ranges at "All", it returns false.
        /// </summary>
        private bool MoreFilters(bool selectAllPending, bool selectAllCompleted, bool selectOverdue)
        {
            return (!selectAllPending || !selectAllCompleted || !selectOverdue) && (selectOverdue || GetCompletedDays() != DateRangeSelection.None || GetPendingDays() != DateRangeSelection.None);
        }

        private bool IsCompleted(TicklerResult tickler)
        {
            return tickler.IsCompleted;
        }

        private bool IsPending(TicklerResult tickler, DateTime currentDateTime)
        {
            // An open reminder with no start date counts as pending, since IsOverdue returns false
            // for it.
            return !IsCompleted(tickler) && !IsOverdue(tickler,currentDateTime);
        }

        /// <summary>
        /// The range is inclusive of the end point and counted from the given moment, not from
        /// midnight: with 3 days at 10 March 09:00, starts up to 13 March 09:00 qualify.
        /// </summary>
        private bool IsPendingInRange(TicklerResult tickler, DateTime currentDateTime, int pendingDays)
        {
            return !IsCompleted(tickler) && tickler.OriginalStartDate.HasValue && tickler.OriginalStartDate.Value <= currentDateTime.AddDays(pendingDays);
        }

        /// <summary>
        /// This looks only at the completion date, so it does not check IsCompleted. The window
        /// runs back the given number of days from the given moment.
        /// </summary>
        private bool IsCompletedInRange(TicklerResult tickler, DateTime currentDateTime, int completedDays)
        {
            // Example: with 7 days at 10 March 09:00, a completion at 3 March 09:00 or later
            // qualifies, while one at 3 March 08:59 does not.
            return tickler.CompletedDate.HasValue && tickler.CompletedDate.Value >= currentDateTime.AddDays(-completedDays);
        }

        /// <summary>
        /// An open reminder with no start date is never overdue.
        /// </summary>
        private bool IsOverdue(TicklerResult tickler, DateTime currentDateTime)
        {
            // The comparison is strict, so a reminder due exactly at the given moment is not yet
            // overdue.
            return !tickler.IsCompleted && tickler.OriginalStartDate.HasValue && tickler.OriginalStartDate < currentDateTime;
        }

        /// <summary>
        /// Other methods use the column names set here as string keys: AttachInitialize reads
        /// "Attach", the selected-row readers read "ClientId" and "IsActive", and
        /// DataBindingComplete reads "IsCompleted", "Type", "OriginalStartDate",
        /// "IsMultiDayOrAllDayEvent", "TicklerColor" and "ClientColor". Renaming a column breaks
        /// those lookups.
        /// </summary>
        private static void CreateColumns(DataGridViewX ticklerDataGridView)
        {
            #region Invisible Columns

            // Hidden columns still hold bound values, which lets the id and flag lookups read data
            // the user never sees.
            var column = new DataGridViewLabelXColumn
            {
                DataPropertyName = "TicklerId",
                Name = "TicklerId",
                HeaderText = "Tickler Id",
                Visible = false,
                DefaultCellStyle = { Alignment = DataGridViewContentAlignment.MiddleLeft }
            };

            ticklerDataGridView.Columns.Add(column);

            column = new DataGridViewLabelXColumn
            {
                DataPropertyName = "ClientId",
                Name = "ClientId",
                HeaderText = "Client Id",
                Visible = false,
                DefaultCellStyle = { Alignment = DataGridViewContentAlignment.MiddleLeft }

            };
            ticklerDataGridView.Columns.Add(column);

            #endregion

            // A narrow fixed column for the paperclip. Attach_BeforeCellPaint clears its cell text
            // before painting.
            column = new DataGridViewLabelXColumn
            {
                DataPropertyName = "Attach",
                Name = "Attach",
                HeaderText = "",
                Visible = true,
                Width = 30,
                MinimumWidth = 30,
                UseMnemonic = false,
                DefaultCellStyle = { Alignment = DataGridViewContentAlignment.MiddleCenter }
            };
            
            ticklerDataGridView.Columns.Add(column);

           // This column is shown only on multi-user installs, the same rule as the user filter.
           column = new DataGridViewLabelXColumn
            {
                DataPropertyName = "UserInitials",
                Name = "User",
                HeaderText = "User",
                Visible = ApplicationSettings.IsMultiuser,
                Width = 30,
                AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill,
                MinimumWidth = 30,
                UseMnemonic = false,
                DefaultCellStyle = { Alignment = DataGridViewContentAlignment.MiddleLeft }
            };
            ticklerDataGridView.Columns.Add(column);

            // Bound to the trimmed client name that GetAllTicklers builds. The header reads
            // "Client" while the column name stays "Name".
            column = new DataGridViewLabelXColumn
            {
                DataPropertyName = "Name",
                Name = "Name",
                HeaderText = "Client",
                Visible = true,
                Width = 400,
                AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill,
                MinimumWidth = 50,
                UseMnemonic = false,
                DefaultCellStyle = { Alignment = DataGridViewContentAlignment.MiddleLeft }
            };

            ticklerDataGridView.Columns.Add(column);

            // The header uses the configured company term.
            column = new DataGridViewLabelXColumn
            {
                DataPropertyName = "Company",
                Name = "Company",
                HeaderText = TermHelper.TermCompany,
                Visible = true,
                Width = 400,
                AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill,
                MinimumWidth = 50,
                UseMnemonic = false,
                DefaultCellStyle = { Alignment = DataGridViewContentAlignment.MiddleLeft }
            };

            ticklerDataGridView.Columns.Add(column);       
            
            column = new DataGridViewLabelXColumn
            {
                DataPropertyName = "Type",
                Name = "Type",
                HeaderText = "Type",
                Visible = true,
                Width = 200,
                AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill,
                MinimumWidth = 50,
                UseMnemonic = false,
                DefaultCellStyle = { Alignment = DataGridViewContentAlignment.MiddleLeft }
            };

            ticklerDataGridView.Columns.Add(column);

            column = new DataGridViewLabelXColumn
            {
                DataPropertyName = "Description",
                Name = "Description",
                HeaderText = "Description",
                Visible = true,
                Width = 200,
                AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill,
                MinimumWidth = 60,
                UseMnemonic = false,
                WordWrap = true,
                DefaultCellStyle = { Alignment = DataGridViewContentAlignment.MiddleLeft }
            };

            ticklerDataGridView.Columns.Add(column);

            // DataBindingComplete parses this cell with DateTime.TryParse to decide the overdue
            // colour.
            column = new DataGridViewLabelXColumn
            {
                DataPropertyName = "OriginalStartDate",
                Name = "OriginalStartDate",
                HeaderText = "Due Date",
                Visible = true,
                Width = 200,
                AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill,
                MinimumWidth = 70,
                DefaultCellStyle = { Alignment = DataGridViewContentAlignment.MiddleLeft }
            };

            ticklerDataGridView.Columns.Add(column);     
        
            // The "boolean" tag makes CellFormatting show this column as Yes or No.
            column = new DataGridViewLabelXColumn
            {
                DataPropertyName = "IsCompleted",
                Name = "IsCompleted",
                HeaderText = "Completed",
                Tag = "boolean",
                Visible = true,
                Width = 100,
                AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill,
                MinimumWidth = 60,
                DefaultCellStyle = { Alignment = DataGridViewContentAlignment.MiddleLeft }
            };

            #region more

            ticklerDataGridView.Columns.Add(column);

            // Hidden, but read by GetIsActiveFromSelectedRow. Its "boolean" tag would show it as
            // Yes or No if it were made visible.
            column = new DataGridViewLabelXColumn
            {
                DataPropertyName = "IsActive",
                Name = "IsActive",
                HeaderText = "Active",
                Tag = "boolean",
                Visible = false,
                Width = 50,
                DefaultCellStyle = { Alignment = DataGridViewContentAlignment.MiddleLeft }
            };

            ticklerDataGridView.Columns.Add(column);

            // Hidden. DataBindingComplete reads it to decide whether the due date is compared with
            // today's midnight or with the current moment.
            column = new DataGridViewLabelXColumn
            {
                DataPropertyName = "IsMultiDayOrAllDayEvent",
                Name = "IsMultiDayOrAllDayEvent",
                HeaderText = "All Day",
                Tag = "boolean",
                Visible = false,
                Width = 50,
                DefaultCellStyle = { Alignment = DataGridViewContentAlignment.MiddleLeft }
            };

            ticklerDataGridView.Columns.Add(column);

            // Hidden colour source used under the client colour preference. The empty tag keeps
            // CellFormatting from turning it into Yes or No.
            column = new DataGridViewLabelXColumn()
            {
                DataPropertyName = "ClientColor",
                Name = "ClientColor",
                HeaderText = "Client Color",
                Visible = false,
                Tag = string.Empty,
            };

            ticklerDataGridView.Columns.Add(column);

            // Hidden colour source used under the type colour preference.
            column = new DataGridViewLabelXColumn()
            {
                DataPropertyName = "TicklerColor",
                Name = "TicklerColor",
                HeaderText = "Tickler Color",
                Visible = false,
                Tag = string.Empty,
            };

            ticklerDataGridView.Columns.Add(column);

            #endregion
        }

        /// <summary>
        /// Row colours, in priority order. Completed rows and rows of the type named "birthday"
        /// (matched without regard to case) are light blue. Open rows past due are red, with an
        /// orange selection colour. Otherwise the row takes the type colour or the client colour,
        /// according to the user's colour preference. A row with no due date, or a due date that
        /// cannot be parsed, keeps the default style. The overdue test matches the one in
        /// GetFilteredTicklers: all-day items are compared with today's midnight, and timed items
        /// with the current moment.
        /// </summary>
        private void TicklerDataGridView_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // The preference is read once per binding and applies to every row.
            var colorCodePreference = ApplicationSettings.ColorCodePreference;
            foreach (DataGridViewRow row in TicklerDataGridView.Rows)
            {
                var IsCompleted = false;
                // A value that fails to parse leaves the flag false. A null cell value throws
                // here, because of ToString.
                bool.TryParse(row.Cells["IsCompleted"].Value.ToString(), out IsCompleted);
                // The type name is compared as text, so a type renamed away from "birthday" loses
                // its colour.
                var ticklerType = row.Cells["Type"].Value.ToString();
                // A completed or birthday row gets only the light blue background, and its due
                // date is not examined.
                if (IsCompleted || ticklerType.Equals("birthday", StringComparison.OrdinalIgnoreCase))
                {
                    row.DefaultCellStyle.BackColor = Color.LightBlue;
                }
                else if (row.Cells["OriginalStartDate"].Value != null)
                {
                    DateTime dateDue;
                    // The cell value is turned back into text and parsed again, so both steps use
                    // the current culture.
                    if (DateTime.TryParse(row.Cells["OriginalStartDate"].Value.ToString(), out dateDue))
                    {
                        bool IsMultiDayOrAllDayEvent = false;
                        bool.TryParse(row.Cells["IsMultiDayOrAllDayEvent"].Value.ToString(), out IsMultiDayOrAllDayEvent);
                        // Example: at 14:00 on 10 March, a timed item due at 13:30 that day turns
                        // red. An all-day item dated 10 March does not turn red until 11 March.
                        if ((!IsMultiDayOrAllDayEvent && dateDue < DateTime.Now) || (IsMultiDayOrAllDayEvent && dateDue < DateTime.Today))
                        {
                            row.DefaultCellStyle.BackColor = Color.FromArgb(255, 102, 102);
                            row.DefaultCellStyle.SelectionBackColor = Color.FromArgb(255, 153, 51);
                        }
                        else if (colorCodePreference == ColorCodePreference.Tickler_Type)
                        {
                            // A row with no colour value keeps the default background.
                            if (row.Cells["TicklerColor"].Value != null)
                            {
                                // The stored colour text is turned into a colour by
                                // Utility.ConvertHexToRgb.
                                row.DefaultCellStyle.BackColor = DrataVan.Common.Utility.ConvertHexToRgb(row.Cells["TicklerColor"].Value.ToString());
                            }                          
                        }
                        else if (colorCodePreference == ColorCodePreference.Client)
                        {
                            if (row.Cells["ClientColor"].Value != null)
                            {
                                row.DefaultCellStyle.BackColor = DrataVan.Common.Utility.ConvertHexToRgb(row.Cells["ClientColor"].Value.ToString());
                            }
                        }
                    }
                }
            }
        }

        private void OverdueCheckedBox_Clicked(object sender, System.EventArgs e)
        {
            // string.Format writes the flag as "True" or "False", which the constructor reads back
            // through DataUtility.ToBool.
            var userOption = new DrataVan.Model.Model.UserOption
            {
                Name = UserOption.OverdueFilter.ToString(),
                Value = string.Format("{0}", OverdueCheckBox.Checked)
            };

            _userOptionRepository.SaveUserOptionValue(userOption);

            SelectionChanged(sender, e);
        }

        private void PendingSelectionChanged(object sender, System.EventArgs e)
        {
            // string.Format of the selected enum writes its member name, for example "OneWeek",
            // which the constructor turns back into the enum with Enum.Parse.
            var userOption = new DrataVan.Model.Model.UserOption
            {
                Name = UserOption.PendingFilter.ToString(),
                Value = string.Format("{0}", comboBoxPending.SelectedValue)
            };

            _userOptionRepository.SaveUserOptionValue(userOption);

            SelectionChanged(sender, e);
        }

        private void CompletedSelectionChanged(object sender, System.EventArgs e)
        {
            // Same as PendingSelectionChanged, under the completed option key.
            var userOption = new DrataVan.Model.Model.UserOption
            {
                Name = UserOption.CompletedFilter.ToString(),
                Value = string.Format("{0}", comboBoxCompleted.SelectedValue)
            };

            _userOptionRepository.SaveUserOptionValue(userOption);

            SelectionChanged(sender, e);
        }

        /// <summary>
        /// Checkbox changes only reconcile "&lt;All&gt;" and mark the filter as changed. The grid
        /// is reloaded when the popup closes, not on every click. This lookup relies on the
        /// designer names of the three combos; renaming a control leaves the key empty, and then
        /// its "&lt;All&gt;" item is never recognised.
        /// </summary>
        private void checkBoxComboBoxSelectionChanged(object sender, System.EventArgs e)
        {
            // The sender is the checkbox item itself, and its Owner is the combo it belongs to.
            var selected = sender as CheckBoxComboBoxItem;
            var comboBoxOwner = selected.Owner;
            string allKey = string.Empty;
            if (comboBoxOwner.Name == "ClientComboBox")
            {
                allKey = TicklerGridChildForm.AllClientId;
            }
            else if (comboBoxOwner.Name == "TicklerTypeComboBox")
            {
                allKey = TicklerGridChildForm.AllTickerTypeId;
            }
            else if (comboBoxOwner.Name == "UserComboBox")
            {
                allKey = TicklerGridChildForm.AllUserId;
            }

            // The changed item is passed as the trigger, so reconciling starts from the checkbox
            // the user just changed.
            ReconcileCheckedItems(comboBoxOwner, sender as CheckBoxComboBoxItem, allKey);

            hasDropDownChange = true;
        }

        /// <summary>
        /// Reached from the overdue and range handlers after their option has been saved.
        /// </summary>
        private void SelectionChanged(object sender, System.EventArgs e)
        {
            ReloadData();
        }

        /// <summary>
        /// This keeps the "&lt;All&gt;" entry at index 0 in step with the other items. Checking or
        /// unchecking "&lt;All&gt;" checks or unchecks every item. Unchecking any other item clears
        /// "&lt;All&gt;". Checking the last unchecked item sets "&lt;All&gt;" again: with 5
        /// entries, once the 4 real items are checked the count reaches 4, which is Count - 1. The
        /// handler is detached for the duration, because the Checked writes below would otherwise
        /// re-enter this method for every item.
        /// </summary>
        private void ReconcileCheckedItems(CheckBoxComboBox checkBoxComboBox, CheckBoxComboBoxItem reconcileActivator, string allKey)
        {
            checkBoxComboBox.CheckBoxCheckedChanged -= checkBoxComboBoxSelectionChanged;

            // The wrapper gives access to the entity behind the checkbox, whose id is compared
            // with the "<All>" key.
            var item = (ObjectSelectionWrapper<SelectableEntityWithStringKey>)reconcileActivator.ComboBoxItem;

            if (item.Item.Id == allKey)
            {
                if (reconcileActivator.Checked)
                {
                    // Every item, "<All>" included, is set to match.
                    foreach (var checkBoxComboBoxItem in checkBoxComboBox.CheckBoxItems)
                    {
                        checkBoxComboBoxItem.Checked = true;
                    }
                }
                else
                {
                    foreach (var checkBoxComboBoxItem in checkBoxComboBox.CheckBoxItems)
                    {
                        checkBoxComboBoxItem.Checked = false;
                    }
                }                
            }
            else
            {
                // The count is taken after the triggering change, so it reflects the state the
                // user just produced.
                var trueItemCount = checkBoxComboBox.CheckBoxItems.Count(obj => obj.Checked);

                if (!reconcileActivator.Checked)
                {
                    // The count includes "<All>" when it is set. The only non-zero case left to
                    // handle is clearing it.
                    if (trueItemCount != 0)
                    {
                        // Index 0 holds "<All>" because each Load method inserts it first.
                        checkBoxComboBox.CheckBoxItems[0].Checked = false;
                    }
                }
                else
                {
                    // The count already includes the item just checked, but not "<All>". Equality
                    // with Count - 1 therefore means every real item is checked.
                    if (trueItemCount == (checkBoxComboBox.CheckBoxItems.Count - 1))
                    {
                        // Guards against writing "<All>" again when it is already set.
                        if (!checkBoxComboBox.CheckBoxItems[0].Checked)
                        {
                            checkBoxComboBox.CheckBoxItems[0].Checked = true;
                        }
                    }
                }
            }

            // Reattached once on every path, matching the single removal at the start.
            checkBoxComboBox.CheckBoxCheckedChanged += checkBoxComboBoxSelectionChanged;
        }

        /// <summary>
        /// This applies a client list passed in through SetClientIds and resets every other filter
        /// to its widest setting: all types, all users, pending "All", completed "All" and overdue
        /// shown. With an empty list the client selection is cleared, and an empty selection means
        /// no client filter. Every handler is detached around its write. Without that, each change
        /// would save a user option and reload the grid on its own, and the saved preferences would
        /// be overwritten by this temporary view.
        /// </summary>
        public void ReloadClientFilteredData()
        {
            ClientComboBox.CheckBoxCheckedChanged -= checkBoxComboBoxSelectionChanged;

            if (ClientIds.Count > 0)
            {
                // The data source is the wrapper list built by LoadClients, so each entry exposes
                // both the client and its Selected flag.
                var clientCombo = (ListSelectionWrapper<SelectableEntityWithStringKey>) ClientComboBox.DataSource;
                foreach (var item in clientCombo)
                {
                    var client = item.Item;
                    // Example: when ids for clients A and B are passed in, those two are checked
                    // and every other entry, "<All>" included, is unchecked.
                    if (ClientIds.Contains(client.Id))
                    {
                        item.Selected = true;
                    }
                    else
                    {
                        item.Selected = false;
                    }
                }

                // The count is read from the checkbox items after the Selected flags change, so it
                // sees the new state.
                var trueItemCount = ClientComboBox.CheckBoxItems.Count(obj => obj.Checked);

                // The list ids never match the "<All>" entry, so "<All>" is set here only when
                // every real client ended up selected.
                if (trueItemCount == (ClientComboBox.CheckBoxItems.Count - 1))
                {
                    if (!ClientComboBox.CheckBoxItems[0].Checked)
                    {
                        ClientComboBox.CheckBoxItems[0].Checked = true;
                    }
                }
            }
            else
            {
                // An empty id list clears every checkbox, which GetClientFilter reads as no client
                // filter.
                ClientComboBox.ClearSelection();
            }

            ClientComboBox.CheckBoxCheckedChanged += checkBoxComboBoxSelectionChanged;

            TicklerTypeComboBox.CheckBoxCheckedChanged -= checkBoxComboBoxSelectionChanged;
            {
                // Reconciling from the "<All>" item checks or unchecks every type to match the
                // current state of "<All>".
                var allTickerTypes = TicklerTypeComboBox.CheckBoxItems.First(t => ((ObjectSelectionWrapper<SelectableEntityWithStringKey>)t.ComboBoxItem).Item.Id ==AllTickerTypeId);
                // ReconcileCheckedItems attaches the handler again when it is done.
                ReconcileCheckedItems(TicklerTypeComboBox, allTickerTypes, AllTickerTypeId);

                if (AllowUserFilter())
                {
                    UserComboBox.CheckBoxCheckedChanged -= checkBoxComboBoxSelectionChanged;
                    var allUsers = UserComboBox.CheckBoxItems.First(t => ((ObjectSelectionWrapper<SelectableEntityWithStringKey>)t.ComboBoxItem).Item.Id == AllUserId);
                    ReconcileCheckedItems(UserComboBox, allUsers, AllUserId);
                }

                // The saved pending, completed and overdue options are left untouched, because the
                // save handlers are detached while the values are forced.
                comboBoxPending.SelectedIndexChanged -= PendingSelectionChanged;
                // With "All" on both ranges, no completed or pending limit applies, so every
                // reminder of the chosen clients can show.
                comboBoxPending.SelectedValue = DateRangeSelection.All;
                comboBoxPending.SelectedIndexChanged += PendingSelectionChanged;

                comboBoxCompleted.SelectedIndexChanged -= CompletedSelectionChanged;
                comboBoxCompleted.SelectedValue = DateRangeSelection.All;
                comboBoxCompleted.SelectedIndexChanged += CompletedSelectionChanged;

                OverdueCheckBox.CheckedChanged -= OverdueCheckedBox_Clicked;
                // With the box checked, GetFilteredTicklers skips its overdue step, so overdue
                // reminders stay.
                OverdueCheckBox.Checked = true;
                OverdueCheckBox.CheckedChanged += OverdueCheckedBox_Clicked;
                // A single reload applies all of the forced values together.
                ReloadData();
            }
        }

        /// <summary>
        /// The print buttons are refreshed after every reload, because the row count may have
        /// changed.
        /// </summary>
        public void ReloadData()
        {
            LoadFilteredData();
            SetPrintButtonState(TicklerDataGridView.DataSource as List<TicklerResult>);
        }

        /// <summary>
        /// Only the client list is refreshed, and only if the form has been created. The grid is
        /// not reloaded.
        /// </summary>
        public static void Reload()
        {
            // The grid is not reloaded here.
            if (_ticklerGridChildForm != null)
            {
                _ticklerGridChildForm.LoadClients();
            }
        }

        /// <summary>
        /// The selected ids are set before the edit form opens, because the command reads them from
        /// the main form.
        /// </summary>
        private void TicklerDataGridView_CellContentDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // The row is taken from the grid's current cell, not from the row index in the event
            // arguments.
            var row = (TicklerResult)TicklerDataGridView.Rows[TicklerDataGridView.CurrentCell.RowIndex].DataBoundItem;

            if (row != null)
            {
                MainFormMdi.CurrentTicklerId = (int)row.TicklerId;
                MainFormMDI.SelectedClientId = row.ClientId;
                _commandFormManagement.ShowUpdateTicklerChildForm(sender, null);
            }
        }

        private void TicklerGridChildFormDisposed(object sender, EventArgs e)
        {
            // Recomputes the main form's commands when this form goes away, so commands tied to a
            // selected reminder can follow.
            MainFormMdi.UpdateSelectionCommandsState();
        }

        private void TicklerGridChildFormActivated(object sender, EventArgs e)
        {
            // Same refresh when this form becomes the active child.
            MainFormMdi.UpdateSelectionCommandsState();
        }

        /// <summary>
        /// Columns tagged "boolean" show Yes or No. A value that does not parse shows No.
        /// </summary>
        private void TicklerDataGridView_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            //Displays Boolean as yes or no
            if (TicklerDataGridView.Columns[e.ColumnIndex].Tag == "boolean")
            {
                bool myBool;
                // For a bound bool, ToString gives "True" or "False", which bool.TryParse accepts.
                bool.TryParse(e.Value.ToString(), out myBool);
                e.Value = myBool ? "Yes" : "No";
                e.CellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            }
        }

          /// <summary>
          /// The current row is published to the main form so that the ribbon commands act on it.
          /// </summary>
          private void TicklerDataGridView_SelectionChanged(object sender, EventArgs e)
        {
            if (sender != null)
            {
                var grid = sender as DataGridViewX;
                // CurrentRow is null when the grid has no rows. In that case nothing is published
                // and the previous ids remain.
                if (grid.CurrentRow != null)
                {
                    var clientInfo = (TicklerResult)grid.CurrentRow.DataBoundItem;
                    MainFormMdi.CurrentTicklerId = (int)clientInfo.TicklerId;
                    MainFormMDI.SelectedClientId = clientInfo.ClientId;
                }
            }
        }

        #region Detail Tab

        protected void buttonItemPrintClientList_Click(object sender, EventArgs e)
        {
            var data = TicklerDataGridView.DataSource as List<TicklerResult>;
            if (data != null && data.Count > 0)
            {
                var dataset = ConvertToReportSet(data);
                // The report gets the rows currently shown, in grid order, so it reflects the
                // active filters.
                var report = new TicklerReport(dataset) { IsLandscape = true };
                report.Show();
            }
        }

        /// <summary>
        /// Dates are formatted as short date strings in the current culture. A missing date becomes
        /// empty. The rows are accepted so that the report sees them as unchanged data.
        /// </summary>
        private static TicklerListReport ConvertToReportSet(IEnumerable<TicklerResult> items)
        {
            var ds = new TicklerListReport();

            foreach (var row in items)
            {
                // The argument order must match the column order of the Tickler table in the
                // report data set: company, name, type, description, subject, due date, completed.
                ds.Tickler.AddTicklerRow(
                    row.Company,
                    row.Name,
                    row.Type,
                    row.Description,
                    row.Subject,
                    row.OriginalStartDate.HasValue ? row.OriginalStartDate.Value.ToShortDateString() : string.Empty,
                    row.IsCompleted ? "Yes" : "No");
            }

            ds.Tickler.AcceptChanges();
            return ds;
        }

        #endregion

        private void buttonItemShowGeneralClientUpdateForm_Click(object sender, EventArgs e)
        {
            if (TicklerDataGridView.CurrentRow != null && TicklerDataGridView.CurrentRow.DataBoundItem != null)
            {
                var rowResult = (TicklerResult)TicklerDataGridView.CurrentRow.DataBoundItem;
                var clientId = rowResult.ClientId;
                if (clientId != new Guid().ToString())
                {
                    // The shared client form is switched to edit mode and filled for this client,
                    // with this form passed as the caller.
                    var form = AddClientChildForm.Instance();
                    form.Mode = Mode.Edit;
                    form.Text = "Edit Client";
                    form.ShowPopulatedForm(clientId, this);
                }
            }
        }

        /// <summary>
        /// The row-dependent buttons are disabled whenever a reload returns no rows.
        /// </summary>
        private void TicklerDataGridView_DataSourceChanged(object sender, EventArgs e)
        {
            // RowCount is read after the new source is bound.
            var enabled = (sender as DataGridViewX).RowCount > 0;
            buttonItemShowUpdateTicklerForm.Enabled = enabled;
            buttonItemShowGeneralClientUpdateForm.Enabled = enabled;
            buttonItemShowCalendar.Enabled = enabled;
        }

        /// <summary>
        /// The grid is reloaded every time the form gets focus, which also re-evaluates the
        /// time-based overdue filter.
        /// </summary>
        private void TicklerGridChildForm_Enter(object sender, EventArgs e)
        {
            LoadFilteredData();
        }

        /// <summary>
        /// This unsubscribes from type and user updates only if the maintenance forms are still open.
        /// </summary>
        protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
        {
            if (DrataVan.Common.Utility.IsFormOpen("TicklerTypeMaintenanceChildForm"))
            {
                TicklerTypeMaintenanceChildForm.Instance().TicklerTypeEditor.UnsubscribeFromTicklerTypeUpdates(this);
            }
            if (DrataVan.Common.Utility.IsFormOpen("UserMaintenanceChildForm"))
            {
                DrataVan.Views.MultiUser.UserMaintenanceChildForm.Instance().UnsubscribeFromUserUpdates(this);
            }
        }

        private void buttonItemShowCalendar_Click(object sender, EventArgs e)
        {
            if (TicklerDataGridView.CurrentRow != null && TicklerDataGridView.CurrentRow.DataBoundItem != null)
            {
                var rowResult = (TicklerResult)TicklerDataGridView.CurrentRow.DataBoundItem;

                // The full reminder is loaded again from the repository by id, because the grid
                // row holds only the summary TicklerResult.
                var tickler = _ticklerRepository.GetTicklerByTicklerId((int)rowResult.TicklerId);

                // If the repository finds no reminder for that id, it returns null and nothing
                // opens.
                if (tickler != null)
                {
                    // The side-by-side layout is arranged first, and then the main form shows the
                    // reminder in the calendar.
                    _commandFormManagement.ShowSideBySide(null, null);
                    MainFormMdi.ShowAppointment(tickler);
                }
            }
        }

        private void ReportItemButtom_Click(object sender, EventArgs e)
        {
            // The report is built from the id of the current row.
            var data = TicklerDataGridView.CurrentRow.DataBoundItem as TicklerResult;

            // The helper receives this form's repository and looks the reminder up by id.
            ReportsHelper.ShowTicklerItemReport(data.TicklerId, _ticklerRepository);
        }

        #region User

        private bool AllowUserFilter()
        {
            return ApplicationSettings.IsMultiuser;
        }

        #endregion

        private void ClientComboBox_DropDownClosed(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// After reloading, ticklers are also reloaded in the calendar, but only if the calendar
        /// form is open.
        /// </summary>
        private void buttonItemUpdate_Click(object sender, EventArgs e)
        {
            // The grid reloads first, and then the calendar's reminders are reloaded if that form
            // is open.
            this.ReloadData();

            var cs = GlobalSetup.Resolve<IFormManagementCommandService>();
            if (cs.IsFormOpen("CalendarChildForm"))
            {
                // A new calendar command service instance loads the reminders into the open
                // calendar.
                var cm = new CalendarCommandService();
                cm.LoadTicklers();
            }
             
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Container that owns designer components such as imageList1. Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevComponents.Editors.ComboItem TicklerStatusAll;
        private DevComponents.Editors.ComboItem TicketStatusCompleted;
        private DevComponents.Editors.ComboItem TicketStatusNotCompleted;
        private System.Windows.Forms.Panel panel3;
        private DevComponents.DotNetBar.RibbonBar ribbonBar3;
        /// <summary>
        /// checkBoxComboBoxSelectionChanged compares against the designer name of this control. The
        /// same holds for TicklerTypeComboBox and UserComboBox.
        /// </summary>
        private CheckBoxComboBox ClientComboBox;
        private DevComponents.DotNetBar.Controls.CheckBoxX OverdueCheckBox;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.LabelX labelX1;
        private CheckBoxComboBox TicklerTypeComboBox;
        private DevComponents.DotNetBar.RibbonBar ribbonBar2;
        private DevComponents.DotNetBar.ButtonItem buttonItemShowAddTicklerForm;
        private DevComponents.DotNetBar.ButtonItem buttonItemShowUpdateTicklerForm;
        private DevComponents.DotNetBar.ButtonItem buttonItemShowCalendar;
        private DevComponents.DotNetBar.ButtonItem buttonItemShowGeneralClientUpdateForm;
        private DevComponents.DotNetBar.ButtonItem buttonItemPrintClientList;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel1;
        private DevComponents.DotNetBar.Controls.DataGridViewX TicklerDataGridView;
        /// <summary>
        /// Holds the paperclip image under the key "Attach".
        /// </summary>
        private System.Windows.Forms.ImageList imageList1;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.LabelX labelX4;
        private System.Windows.Forms.ComboBox comboBoxCompleted;
        private System.Windows.Forms.ComboBox comboBoxPending;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.ButtonItem ReportItemButtom;
        private DevComponents.DotNetBar.LabelX userFilterLabel;
        private CheckBoxComboBox UserComboBox;
        private DevComponents.DotNetBar.ButtonItem buttonItemUpdate;

        /// <summary>
        /// Releases the designer components before the base form disposes. After that, Instance
        /// builds a new form on its next call.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the designer layout: a top panel with the action and filter ribbon bars, and a
        /// filling panel with the grid. It also wires the grid's data, formatting, selection and
        /// double-click events, and the form's Load, Activated and Disposed events. The overdue box
        /// starts checked here, but the constructor replaces that with the saved option. The edit
        /// reminder button is hidden here, yet it is still enabled and disabled together with the
        /// other row buttons.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TicklerGridChildForm));
            System.Windows.Forms.DataGridViewCellStyle gridDefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            CheckBoxProperties userCheckBoxProperties = new CheckBoxProperties();
            CheckBoxProperties clientCheckBoxProperties = new CheckBoxProperties();
            CheckBoxProperties typeCheckBoxProperties = new CheckBoxProperties();
            this.TicklerStatusAll = new DevComponents.Editors.ComboItem();
            this.TicketStatusCompleted = new DevComponents.Editors.ComboItem();
            this.TicketStatusNotCompleted = new DevComponents.Editors.ComboItem();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.TicklerDataGridView = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.panel3 = new System.Windows.Forms.Panel();
            this.ribbonBar3 = new DevComponents.DotNetBar.RibbonBar();
            this.userFilterLabel = new DevComponents.DotNetBar.LabelX();
            this.UserComboBox = new CheckBoxComboBox();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.comboBoxCompleted = new System.Windows.Forms.ComboBox();
            this.comboBoxPending = new System.Windows.Forms.ComboBox();
            this.ClientComboBox = new CheckBoxComboBox();
            this.OverdueCheckBox = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.TicklerTypeComboBox = new CheckBoxComboBox();
            this.ribbonBar2 = new DevComponents.DotNetBar.RibbonBar();
            this.buttonItemUpdate = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemShowAddTicklerForm = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemShowUpdateTicklerForm = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemShowCalendar = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemShowGeneralClientUpdateForm = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemPrintClientList = new DevComponents.DotNetBar.ButtonItem();
            this.ReportItemButtom = new DevComponents.DotNetBar.ButtonItem();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TicklerDataGridView)).BeginInit();
            this.panel3.SuspendLayout();
            this.ribbonBar3.SuspendLayout();
            this.SuspendLayout();
            // 
            // TicklerStatusAll
            // 
            this.TicklerStatusAll.Text = "All";
            // 
            // TicketStatusCompleted
            // 
            this.TicketStatusCompleted.Text = "Completed";
            // 
            // TicketStatusNotCompleted
            // 
            this.TicketStatusNotCompleted.Text = "Pending";
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "Attach");
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Beige;
            this.panel2.Controls.Add(this.panel1);
            this.panel2.Controls.Add(this.panel3);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(614, 521);
            this.panel2.TabIndex = 4;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Azure;
            this.panel1.Controls.Add(this.TicklerDataGridView);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 92);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(614, 429);
            this.panel1.TabIndex = 7;
            // 
            // TicklerDataGridView
            // 
            this.TicklerDataGridView.AllowUserToAddRows = false;
            this.TicklerDataGridView.AllowUserToDeleteRows = false;
            gridDefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            gridDefaultCellStyle.BackColor = System.Drawing.SystemColors.Window;
            gridDefaultCellStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            gridDefaultCellStyle.ForeColor = System.Drawing.SystemColors.ControlText;
            gridDefaultCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            gridDefaultCellStyle.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            gridDefaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.TicklerDataGridView.DefaultCellStyle = gridDefaultCellStyle;
            this.TicklerDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TicklerDataGridView.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.TicklerDataGridView.HighlightSelectedColumnHeaders = false;
            this.TicklerDataGridView.Location = new System.Drawing.Point(0, 0);
            this.TicklerDataGridView.MultiSelect = false;
            this.TicklerDataGridView.Name = "TicklerDataGridView";
            this.TicklerDataGridView.ReadOnly = true;
            this.TicklerDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.TicklerDataGridView.Size = new System.Drawing.Size(614, 429);
            this.TicklerDataGridView.TabIndex = 3;
            this.TicklerDataGridView.DataSourceChanged += new System.EventHandler(this.TicklerDataGridView_DataSourceChanged);
            // CellDoubleClick: Mono never raises CellContentDoubleClick for text cells.
            this.TicklerDataGridView.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.TicklerDataGridView_CellContentDoubleClick);
            this.TicklerDataGridView.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.TicklerDataGridView_CellFormatting);
            this.TicklerDataGridView.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.TicklerDataGridView_DataBindingComplete);
            this.TicklerDataGridView.SelectionChanged += new System.EventHandler(this.TicklerDataGridView_SelectionChanged);
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.AntiqueWhite;
            this.panel3.Controls.Add(this.ribbonBar3);
            this.panel3.Controls.Add(this.ribbonBar2);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(614, 92);
            this.panel3.TabIndex = 6;
            // 
            // ribbonBar3
            // 
            this.ribbonBar3.AutoOverflowEnabled = true;
            this.ribbonBar3.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar3.ContainerControlProcessDialogKey = true;
            this.ribbonBar3.Controls.Add(this.userFilterLabel);
            this.ribbonBar3.Controls.Add(this.UserComboBox);
            this.ribbonBar3.Controls.Add(this.labelX2);
            this.ribbonBar3.Controls.Add(this.labelX5);
            this.ribbonBar3.Controls.Add(this.labelX4);
            this.ribbonBar3.Controls.Add(this.comboBoxCompleted);
            this.ribbonBar3.Controls.Add(this.comboBoxPending);
            this.ribbonBar3.Controls.Add(this.ClientComboBox);
            this.ribbonBar3.Controls.Add(this.OverdueCheckBox);
            this.ribbonBar3.Controls.Add(this.labelX3);
            this.ribbonBar3.Controls.Add(this.labelX1);
            this.ribbonBar3.Controls.Add(this.TicklerTypeComboBox);
            this.ribbonBar3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ribbonBar3.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.ribbonBar3.Location = new System.Drawing.Point(277, 0);
            this.ribbonBar3.Name = "ribbonBar3";
            this.ribbonBar3.Size = new System.Drawing.Size(337, 92);
            this.ribbonBar3.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ribbonBar3.TabIndex = 7;
            this.ribbonBar3.Text = "Filter";
            this.ribbonBar3.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar3.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // userFilterLabel
            // 
            this.userFilterLabel.BackColor = System.Drawing.Color.Transparent;
            this.userFilterLabel.BackgroundStyle.BackColor = System.Drawing.Color.Transparent;
            this.userFilterLabel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.userFilterLabel.Location = new System.Drawing.Point(2, 52);
            this.userFilterLabel.Name = "userFilterLabel";
            this.userFilterLabel.Size = new System.Drawing.Size(40, 23);
            this.userFilterLabel.TabIndex = 15;
            this.userFilterLabel.Text = "User:";
            this.userFilterLabel.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // UserComboBox
            // 
            userCheckBoxProperties.ForeColor = System.Drawing.SystemColors.ControlText;
            this.UserComboBox.CheckBoxProperties = userCheckBoxProperties;
            this.UserComboBox.DisplayMemberSingleItem = "";
            this.UserComboBox.FormattingEnabled = true;
            this.UserComboBox.Location = new System.Drawing.Point(46, 54);
            this.UserComboBox.Name = "UserComboBox";
            this.UserComboBox.Size = new System.Drawing.Size(108, 21);
            this.UserComboBox.TabIndex = 14;
            // 
            // labelX2
            // 
            this.labelX2.BackColor = System.Drawing.Color.Transparent;
            this.labelX2.BackgroundStyle.BackColor = System.Drawing.Color.Transparent;
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(173, 28);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(49, 24);
            this.labelX2.TabIndex = 13;
            this.labelX2.Text = "Overdue: ";
            // 
            // labelX5
            // 
            this.labelX5.BackColor = System.Drawing.Color.Transparent;
            this.labelX5.BackgroundStyle.BackColor = System.Drawing.Color.Transparent;
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Location = new System.Drawing.Point(173, 52);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(65, 23);
            this.labelX5.TabIndex = 12;
            this.labelX5.Text = "Completed:";
            // 
            // labelX4
            // 
            this.labelX4.BackColor = System.Drawing.Color.Transparent;
            this.labelX4.BackgroundStyle.BackColor = System.Drawing.Color.Transparent;
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Location = new System.Drawing.Point(173, 2);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(49, 24);
            this.labelX4.TabIndex = 11;
            this.labelX4.Text = "Pending: ";
            // 
            // comboBoxCompleted
            // 
            this.comboBoxCompleted.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxCompleted.FormattingEnabled = true;
            this.comboBoxCompleted.Location = new System.Drawing.Point(244, 54);
            this.comboBoxCompleted.Name = "comboBoxCompleted";
            this.comboBoxCompleted.Size = new System.Drawing.Size(86, 21);
            this.comboBoxCompleted.TabIndex = 10;
            // 
            // comboBoxPending
            // 
            this.comboBoxPending.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxPending.FormattingEnabled = true;
            this.comboBoxPending.Location = new System.Drawing.Point(244, 4);
            this.comboBoxPending.Name = "comboBoxPending";
            this.comboBoxPending.Size = new System.Drawing.Size(86, 21);
            this.comboBoxPending.TabIndex = 9;
            // 
            // ClientComboBox
            // 
            clientCheckBoxProperties.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ClientComboBox.CheckBoxProperties = clientCheckBoxProperties;
            this.ClientComboBox.DisplayMemberSingleItem = "";
            this.ClientComboBox.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ClientComboBox.FormattingEnabled = true;
            this.ClientComboBox.Location = new System.Drawing.Point(47, 4);
            this.ClientComboBox.Name = "ClientComboBox";
            this.ClientComboBox.Size = new System.Drawing.Size(108, 21);
            this.ClientComboBox.TabIndex = 7;
            this.ClientComboBox.DropDownClosed += new System.EventHandler(this.ClientComboBox_DropDownClosed);
            // 
            // OverdueCheckBox
            // 
            this.OverdueCheckBox.BackColor = System.Drawing.Color.Transparent;
            this.OverdueCheckBox.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.OverdueCheckBox.Checked = true;
            this.OverdueCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.OverdueCheckBox.CheckValue = "Y";
            this.OverdueCheckBox.Location = new System.Drawing.Point(241, 33);
            this.OverdueCheckBox.Name = "OverdueCheckBox";
            this.OverdueCheckBox.Size = new System.Drawing.Size(82, 16);
            this.OverdueCheckBox.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.OverdueCheckBox.TabIndex = 6;
            // 
            // labelX3
            // 
            this.labelX3.BackColor = System.Drawing.Color.Transparent;
            this.labelX3.BackgroundStyle.BackColor = System.Drawing.Color.Transparent;
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Location = new System.Drawing.Point(2, 2);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(40, 23);
            this.labelX3.TabIndex = 5;
            this.labelX3.Text = "{0}:";
            this.labelX3.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX1
            // 
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            this.labelX1.BackgroundStyle.BackColor = System.Drawing.Color.Transparent;
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(2, 27);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(40, 23);
            this.labelX1.TabIndex = 1;
            this.labelX1.Text = "Type:";
            this.labelX1.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // TicklerTypeComboBox
            // 
            typeCheckBoxProperties.ForeColor = System.Drawing.SystemColors.ControlText;
            this.TicklerTypeComboBox.CheckBoxProperties = typeCheckBoxProperties;
            this.TicklerTypeComboBox.DisplayMemberSingleItem = "";
            this.TicklerTypeComboBox.FormattingEnabled = true;
            this.TicklerTypeComboBox.Location = new System.Drawing.Point(46, 29);
            this.TicklerTypeComboBox.Name = "TicklerTypeComboBox";
            this.TicklerTypeComboBox.Size = new System.Drawing.Size(108, 21);
            this.TicklerTypeComboBox.TabIndex = 0;
            // 
            // ribbonBar2
            // 
            this.ribbonBar2.AutoOverflowEnabled = true;
            this.ribbonBar2.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar2.ContainerControlProcessDialogKey = true;
            this.ribbonBar2.Dock = System.Windows.Forms.DockStyle.Left;
            this.ribbonBar2.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItemUpdate,
            this.buttonItemShowAddTicklerForm,
            this.buttonItemShowUpdateTicklerForm,
            this.buttonItemShowCalendar,
            this.buttonItemShowGeneralClientUpdateForm,
            this.buttonItemPrintClientList,
            this.ReportItemButtom});
            this.ribbonBar2.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.ribbonBar2.Location = new System.Drawing.Point(0, 0);
            this.ribbonBar2.Name = "ribbonBar2";
            this.ribbonBar2.Size = new System.Drawing.Size(277, 92);
            this.ribbonBar2.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ribbonBar2.TabIndex = 6;
            this.ribbonBar2.Text = "Actions";
            this.ribbonBar2.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar2.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // buttonItemUpdate
            // 
            this.buttonItemUpdate.Image = global::DrataVan.Properties.Resources.Refresh;
            this.buttonItemUpdate.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.buttonItemUpdate.Name = "buttonItemUpdate";
            this.buttonItemUpdate.SubItemsExpandWidth = 14;
            this.buttonItemUpdate.Text = "Update";
            this.buttonItemUpdate.Click += new System.EventHandler(this.buttonItemUpdate_Click);
            // 
            // buttonItemShowAddTicklerForm
            // 
            this.buttonItemShowAddTicklerForm.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItemShowAddTicklerForm.Image = global::DrataVan.Properties.Resources.Tickler_New;
            this.buttonItemShowAddTicklerForm.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.buttonItemShowAddTicklerForm.Name = "buttonItemShowAddTicklerForm";
            this.buttonItemShowAddTicklerForm.SubItemsExpandWidth = 14;
            this.buttonItemShowAddTicklerForm.Text = "New Tickler";
            // 
            // buttonItemShowUpdateTicklerForm
            // 
            this.buttonItemShowUpdateTicklerForm.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItemShowUpdateTicklerForm.Image = global::DrataVan.Properties.Resources.Tickler_Edit;
            this.buttonItemShowUpdateTicklerForm.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.buttonItemShowUpdateTicklerForm.Name = "buttonItemShowUpdateTicklerForm";
            this.buttonItemShowUpdateTicklerForm.SubItemsExpandWidth = 14;
            this.buttonItemShowUpdateTicklerForm.Text = "Edit Tickler";
            this.buttonItemShowUpdateTicklerForm.Visible = false;
            // 
            // buttonItemShowCalendar
            // 
            this.buttonItemShowCalendar.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItemShowCalendar.Image = global::DrataVan.Properties.Resources.Calendar_Final;
            this.buttonItemShowCalendar.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.buttonItemShowCalendar.Name = "buttonItemShowCalendar";
            this.buttonItemShowCalendar.SubItemsExpandWidth = 14;
            this.buttonItemShowCalendar.Text = "Show Calendar";
            this.buttonItemShowCalendar.Click += new System.EventHandler(this.buttonItemShowCalendar_Click);
            // 
            // buttonItemShowGeneralClientUpdateForm
            // 
            this.buttonItemShowGeneralClientUpdateForm.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItemShowGeneralClientUpdateForm.Image = global::DrataVan.Properties.Resources.Contact1;
            this.buttonItemShowGeneralClientUpdateForm.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.buttonItemShowGeneralClientUpdateForm.Name = "buttonItemShowGeneralClientUpdateForm";
            this.buttonItemShowGeneralClientUpdateForm.SubItemsExpandWidth = 14;
            this.buttonItemShowGeneralClientUpdateForm.Text = "Show {0}";
            this.buttonItemShowGeneralClientUpdateForm.Click += new System.EventHandler(this.buttonItemShowGeneralClientUpdateForm_Click);
            // 
            // buttonItemPrintClientList
            // 
            this.buttonItemPrintClientList.Image = global::DrataVan.Properties.Resources.Report1;
            this.buttonItemPrintClientList.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.buttonItemPrintClientList.Name = "buttonItemPrintClientList";
            this.buttonItemPrintClientList.SubItemsExpandWidth = 14;
            this.buttonItemPrintClientList.Text = "Report";
            this.buttonItemPrintClientList.Click += new System.EventHandler(this.buttonItemPrintClientList_Click);
            // 
            // ReportItemButtom
            // 
            this.ReportItemButtom.Image = global::DrataVan.Properties.Resources.Printer1;
            this.ReportItemButtom.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.ReportItemButtom.Name = "ReportItemButtom";
            this.ReportItemButtom.SubItemsExpandWidth = 14;
            this.ReportItemButtom.Text = "Print Tickler";
            this.ReportItemButtom.Click += new System.EventHandler(this.ReportItemButtom_Click);
            // 
            // TicklerGridChildForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(614, 521);
            this.Controls.Add(this.panel2);
            this.Name = "TicklerGridChildForm";
            this.Text = "TicklerGridChildForm";
            this.Activated += new System.EventHandler(this.TicklerGridChildFormActivated);
            this.Load += new System.EventHandler(this.TicklerGridChildFormLoad);
            this.Disposed += new System.EventHandler(this.TicklerGridChildFormDisposed);
            this.panel2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TicklerDataGridView)).EndInit();
            this.panel3.ResumeLayout(false);
            this.ribbonBar3.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
