/*
 * Lists stored templates and lets the user add, edit and delete them from one reused form
 * instance. The list is filled from the repository at construction; each row shows name and
 * description and keeps the template id in Tag. Add and Update open the template editor modally,
 * save its result through the repository and then change only the affected row, while Delete
 * removes the repository record before the row.
 */
using System;
using System.Windows.Forms;
using DrataVan.Common.Dialog;
using DrataVan.Model.Model;
using DrataVan.Model.Repositories.TemplateRepository;

namespace DrataVan.Views.Template
{
    public partial class TemplateManagerChildForm : BaseChildForm
    {
        #region Constants and Fields

        private const string SelectGridItemBeforeUpdate = "You must select a Template by clicking on a row in the grid before you can Update.";
        private const string SelectGridItemBeforeDelete = "You must select a Template by clicking on a row in the grid before you can Delete.";

        /// <summary>
        /// Instance hands this out and replaces it when it is null or disposed.
        /// </summary>
        private static TemplateManagerChildForm _templateManagerChildForm;

        /// <summary>
        /// Last template returned by the editor, shared by the add and update handlers.
        /// </summary>
        private Model.Model.Template _template;

        private readonly ITemplateRepository _templateRepository;

        #endregion

        #region Singleton, Constructor, and Initialization

        public static TemplateManagerChildForm Instance()
        {
            if (_templateManagerChildForm == null || _templateManagerChildForm.IsDisposed)
            {
                _templateManagerChildForm = new TemplateManagerChildForm();
            }

            return _templateManagerChildForm;
        }


        public TemplateManagerChildForm()
        {
            InitializeComponent();

            // Resolved before LoadListViewTemplate, which queries it.
            _templateRepository = GlobalSetup.Resolve<ITemplateRepository>();

            // Delete and Update clicks are wired in InitializeComponent; the remaining handlers
            // are attached here.
            buttonClose.Click += buttonClose_Click;
            buttonAdd.Click += buttonAdd_Click;
            listViewTemplates.DoubleClick += listViewTemplates_DoubleClick;
            LoadListViewTemplate();
        }
        #endregion

        #region Behaviors

        private void LoadListViewTemplate()
        {
            // Clearing first keeps a reload from duplicating rows.
            listViewTemplates.Items.Clear();

            var templates = _templateRepository.GetAllTemplates();
            foreach (var template in templates)
            {
                AddTemplateToList(template);
            }
        }

        private void AddTemplateToList(Model.Model.Template template)
        {
            var item = new ListViewItem(template.Name);
            item.SubItems.Add(template.Description);
            // The id in Tag is how Update and Delete find the record behind the selected row.
            item.Tag = template.TemplateId;

            listViewTemplates.Items.Add(item);
        }

        private void UpdateTemplateInList(Model.Model.Template template)
        {
            // Assumes the row selected when Update began is still selected; sub-item 1 is the
            // Description column.
            listViewTemplates.SelectedItems[0].Text = template.Name;
            listViewTemplates.SelectedItems[0].SubItems[1].Text = template.Description;
        }

        private static Model.Model.Template ShowTemplateEditor(Model.Model.Template template)
        {
            // ShowDialog blocks until the editor closes; its template is read before
            // CloseTemplateEditor, and callers skip saving when it is null.
            TemplateEditorChildForm.Instance().ShowDialog(template);
            var newTemplate = TemplateEditorChildForm.Instance().GetTemplate();
            TemplateEditorChildForm.Instance().CloseTemplateEditor();
            return newTemplate;
        }

        #endregion

        #region Events

        protected void buttonClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void buttonAdd_Click(object sender, EventArgs e)
        {
            _template = ShowTemplateEditor(null);

            if (_template != null)
            {
                // The row shows what InsertTemplate returns, not the editor's copy.
                AddTemplateToList(SaveAddTemplate(_template));
            }
        }

        private void buttonUpdate_Click(object sender, EventArgs e)
        {
            if (listViewTemplates.SelectedItems.Count > 0)
            {
                // Reloads the stored record by the row's id so the editor works on it rather than
                // on the list text.
                _template = _templateRepository.GetTemplate(listViewTemplates.SelectedItems[0].Tag.ToString());

                _template = ShowTemplateEditor(_template);

                if (_template != null)
                {
                    UpdateTemplateInList(SaveUpdateTemplate(_template));
                }
            }
            else
            {
                ErrorMessage.ShowDialog(SelectGridItemBeforeUpdate, "Warning", MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
            }
        }

        private void listViewTemplates_DoubleClick(object sender, EventArgs e)
        {
            // A double-click acts exactly like Update, including the warning when nothing is
            // selected.
            buttonUpdate_Click(sender, e);
        }

        #endregion

        #region Private Methods

        private Model.Model.Template SaveAddTemplate(Model.Model.Template template)
        {
            template = _templateRepository.InsertTemplate(template);
            return template;
        }

        private Model.Model.Template SaveUpdateTemplate(Model.Model.Template template)
        {
            template = _templateRepository.UpdateTemplate(template);
            return template;
        }

        private void buttonDelete_Click(object sender, EventArgs e)
        {
            if (listViewTemplates.SelectedItems.Count > 0)
            {
                // Id and name are read before removal because the row is gone afterwards; the
                // repository delete runs first, so if it throws the row stays.
                var templateId = listViewTemplates.SelectedItems[0].Tag.ToString();
                var templateName = listViewTemplates.SelectedItems[0].Text;
                _templateRepository.DeleteTemplate(templateId);
                listViewTemplates.Items.RemoveAt(listViewTemplates.SelectedIndices[0]);
                StatusMessage(string.Format("Template, {0}, has been deleted.", templateName), 15);
            }
            else
            {
                ErrorMessage.ShowDialog(SelectGridItemBeforeDelete, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        #endregion
    }
}
