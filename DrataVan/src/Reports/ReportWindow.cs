using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;

namespace DrataVan.Reports
{
    /// <summary>
    /// Shows the first table of a report's DataSet under the report's title and period, and prints
    /// it through a print preview. Columns whose names end in "Id" are keys and are not shown.
    /// </summary>
    public class ReportWindow : Form
    {
        private readonly Label labelTitle = new Label { Name = "labelTitle", Dock = DockStyle.Top, Height = 30, Font = new Font(SystemFonts.DefaultFont.FontFamily, 14F, FontStyle.Bold) };
        private readonly Label labelPeriod = new Label { Name = "labelPeriod", Dock = DockStyle.Top, Height = 22 };
        private readonly DataGridView gridReport = new DataGridView { Name = "gridReport", Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false, RowHeadersVisible = false, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill };
        private readonly Button buttonPrint = new Button { Name = "buttonPrint", Text = "&Print...", Dock = DockStyle.Right, Width = 90 };
        private readonly Button buttonClose = new Button { Name = "buttonClose", Text = "&Close", Dock = DockStyle.Right, Width = 90 };
        private readonly PrintDocument _printDocument = new PrintDocument();
        private DataTable _table;
        private int _printRow;

        /// <summary>
        /// Page orientation used when the report is printed.
        /// </summary>
        public bool IsLandscape { get; set; }

        public ReportWindow()
        {
            var panelTop = new Panel { Dock = DockStyle.Top, Height = 56, Padding = new Padding(8, 4, 8, 4) };
            panelTop.Controls.Add(labelPeriod);
            panelTop.Controls.Add(labelTitle);
            panelTop.Controls.Add(buttonPrint);
            panelTop.Controls.Add(buttonClose);
            Controls.Add(gridReport);
            Controls.Add(panelTop);
            ClientSize = new Size(900, 560);
            StartPosition = FormStartPosition.CenterScreen;
            CancelButton = buttonClose;

            gridReport.DataBindingComplete += (s, e) =>
            {
                foreach (DataGridViewColumn column in gridReport.Columns)
                {
                    column.Visible = !column.DataPropertyName.EndsWith("Id");
                    column.HeaderText = HeaderText(column.DataPropertyName);
                }
            };
            buttonPrint.Click += buttonPrint_Click;
            buttonClose.Click += (s, e) => Close();
            _printDocument.BeginPrint += (s, e) => _printRow = 0;
            _printDocument.PrintPage += PrintPage;
        }

        /// <summary>
        /// The report name is the resource the report was known by, e.g.
        /// "DrataVan.Reports.CurrentTasks.frx", which gives the title "Current Tasks". The period
        /// is the one the main window last stored in the "timePeriod" data slot of this thread.
        /// </summary>
        public void Set(DataSet data, string reportName)
        {
            var name = reportName.Replace("DrataVan.Reports.", string.Empty).Replace(".frx", string.Empty);
            ShowData(data, HeaderText(name), Thread.GetData(Thread.GetNamedDataSlot("timePeriod")) as string);
        }

        protected void ShowData(DataSet data, string title, string period)
        {
            Text = labelTitle.Text = title;
            labelPeriod.Text = period ?? string.Empty;
            _table = data.Tables[0];
            gridReport.DataSource = _table;
        }

        private static string HeaderText(string name)
        {
            return Regex.Replace(name, "(?<=[a-z])(?=[A-Z0-9])", " ");
        }

        private IEnumerable<DataColumn> PrintedColumns
        {
            get { return _table.Columns.Cast<DataColumn>().Where(c => !c.ColumnName.EndsWith("Id")); }
        }

        private void buttonPrint_Click(object sender, EventArgs e)
        {
            _printDocument.DocumentName = Text;
            _printDocument.DefaultPageSettings.Landscape = IsLandscape;
            using (var dialog = new PrintDialog { Document = _printDocument, UseEXDialog = true })
            {
                if (dialog.ShowDialog(this) == DialogResult.OK) _printDocument.Print();
            }
        }

        /// <summary>
        /// Every page starts with the title and period. A one-row report is printed as one
        /// "name: value" line a column; longer reports as a table continued over pages. Cells get
        /// no height: Mono's printer graphics draw nothing into a rectangle with a height.
        /// </summary>
        private void PrintPage(object sender, PrintPageEventArgs e)
        {
            var bounds = e.MarginBounds;
            var columns = PrintedColumns.ToList();
            float y = bounds.Top;
            using (var titleFont = new Font(Font.FontFamily, 14F, FontStyle.Bold))
            using (var boldFont = new Font(Font, FontStyle.Bold))
            {
                var lineHeight = Font.GetHeight(e.Graphics) + 4;
                e.Graphics.DrawString(labelTitle.Text, titleFont, Brushes.Black, bounds.Left, y);
                y += titleFont.GetHeight(e.Graphics) + 2;
                e.Graphics.DrawString(labelPeriod.Text, Font, Brushes.Black, bounds.Left, y);
                y += lineHeight * 2;

                if (_table.Rows.Count == 1)
                {
                    foreach (var column in columns)
                    {
                        e.Graphics.DrawString(HeaderText(column.ColumnName) + ":", boldFont, Brushes.Black, bounds.Left, y);
                        e.Graphics.DrawString(Convert.ToString(_table.Rows[0][column]), Font, Brushes.Black, bounds.Left + bounds.Width / 3f, y);
                        y += lineHeight;
                    }
                    return;
                }

                var width = bounds.Width / (float)columns.Count;
                for (var i = 0; i < columns.Count; i++)
                {
                    e.Graphics.DrawString(HeaderText(columns[i].ColumnName), boldFont, Brushes.Black, new RectangleF(bounds.Left + i * width, y, width, 0));
                }
                y += lineHeight;
                for (; _printRow < _table.Rows.Count && y + lineHeight <= bounds.Bottom; _printRow++, y += lineHeight)
                {
                    for (var i = 0; i < columns.Count; i++)
                    {
                        e.Graphics.DrawString(Convert.ToString(_table.Rows[_printRow][columns[i]]), Font, Brushes.Black, new RectangleF(bounds.Left + i * width, y, width, 0));
                    }
                }
                e.HasMorePages = _printRow < _table.Rows.Count;
            }
        }
    }
}
