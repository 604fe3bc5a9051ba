/*
 * Maintains the tickler type list shown in a list view. It loads the types from the tickler type
 * repository and lets the user add, edit, delete and, when the saved sort option is "Sequence",
 * reorder them. Add and update go through a shared modal editor; its result is saved through the
 * repository and then copied into the list row. Delete is refused when the repository reports that
 * a tickler uses the type. Each row's Tag carries "sequence|id", which delete, move and
 * button-state logic parse instead of re-reading the database. After each add, update or delete
 * the registered ITicklerTypeSubscriber instances are told to refresh, and an update also reloads
 * the open tickler grid and calendar forms.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DrataVan.Common;
using DrataVan.Common.Dialog;
using DrataVan.Model;
using DrataVan.Model.Model;
using DrataVan.Services.CommandServices;
using DrataVan.Model.Repositories.TicklerRepository;
using DrataVan.Model.Repositories.TicklerTypeRepository;
using DrataVan.Model.Repositories.UserOptionRepository;
using DrataVan.Subscribers;
using DrataVan.Views.Calendar;
using DrataVan.Views.Ticklers;
using DrataVan.Views.TicklerType;
using DevComponents.DotNetBar.Controls;
using Convert = System.Convert;
using Utility = DrataVan.Common.Utility;

namespace DrataVan.UserControls
{
    public class TicklerTypeEditor : BaseUserControl
    {
        #region Class Variables

        /// <summary>
        /// Passed through TermHelper.ReplaceSingular with Term.Tickler and shown when Update,
        /// Delete or an arrow button is clicked with no row selected.
        /// </summary>
        private const string SelectGridItemBeforeUpdate = "You must select a {0} Type by clicking on a row in the grid before you can Update.";
        private const string SelectGridItemBeforeDelete = "You must select a {0} Type by clicking on a row in the grid before you can Delete.";
        private const string SelectGridItemBeforeMoving = "You must select a {0} Type by clicking on a row in the grid before you can Moving.";
        /// <summary>
        /// Shown instead of deleting when IsTicklerTypeInUse returns true for the selected row's
        /// id.
        /// </summary>
        private const string CannotDeleteAssignedTicklerType =
            "A Tickler Type cannot be deleted once it has been assigned to a tickler.  You can inactivate a Tickler Type that is in use to prevent it from being used again.";
        private const string ConfirmDelete = "Are you sure you want to delete the {0} Type?";

        /// <summary>
        /// Holds the result of the most recent modal edit; both buttonAdd_Click and
        /// buttonUpdate_Click overwrite it, and null means the dialog returned no tickler type.
        /// </summary>
        private TicklerType _ticklerType;
        private readonly ITicklerTypeRepository _ticklerTypeRepository;
        private readonly ITicklerRepository _ticklerRepository;
        /// <summary>
        /// Read once in the constructor. Null or "Alpha" orders the list by Type, and any other
        /// value orders it by Sequence. Loading does not read the option again, so a changed option
        /// only affects a newly created editor.
        /// </summary>
        private readonly UserOption _ticklerTypeSortOrder;

        #endregion

        #region Component Designer generated code

        private IContainer components;
        private Panel panel1;
        private BindingSource ticklerTypeBindingSource;
        private Panel panel3;
        private ListViewEx listViewTicklerType;
        private ColumnHeader columnTicklerType;
        private ColumnHeader columnDescription;
        private ColumnHeader columnIsActive;
        private Panel panel2;
        private DevComponents.DotNetBar.ButtonX buttonClose;
        private DevComponents.DotNetBar.ButtonX buttonDelete;
        private DevComponents.DotNetBar.ButtonX buttonUpdate;
        private DevComponents.DotNetBar.ButtonX buttonAdd;
        private DevComponents.DotNetBar.ButtonX buttonMoveUp;
        private DevComponents.DotNetBar.ButtonX buttonMoveDown;

        /// <summary>
        /// Disposes the designer container's components before the base control disposes itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a top strip holding Add, Update, Delete, Close and the two arrow buttons, above a
        /// details-view list with Tickler Type, Description and Active columns. The fill panel is
        /// added before the top-docked strip, so the strip claims its height first and the list
        /// takes the rest. Close gets no click handler here; the constructor wires it.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            panel1 = new Panel();
            panel3 = new Panel();
            listViewTicklerType = new ListViewEx();
            columnTicklerType = new ColumnHeader();
            columnDescription = new ColumnHeader();
            columnIsActive = new ColumnHeader();
            panel2 = new Panel();
            buttonMoveDown = new DevComponents.DotNetBar.ButtonX();
            buttonMoveUp = new DevComponents.DotNetBar.ButtonX();
            buttonClose = new DevComponents.DotNetBar.ButtonX();
            buttonDelete = new DevComponents.DotNetBar.ButtonX();
            buttonUpdate = new DevComponents.DotNetBar.ButtonX();
            buttonAdd = new DevComponents.DotNetBar.ButtonX();
            ticklerTypeBindingSource = new BindingSource(components);
            panel1.SuspendLayout();
            panel3.SuspendLayout();
            panel2.SuspendLayout();
            ((ISupportInitialize)ticklerTypeBindingSource).BeginInit();
            SuspendLayout();
            // 
            // panel1
            // 
            panel1.Controls.Add(panel3);
            panel1.Controls.Add(panel2);
            panel1.Dock = DockStyle.Fill;
            panel1.Location = new Point(0, 0);
            panel1.Name = "panel1";
            panel1.Size = new Size(514, 217);
            panel1.TabIndex = 0;
            // 
            // panel3
            // 
            panel3.Controls.Add(listViewTicklerType);
            panel3.Dock = DockStyle.Fill;
            panel3.Location = new Point(0, 72);
            panel3.Name = "panel3";
            panel3.Size = new Size(514, 145);
            panel3.TabIndex = 17;
            // 
            // listViewTicklerType
            // 
            listViewTicklerType.Border.Class = "ListViewBorder";
            listViewTicklerType.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            listViewTicklerType.Columns.AddRange(new[] { columnTicklerType, columnDescription, columnIsActive });
            listViewTicklerType.Dock = DockStyle.Fill;
            listViewTicklerType.FullRowSelect = true;
            listViewTicklerType.GridLines = true;
            listViewTicklerType.LabelEdit = true;
            listViewTicklerType.Location = new Point(0, 0);
            listViewTicklerType.MultiSelect = false;
            listViewTicklerType.Name = "listViewTicklerType";
            listViewTicklerType.Size = new Size(514, 145);
            listViewTicklerType.TabIndex = 3;
            listViewTicklerType.UseCompatibleStateImageBehavior = false;
            listViewTicklerType.View = View.Details;
            // 
            // columnTicklerType
            // 
            columnTicklerType.Text = "Tickler Type";
            columnTicklerType.Width = 138;
            // 
            // columnDescription
            // 
            columnDescription.Text = "Description";
            columnDescription.Width = 252;
            // 
            // columnIsActive
            // 
            columnIsActive.Text = "Active";
            columnIsActive.TextAlign = HorizontalAlignment.Center;
            columnIsActive.Width = 119;
            // 
            // panel2
            // 
            panel2.Controls.Add(buttonMoveDown);
            panel2.Controls.Add(buttonMoveUp);
            panel2.Controls.Add(buttonClose);
            panel2.Controls.Add(buttonDelete);
            panel2.Controls.Add(buttonUpdate);
            panel2.Controls.Add(buttonAdd);
            panel2.Dock = DockStyle.Top;
            panel2.Location = new Point(0, 0);
            panel2.Name = "panel2";
            panel2.Size = new Size(514, 72);
            panel2.TabIndex = 16;
            // 
            // buttonMoveDown
            // 
            buttonMoveDown.AccessibleRole = AccessibleRole.PushButton;
            buttonMoveDown.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            buttonMoveDown.Image = Properties.Resources.arrow_down;
            buttonMoveDown.Location = new Point(471, 41);
            buttonMoveDown.Name = "buttonMoveDown";
            buttonMoveDown.Size = new Size(26, 23);
            buttonMoveDown.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            buttonMoveDown.TabIndex = 5;
            buttonMoveDown.Click += buttonMoveDown_Click;
            // 
            // buttonMoveUp
            // 
            buttonMoveUp.AccessibleRole = AccessibleRole.PushButton;
            buttonMoveUp.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            buttonMoveUp.Image = Properties.Resources.arrow_up;
            buttonMoveUp.Location = new Point(471, 12);
            buttonMoveUp.Name = "buttonMoveUp";
            buttonMoveUp.Size = new Size(26, 23);
            buttonMoveUp.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            buttonMoveUp.TabIndex = 4;
            buttonMoveUp.Click += buttonMoveUp_Click;
            // 
            // buttonClose
            // 
            buttonClose.AccessibleRole = AccessibleRole.PushButton;
            buttonClose.CausesValidation = false;
            buttonClose.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            buttonClose.Location = new Point(255, 12);
            buttonClose.Name = "buttonClose";
            buttonClose.Size = new Size(75, 23);
            buttonClose.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            buttonClose.TabIndex = 3;
            buttonClose.Text = "Close";
            // 
            // buttonDelete
            // 
            buttonDelete.AccessibleRole = AccessibleRole.PushButton;
            buttonDelete.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            buttonDelete.Location = new Point(174, 12);
            buttonDelete.Name = "buttonDelete";
            buttonDelete.Size = new Size(75, 23);
            buttonDelete.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            buttonDelete.TabIndex = 2;
            buttonDelete.Text = "Delete";
            buttonDelete.Click += buttonDelete_Click;
            // 
            // buttonUpdate
            // 
            buttonUpdate.AccessibleRole = AccessibleRole.PushButton;
            buttonUpdate.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            buttonUpdate.Location = new Point(93, 12);
            buttonUpdate.Name = "buttonUpdate";
            buttonUpdate.Size = new Size(75, 23);
            buttonUpdate.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            buttonUpdate.TabIndex = 1;
            buttonUpdate.Text = "Update";
            buttonUpdate.Click += buttonUpdate_Click;
            // 
            // buttonAdd
            // 
            buttonAdd.AccessibleRole = AccessibleRole.PushButton;
            buttonAdd.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            buttonAdd.Location = new Point(12, 12);
            buttonAdd.Name = "buttonAdd";
            buttonAdd.Size = new Size(75, 23);
            buttonAdd.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            buttonAdd.TabIndex = 0;
            buttonAdd.Text = "Add";
            buttonAdd.Click += buttonAdd_Click;
            // 
            // ticklerTypeBindingSource
            // 
            ticklerTypeBindingSource.DataSource = typeof(TicklerType);
            // 
            // TicklerTypeEditor
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(panel1);
            DoubleBuffered = true;
            Name = "TicklerTypeEditor";
            Size = new Size(514, 217);
            panel1.ResumeLayout(false);
            panel3.ResumeLayout(false);
            panel2.ResumeLayout(false);
            ((ISupportInitialize)ticklerTypeBindingSource).EndInit();
            ResumeLayout(false);
        }

        #endregion

        /// <summary>
        /// Raised by the Close button with the button's sender and arguments; the hosting form
        /// decides what closing means.
        /// </summary>
        public event EventHandler ButtonClose;
        
        /// <summary>
        /// Forms to notify after tickler types change. List.Add allows duplicates, so a subscriber
        /// registered twice is refreshed twice.
        /// </summary>
        private readonly List<ITicklerTypeSubscriber> _subscribers = new List<ITicklerTypeSubscriber>();

        /// <summary>
        /// The order of setup matters. Controls must exist before handlers are attached, and the
        /// repositories and sort option must be set before LoadTicklerTypeMaintenanceGrid reads
        /// them.
        /// </summary>
        public TicklerTypeEditor()
        {
            InitializeComponent();
            
            // Wire button event handlers
            buttonClose.Click += buttonClose_Click;

            // Wire listview event handlers
            listViewTicklerType.DoubleClick += listItemTicklerType_DoubleClick;
            listViewTicklerType.Click += listItemTicklerType_Click;

            // Create the repositories
            _ticklerTypeRepository = GlobalSetup.Resolve<ITicklerTypeRepository>();
            _ticklerRepository = GlobalSetup.Resolve<ITicklerRepository>();

            // Initialize the ticklerType listview control properties
            ConfigureTicklerTypeListView();

            // Check the sort order for the ticklerType
            var userOptionRepository = new UserOptionRepository();
            // The option may be missing; the fallback below then treats the list as alphabetical
            // and hides the arrows.
            _ticklerTypeSortOrder = userOptionRepository.GetOption("TicklerType.SortOrder");

            var sortSequence = "Alpha";
            if (_ticklerTypeSortOrder != null)
                sortSequence = _ticklerTypeSortOrder.Value;

            // Items can only be moved up and down when the sort order is set to sequence.
            buttonMoveUp.Visible = buttonMoveDown.Visible = sortSequence == "Sequence";
            // The arrow buttons form a second row, with move down spanning y 41 to 64. A height of
            // 73 shows that row, while 47 fits only the first row, whose buttons end at y 35.
            panel2.Size = buttonMoveUp.Visible ? new Size(514, 73) : new Size(514, 47);

            // Load the ticklerType grid
            LoadTicklerTypeMaintenanceGrid();

            // Check to see if ticklerGrid is open. If it is, subscribe for update.
            if (Common.Utility.IsFormOpen("TicklerGridChildForm"))
            {
                // Only forms already open when this editor is created are registered here. Forms
                // opened later must call SubscribeToTicklerTypeUpdates themselves.
                SubscribeToTicklerTypeUpdates(TicklerGridChildForm.Instance());
            }

            // Check to see if addTickler is open. If it is, subscribe for update.
            if (Common.Utility.IsFormOpen("AddTicklerChildForm"))
            {
                SubscribeToTicklerTypeUpdates(AddTicklerChildForm.Instance());
            }
        }

        public void SubscribeToTicklerTypeUpdates(ITicklerTypeSubscriber subscriber)
        {
            _subscribers.Add(subscriber);
        }

        /// <summary>
        /// List.Remove drops one registration and does nothing if the subscriber was never added.
        /// </summary>
        public void UnsubscribeFromTicklerTypeUpdates(ITicklerTypeSubscriber subscriber)
        {
            _subscribers.Remove(subscriber);
        }

        /// <summary>
        /// Sets the arrow buttons' enabled state for the selected row, and does nothing when no row
        /// is selected or the arrows are hidden. Rows are compared by the id parsed from their
        /// Tags: the first row disables Up and the last row disables Down. The move methods call
        /// this with null arguments to refresh the state after a swap.
        /// </summary>
        private void listItemTicklerType_Click(object sender, EventArgs e)
        {
            if (listViewTicklerType.SelectedItems.Count > 0 && buttonMoveUp.Visible)
            {
                buttonMoveUp.Enabled = buttonMoveDown.Enabled = true;
                string ticklerTypeId = GetTicklerTypeId(listViewTicklerType.SelectedItems[0].Tag.ToString());

                var firstItemId = GetTicklerTypeId(listViewTicklerType.Items[0].Tag.ToString());
                if (ticklerTypeId == firstItemId)
                {
                    buttonMoveUp.Enabled = false;
                    return;
                }

                var count = listViewTicklerType.Items.Count;
                var lastItemId = GetTicklerTypeId(listViewTicklerType.Items[count-1].Tag.ToString());
                if (ticklerTypeId == lastItemId)
                {
                    buttonMoveDown.Enabled = false;
                }
            }
        }

        #region Load Grids

        /// <summary>
        /// Rebuilds every row from the repository. Each Tag joins sequence and id with '|'; for
        /// example Sequence 3 and id 17 give "3|17", which GetSequence and GetTicklerTypeId split
        /// apart again.
        /// </summary>
        private void LoadTicklerTypeMaintenanceGrid()
        {
            listViewTicklerType.Items.Clear();

            // Get the ticklerTypes from the database
            IEnumerable<TicklerType> ticklerTypes = _ticklerTypeRepository.GetAllTicklerTypes();
            // A null option falls back to alphabetical order, which matches the constructor's
            // default that hides the arrow buttons.
            if (_ticklerTypeSortOrder == null || _ticklerTypeSortOrder.Value == "Alpha")
            {
                ticklerTypes = _ticklerTypeRepository.GetAllTicklerTypes().OrderBy(c => c.Type);
            }
            else
            {
                ticklerTypes = _ticklerTypeRepository.GetAllTicklerTypes().OrderBy(c => c.Sequence);
            }

            // Add the ticklerTypes to the grid
            foreach (var ticklerType in ticklerTypes)
            {
                var ticklerTypeItem = new ListViewItem(ticklerType.Type);
                ticklerTypeItem.SubItems.Add(ticklerType.Description);
                ticklerTypeItem.SubItems.Add(ticklerType.IsActive ? "Yes" : "No");
                ticklerTypeItem.Tag = ticklerType.Sequence + "|" + ticklerType.TicklerTypeId;
                listViewTicklerType.Items.Add(ticklerTypeItem);
            }
        }

        #endregion Load Grids

        public void HideCloseButton()
        {
            buttonClose.Visible = false;
        }

        #region Controls Configuration

        /// <summary>
        /// Runs after InitializeComponent, so these settings win. In particular, LabelEdit is
        /// turned back off, so row text can change only through the modal editor.
        /// </summary>
        private void ConfigureTicklerTypeListView()
        {
            listViewTicklerType.View = View.Details;
            listViewTicklerType.LabelEdit = false;
            listViewTicklerType.AllowColumnReorder = true;
            listViewTicklerType.CheckBoxes = false;
            listViewTicklerType.FullRowSelect = true;
            listViewTicklerType.GridLines = true;
        }

        #endregion Controls Configuration

        #region Is Existing Tickler In Use Methods

        /// <summary>
        /// buttonDelete_Click relies on this check: a true result blocks deletion.
        /// </summary>
        private bool IsTicklerTypeInUse(string ticklerTypeId)
        {
            // Look to see if any ticklers exist that have the assigned tickler type...
            return _ticklerRepository.GetTicklerByTicklerTypeId(ticklerTypeId);
        }

        #endregion Is Existing Tickler In Use Methods

        #region Update List Items

        /// <summary>
        /// Rewrites only the three visible columns of the selected row; the Tag, and so the row's
        /// sequence and id, stay as they were loaded.
        /// </summary>
        private void UpdateTicklerInList(TicklerType ticklerType)
        {
            listViewTicklerType.SelectedItems[0].Text = ticklerType.Type;
            listViewTicklerType.SelectedItems[0].SubItems[1].Text = ticklerType.Description;
            listViewTicklerType.SelectedItems[0].SubItems[2].Text = ticklerType.IsActive ? "Yes" : "No";
        }

        /// <summary>
        /// Appends to the end whatever the sort mode, so a new row is not placed by Type or
        /// Sequence until the grid is reloaded. The Tag must use the same "sequence|id" form as
        /// LoadTicklerTypeMaintenanceGrid.
        /// </summary>
        private void AddTicklerTypeToList(TicklerType ticklerType)
        {
            var ticklerTypeItem = new ListViewItem(ticklerType.Type);
            ticklerTypeItem.SubItems.Add(ticklerType.Description);
            ticklerTypeItem.SubItems.Add(ticklerType.IsActive ? "Yes" : "No");
            ticklerTypeItem.Tag = ticklerType.Sequence + "|" + ticklerType.TicklerTypeId;
            listViewTicklerType.Items.Add(ticklerTypeItem);
        }

        #endregion Update List Items
        
        #region Button Events

        protected void buttonClose_Click(object sender, EventArgs e)
        {
            ButtonClose?.Invoke(sender, e);
        }

        /// <summary>
        /// Called after each add, update and delete, and calls RefreshTicklerType on every
        /// registered subscriber in registration order.
        /// </summary>
        private void UpdateTicklerTypeSubscribers()
        {
            foreach (ITicklerTypeSubscriber subscriber in _subscribers)
            {
                subscriber.RefreshTicklerType();
            }
        }

        /// <summary>
        /// Passing null opens the editor for a new type. The list row is built from the object
        /// InsertTicklerType returns, so its sequence and id come from the saved record.
        /// </summary>
        private void buttonAdd_Click(object sender, EventArgs e)
        {
            // No selected model, just open the modal form
            _ticklerType = ShowTicklerTypeEditor(null);

            // Check if user clicked the save button
            if (_ticklerType != null)
            {
                // Save the object changes to the grid
                AddTicklerTypeToList(SaveAddTickler(_ticklerType));

                UpdateTicklerTypeSubscribers();
            }
        }

        /// <summary>
        /// Uses the shared modal instance: it shows the dialog, reads back its tickler type once
        /// ShowDialog returns, then closes it. Callers treat a null result as the user not saving.
        /// </summary>
        private static TicklerType ShowTicklerTypeEditor(TicklerType ticklerType)
        {
            // Show the editor with the passed in ticklerType 
            TicklerTypeEditorModal.Instance().ShowDialog(ticklerType);
            ticklerType = TicklerTypeEditorModal.Instance().GetTicklerType();
            TicklerTypeEditorModal.Instance().Close();

            return ticklerType;
        }

        private TicklerType SaveAddTickler(TicklerType ticklerType)
        {
            // Save the details 
            return _ticklerTypeRepository.InsertTicklerType(ticklerType);
        }

        /// <summary>
        /// Double-clicking a row does the same as pressing Update.
        /// </summary>
        private void listItemTicklerType_DoubleClick(object sender, EventArgs e)
        {
            buttonUpdate_Click(sender, e);
        }

        /// <summary>
        /// Looks the record up by the Type text in the first column, not by the id in the Tag. The
        /// Type captured before editing is passed to UpdateTicklerType as the old name, so the
        /// repository receives both the old and the new Type.
        /// </summary>
        private void buttonUpdate_Click(object sender, EventArgs e)
        {
            // Check if the item has been selected in the TicklerType grid
            if (listViewTicklerType.SelectedItems.Count > 0)
            {
                // Get the selectedModel TicklerType stored in the TicklerType grid
                _ticklerType = _ticklerTypeRepository.GetTicklerTypeByType(listViewTicklerType.SelectedItems[0].Text);

                // Save the Type so it can be used to Replace Term in Edit Dialog
                string oldTicklerTypeToUse = null;
                // This is null when no record matches the row's text; the editor is then opened
                // with null, as for Add.
                if (_ticklerType != null) oldTicklerTypeToUse = _ticklerType.Type;

                // Show the editor with the selectedModel ticklerType 
                _ticklerType = ShowTicklerTypeEditor(_ticklerType);

                // Check if user clicked the save button
                if (_ticklerType != null)
                {
                    // Save the object changes to the grid
                    UpdateTicklerInList(SaveUpdateTickler(_ticklerType, oldTicklerTypeToUse));

                    UpdateTicklerTypeSubscribers();

                    // Only an update reloads other forms; add and delete only notify subscribers.
                    RefreshForms();
                }
            }
            else
            {
                // Warn User to Select a ticklerType to Update
                ErrorMessage.ShowDialog(TermHelper.ReplaceSingular(Term.Tickler, SelectGridItemBeforeUpdate), "Warning", MessageBoxButtons.OK,
                    MessageBoxIcon.Warning, null);
            }
        }

        /// <summary>
        /// Reloads open views that show ticklers. The tickler grid reloads its data, and for an
        /// open calendar a new CalendarCommandService loads the ticklers.
        /// </summary>
        private void RefreshForms()
        {
            IFormManagementCommandService _formManagementService = GlobalSetup.Resolve<IFormManagementCommandService>();
            if (_formManagementService.IsFormOpen("TicklerGridChildForm"))
            {
                _formManagementService.TicklerGridChildForm.ReloadData();
            }

            if (_formManagementService.IsFormOpen("CalendarChildForm"))
            {
                var commandService = new CalendarCommandService();
                commandService.LoadTicklers();
            }
        }

        private TicklerType SaveUpdateTickler(TicklerType ticklerType, string oldName)
        {
            // Save the details 
            return _ticklerTypeRepository.UpdateTicklerType(ticklerType, oldName);
        }

        /// <summary>
        /// Deletes from the database first and then removes the row at the selected index; no
        /// confirmation prompt is shown.
        /// </summary>
        private void buttonDelete_Click(object sender, EventArgs e)
        {
            // Check if the item has been selected in the TicklerType grid
            if (listViewTicklerType.SelectedItems.Count > 0)
            {
                // The id comes from the Tag; for example "3|17" gives "17".
                string ticklerTypeId = GetTicklerTypeId(listViewTicklerType.SelectedItems[0].Tag.ToString());

                if (IsTicklerTypeInUse(ticklerTypeId))
                {
                    ErrorMessage.ShowDialog(TermHelper.ReplaceSingular(Term.Tickler, CannotDeleteAssignedTicklerType), "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning, null);
                }
                else
                {
                    string ticklerTypeNameToDelete = listViewTicklerType.SelectedItems[0].Text;

                    // Perform any data access necessary to delete the item   
                    _ticklerTypeRepository.DeleteTicklerType(ticklerTypeId);

                    // Delete the item from the list
                    listViewTicklerType.Items.RemoveAt(listViewTicklerType.SelectedIndices[0]);

                    var statusText = string.Format("Tickler Type, {0}, has been deleted.", ticklerTypeNameToDelete);

                    // The text naming the deleted type and the value 15 are passed straight to
                    // StatusMessage.
                    StatusMessage(statusText, 15);

                    UpdateTicklerTypeSubscribers();
                }
            }
            else
            {
                // Warn User to Select a TicklerType to Delete
                ErrorMessage.ShowDialog(
                    TermHelper.ReplaceSingular(Term.Tickler, SelectGridItemBeforeDelete),
                    "Warning",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Warning,
                    null);
            }
        }

        /// <summary>
        /// Checks that the selected id still resolves through the static
        /// TicklerTypeRepository.GetTicklerType before moving; a null result makes the click do
        /// nothing.
        /// </summary>
        private void buttonMoveUp_Click(object sender, EventArgs e)
        {
            if (listViewTicklerType.SelectedItems.Count > 0)
            {
                string ticklerTypeId = GetTicklerTypeId(listViewTicklerType.SelectedItems[0].Tag.ToString());
                var ticklerType = TicklerTypeRepository.GetTicklerType(ticklerTypeId);

                // Check to ensure that the item is valid
                if (ticklerType != null)
                {
                    MoveSelectedItemUp(listViewTicklerType);
                }
            }
            else
            {
                // Warn User to Select a TicklerType to Move
                ErrorMessage.ShowDialog(TermHelper.ReplaceSingular(Term.Tickler, SelectGridItemBeforeMoving), "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning, null);
            }
        }

        /// <summary>
        /// Works like buttonMoveUp_Click, but for the row below.
        /// </summary>
        private void buttonMoveDown_Click(object sender, EventArgs e)
        {
            if (listViewTicklerType.SelectedItems.Count > 0)
            {
                string ticklerTypeId = GetTicklerTypeId(listViewTicklerType.SelectedItems[0].Tag.ToString());
                var ticklerType = TicklerTypeRepository.GetTicklerType(ticklerTypeId);

                // Check to ensure that the item is valid
                if (ticklerType != null)
                {
                    MoveSelectedItemDown(listViewTicklerType);
                }
            }
            else
            {
                // Warn User to Select a TicklerType to Move
                ErrorMessage.ShowDialog(TermHelper.ReplaceSingular(Term.Tickler, SelectGridItemBeforeMoving), "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning, null);
            }
        }

        /// <summary>
        /// A Tag with no '|' has no element at index 1, so indexing it throws
        /// IndexOutOfRangeException.
        /// </summary>
        private static string GetTicklerTypeId(string tag)
        {
            // Get the TicklerTypeId from the tag value.
            var arrTag = tag.Split(new[] {'|'});
            return arrTag[1];
        }

        /// <summary>
        /// Returns the sequence part of the Tag; Convert.ToInt32 throws FormatException if that
        /// part is not an integer.
        /// </summary>
        private static int GetSequence(string tag)
        {
            var arrTag = tag.Split(new[] { '|' });
            return Convert.ToInt32(arrTag[0]);
        }

        #endregion

        #region Move Item Up

        /// <summary>
        /// Swaps the sequences of the selected row and the row above, both in the Tags and in the
        /// database, then moves the selected row up one place. Example: selected "5|A" at index 2
        /// below "4|B" becomes "4|A", the other row becomes "5|B", and UpdateSequence(A, 4, B, 5)
        /// is called.
        /// </summary>
        private void MoveSelectedItemUp(ListViewEx box)
        {
            var selectedIndex = box.SelectedIndices[0];
            var currentItem = box.SelectedItems[0];

            // Index 0 has no row above, so nothing changes.
            if (selectedIndex > 0)
            {
                var upItem = box.Items[selectedIndex - 1];

                // The names are crossed: currentItemSeq is read from the upper row and upItemSeq
                // from the selected row, which is what performs the swap.
                var currentItemSeq = GetSequence(upItem.Tag.ToString());
                var upItemSeq = GetSequence(currentItem.Tag.ToString());

                var currentItemId = GetTicklerTypeId(currentItem.Tag.ToString());
                var upItemId = GetTicklerTypeId(upItem.Tag.ToString());

                // Adjust the tag values internally to keep the items sorted when not in alpha mode
                currentItem.Tag = currentItemSeq + "|" + currentItemId;
                upItem.Tag = upItemSeq + "|" + upItemId;

                // Update the database
                _ticklerTypeRepository.UpdateSequence(currentItemId, currentItemSeq, upItemId, upItemSeq);

                // Update the grid
                box.Items.RemoveAt(selectedIndex);
                // The same ListViewItem is re-inserted with its new Tag, then selected again at
                // its new index and scrolled into view.
                box.Items.Insert(selectedIndex - 1, currentItem);
                box.Items[selectedIndex - 1].Selected = true;
                box.EnsureVisible(selectedIndex - 1);
                // Recomputes which arrows are enabled, because the row may now be first.
                listItemTicklerType_Click(null, null);
            }
        }

        #endregion

        #region Move Item Down
        /// <summary>
        /// Does the same swap as MoveSelectedItemUp, but with the row below. For example, selected
        /// "4|A" at index 1 above "5|B" becomes "5|A", and the other row becomes "4|B".
        /// </summary>
        private void MoveSelectedItemDown(ListViewEx box)
        {
            var selectedIndex = box.SelectedIndices[0];
            var currentItem = box.SelectedItems[0];

            // The last row has no row below, so nothing changes.
            if (selectedIndex != -1 && selectedIndex < box.Items.Count - 1)
            {
                var downItem = box.Items[selectedIndex + 1];

                var currentItemSeq = GetSequence(downItem.Tag.ToString());
                var downItemSeq = GetSequence(currentItem.Tag.ToString());
                
                var currentItemId = GetTicklerTypeId(currentItem.Tag.ToString());
                var downItemId = GetTicklerTypeId(downItem.Tag.ToString());

                // Adjust the tag values internally to keep the items sorted when not in alpha mode
                currentItem.Tag = currentItemSeq + "|" + currentItemId;
                downItem.Tag = downItemSeq + "|" + downItemId;

                // Update the database
                _ticklerTypeRepository.UpdateSequence(currentItemId, currentItemSeq, downItemId, downItemSeq);

                // Update the grid
                box.Items.RemoveAt(selectedIndex);
                box.Items.Insert(selectedIndex + 1, currentItem);
                box.Items[selectedIndex + 1].Selected = true;
                box.EnsureVisible(selectedIndex + 1);
                // Recomputes which arrows are enabled, because the row may now be last.
                listItemTicklerType_Click(null, null);
            }
        }
        #endregion
    }
}
