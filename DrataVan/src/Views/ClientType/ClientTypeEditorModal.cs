/*
 * A modal editor for one client type's name, description, active flag and, under the ClientTypes
 * colour preference, a colour. A caller gets the form from Instance and passes ShowDialog either
 * null to add a type or an existing type to edit, then reads the outcome from GetClientType. Save
 * runs ValidateInput, which trims the name, rejects it if empty and asks the repository for
 * duplicates, and only then sets the OK result that ends the modal loop. Cancel or closing the
 * window leaves _canceled set, so GetClientType returns null. The static instance, _clientType,
 * _mode, _canceled and _originalClientType carry state from one call to the next.
 */
using System;
using System.Windows.Forms;
using DrataVan.Common;
using DrataVan.Common.Dialog;
using DrataVan.Model;
using DrataVan.Model.Model;
using DrataVan.Model.Repositories.ClientTypeRepository;
using Enums = DrataVan.Common.Enums;

namespace DrataVan.Views.ClientType
{
	/// <summary>
	/// Single shared dialog for adding or editing a client type. Whether the colour picker exists
	/// is decided once, at construction.
	/// </summary>
	public class ClientTypeEditorModal : Form
	{
		/// <summary>
		/// One instance is shared by all callers, and only Instance replaces it.
		/// </summary>
		private static ClientTypeEditorModal _clientTypeEditorModal;
		private readonly IClientTypeRepository _clientTypeRepository;
		private Model.Model.ClientType _clientType;
		private bool _canceled;
        private Enums.Mode _mode;
        /// <summary>
        /// Set only by PopulateForm, so it holds the name loaded for the last edit. It is the
        /// second argument of the Edit-mode duplicate check.
        /// </summary>
        private string _originalClientType;
        private readonly ColorComboBox _colorComboBox;

		private System.ComponentModel.IContainer components;
		private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxIsActive;
		private DevComponents.DotNetBar.ButtonX buttonCancelAddClient;
		private DevComponents.DotNetBar.ButtonX buttonSaveAddClient;
		private DevComponents.DotNetBar.LabelX labelX2;
		private DevComponents.DotNetBar.Controls.TextBoxX textBoxDescription;
		private DevComponents.DotNetBar.Controls.TextBoxX textBoxClientType;
		private DevComponents.DotNetBar.LabelX labelX1;
		private System.Windows.Forms.ErrorProvider errorProvider1;
		private DevComponents.DotNetBar.ComboBoxItem comboBoxItem1;

		private readonly string _clientTypeRequired = string.Format("{0} Type is required.", TermHelper.TermClient);
		/// <summary>
		/// The doubled braces survive this first Format as {0}. For example, if TermClient is
		/// "Customer", this gives "There is already a Customer Type named {0}.  ...", and
		/// ValidateInput fills in the typed name.
		/// </summary>
		private readonly string _duplicateClientType = string.Format("There is already a {0} Type named {{0}}.  Duplicate types are not allowed.", TermHelper.TermClient);

		private ClientTypeEditorModal()
		{
			InitializeComponent();

            // The colour picker only exists under the ClientTypes preference. Every later use
            // checks the same preference, since otherwise _colorComboBox is null.
            if(ApplicationSettings.ColorCodePreference == ColorCodePreference.ClientTypes)
            {
                //Color Code Picker
                _colorComboBox = new ColorComboBox(false)
                {
                    Location = new System.Drawing.Point(96, 92),
                    Name = "ColorComboBox",
                    Size = new System.Drawing.Size(121, 21),
                    TabIndex = 1,
                    SelectedIndex = 0
                };
                // The picker is added after InitializeComponent, at y 92, just below the Active
                // checkbox (y 66, height 23).
                Controls.Add(_colorComboBox);
            }
            
			// Designer texts hold a {0} placeholder for the client term, so this formatting must
			// run only once per instance.
			labelX1.Text = string.Format(labelX1.Text, TermHelper.TermClient);
			Text = string.Format(Text, TermHelper.TermClient);
			_clientTypeRepository = GlobalSetup.Resolve<IClientTypeRepository>();
			InitErrors();
		}

