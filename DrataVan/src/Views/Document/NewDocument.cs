/*
 * Edits a Word-format correspondence document in a text control and opens or saves it through two
 * file dialogs that every instance shares. Instance hands back the live form for client documents
 * or for documents without a client, building a new one when it is missing or disposed. A client
 * form loads the selected client and starts its dialogs in the folder stored in the client's User1
 * field. Any edit enables the Save button, which also serves as the unsaved-changes flag that the
 * Close and Open handlers check before prompting. SaveDocument asks for a path on Save As or
 * before any save or open has succeeded, writes the file and, for a client form, stores the folder
 * on the client and logs a file event.
 */
using System;
using System.Windows.Forms;
using DrataVan.Common.Dialog;

using DrataVan.Model;
using DrataVan.Model.Common;
using DrataVan.Model.Model;
using DrataVan.Model.Model.Enums;
using DrataVan.Model.Repositories.ClientRepository;
using DevComponents.DotNetBar;

namespace DrataVan.Views.Document
{
    public partial class NewDocument : BaseChildForm
    {
        #region Globals

        /// <summary>
        /// These fields are static and Instance reuses an open form, one for documents with a
        /// client and one without. The client read in the constructor stays in use until that
        /// form is disposed, even if the selected client changes.
        /// </summary>
        private static NewDocument _newDocument;
        private static NewDocument _newClientDocument;
        private static IClientRepository _clientService;
        private static Client _selectedClient;

        /// <summary>
        /// Set once in the constructor; decides whether saves update the client record and write an
        /// event log entry.
        /// </summary>
        private readonly bool _hasClient;
        private bool _saveAs;
        /// <summary>
        /// Starts false; once true, a plain Save writes straight to the save dialog's current
        /// FileName without asking for a path.
        /// </summary>
        private bool _isDocSaved;

        #endregion

        #region Constructors

        /// <summary>
        /// A live instance of the asked-for kind is returned as it is.
        /// </summary>
        public static NewDocument Instance(bool isClient = true)
        {
            if (isClient)
            {
                if (_newClientDocument == null || _newClientDocument.IsDisposed)
                {
                    _newClientDocument = new NewDocument(true);
                }
                return _newClientDocument;
            }
            if (_newDocument == null || _newDocument.IsDisposed)
            {
                _newDocument = new NewDocument(false);
            }
            return _newDocument;
        }

        private bool _showPrompt = true;

        public NewDocument(bool isClient = true)
        {
            InitializeComponent();
            // Attaches the toolbar from the designer so its formatting buttons act on this text
            // control.
            BodyTextControl.ButtonBar = buttonBar1;

            _hasClient = isClient;

            if (_hasClient)
            {
                _clientService = GlobalSetup.Resolve<IClientRepository>();
                // Reads MainFormMDI.SelectedClientId at construction only, so the client stays
                // fixed for this form's lifetime.
                _selectedClient = _clientService.GetClientByClientId(MainFormMDI.SelectedClientId, true);
                if (!string.IsNullOrWhiteSpace(_selectedClient.User1))
                {
                    // The dialogs are static, so this start folder also applies to every other
                    // NewDocument instance until it is changed.
                    _openCorrespondenceDialog.InitialDirectory = _selectedClient.User1;
                    _saveCorrespondenceDialog.InitialDirectory = _selectedClient.User1;
                }
            }
        }

        #endregion

        #region Events

        private void buttonCancelDocument_Click(object sender, EventArgs e)
        {
            // An enabled Save button means there are edits since the last load or save, so closing
            // has to ask first.
            if (buttonSaveDocument.Enabled)
            {
                var promptResult = PromptToSave();
                switch (promptResult)
                {
                    case DialogResult.Yes:
                    {                        
                        // Closes only when the save reports OK; a cancelled dialog or a failed
                        // write keeps the form open with the edits intact.
                        var result = SaveDocument();

                        switch (result)
                        {
                            case DialogResult.Cancel:
                            {
                                return;
                            }
                            case DialogResult.OK:
                            {
                                base.Close();
                                return;
                            }
                        }
                        break;
                    }
                    case DialogResult.No:
                    {
                        base.Close();
                        return;
                    }
                    case DialogResult.Cancel:
                    {
                        _saveAs = false;
                        return;
                    }
                }
            }
            else
            {
                base.Close();
            }
        }

        private void buttonOpenDocument_Click(object sender, EventArgs e)
        {
            // Same unsaved-changes check as Close, so opening another file cannot silently discard
            // the current edits.
            if (buttonSaveDocument.Enabled)
            {
                var promptResult = PromptToSave();
                switch (promptResult)
                {
                    case DialogResult.Yes:
                    {
                        _saveAs = true;
                        var result = SaveDocument();

                        switch (result)
                        {
                            case DialogResult.Cancel:
                            {
                                return;
                            }
                            case DialogResult.OK:
                            {
                                // The new file is chosen only after the current one was written;
                                // if the save is cancelled or fails, nothing is opened.
                                DoOpen();
                                return;
                            }
                        }
                        break;
                    }
                    case DialogResult.No:
                    {
                        _saveAs = false;
                        DoOpen();
                        return;
                    }
                    case DialogResult.Cancel:
                    {
                        _saveAs = false;
                        return;
                    }
                }
            }
            else
            {
                DoOpen();                
            }
        }

