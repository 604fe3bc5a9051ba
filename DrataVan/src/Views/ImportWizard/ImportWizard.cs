/*
 * Parses the chosen file through ImportData, then fills a grid whose first row holds one drop-down
 * of client fields for each file column and whose next five rows preview the file. A drop-down
 * starts on a field when the column's first cell matches that field's caption, ignoring case.
 * Import turns the chosen captions back into field indexes, insists on at least one mapped column,
 * and hands them to ImportData.BuildClients together with the header checkbox before refreshing
 * the client grid.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DrataVan.Common.Dialog;
using DrataVan.Views.Clients;

namespace DrataVan.Views.ImportWizard
{
    /// <summary>
    /// Imports clients from a comma, tab or semicolon separated file: the first five rows are
    /// shown under one choice a column of the client field it fills, and ImportData saves every
    /// row. With "first row contains column headers" ticked, the first row is not imported.
    /// </summary>
    public class ImportWizard : BaseChildForm
    {
        /// <summary>
        /// Client fields by the attribute index ImportData.buildClient reads them from; 0 is read
        /// by nothing, so columns left at it are not imported.
        /// </summary>
        private static readonly KeyValuePair<int, string>[] ClientFields =
        {
            new KeyValuePair<int, string>(0, "(Do not import)"), new KeyValuePair<int, string>(26, "First Name"),
            new KeyValuePair<int, string>(1, "Middle Name"), new KeyValuePair<int, string>(2, "Last Name"),
            new KeyValuePair<int, string>(3, "Company"), new KeyValuePair<int, string>(4, "Title"),
            new KeyValuePair<int, string>(6, "Categories"), new KeyValuePair<int, string>(7, "Business Phone"),
            new KeyValuePair<int, string>(8, "Mobile Phone"), new KeyValuePair<int, string>(9, "Home Phone"),
            new KeyValuePair<int, string>(10, "Business Fax"), new KeyValuePair<int, string>(11, "E-mail Address"),
            new KeyValuePair<int, string>(12, "E-mail 2 Address"), new KeyValuePair<int, string>(13, "Notes"),
            new KeyValuePair<int, string>(14, "Business Street"), new KeyValuePair<int, string>(15, "Business Street 2"),
            new KeyValuePair<int, string>(16, "Business Street 3"), new KeyValuePair<int, string>(17, "Business City"),
            new KeyValuePair<int, string>(18, "Business State"), new KeyValuePair<int, string>(19, "Business Postal Code"),
            new KeyValuePair<int, string>(20, "Home Street"), new KeyValuePair<int, string>(21, "Home Street 2"),
            new KeyValuePair<int, string>(22, "Home Street 3"), new KeyValuePair<int, string>(23, "Home City"),
            new KeyValuePair<int, string>(24, "Home State"), new KeyValuePair<int, string>(25, "Home Postal Code")
        };

        /// <summary>
        /// Holds the parsed file between Browse and Import, so Import always works on the last file
        /// browsed.
        /// </summary>
        private readonly ImportData _importData = new ImportData();

        private readonly TextBox textBoxFile = new TextBox { Name = "textBoxFile", ReadOnly = true, Location = new Point(12, 14), Width = 560 };
        private readonly CheckBox checkBoxHeaders = new CheckBox { Name = "checkBoxHeaders", Text = "First row contains column headers", AutoSize = true, Location = new Point(12, 44) };
        private readonly DataGridView gridColumns = new DataGridView { Name = "gridColumns", Location = new Point(12, 72), Size = new Size(660, 220), AllowUserToAddRows = false, AllowUserToDeleteRows = false, RowHeadersVisible = false };
        /// <summary>
        /// Kept disabled until a file has been parsed, since Import needs the grid filled.
        /// </summary>
        private readonly Button buttonImport = new Button { Name = "buttonImport", Text = "&Import", Location = new Point(516, 302), Size = new Size(75, 23), Enabled = false };

        public ImportWizard()
        {
            InitializeComponent();
        }

        private void buttonBrowse_Click(object sender, EventArgs e)
        {
            using (var dialog = new OpenFileDialog { Title = "Import Clients", Filter = "Text files (*.csv;*.txt;*.tsv)|*.csv;*.txt;*.tsv|All files (*.*)|*.*" })
            {
                if (dialog.ShowDialog(this) != DialogResult.OK) return;
                textBoxFile.Text = dialog.FileName;
            }
            // Cancelling the dialog returns before this point, so the grid and the previously
            // chosen file stay as they were.
            _importData.parse(textBoxFile.Text);
            FillColumns();
            buttonImport.Enabled = true;
        }

        /// <summary>
        /// The first grid row holds the field choice of each file column; a column whose first
        /// cell names a client field starts with that field chosen.
        /// </summary>
        private void FillColumns()
        {
            // Rows are cleared before columns so a second file replaces the first entirely.
            gridColumns.Rows.Clear();
            gridColumns.Columns.Clear();
            for (var i = 0; i < _importData.columnCount; i++)
            {
                gridColumns.Columns.Add("Column" + i, "Column " + (i + 1));
                gridColumns.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
            }
            // Six rows: row 0 for the field choices and rows 1 to 5 for the first five file rows.
            gridColumns.Rows.Add(6);
            var choices = gridColumns.Rows[0];
            for (var i = 0; i < _importData.columnCount; i++)
            {
                var header = _importData.gridFiller[0, i].Trim();
                // FirstOrDefault yields a pair with a null Value when nothing matches, which falls
                // back to "(Do not import)"; a header "e-mail address" therefore preselects
                // "E-mail Address".
                var field = ClientFields.FirstOrDefault(f => string.Equals(f.Value, header, StringComparison.OrdinalIgnoreCase));
                choices.Cells[i] = new DataGridViewComboBoxCell { DataSource = ClientFields.Select(f => f.Value).ToList(), Value = field.Value ?? ClientFields[0].Value };
                for (var row = 0; row < 5; row++)
                {
                    // File row n shows in grid row n+1 and is read-only, so only the choice row
                    // can be edited.
                    gridColumns.Rows[row + 1].Cells[i].Value = _importData.gridFiller[row, i];
                    gridColumns.Rows[row + 1].Cells[i].ReadOnly = true;
                }
            }
        }

        private void buttonImport_Click(object sender, EventArgs e)
        {
            // Commits a drop-down still being edited, otherwise its latest choice would not be
            // read.
            gridColumns.EndEdit();
            // Captions are unique in ClientFields, so each chosen caption maps back to exactly one
            // index; "Last Name" gives 2 and "(Do not import)" gives 0.
            var choices = gridColumns.Rows[0].Cells.OfType<DataGridViewComboBoxCell>().Select(c => ClientFields.First(f => f.Value == (string)c.Value).Key).ToArray();
            if (choices.All(c => c == 0))
            {
                ErrorMessage.ShowDialog("Choose the client field of at least one column.", "Import Clients", MessageBoxButtons.OK, MessageBoxIcon.Warning, this);
                return;
            }

            Cursor = Cursors.WaitCursor;
            // The checkbox state is passed as it stands, so BuildClients decides whether the first
            // row is imported.
            _importData.BuildClients(choices, checkBoxHeaders.CheckState);
            Cursor = Cursors.Default;
            // Refreshed before the count message so the new clients are already listed when the
            // user reads it.
            ClientGridChildForm.RefreshClientGrid();
            ErrorMessage.ShowDialog(string.Format("{0} {1} imported.", _importData.clientCount, TermHelper.TermClients), "Import Clients",
                                    MessageBoxButtons.OK, MessageBoxIcon.Information, this);
            Close();
        }

        private void InitializeComponent()
        {
            var buttonBrowse = new Button { Name = "buttonBrowse", Text = "Browse...", Location = new Point(597, 12), Size = new Size(75, 23) };
            var buttonCancel = new Button { Name = "buttonCancel", Text = "Cancel", Location = new Point(597, 302), Size = new Size(75, 23) };
            buttonBrowse.Click += buttonBrowse_Click;
            buttonImport.Click += buttonImport_Click;
            buttonCancel.Click += (s, e) => Close();

            SuspendLayout();
            Controls.AddRange(new Control[] { textBoxFile, buttonBrowse, checkBoxHeaders, gridColumns, buttonImport, buttonCancel });
            ClientSize = new Size(684, 337);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            Name = "ImportWizard";
            Text = string.Format("Import {0}", TermHelper.TermClients);
            ResumeLayout(false);
        }
    }
}