		public static ClientTypeEditorModal Instance()
		{
			// A closed form is disposed, so a fresh one is created after Cancel. Save only hides
			// the form, so the same instance is reused.
			if (_clientTypeEditorModal == null || _clientTypeEditorModal.IsDisposed
				|| (_clientTypeEditorModal._colorComboBox == null
					&& ApplicationSettings.ColorCodePreference == ColorCodePreference.ClientTypes))
			{
				// The constructor builds or omits the picker according to the preference as it is
				// at this moment.
				_clientTypeEditorModal = new ClientTypeEditorModal();
			}

			return _clientTypeEditorModal;
		}

		public DialogResult ShowDialog(Model.Model.ClientType clientType)
		{
			_clientType = clientType;
			// Closing the window any other way than Save counts as Cancel.
			_canceled = true;
			if (_clientType == null)
			{
                // In Add mode _clientType stays null until ValidateInput gives it a new id.
                _mode = Enums.Mode.Add;
				ClearFields();
			}
			else
			{
                _mode = Enums.Mode.Edit;
				PopulateForm(_clientType);
			}
            // Select-all runs after filling the fields, so typing replaces the whole name.
            textBoxClientType.SelectAll();

			// This blocks until Save sets DialogResult or the form is cancelled or closed. Enter
			// presses Save through AcceptButton.
			return base.ShowDialog();
		}

		private void ClearFields()
		{
			textBoxDescription.Text = string.Empty;
			textBoxClientType.Text = string.Empty;
			checkBoxIsActive.Checked = true;
		    if(ApplicationSettings.ColorCodePreference == ColorCodePreference.ClientTypes)
		    {
                _colorComboBox.SelectedIndex = 0;
		    }
		}

		private void PopulateForm(Model.Model.ClientType clientType)
		{
			textBoxDescription.Text = clientType.Description;
			_originalClientType = textBoxClientType.Text = clientType.Type;
			checkBoxIsActive.Checked = clientType.IsActive;
		    if(ApplicationSettings.ColorCodePreference == ColorCodePreference.ClientTypes)
		    {
                if (clientType.Color == null)
                {
                    _colorComboBox.SelectedIndex = 0;
                    // Stored colour is null means "no colour", shown as the first entry.
                    return;
                }
                // The stored hex value is turned into a colour name before it is selected.
                // GetClientType turns the selected colour back into hex.
                _colorComboBox.SelectedItem = Common.Utility.ConvertHexToColorName(clientType.Color);
		    }
		}

		public Model.Model.ClientType GetClientType()
		{
			// After Cancel, or closing the window, the caller gets null.
			if (_canceled)
			{
				return null;
			}

		    // Index 0 means no colour and is stored as null.
		    string color = null;
		    if (ApplicationSettings.ColorCodePreference == ColorCodePreference.ClientTypes
                && _colorComboBox.SelectedIndex != 0)
		    {
		        // Storing hex keeps the format that PopulateForm reads back.
		        color = Common.Utility.ConvertRgbToHex(_colorComboBox.SelectedColor);
		    }

			// In Add mode _clientType is only non-null once ValidateInput has passed, so this
			// relies on Save having been pressed first. The fields the dialog does not show are
			// kept from the loaded type.
			return new Model.Model.ClientType
			           {
			           	ClientTypeId = _clientType.ClientTypeId,
			           	IsSystem = _clientType.IsSystem,
			           	SyncId = _clientType.SyncId,
			           	UTCSyncDate = _clientType.UTCSyncDate,
			           	Type = textBoxClientType.Text,
			           	Description = textBoxDescription.Text,
			           	IsActive = checkBoxIsActive.Checked,
                        Color = color
			           };
		}

		private void buttonSaveAddClient_Click(object sender, EventArgs e)
		{
			// The dialog result ends the modal loop and hides the dialog, so the instance and its
			// entered values survive for GetClientType (a bare Hide leaves the other windows disabled
			// under Mono).
			if (ValidateInput())
			{
				_canceled = false;
				DialogResult = DialogResult.OK;
			}
		}

		private void buttonCancelAddClient_Click_1(object sender, EventArgs e)
		{
			_canceled = true;
			// Drops the loaded type. _canceled is already true, so GetClientType returns null
			// either way.
			_clientType = null;
			InitErrors();
			Close();
		}

