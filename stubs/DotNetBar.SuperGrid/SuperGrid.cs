// Stand-in for the DotNetBar SuperGrid (DevComponents.DotNetBar.SuperGrid): a grid of rows whose
// cells hold values, with an insert row, deleted and edited rows, and cell editors made from each
// column's EditorType and EditorParams; shown through a WinForms DataGridView.
using System;
using System.Collections;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors;
using DevComponents.Editors.DateTimeAdv;

namespace DevComponents.DotNetBar.SuperGrid
{
    /// <summary>
    /// Keeps rows, cells and columns in a panel that makes the grid control rebuild its
    /// DataGridView rows after each row change, and rebuild its columns too when a column is added.
    /// The control lays the column's editor over a clicked cell and writes each change straight
    /// into that cell.
    /// </summary>
    public enum ColumnAutoSizeMode { None, Fill }

    public enum ColumnSortMode { None }

    public enum RowDragBehavior { MoveSelected }

    public class FilterColorTable
    {
        public Color SysFunction { get; set; }
    }

    public class GridCaption
    {
        /// <summary>
        /// Nothing here reads this setting.
        /// </summary>
        public bool AllowSelection { get; set; }
    }

    public abstract class GridElement { }

    public class GridContainer : GridElement
    {
        public bool IsDeleted { get; internal set; }
    }

    public class GridCell : GridElement
    {
        public object Value { get; set; }
    }

    public class GridCellCollection : Collection<GridCell>
    {
        private readonly GridRow _row;

        internal GridCellCollection(GridRow row)
        {
            _row = row;
        }

        /// <summary>The cell of the column with that name in the row's panel.</summary>
        public GridCell this[string columnName]
        {
            get { return Cell(_row.Panel.Columns.IndexOf(_row.Panel.Columns[columnName])); }
        }

        internal GridCell Cell(int index)
        {
            if (index < 0) throw new ArgumentOutOfRangeException("index");
            while (Count <= index) Add(new GridCell());
            return this[index];
        }
    }

    public class GridRow : GridContainer
    {
        public GridRow(params object[] cellValues)
        {
            Cells = new GridCellCollection(this);
            foreach (object value in cellValues ?? new object[] { null }) Cells.Add(new GridCell { Value = value });
        }

        internal GridPanel Panel { get; set; }
        public GridCellCollection Cells { get; private set; }
        public bool IsInsertRow { get; internal set; }

        /// <summary>True once the user has changed a cell of the row.</summary>
        public bool RowDirty { get; internal set; }
    }

    public class GridColumn : GridElement
    {
        private Type _editorType;
        private object[] _editorParams;
        private Control _editControl, _renderControl;

        public string Name { get; set; }
        public string HeaderText { get; set; }
        public string DataPropertyName { get; set; }
        public ColumnAutoSizeMode AutoSizeMode { get; set; }
        /// <summary>
        /// Ignored here: every column is added as not sortable, whatever this holds, unlike the
        /// library, where headers can sort.
        /// </summary>
        public ColumnSortMode ColumnSortMode { get; set; }
        public Type EditorType { get { return _editorType; } set { _editorType = value; ResetEditors(); } }
        public object[] EditorParams { get { return _editorParams; } set { _editorParams = value; ResetEditors(); } }

        /// <summary>The control that edits this column's cells, made from EditorType and EditorParams.</summary>
        public Control EditControl { get { return _editControl ?? (_editControl = CreateEditor()); } }

        /// <summary>The control whose settings format this column's cells for display.</summary>
        public Control RenderControl { get { return _renderControl ?? (_renderControl = CreateEditor()); } }

        private Control CreateEditor()
        {
            return _editorType == null ? new TextBox() : (Control)Activator.CreateInstance(_editorType, _editorParams);
        }

        private void ResetEditors()
        {
            if (_editControl != null) _editControl.Dispose();
            if (_renderControl != null) _renderControl.Dispose();
            _editControl = _renderControl = null;
        }
    }

    public class GridColumnCollection : Collection<GridColumn>
    {
        private readonly GridPanel _panel;

        internal GridColumnCollection(GridPanel panel)
        {
            _panel = panel;
        }

        public GridColumn this[string name]
        {
            get { return this.FirstOrDefault(c => c.Name == name); }
        }

        protected override void InsertItem(int index, GridColumn item)
        {
            base.InsertItem(index, item);
            _panel.OnChanged(true);
        }
    }

    /// <summary>The panel's rows; the insert row, when shown, always stays last.</summary>
    public class GridItemsCollection : Collection<GridElement>
    {
        private readonly GridPanel _panel;

        internal GridItemsCollection(GridPanel panel)
        {
            _panel = panel;
        }