        private void DoOpen()
        {
            _openCorrespondenceDialog.CheckFileExists = true;
            _openCorrespondenceDialog.CheckPathExists = true;
            _openCorrespondenceDialog.Filter = @"Correspondence files (*.doc)|*.doc";
            _openCorrespondenceDialog.Multiselect = false;
            _openCorrespondenceDialog.Title = @"Open Correspondence";

            _showPrompt = false;

            // Cancelling this dialog leaves the current document and Save state untouched; focus
            // still returns to the editor.
            var result = _openCorrespondenceDialog.ShowDialog();
            if (result == DialogResult.OK)
            {
                BodyTextControl.Load(_openCorrespondenceDialog.FileName,
                    TXTextControl.StreamType.MSWord);

                // Cuts the path at the file name to keep its folder; for C:\Letters\a.doc with
                // SafeFileName a.doc, IndexOf gives 11 and the result is C:\Letters\.
                var currentDocument = _openCorrespondenceDialog.FileName
                    .Remove(_openCorrespondenceDialog.FileName.IndexOf(_openCorrespondenceDialog.SafeFileName));
                _saveCorrespondenceDialog.InitialDirectory = currentDocument;
                // Makes later plain Saves overwrite the opened file, because SaveDocument writes
                // to this dialog's FileName.
                _saveCorrespondenceDialog.FileName = _openCorrespondenceDialog.FileName;
                _openCorrespondenceDialog.FileName = string.Empty; //resets the opendialog when reopening
                // Cleared after Load returns, so the newly opened file starts with no pending
                // edits.
                buttonSaveDocument.Enabled = false;
                _isDocSaved = true;
            }
            BodyTextControl.Focus();
        }

        private void buttonSaveDocumentAs_Click(object sender, EventArgs e)
        {
            // Passing true forces the save dialog even after an earlier save, so the document can
            // be written under a new name.
            var result = SaveDocument(true);            
            switch (result)
            {
                case DialogResult.Cancel:
                {
                    return;
                }
                case DialogResult.OK:
                {
                    _isDocSaved = true;
                    break;
                }
            }
        }

        private void buttonSaveDocument_Click(object sender, EventArgs e)
        {
            var result = SaveDocument();

            switch (result)
            {
                case DialogResult.Cancel:
                {
                    return;
                }
                case DialogResult.OK:
                {
                    _isDocSaved = true;
                    break;
                }
            }
        }

        private void BodyTextControl_Changed(object sender, EventArgs e)
        {
            // This is the only place that sets the unsaved-changes flag; loading and successful
            // saves clear it again.
            buttonSaveDocument.Enabled = true;
        }

        #endregion

        #region Methods

        private DialogResult PromptToSave()
        {
            // Before any file has been chosen, the prompt names the document generically instead
            // of showing an empty path.
            var filename = string.IsNullOrEmpty(_saveCorrespondenceDialog.FileName)
                ? "your document"
                : _saveCorrespondenceDialog.FileName;

            // The {1} placeholder is a newline and appears twice, leaving a blank line between the
            // sentences; callers switch on Yes, No and Cancel.
            var result = ErrorMessage.ShowDialog(
                string.Format("There are updates to the document since the last time it was saved. Would you like to save " +
                              "the changes to {0}?{1}{1}Click 'Yes' to save the changes.{1}{1}" +
                              "Click 'No' to close the document without saving.{1}{1}" +
                              "Click cancel to continue editing the document.",
                    filename, Environment.NewLine),
                "Save Changes?",
                MessageBoxButtons.YesNoCancel,
                MessageBoxIcon.Question);

            return result;
        }

        private DialogResult SaveDocument(bool saveAs = false)
        {
            DialogResult result;
            // The path is asked for only on Save As or while no save or open has succeeded;
            // otherwise the last chosen file is overwritten.
            if (saveAs || !_isDocSaved)
            {
                _saveCorrespondenceDialog.CheckPathExists = true;
                _saveCorrespondenceDialog.Filter = @"Correspondence files (*.doc)|*.doc";
                _saveCorrespondenceDialog.OverwritePrompt = true;
                _saveCorrespondenceDialog.Title = @"Save Document";

                result = _saveCorrespondenceDialog.ShowDialog();
                // Any result other than OK ends the save here without writing, and that result
                // goes back to the caller.
                if (result != DialogResult.OK)
                {
                    BodyTextControl.Focus();
                    return result;
                }
            }
            else
            {
                result = DialogResult.OK;
            }

            try
            {
                var directory = System.IO.Path.GetDirectoryName(_saveCorrespondenceDialog.FileName);
                var filename = System.IO.Path.GetFileName(_saveCorrespondenceDialog.FileName);

                // Directory and name are split and joined again with a backslash, then written in
                // MS Word format.
                BodyTextControl.Save(string.Format("{0}\\{1}", directory, filename),
                       TXTextControl.StreamType.MSWord);
                buttonSaveDocument.Enabled = false;

                if (_hasClient)
                {
                    // Storing the folder on the client makes the next client form for that client
                    // start its dialogs there.
                    _selectedClient.User1 = directory;
                    _clientService.UpdateClient(_selectedClient);
                    EventLogger.RecordEventLog(_selectedClient.ClientId, Event.Create, EventType.File, filename, "", _selectedClient.CreatedBy.ToString());
                }
            }
            catch (Exception)
            {
                // Any exception, including one from the client update or the event log after the
                // file was written, is reported as not saved and returns Cancel, so callers do not
                // close or open.
                MessageBox.Show(@"Document was not saved.", @"Document Status");
                result = DialogResult.Cancel;
            }
            BodyTextControl.Focus();

            return result;
        }

        /// <summary>
        /// Shared by all instances, so FileName and InitialDirectory set by one form carry over to
        /// the next.
        /// </summary>
        private static readonly OpenFileDialog _openCorrespondenceDialog = new OpenFileDialog();
        private static readonly SaveFileDialog _saveCorrespondenceDialog = new SaveFileDialog();

        #endregion

    }
}