		private void InitErrors()
		{
			// An empty error string removes the icon from the name box, so a reopened dialog shows
			// no leftover error.
			errorProvider1.SetError(textBoxClientType, "");
		}

		private bool ValidateInput()
		{
			var isValid = true;

			// Errors from an earlier failed Save are cleared before the checks run again.
			errorProvider1.Clear();
			// Trimming writes back into the box, so the saved name has no surrounding spaces.
			textBoxClientType.Text = textBoxClientType.Text.Trim();
			if (textBoxClientType.Text.Length == 0)
			{
				// The editor stays open because isValid becomes false and DialogResult is never
				// set.
				errorProvider1.SetError(textBoxClientType, _clientTypeRequired);
				ErrorMessage.ShowDialog(_clientTypeRequired, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
				isValid = false;
			}
			else if (_mode == Enums.Mode.Add)
			{
				// The lookup uses the trimmed name. For example, " Gold " is checked as "Gold".
				if (ClientTypeExists(textBoxClientType.Text))
				{
					errorProvider1.SetError(textBoxClientType, string.Format(_duplicateClientType, textBoxClientType.Text));
					// Only the message box text goes through TermHelper.ReplaceSingular. The error
					// icon text set just above does not.
					ErrorMessage.ShowDialog(TermHelper.ReplaceSingular(Term.Client, string.Format(_duplicateClientType, textBoxClientType.Text)), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
					isValid = false;
				}

				// A new id is assigned even when the duplicate check failed. A retry then replaces
				// it with another id.
				_clientType = new Model.Model.ClientType { ClientTypeId = Guid.NewGuid().ToString() };
			}
			else if (ClientTypeExists(textBoxClientType.Text, _originalClientType))
			{
				// A failure here leaves _clientType as it was loaded, so a retry keeps the same
				// id.
				errorProvider1.SetError(textBoxClientType, string.Format(_duplicateClientType, textBoxClientType.Text));
				ErrorMessage.ShowDialog(TermHelper.ReplaceSingular(Term.Client, string.Format(_duplicateClientType, textBoxClientType.Text)), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
				isValid = false;
			}

			return isValid;
		}

		private bool ClientTypeExists(string clientType)
		{
			return _clientTypeRepository.GetClientTypeByType(clientType) != null;
		}

		private bool ClientTypeExists(string clientType, string originalClientType)
		{
			// A duplicate is counted when the repository returns a type for the new name together
			// with the name the edit began with.
			return _clientTypeRepository.GetClientTypeByType(clientType, originalClientType) != null;
		}

		protected override void Dispose(bool disposing)
		{
			// errorProvider1 was created inside components, so disposing the container also
			// disposes the error provider.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Save has no DialogResult of its own, so a failed validation keeps the form open. Cancel
		/// has DialogResult Cancel and is the CancelButton, so Escape also runs its click handler.
		/// Its CausesValidation is false.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ClientTypeEditorModal));
			this.checkBoxIsActive = new DevComponents.DotNetBar.Controls.CheckBoxX();
			this.buttonCancelAddClient = new DevComponents.DotNetBar.ButtonX();
			this.buttonSaveAddClient = new DevComponents.DotNetBar.ButtonX();
			this.labelX2 = new DevComponents.DotNetBar.LabelX();
			this.textBoxDescription = new DevComponents.DotNetBar.Controls.TextBoxX();
			this.textBoxClientType = new DevComponents.DotNetBar.Controls.TextBoxX();
			this.labelX1 = new DevComponents.DotNetBar.LabelX();
			this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
			this.comboBoxItem1 = new DevComponents.DotNetBar.ComboBoxItem();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
			this.SuspendLayout();
			// 
			// checkBoxIsActive
			// 
			this.checkBoxIsActive.BackgroundStyle.Class = "";
			this.checkBoxIsActive.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.checkBoxIsActive.Checked = true;
			this.checkBoxIsActive.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBoxIsActive.CheckValue = "Y";
			this.checkBoxIsActive.Location = new System.Drawing.Point(95, 66);
			this.checkBoxIsActive.Name = "checkBoxIsActive";
			this.checkBoxIsActive.Size = new System.Drawing.Size(100, 23);
			this.checkBoxIsActive.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.checkBoxIsActive.TabIndex = 2;
			this.checkBoxIsActive.Text = "Active";
			// 
			// buttonCancelAddClient
			// 
			this.buttonCancelAddClient.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.buttonCancelAddClient.CausesValidation = false;
			this.buttonCancelAddClient.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
			this.buttonCancelAddClient.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonCancelAddClient.Location = new System.Drawing.Point(357, 88);
			this.buttonCancelAddClient.Name = "buttonCancelAddClient";
			this.buttonCancelAddClient.Size = new System.Drawing.Size(75, 23);
			this.buttonCancelAddClient.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.buttonCancelAddClient.TabIndex = 4;
			this.buttonCancelAddClient.Text = "Cancel";
			this.buttonCancelAddClient.Click += new System.EventHandler(this.buttonCancelAddClient_Click_1);
			// 
			// buttonSaveAddClient
			// 
			this.buttonSaveAddClient.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.buttonSaveAddClient.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
			this.buttonSaveAddClient.Location = new System.Drawing.Point(276, 88);
			this.buttonSaveAddClient.Name = "buttonSaveAddClient";
			this.buttonSaveAddClient.Size = new System.Drawing.Size(75, 23);
			this.buttonSaveAddClient.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.buttonSaveAddClient.TabIndex = 3;
			this.buttonSaveAddClient.Text = "Save";
			this.buttonSaveAddClient.Click += new System.EventHandler(this.buttonSaveAddClient_Click);
			// 
			// labelX2
			// 
			this.labelX2.BackgroundStyle.Class = "";
			this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.labelX2.Location = new System.Drawing.Point(13, 40);
			this.labelX2.Name = "labelX2";
			this.labelX2.Size = new System.Drawing.Size(75, 23);
			this.labelX2.TabIndex = 19;
			this.labelX2.Text = "Description:";
			// 
			// textBoxDescription
			// 
			this.textBoxDescription.Border.Class = "TextBoxBorder";
			this.textBoxDescription.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.textBoxDescription.Location = new System.Drawing.Point(94, 40);
			this.textBoxDescription.Name = "textBoxDescription";
			this.textBoxDescription.Size = new System.Drawing.Size(338, 20);
			this.textBoxDescription.TabIndex = 1;
			// 
			// textBoxClientType
			// 
			this.textBoxClientType.Border.Class = "TextBoxBorder";
			this.textBoxClientType.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.textBoxClientType.Location = new System.Drawing.Point(94, 13);
			this.textBoxClientType.Name = "textBoxClientType";
			this.textBoxClientType.Size = new System.Drawing.Size(154, 20);
			this.textBoxClientType.TabIndex = 0;
			// 
			// labelX1
			// 
			this.labelX1.BackgroundStyle.Class = "";
			this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.labelX1.Location = new System.Drawing.Point(12, 11);
			this.labelX1.Name = "labelX1";
			this.labelX1.Size = new System.Drawing.Size(75, 23);
			this.labelX1.TabIndex = 16;
			this.labelX1.Text = "{0} Type:";
			// 
			// errorProvider1
			// 
			this.errorProvider1.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
			this.errorProvider1.ContainerControl = this;
			// 
			// comboBoxItem1
			// 
			this.comboBoxItem1.DropDownHeight = 106;
			this.comboBoxItem1.GlobalItem = false;
			this.comboBoxItem1.Name = "comboBoxItem1";
			// 
			// ClientTypeEditorModal
			// 
			this.AcceptButton = this.buttonSaveAddClient;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.buttonCancelAddClient;
			this.ClientSize = new System.Drawing.Size(444, 122);
			this.Controls.Add(this.checkBoxIsActive);
			this.Controls.Add(this.buttonCancelAddClient);
			this.Controls.Add(this.buttonSaveAddClient);
			this.Controls.Add(this.labelX2);
			this.Controls.Add(this.textBoxDescription);
			this.Controls.Add(this.textBoxClientType);
			this.Controls.Add(this.labelX1);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "ClientTypeEditorModal";
			this.Text = "{0} Type Editor";
			((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
			this.ResumeLayout(false);
		}
	}
}
