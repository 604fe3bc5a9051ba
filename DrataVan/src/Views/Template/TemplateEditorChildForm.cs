/*
 * One form, kept in a static field, is reused for every add and edit. ShowDialog(template) clears
 * the last result, fills the name, description and one grid row per step in Sequence order, then
 * shows the form modally. Save checks the name and every grid row, gathers all problems in
 * ErrorMessage and shows them together; only when all pass does it write the values into the
 * template and set DialogResult to OK, which ends the dialog. Callers then read GetTemplate, which
 * keeps that template until the next ShowDialog or CloseTemplateEditor.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar.SuperGrid;
using DrataVan.Common.Dialog;
using DrataVan.Controls;
using DrataVan.Model.Model;
using DrataVan.Model.Model.Enums;
using DrataVan.Model.Repositories.TemplateRepository;

namespace DrataVan.Views.Template
{
    /// <summary>
    /// Modal editor of a tickler template: its name, description and steps. Each step is a tickler
    /// type that follows the step before it after a delay in the chosen unit. Save refuses a name
    /// another template has; Cancel leaves GetTemplate returning null.
    /// </summary>
    public class TemplateEditorChildForm : BaseChildForm
    {
        private static TemplateEditorChildForm _templateEditorChildForm;

        private readonly ITemplateRepository _templateRepository;
        /// <summary>
        /// The template being edited, or null when adding.
        /// </summary>
        private Model.Model.Template _template;
        /// <summary>
        /// Set only by a Save that passes every check; null otherwise.
        /// </summary>
        private Model.Model.Template _savedTemplate;

        private TextBox textBoxName;
        private TextBox textBoxDescription;
        private SuperGridControl gridDetails;

        public static TemplateEditorChildForm Instance()
        {
            if (_templateEditorChildForm == null || _templateEditorChildForm.IsDisposed)
            {
                _templateEditorChildForm = new TemplateEditorChildForm();
            }
            return _templateEditorChildForm;
        }

        private TemplateEditorChildForm()
        {
            _templateRepository = GlobalSetup.Resolve<ITemplateRepository>();
            InitializeComponent();
        }

        /// <summary>
        /// A null template starts a new one.
        /// </summary>
        public DialogResult ShowDialog(Model.Model.Template template)
        {
            _template = template;
            // Cleared so a Cancel in this run cannot return the template saved by an earlier one.
            _savedTemplate = null;
            Text = template == null ? "Add Template" : "Update Template";
            textBoxName.Text = template == null ? string.Empty : template.Name;
            textBoxDescription.Text = template == null ? string.Empty : template.Description;
            // Rows from a previous showing are removed before the new template's steps are loaded.
            gridDetails.PrimaryGrid.Rows.Clear();
            if (template != null)
            {
                foreach (var detail in template.TemplateDetails.OrderBy(d => d.Sequence))
                {
                    // Cell values follow the column order: tickler type id, delay, unit text,
                    // description.
                    gridDetails.PrimaryGrid.Rows.Add(new GridRow(detail.TicklerTypeId, detail.Delay, detail.UnitText, detail.Description));
                }
            }
            return ShowDialog();
        }

        /// <summary>
        /// The template saved by the last dialog, or null when it was cancelled.
        /// </summary>
        public Model.Model.Template GetTemplate()
        {
            return _savedTemplate;
        }

        public void CloseTemplateEditor()
        {
            // Clears both references so GetTemplate returns null, then hides the form instead of
            // disposing it, so Instance keeps handing back this same form.
            _template = _savedTemplate = null;
            Hide();
        }

        private void buttonSave_Click(object sender, EventArgs e)
        {
            var name = textBoxName.Text.Trim();
            var details = new List<TemplateDetail>();
            // Messages left from an earlier failed Save are dropped first.
            ErrorMessage.Clear();
            var valid = true;
            if (name.Length == 0)
            {
                ErrorMessage.Add("The template name is required.");
                valid = false;
            }
            else if (_templateRepository.GetTemplateByName(name, _template == null ? null : _template.Name) != null)
            {
                ErrorMessage.Add(string.Format("A template named '{0}' already exists.", name));
                valid = false;
            }

            // Steps are numbered from 1; sequence 0 is the tickler a template is applied to.
            foreach (GridRow row in gridDetails.PrimaryGrid.Rows)
            {
                // Deleted rows and the grid's blank insert row are not steps.
                if (row.IsDeleted || row.IsInsertRow) continue;
                int delay;
                TicklerUnit unit;
                var ticklerTypeId = Convert.ToString(row.Cells["TicklerTypeColumn"].Value);
                // A row passes only with a non-empty type, a delay that parses as an int of 0 or
                // more, and a unit that parses as a TicklerUnit other than None; a delay of "-1"
                // or "abc" fails.
                if (string.IsNullOrEmpty(ticklerTypeId) || !int.TryParse(Convert.ToString(row.Cells["DelayColumn"].Value), out delay) || delay < 0
                    || !Enum.TryParse(Convert.ToString(row.Cells["UnitColumn"].Value), out unit) || unit == TicklerUnit.None)
                {
                    ErrorMessage.Add(string.Format("Step {0} needs a tickler type, a delay of 0 or more and a unit.", details.Count + 1));
                    valid = false;
                    // Bad rows are skipped, so Sequence numbers the good steps without gaps: rows
                    // A, deleted B and C become steps 1 and 2.
                    continue;
                }
                details.Add(new TemplateDetail
                {
                    TicklerTypeId = ticklerTypeId,
                    Delay = delay,
                    Unit = unit,
                    Sequence = details.Count + 1,
                    Description = Convert.ToString(row.Cells["DescriptionColumn"].Value)
                });
            }

            // Nothing has been written to the template yet, so a failed Save leaves the edited
            // object as it was.
            if (!valid)
            {
                ErrorMessage.ShowDialog(this);
                return;
            }

            // When editing, the template passed to ShowDialog is changed in place and returned; a
            // new object is made only when adding.
            _savedTemplate = _template ?? new Model.Model.Template();
            _savedTemplate.Name = name;
            _savedTemplate.Description = textBoxDescription.Text.Trim();
            _savedTemplate.TemplateDetails = details;
            // Setting DialogResult on the modal form closes it, and ShowDialog returns OK.
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// The Unit column offers every TicklerUnit name except None and SpecificTime.
        /// ShowInsertRow adds the blank row for new steps that Save skips, and Cancel's
        /// DialogResult ends the dialog without Save running.
        /// </summary>
        private void InitializeComponent()
        {
            var unitColumn = new GridColumn();
            var ticklerTypeColumn = new GridColumn();
            var delayColumn = new GridColumn();
            var descriptionColumn = new GridColumn();
            this.textBoxName = new TextBox();
            this.textBoxDescription = new TextBox();
            this.gridDetails = new SuperGridControl();
            var buttonSave = new Button();
            var buttonCancel = new Button();
            this.SuspendLayout();
            // textBoxName, textBoxDescription
            this.textBoxName.Location = new Point(90, 12);
            this.textBoxName.Name = "textBoxName";
            this.textBoxName.Size = new Size(300, 20);
            this.textBoxDescription.Location = new Point(90, 38);
            this.textBoxDescription.Name = "textBoxDescription";
            this.textBoxDescription.Size = new Size(440, 20);
            // gridDetails
            this.gridDetails.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.gridDetails.Location = new Point(12, 68);
            this.gridDetails.Name = "gridDetails";
            this.gridDetails.Size = new Size(518, 220);
            this.gridDetails.PrimaryGrid.AllowRowDelete = true;
            this.gridDetails.PrimaryGrid.AllowRowInsert = true;
            this.gridDetails.PrimaryGrid.AutoGenerateColumns = false;
            this.gridDetails.PrimaryGrid.MultiSelect = false;
            ticklerTypeColumn.EditorType = typeof(TicklerTypeGridComboBoxEditControl);
            ticklerTypeColumn.EditorParams = new object[] { null };
            ticklerTypeColumn.HeaderText = "Tickler Type";
            ticklerTypeColumn.Name = "TicklerTypeColumn";
            delayColumn.EditorType = typeof(GridTextBoxDropDownEditControl);
            delayColumn.HeaderText = "Delay";
            delayColumn.Name = "DelayColumn";
            unitColumn.EditorType = typeof(TicklerUnitGridComboBoxEditControl);
            unitColumn.EditorParams = new object[] { Enum.GetNames(typeof(TicklerUnit)).Where(u => u != "None" && u != "SpecificTime").ToList() };
            unitColumn.HeaderText = "Unit";
            unitColumn.Name = "UnitColumn";
            descriptionColumn.AutoSizeMode = ColumnAutoSizeMode.Fill;
            descriptionColumn.EditorType = typeof(GridTextBoxDropDownEditControl);
            descriptionColumn.HeaderText = "Description";
            descriptionColumn.Name = "DescriptionColumn";
            this.gridDetails.PrimaryGrid.Columns.Add(ticklerTypeColumn);
            this.gridDetails.PrimaryGrid.Columns.Add(delayColumn);
            this.gridDetails.PrimaryGrid.Columns.Add(unitColumn);
            this.gridDetails.PrimaryGrid.Columns.Add(descriptionColumn);
            this.gridDetails.PrimaryGrid.ShowInsertRow = true;
            // buttonSave, buttonCancel
            buttonSave.Anchor = buttonCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            buttonSave.Location = new Point(374, 298);
            buttonSave.Name = "buttonSave";
            buttonSave.Size = new Size(75, 23);
            buttonSave.Text = "&Save";
            buttonSave.Click += buttonSave_Click;
            buttonCancel.DialogResult = DialogResult.Cancel;
            buttonCancel.Location = new Point(455, 298);
            buttonCancel.Name = "buttonCancel";
            buttonCancel.Size = new Size(75, 23);
            buttonCancel.Text = "Cancel";
            // TemplateEditorChildForm
            this.CancelButton = buttonCancel;
            this.ClientSize = new Size(542, 333);
            this.Controls.AddRange(new Control[]
            {
                new Label { Text = "Name:", Location = new Point(12, 15), AutoSize = true }, this.textBoxName,
                new Label { Text = "Description:", Location = new Point(12, 41), AutoSize = true }, this.textBoxDescription,
                this.gridDetails, buttonSave, buttonCancel
            });
            this.Name = "TemplateEditorChildForm";
            this.StartPosition = FormStartPosition.CenterParent;
            this.ResumeLayout(false);
        }
    }
}
