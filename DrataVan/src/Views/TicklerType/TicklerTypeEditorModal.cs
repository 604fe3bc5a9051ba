/*
 * A modal editor that creates or edits one tickler type and hands the result back to its caller.
 * Callers take the shared form from Instance, call ShowDialog with null for a new type or an
 * existing object to edit, then call GetTicklerType after ShowDialog returns. ShowDialog fills the
 * fields and sets the mode. The Save handler runs ValidateInput, which checks the name against the
 * repository and, for a new type, creates the object holding its fresh id. GetTicklerType then
 * copies that object's id, order and sync fields into a new object built from the form.
 */
namespace DrataVan.Views.TicklerType
{
    using System;
    using System.Windows.Forms;
    using DrataVan.Common;
    using DrataVan.Common.Dialog;
    using DrataVan.Common.Enums;
    using DrataVan.Model;
    using DrataVan.Model.Model;
    using DrataVan.Model.Repositories.TicklerTypeRepository;

    public partial class TicklerTypeEditorModal : Form
    {
        private const string TicklerTypeRequired = "Tickler Type is required.";
        private const string DuplicateTicklerType = "There is already a Tickler Type named {0}.  Duplicate types are not allowed.";

        /// <summary>
        /// Single shared form returned by Instance; its fields carry over between dialogs until
        /// ShowDialog resets them.
        /// </summary>
        private static TicklerTypeEditorModal _ticklerTypeEditorModal;
        private readonly ITicklerTypeRepository _ticklerTypeRepository;
        /// <summary>
        /// Created for every instance but added to the form only when the colour preference is
        /// ItemType; every other use of it checks the same setting first.
        /// </summary>
        private readonly ColorComboBox _colorComboBox = new ColorComboBox(false);
        private TicklerType _ticklerType;
        /// <summary>
        /// Set when the dialog opens and by Cancel, cleared by a valid Save; GetTicklerType depends on it.
        /// </summary>
        private bool _canceled;
        /// <summary>
        /// New or Edit, chosen by ShowDialog; ValidateInput uses it to pick which duplicate check
        /// to run.
        /// </summary>
        private Mode _mode;
        /// <summary>
        /// Name as loaded by PopulateForm; set only in Edit mode and read only by the Edit-mode
        /// duplicate check.
        /// </summary>
        private string _originalTicklerType;

        private TicklerTypeEditorModal()
        {
            InitializeComponent();

            // Init color box
            if (ApplicationSettings.ColorCodePreference == ColorCodePreference.ItemType)
            {
                _colorComboBox.Location = new System.Drawing.Point(95, 260);
                _colorComboBox.Name = "ColorComboBox";
                _colorComboBox.Size = new System.Drawing.Size(121, 21);
                _colorComboBox.TabIndex = 1;
                _colorComboBox.SelectedIndex = 0;
                Controls.Add(_colorComboBox);
            }

            _ticklerTypeRepository = GlobalSetup.Resolve<ITicklerTypeRepository>();
            InitErrors();

            // The designer hides the System checkbox and it is shown only outside production, so
            // in production a new type saves with IsSystem false and an edited type keeps the
            // value PopulateForm loaded.
            if (!Helpers.IsProduction)
            {
                checkBoxIsSystem.Visible = true;
            }
        }

        /// <summary>
        /// Builds a new form only on first use or after the previous one was disposed; otherwise
        /// the same form, with its state, is returned.
        /// </summary>
        public static TicklerTypeEditorModal Instance()
        {
            if (_ticklerTypeEditorModal == null || _ticklerTypeEditorModal.IsDisposed)
            {
                _ticklerTypeEditorModal = new TicklerTypeEditorModal();
            }

            return _ticklerTypeEditorModal;
        }

        /// <summary>
        /// Hides Form.ShowDialog; a null argument means New mode and anything else means Edit mode.
        /// The result is OK only when a Save passed validation.
        /// </summary>
        public new DialogResult ShowDialog(TicklerType ticklerType)
        {
            _ticklerType = ticklerType;
            // Closing the window any other way than Save counts as Cancel.
            _canceled = true;

            if (_ticklerType == null)
            {
                // New tickler type
                _mode = Mode.New;
                ClearFields();
            }
            else
            {
                // Edit tickler type
                _mode = Mode.Edit;
                PopulateForm(_ticklerType);
            }

            // Selects the whole name so typing replaces it at once.
            textBoxTicklerType.SelectAll();

            return base.ShowDialog();
        }

        private void ClearFields()
        {
            textBoxDescription.Text = string.Empty;
            textBoxTicklerType.Text = string.Empty;
            checkBoxIsActive.Checked = true;
            checkBoxIsSystem.Checked = false;
            if (ApplicationSettings.ColorCodePreference == ColorCodePreference.ItemType)
            {
                _colorComboBox.SelectedIndex = 0;
            }
        }

        private void PopulateForm(TicklerType ticklerType)
        {
            textBoxDescription.Text = ticklerType.Description;
            // The chained assignment keeps the loaded name for the Edit-mode duplicate check even
            // after the user changes the box.
            _originalTicklerType = textBoxTicklerType.Text = ticklerType.Type;
            checkBoxIsActive.Checked = ticklerType.IsActive;
            checkBoxIsSystem.Checked = ticklerType.IsSystem;
            if (ApplicationSettings.ColorCodePreference == ColorCodePreference.ItemType)
            {
                // A stored null colour maps to index 0, the same entry GetTicklerType turns back
                // into null.
                if (ticklerType.Color == null)
                {
                    _colorComboBox.SelectedIndex = 0;
                }
                else
                {
                    // Stored colours are hex strings, converted to the combo's colour name so the
                    // matching item can be selected.
                    _colorComboBox.SelectedItem = Utility.ConvertHexToColorName(ticklerType.Color);
                }
            }
        }