        protected override void InsertItem(int index, GridElement item)
        {
            var row = item as GridRow;
            if (row != null) row.Panel = _panel;
            int insertRow = this.ToList().FindIndex(x => x is GridRow && ((GridRow)x).IsInsertRow);
            if (insertRow >= 0 && index > insertRow) index = insertRow;
            base.InsertItem(index, item);
            _panel.OnChanged(false);
        }

        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            _panel.OnChanged(false);
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            _panel.EnsureInsertRow();
            _panel.OnChanged(false);
        }
    }

    public class GridPanel : GridContainer
    {
        private bool _showInsertRow;

        public GridPanel()
        {
            Rows = new GridItemsCollection(this);
            Columns = new GridColumnCollection(this);
            Caption = new GridCaption();
        }

        internal SuperGridControl Grid { get; set; }
        public GridItemsCollection Rows { get; private set; }
        public GridColumnCollection Columns { get; private set; }
        public GridCaption Caption { get; private set; }
        public bool AllowRowDelete { get; set; }
        public bool AllowRowInsert { get; set; }
        /// <summary>
        /// Ignored: the DataGridView is built with AllowUserToResizeRows off, so rows never resize,
        /// whatever this is set to.
        /// </summary>
        public bool AllowRowResize { get; set; }
        /// <summary>
        /// Ignored: columns come only from Columns, and nothing here generates them from data.
        /// </summary>
        public bool AutoGenerateColumns { get; set; }
        /// <summary>
        /// Ignored: the DataGridView keeps MultiSelect off, so only one cell is selected at a time.
        /// </summary>
        public bool MultiSelect { get; set; }
        public bool UseAlternateRowStyle { get; set; }
        /// <summary>
        /// Ignored: rows cannot be dragged here.
        /// </summary>
        public RowDragBehavior RowDragBehavior { get; set; }
        public bool ShowInsertRow { get { return _showInsertRow; } set { _showInsertRow = value; EnsureInsertRow(); } }

        internal void EnsureInsertRow()
        {
            GridRow insertRow = Rows.OfType<GridRow>().FirstOrDefault(r => r.IsInsertRow);
            if (_showInsertRow && insertRow == null) Rows.Add(new GridRow { IsInsertRow = true });
            else if (!_showInsertRow && insertRow != null) Rows.Remove(insertRow);
        }

        internal void OnChanged(bool columns)
        {
            if (Grid != null) Grid.RefreshGrid(columns);
        }
    }

    public class GridComboBoxExEditControl : ComboBoxEx { }

    public class GridDateTimePickerEditControl : DateTimePicker
    {
        public GridDateTimePickerEditControl()
        {
            Format = DateTimePickerFormat.Short;
        }
    }

    public class GridDateTimeInputEditControl : DateTimeInput { }

    public class GridTextBoxDropDownEditControl : TextBoxDropDown { }

    /// <summary>
    /// Shows PrimaryGrid in a DataGridView. A click on a cell puts the column's EditControl over it;
    /// changes go straight into the cell and mark the row dirty (an edited insert row becomes a row
    /// and a new insert row follows). Delete (key or context menu) marks a row deleted, or undeletes it.
    /// </summary>
    public class SuperGridControl : Control
    {
        private readonly DataGridView _grid = new DataGridView
        {
            Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false, AllowUserToResizeRows = false,
            SelectionMode = DataGridViewSelectionMode.CellSelect, MultiSelect = false, RowHeadersWidth = 28, BackgroundColor = SystemColors.Window,
            AutoGenerateColumns = false
        };

        private readonly ToolStripMenuItem _deleteItem = new ToolStripMenuItem();
        private Control _editor;
        private GridRow _editRow;
        private int _editColumn;
        private object _originalValue;
        private bool _originalDirty, _loading;
        private Font _strikeout;

        public SuperGridControl()
        {
            PrimaryGrid = new GridPanel { Grid = this };
            Controls.Add(_grid);
            _grid.CellClick += (s, e) => BeginEdit(e.RowIndex, e.ColumnIndex);
            _grid.Scroll += (s, e) => EndEdit(true);
            _grid.KeyDown += (s, e) =>
            {
                if (e.KeyCode == Keys.Delete && _grid.CurrentCell != null) ToggleDeleted(_grid.CurrentCell.RowIndex);
                else if ((e.KeyCode == Keys.F2 || e.KeyCode == Keys.Enter) && _grid.CurrentCell != null) BeginEdit(_grid.CurrentCell.RowIndex, _grid.CurrentCell.ColumnIndex);
                else return;
                e.Handled = true;
            };
            _grid.CellMouseDown += (s, e) => { if (e.Button == MouseButtons.Right && e.RowIndex >= 0 && e.ColumnIndex >= 0) _grid.CurrentCell = _grid[e.ColumnIndex, e.RowIndex]; };
            _grid.ContextMenuStrip = new ContextMenuStrip();
            _grid.ContextMenuStrip.Items.Add(_deleteItem);
            _grid.ContextMenuStrip.Opening += (s, e) =>
            {
                GridRow row = _grid.CurrentCell == null ? null : (GridRow)_grid.Rows[_grid.CurrentCell.RowIndex].Tag;
                e.Cancel = row == null || row.IsInsertRow || !PrimaryGrid.AllowRowDelete;
                _deleteItem.Text = row != null && row.IsDeleted ? "Undelete Row" : "Delete Row";
            };
            _deleteItem.Click += (s, e) => ToggleDeleted(_grid.CurrentCell.RowIndex);
        }

        public GridPanel PrimaryGrid { get; private set; }
        /// <summary>
        /// Nothing here reads these colours, and the stub has no filtering.
        /// </summary>
        public FilterColorTable FilterExprColors { get; } = new FilterColorTable();
        /// <summary>
        /// Only stored: nothing here reads the key.
        /// </summary>
        public string LicenseKey { get; set; }

        internal void RefreshGrid(bool columns)
        {
            if (columns)
            {
                EndEdit(true);
                _grid.Columns.Clear();
                foreach (GridColumn column in PrimaryGrid.Columns)
                    _grid.Columns.Add(new DataGridViewTextBoxColumn
                    {
                        Name = column.Name, HeaderText = column.HeaderText, SortMode = DataGridViewColumnSortMode.NotSortable,
                        AutoSizeMode = column.AutoSizeMode == ColumnAutoSizeMode.Fill ? DataGridViewAutoSizeColumnMode.Fill : DataGridViewAutoSizeColumnMode.NotSet
                    });
            }
            if (_editor != null && !PrimaryGrid.Rows.Contains(_editRow)) EndEdit(true);
            _grid.Rows.Clear();
            foreach (GridRow row in PrimaryGrid.Rows.OfType<GridRow>())
            {
                int index = _grid.Rows.Add();
                _grid.Rows[index].Tag = row;
                ShowRow(index);
            }
        }

        private void ShowRow(int index)
        {
            DataGridViewRow view = _grid.Rows[index];
            var row = (GridRow)view.Tag;
            for (int c = 0; c < PrimaryGrid.Columns.Count && c < view.Cells.Count; c++)
                view.Cells[c].Value = Format(PrimaryGrid.Columns[c], row.Cells.Cell(c).Value);
            view.HeaderCell.Value = row.IsInsertRow ? "*" : row.RowDirty ? "!" : "";
            view.DefaultCellStyle.ForeColor = row.IsDeleted ? SystemColors.GrayText : Color.Empty;
            view.DefaultCellStyle.Font = row.IsDeleted ? _strikeout ?? (_strikeout = new Font(Font, FontStyle.Strikeout)) : null;
            view.DefaultCellStyle.BackColor = PrimaryGrid.UseAlternateRowStyle && index % 2 == 1 ? Color.FromArgb(240, 244, 250) : Color.Empty;
        }

        private static object Member(object item, string member)
        {
            PropertyDescriptor property = string.IsNullOrEmpty(member) || item == null ? null : TypeDescriptor.GetProperties(item)[member];
            return property == null ? item : property.GetValue(item);
        }

        /// <summary>The text of a cell value as the column's render control would show it.</summary>
        private static string Format(GridColumn column, object value)
        {
            if (value == null) return "";
            Control render = column.RenderControl;
            var combo = render as ComboBox;
            if (combo != null)
            {
                object item = ((combo.DataSource as IEnumerable) ?? combo.Items).Cast<object>().FirstOrDefault(i => Equals(Member(i, combo.ValueMember), value));
                return Convert.ToString(item == null ? value : Member(item, combo.DisplayMember), CultureInfo.CurrentCulture);
            }
            if (value is DateTime)
            {
                var date = (DateTime)value;
                var picker = render as DateTimePicker;
                if (picker != null)
                    return picker.Format == DateTimePickerFormat.Custom ? date.ToString(picker.CustomFormat) :
                           date.ToString(picker.Format == DateTimePickerFormat.Time ? "T" : picker.Format == DateTimePickerFormat.Long ? "D" : "d");
                var input = render as DateTimeInput;
                if (input != null) return date.ToString(input.Format == eDateTimePickerFormat.ShortTime ? "t" : "d");
            }
            return Convert.ToString(value, CultureInfo.CurrentCulture);
        }

        private static object GetEditValue(Control editor)
        {
            var combo = editor as ComboBox;
            if (combo != null) return string.IsNullOrEmpty(combo.ValueMember) ? combo.SelectedItem : combo.SelectedValue;
            if (editor is DateTimePicker) return ((DateTimePicker)editor).Value;
            var input = editor as DateTimeInput;
            if (input != null) return input.Value == DateTime.MinValue ? null : (object)input.Value;
            return editor.Text;
        }

        private static void SetEditValue(Control editor, object value)
        {
            var combo = editor as ComboBox;
            var input = editor as DateTimeInput;
            if (combo != null)
            {
                if (value == null) combo.SelectedIndex = -1;
                else if (string.IsNullOrEmpty(combo.ValueMember)) combo.SelectedItem = value;
                else combo.SelectedValue = value;
            }
            else if (editor is DateTimePicker) ((DateTimePicker)editor).Value = value is DateTime && (DateTime)value != DateTime.MinValue ? (DateTime)value : DateTime.Today;
            else if (input != null)
            {
                if (value is DateTime) input.Value = (DateTime)value;
                else input.Text = "";
            }
            else editor.Text = Convert.ToString(value, CultureInfo.CurrentCulture);
        }

        private void Hook(Control editor, bool on)
        {
            EventHandler changed = EditorChanged;
            var combo = editor as ComboBox;
            var picker = editor as DateTimePicker;
            var input = editor as DateTimeInput;
            if (combo != null) { if (on) combo.SelectedIndexChanged += changed; else combo.SelectedIndexChanged -= changed; }
            else if (picker != null) { if (on) picker.ValueChanged += changed; else picker.ValueChanged -= changed; }
            else if (input != null) { if (on) input.ValueChanged += changed; else input.ValueChanged -= changed; }
            else if (on) editor.TextChanged += changed;
            else editor.TextChanged -= changed;
            if (on) editor.KeyDown += EditorKeyDown;
            else editor.KeyDown -= EditorKeyDown;
        }

        private void BeginEdit(int rowIndex, int columnIndex)
        {
            EndEdit(true);
            if (rowIndex < 0 || columnIndex < 0 || columnIndex >= PrimaryGrid.Columns.Count) return;
            var row = (GridRow)_grid.Rows[rowIndex].Tag;
            if (row.IsDeleted || (row.IsInsertRow && !PrimaryGrid.AllowRowInsert)) return;
            Control editor = PrimaryGrid.Columns[columnIndex].EditControl;
            if (editor.Parent != _grid) _grid.Controls.Add(editor);
            editor.Bounds = _grid.GetCellDisplayRectangle(columnIndex, rowIndex, false);
            _editor = editor;
            _editRow = row;
            _editColumn = columnIndex;
            _originalValue = row.Cells.Cell(columnIndex).Value;
            _originalDirty = row.RowDirty;
            _loading = true;
            SetEditValue(editor, _originalValue);
            _loading = false;
            Hook(editor, true);
            editor.Visible = true;
            editor.BringToFront();
            editor.Focus();
        }

        /// <summary>Takes the editor's value into the cell as the user changes it.</summary>
        private void EditorChanged(object sender, EventArgs e)
        {
            if (_loading || _editor == null) return;
            GridCell cell = _editRow.Cells.Cell(_editColumn);
            object value = GetEditValue(_editor);
            if (Equals(value, cell.Value)) return;
            cell.Value = value;
            _editRow.RowDirty = true;
            if (_editRow.IsInsertRow)
            {
                _editRow.IsInsertRow = false;
                PrimaryGrid.EnsureInsertRow();
            }
            int index = _grid.Rows.Cast<DataGridViewRow>().First(r => r.Tag == _editRow).Index;
            ShowRow(index);
        }

        private void EditorKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Escape)
            {
                EndEdit(e.KeyCode == Keys.Enter);
                _grid.Focus();
                e.Handled = true;
            }
        }

        private void EndEdit(bool commit)
        {
            if (_editor == null) return;
            Control editor = _editor;
            Hook(editor, false);
            _editor = null;
            if (!commit && !_editRow.IsInsertRow && PrimaryGrid.Rows.Contains(_editRow))
            {
                _editRow.Cells.Cell(_editColumn).Value = _originalValue;
                _editRow.RowDirty = _originalDirty;
                RefreshGrid(false);
            }
            editor.Visible = false;
        }

        private void ToggleDeleted(int rowIndex)
        {
            var row = (GridRow)_grid.Rows[rowIndex].Tag;
            if (row.IsInsertRow || !PrimaryGrid.AllowRowDelete) return;
            EndEdit(true);
            row.IsDeleted = !row.IsDeleted;
            ShowRow(rowIndex);
        }
    }
}
