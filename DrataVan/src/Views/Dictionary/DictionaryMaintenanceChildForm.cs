/*
 * Shows every dictionary term record in a list, and lets the user add, edit and delete them
 * through a single child window obtained from Instance. The constructor fills the list from
 * DictionaryRepository with one row per record, keeping the record id in the row's Tag. Add and
 * Update both open the same input panel and set the static _mode, and Update also captures the
 * selected row into _dictionary. Save reads _mode to pick the repository insert or update call,
 * copies the returned record into the list and hides the panel again. Both the Disposed and
 * Activated events call MainFormMdi.UpdateSelectionCommandsState.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DrataVan.Common.Dialog;
using DrataVan.Common.Enums;
using DrataVan.Model.Model;

namespace DrataVan.Views.Dictionary
{
    public partial class DictionaryMaintenanceChildForm : BaseChildForm
    {
        private const string Selectgriditem = "You must select a Dictionary Item by clicking on a row in the grid before you can Update.";

        /// <summary>
        /// Holds the one live form; Dispose sets it back to null so that the next Instance call
        /// builds a new form.
        /// </summary>
        private static DictionaryMaintenanceChildForm _dictionaryChildForm;
        /// <summary>
        /// Static, so it is shared by every instance of the form; buttonAdd_Click and
        /// InitializeUpdateForm set it, and buttonSaveAddDictionary_Click reads it.
        /// </summary>
        private static Mode _mode;
        /// <summary>
        /// Working copy of the row being edited, built by InitializeUpdateForm and changed in place
        /// by SaveUpdateDictionary.
        /// </summary>
        private Model.Model.Dictionary _dictionary;

        public static DictionaryMaintenanceChildForm Instance()
        {
            // The IsDisposed check also catches a disposed form whose static reference has not yet
            // been cleared.
            if (_dictionaryChildForm == null || _dictionaryChildForm.IsDisposed)
            {
                _dictionaryChildForm = new DictionaryMaintenanceChildForm();
            }
            return _dictionaryChildForm;
        }

        private DictionaryMaintenanceChildForm()
        {
            InitializeComponent();
            // Runs after InitializeComponent and overrides some designer settings; for example it
            // turns LabelEdit from true to false, so cells can only be changed through the input
            // panel.
            ConfigureDictionaryListView();
            LoadDictionaryMaintenanceGrid();
        }

        private void LoadDictionaryMaintenanceGrid()
        {
            var dictionaries = DictionaryRepository.GetDictionaries();
            foreach (var dictionary in dictionaries)
            {
                // Column order is standard singular, standard plural, custom singular, custom
                // plural; UpdateDictionaryInList and InitializeUpdateForm read and write
                // SubItems[1] to [3] by these positions.
                var listViewItem = new ListViewItem(dictionary.DictionaryStandardSingular);
                listViewItem.SubItems.Add(dictionary.DictionaryStandardPlural);
                listViewItem.SubItems.Add(dictionary.DictionaryCustomSingular);
                listViewItem.SubItems.Add(dictionary.DictionaryCustomPlural);
                // The row keeps only the id string, which is later used for deletes and updates.
                listViewItem.Tag = dictionary.DictionaryId;
                listViewDictionary.Items.Add(listViewItem);
            }
        }

        private void ConfigureDictionaryListView()
        {
            listViewDictionary.View = View.Details;
            listViewDictionary.LabelEdit = false;
            listViewDictionary.AllowColumnReorder = true;
            listViewDictionary.CheckBoxes = false;
            listViewDictionary.FullRowSelect = true;
            listViewDictionary.GridLines = true;
            // With ascending sorting, each added row is placed by its standard singular text
            // rather than appended at the bottom.
            listViewDictionary.Sorting = SortOrder.Ascending;
        }

        private void buttonAdd_Click(object sender, EventArgs e)
        {
            _mode = Mode.Add;
            ShowAddDictionaryPanel(true);
        }

        private void buttonCancelAddDictionary_Click(object sender, EventArgs e)
        {
            ShowAddDictionaryPanel(false);
        }

        private void ShowAddDictionaryPanel(bool show)
        {
            panelAddDictionary.Visible = show;
            listViewDictionary.Enabled = !show;
            // While the panel is open, the list and the three top buttons are disabled, so the
            // selection cannot change before Save or Cancel.
            buttonDelete.Enabled = buttonUpdate.Enabled = buttonAdd.Enabled = !show;
            if (!show)
            {
                // Clearing happens only on hide, so the fields never carry stale text into the
                // next Add.
                ClearFields();
            }
        }

        private void ClearFields()
        {
            textBoxDictionaryStandardSingular.Text = string.Empty;
            textBoxDictionaryStandardPlural.Text = string.Empty;
            textBoxDictionaryCustomSingular.Text = string.Empty;
            textBoxDictionaryCustomPlural.Text = string.Empty;
        }

        private void buttonDelete_Click(object sender, EventArgs e)
        {
            // With no row selected, the click does nothing.
            if (listViewDictionary.SelectedItems.Count > 0)
            {
                string dictionaryId = listViewDictionary.SelectedItems[0].Tag.ToString();
                // The record is deleted in the repository before its row is removed from the list.
                DictionaryRepository.DeleteDictionary(dictionaryId);
                listViewDictionary.Items.RemoveAt(listViewDictionary.SelectedIndices[0]);
            }
        }

        private void buttonSaveAddDictionary_Click(object sender, EventArgs e)
        {
            switch (_mode)
            {
                case Mode.Add:
                    // The list shows the record that InsertDictionary returns, not the local
                    // object built from the text boxes.
                    AddDictionaryToList(SaveAddDictionary());
                    break;
                case Mode.Update:
                    UpdateDictionaryInList(SaveUpdateDictionary());
                    break;
            }
            // Runs after either branch, and also when _mode matches neither case, so the panel
            // always closes and its fields are cleared.
            ShowAddDictionaryPanel(false);
        }

        private void UpdateDictionaryInList(Model.Model.Dictionary dictionary)
        {
            // Assumes the selected row is still the one chosen in InitializeUpdateForm; the
            // disabled list keeps it selected.
            listViewDictionary.SelectedItems[0].Text = dictionary.DictionaryStandardSingular;
            listViewDictionary.SelectedItems[0].SubItems[1].Text = dictionary.DictionaryStandardPlural;
            listViewDictionary.SelectedItems[0].SubItems[2].Text = dictionary.DictionaryCustomSingular;
            listViewDictionary.SelectedItems[0].SubItems[3].Text = dictionary.DictionaryCustomPlural;
        }

        private void AddDictionaryToList(Model.Model.Dictionary dictionary)
        {
            var listViewItem = new ListViewItem(dictionary.DictionaryStandardSingular);
            listViewItem.SubItems.Add(dictionary.DictionaryStandardPlural);
            listViewItem.SubItems.Add(dictionary.DictionaryCustomSingular);
            listViewItem.SubItems.Add(dictionary.DictionaryCustomPlural);
            listViewItem.Tag = dictionary.DictionaryId;
            listViewDictionary.Items.Add(listViewItem);
        }

        private Model.Model.Dictionary SaveAddDictionary()
        {
            var dictionary = new Model.Model.Dictionary
                                 {
                                     DictionaryId = Guid.NewGuid().ToString(),
                                     DictionaryStandardSingular = textBoxDictionaryStandardSingular.Text,
                                     DictionaryStandardPlural = textBoxDictionaryStandardPlural.Text,
                                     DictionaryCustomSingular = textBoxDictionaryCustomSingular.Text,
                                     DictionaryCustomPlural = textBoxDictionaryCustomPlural.Text
                                 };
            return DictionaryRepository.InsertDictionary(dictionary);
        }

        private Model.Model.Dictionary SaveUpdateDictionary()
        {
            _dictionary.DictionaryStandardSingular = textBoxDictionaryStandardSingular.Text;
            _dictionary.DictionaryStandardPlural = textBoxDictionaryStandardPlural.Text;
            _dictionary.DictionaryCustomSingular = textBoxDictionaryCustomSingular.Text;
            _dictionary.DictionaryCustomPlural = textBoxDictionaryCustomPlural.Text;
            return DictionaryRepository.UpdateDictionary(_dictionary);
        }

        private void buttonUpdate_Click(object sender, EventArgs e)
        {
            InitializeUpdateForm();
        }

        private void listItemDictionary_DoubleClick(object sender, EventArgs e)
        {
            InitializeUpdateForm();
        }

        /// <summary>
        /// Re-runs the update setup only while the input panel is showing; otherwise a single click
        /// only selects a row.
        /// </summary>
        private void listItemDictionary_Click(object sender, EventArgs e)
        {
            if (panelAddDictionary.Visible)
            {
                InitializeUpdateForm();
            }
        }

        private void InitializeUpdateForm()
        {
            if (listViewDictionary.SelectedItems.Count > 0)
            {
                _mode = Mode.Update;
                ShowAddDictionaryPanel(true);
                // Each chained assignment fills a text box and the matching _dictionary field from
                // the same cell. For example, a row reading "Van" in its first column puts "Van"
                // in both textBoxDictionaryStandardSingular and DictionaryStandardSingular.
                _dictionary = new Model.Model.Dictionary
                                  {
                                      DictionaryId = listViewDictionary.SelectedItems[0].Tag.ToString(),
                                      DictionaryStandardSingular = textBoxDictionaryStandardSingular.Text = listViewDictionary.SelectedItems[0].Text,
                                      DictionaryStandardPlural = textBoxDictionaryStandardPlural.Text = listViewDictionary.SelectedItems[0].SubItems[1].Text,
                                      DictionaryCustomSingular = textBoxDictionaryCustomSingular.Text = listViewDictionary.SelectedItems[0].SubItems[2].Text,
                                      DictionaryCustomPlural = textBoxDictionaryCustomPlural.Text = listViewDictionary.SelectedItems[0].SubItems[3].Text,
                                  };
            }
            else
            {
                // Earlier messages are cleared first, so only the select-a-row prompt is shown.
                ErrorMessage.Clear();
                ErrorMessage.Add(Selectgriditem);
                ErrorMessage.Show();
            }
        }

        private void DictionaryChildFormDisposed(object sender, EventArgs e)
        {
            MainFormMdi.UpdateSelectionCommandsState();
        }

        private void DictionaryChildFormActivated(object sender, EventArgs e)
        {
            MainFormMdi.UpdateSelectionCommandsState();
        }
    }
}