        /// <summary>
        /// When cancelled (or closed) callers get null rather than a half-edited copy. Otherwise it
        /// builds a fresh object from the form rather than changing the one passed in, keeping the
        /// loaded type's order and sync fields.
        /// </summary>
        public TicklerType GetTicklerType()
        {
            if (_canceled)
                return null;

			string color = null;
			if (ApplicationSettings.ColorCodePreference == ColorCodePreference.ItemType)
            {
				// Index 0 saves as no colour (null); any other entry is stored as a hex string.
				if (_colorComboBox.SelectedIndex != 0)
				{
					color = Utility.ConvertRgbToHex(_colorComboBox.SelectedColor);
				}
			}

            // In New mode _ticklerType is the object ValidateInput created with a fresh Guid, so
            // Sequence, SyncId and UTCSyncDate carry that object's defaults.
            var newTicklerType = new TicklerType
            {
                TicklerTypeId = _ticklerType.TicklerTypeId,
                Sequence = _ticklerType.Sequence,
                SyncId = _ticklerType.SyncId,
                UTCSyncDate = _ticklerType.UTCSyncDate,
                Type = textBoxTicklerType.Text,
                Description = textBoxDescription.Text,
                IsActive = checkBoxIsActive.Checked,
                IsSystem = checkBoxIsSystem.Checked,
				Color = color,
            };

            return newTicklerType;
        }

        #region Event Handlers

        private void buttonSaveAddTickler_Click(object sender, EventArgs e)
        {
            // Validate
            if (ValidateInput())
            {
                // The dialog result hides the modal form rather than closing it, so the caller can
                // still read GetTicklerType after ShowDialog returns (a bare Hide leaves the other
                // windows disabled under Mono).
                _canceled = false;
                DialogResult = DialogResult.OK;
            }
        }

        private void buttonCancelAddTickler_Click(object sender, EventArgs e)
        {
            // Resets the name error icon before closing, so the reused form opens without the
            // previous error.
            _canceled = true;
            _ticklerType = null;
            InitErrors();
            Close();
        }

        #endregion

        #region Other Methods

        /// <summary>
        /// An empty message clears the error icon on the name box; ValidateInput sets it again when
        /// needed.
        /// </summary>
        private void InitErrors()
        {
            errorProvider1.SetError(textBoxTicklerType, "");
        }

        private bool ValidateInput()
        {
            bool isValid = true;
            errorProvider1.Clear();

            // The trimmed name is written back to the box, so the duplicate checks and
            // GetTicklerType all see it without surrounding spaces; a name of only spaces becomes
            // empty and fails as required.
            textBoxTicklerType.Text = textBoxTicklerType.Text.Trim();
            if (textBoxTicklerType.Text.Length == 0)
            {
                errorProvider1.SetError(textBoxTicklerType, TicklerTypeRequired);
                ErrorMessage.ShowDialog(TicklerTypeRequired, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                isValid = false;
            }
            else
            {
                if (_mode == Mode.New)
                {
                    // Adding a new item.
                    if (TicklerTypeExists(textBoxTicklerType.Text))
                    {
                        errorProvider1.SetError(textBoxTicklerType, String.Format(DuplicateTicklerType, textBoxTicklerType.Text));
                        // The error icon gets the raw message, while the dialog text is passed
                        // through TermHelper.ReplaceSingular for Term.Tickler.
                        ErrorMessage.ShowDialog(TermHelper.ReplaceSingular(Term.Tickler, String.Format(DuplicateTicklerType, textBoxTicklerType.Text)), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        isValid = false;
                    }

                    // Each New-mode Save attempt that gets past the empty check replaces
                    // _ticklerType with a new object holding a fresh Guid id, which GetTicklerType
                    // later copies.
                    _ticklerType = new TicklerType {TicklerTypeId = Guid.NewGuid().ToString()};
                }
                else
                {
                    // Edit mode hands the repository both the entered name and the loaded name,
                    // instead of the single-name lookup used for new types.
                    if (TicklerTypeExists(textBoxTicklerType.Text, _originalTicklerType))
                    {
                        errorProvider1.SetError(textBoxTicklerType, String.Format(DuplicateTicklerType, textBoxTicklerType.Text));
                        ErrorMessage.ShowDialog(TermHelper.ReplaceSingular(Term.Tickler, String.Format(DuplicateTicklerType, textBoxTicklerType.Text)), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        isValid = false;
                    }
                }
            }

            return isValid;
        }

        private bool TicklerTypeExists(string ticklerType)
        {
            // A name counts as existing when the repository returns any match for it.
            return _ticklerTypeRepository.GetTicklerTypeByType(ticklerType) != null;
        }

        private bool TicklerTypeExists(string ticklerType, string originalTicklerType)
        {
            return _ticklerTypeRepository.GetTicklerTypeByType(ticklerType, originalTicklerType) != null;
        }

        #endregion
    }
}
