/*
 * Connects ribbon and panel buttons in the main MDI window to shared Command objects whose
 * Executed handlers open child forms, modals and dialogs. The public methods taking a ButtonItem
 * or ButtonX subscribe a handler and assign the Command to the button, and the private or public
 * (sender, e) handlers run when the button fires. Most handlers check preconditions first: client
 * types, clients, active users, saved email settings, licence type or multiuser mode. They then
 * show a form through OpenForm and call MainFormMDI.UpdateSelectionCommandsState so the main
 * window's commands match the new active form. CloseAllForms and IsFormOpen work on
 * Application.OpenForms by form name, and tickler forms share a tickler-type combo that is bound
 * only once.
 */
#region

using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DrataVan.Common;
using DrataVan.Common.Dialog;
using DrataVan.Common.Enums;
using DrataVan.Licensing;
using DrataVan.Model.Model;
using DrataVan.Model.Model.Enums;
using DrataVan.Model.Repositories.ClientTypeRepository;
using DrataVan.Model.Repositories.TicklerTypeRepository;
using DrataVan.Model.Repositories.UserOptionRepository;
using DrataVan.Views.Calendar;
using DrataVan.Views.Clients;
using DrataVan.Views.ClientType;
using DrataVan.Views.Company;
using DrataVan.Views.Dictionary;
using DrataVan.Views.Document;
using DrataVan.Views.Email;
using DrataVan.Views.MultiUser;
using DrataVan.Views.Template;
using DrataVan.Views.Ticklers;
using DrataVan.Views.TicklerType;
using DrataVan.Views.User;

using DevComponents.DotNetBar;

#endregion

namespace DrataVan.Services.CommandServices
{
    public class FormManagementCommandService : BaseCommandService, IFormManagementCommandService
    {
        /// <summary>
        /// Format string for the no-clients error: {0} takes the client term and {1} the tickler
        /// term, both from TermHelper in ShowNoClientsMessage.
        /// </summary>
        private const string ErrorMessageNoClients = "There are no {0}s.  You must first add a {0} before you can add a {1}.";

        /// <summary>
        /// {0} takes the tickler term; shown only in multiuser mode when there are no active users.
        /// </summary>
        private const string ErrorMessageNoActiveUsers = "There are no active users.  You must first add an active user before you can add a {0}.";
        private const string ErrorMessageInactiveClient = "The client you selected is inactive.  You cannot create a tickler for an inactive client.";

        /// <summary>
        /// {0} is filled with Environment.NewLine, so "{0}{0}" produces a blank line between the
        /// first sentence and the instructions.
        /// </summary>
        public const string ErrorMessageEmailDisabled =
                "Email is disabled because Email Settings have not been set." +
                "{0}{0}Email sending can be enabled by selecting" +
                "{0}'Utilities -> Email Settings' from the Main Menu and update the settings.";

        #region Form Properties

        /// <summary>
        /// Each form property below calls the form's Instance factory on every access rather than
        /// caching a reference in this class, so repeated reads in one handler all go through that
        /// factory.
        /// </summary>
        public AddClientChildForm AddClientChildForm
        {
            get { return AddClientChildForm.Instance(); }
        }

        public AddUserChildForm AddUserChildForm
        {
            get { return AddUserChildForm.Instance(); }
        }

        public ClientGridChildForm ClientGridChildForm
        {
            get { return ClientGridChildForm.Instance(); }
        }

        public TicklerGridChildForm TicklerGridChildForm
        {
            get { return TicklerGridChildForm.Instance(); }
        }

        public UserGridChildForm UserGridChildForm
        {
            get { return UserGridChildForm.Instance(); }
        }

        /// <summary>
        /// The boolean passed to Instance is the only difference between this property and
        /// NewEmailTemplateForm.
        /// </summary>
        public NewEmail NewEmailForm
        {
            get { return NewEmail.Instance(false); }
        }

        public NewEmail NewEmailTemplateForm
        {
            get { return NewEmail.Instance(true); }
        }

        /// <summary>
        /// Passes true here and false in NewDocumentNoClientForm; that flag is the only difference
        /// between the two.
        /// </summary>
        public NewDocument NewDocumentForm
        {
            get { return NewDocument.Instance(true); }
        }

        public NewDocument NewDocumentNoClientForm
        {
            get { return NewDocument.Instance(false); }
        }

        public CompanyChildForm CompanyChildForm
        {
            get { return CompanyChildForm.Instance(); }
        }

        public CalendarChildForm CalendarChildForm
        {
            get { return CalendarChildForm.Instance(); }
        }

        public ClientTypeMaintenanceChildForm ClientTypeMaintenanceChildForm
        {
            get { return ClientTypeMaintenanceChildForm.Instance(); }
        }

        public TicklerTypeMaintenanceChildForm TicklerTypeMaintenanceChildForm
        {
            get { return TicklerTypeMaintenanceChildForm.Instance(); }
        }

        public UserMaintenanceChildForm UserMaintenanceChildForm
        {
            get { return UserMaintenanceChildForm.Instance(); }
        }

        public TemplateManagerChildForm TemplateManagerChildForm
        {
            get { return TemplateManagerChildForm.Instance(); }
        }

        public DictionaryMaintenanceChildForm DictionaryMaintenanceChildForm
        {
            get { return DictionaryMaintenanceChildForm.Instance(); }
        }

        public AddTicklerChildForm AddTicklerChildForm
        {
            get { return AddTicklerChildForm.Instance(); }
        }

        public AddAppointmentChildForm AddAppointmentChildForm
        {
            get { return AddAppointmentChildForm.Instance(); }
        }

        public ClientTypeEditorModal ClientTypeEditorModal
        {
            get { return ClientTypeEditorModal.Instance(); }
        }

        public TicklerTypeEditorModal TicklerTypeEditorModal
        {
            get { return TicklerTypeEditorModal.Instance(); }
        }

        /// <summary>
        /// Passes true to Instance, unlike the parameterless calls used by the other type editor
        /// modals.
        /// </summary>
        public UserEditorModal UserEditorModal
        {
            get { return UserEditorModal.Instance(true); }
        }

        public EmailUtilitiesChildForm EmailUtilitiesChildForm
        {
            // Reads an Instance property rather than calling an Instance method as the other form
            // properties do.
            get { return EmailUtilitiesChildForm.Instance; }
        }

        #endregion

        #region Command Properties

        /// <summary>
        /// Each command field is created once and is readonly, so every button wired through the
        /// same setup method shares one Command and its Executed subscriptions.
        /// </summary>
        private readonly Command _commandShowGeneralClientAddForm = new Command();

        public Command CommandShowGeneralClientAddForm
        {
            get { return _commandShowGeneralClientAddForm; }
        }

        private readonly Command _commandShowGeneralClientUpdateForm = new Command();

        public Command CommandShowGeneralClientUpdateForm
        {
            get { return _commandShowGeneralClientUpdateForm; }
        }

        private readonly Command _commandShowGeneralUserAddForm = new Command();

        public Command CommandShowGeneralUserAddForm
        {
            get { return _commandShowGeneralUserAddForm; }
        }

        private readonly Command _commandShowGeneralUserUpdateForm = new Command();

        public Command CommandShowGeneralUserUpdateForm
        {
            get { return _commandShowGeneralUserUpdateForm; }
        }

        private readonly Command _commandShowClientListForm = new Command();

        public Command CommandShowClientListForm
        {
            get { return _commandShowClientListForm; }
        }

        private readonly Command _commandShowTicklerListForm = new Command();

        public Command CommandShowTicklerListForm
        {
            get { return _commandShowTicklerListForm; }
        }

        private readonly Command _commandShowUserListForm = new Command();

        public Command CommandShowUserListForm
        {
            get { return _commandShowUserListForm; }
        }

        private readonly Command _commandShowManageTicklerTypeForm = new Command();

        public Command CommandShowTicklerTypeForm
        {
            get { return _commandShowManageTicklerTypeForm; }
        }

        private readonly Command _commandShowManageClientTypeForm = new Command();

        public Command CommandShowClientTypeForm
        {
            get { return _commandShowManageClientTypeForm; }
        }

        private readonly Command _commandShowManageUserForm = new Command();

        public Command CommandShowUserManager
        {
            get { return _commandShowManageUserForm; }
        }

        private readonly Command _commandShowManageDictionaryForm = new Command();

        public Command CommandShowDictionaryForm
        {
            get { return _commandShowManageDictionaryForm; }
        }

        private readonly Command _commandShowCompanyForm = new Command();

        public Command CommandShowCompanyForm
        {
            get { return _commandShowCompanyForm; }
        }

        private readonly Command _commandShowCalendarForm = new Command();

        public Command CommandShowCalendarForm
        {
            get { return _commandShowCalendarForm; }
        }

        private readonly Command _commandShowNewEmailForm = new Command();

        public Command CommandShowNewEmailForm
        {
            get { return _commandShowNewEmailForm; }
        }

        private readonly Command _commandTemplateManagerForm = new Command();

        public Command CommandShowTemplateManager
        {
            get { return _commandTemplateManagerForm; }
        }

        private readonly Command _commandShowEmailTemplateForm = new Command();

        public Command CommandShowEmailTemplateForm
        {
            get { return _commandShowEmailTemplateForm; }
        }

        private readonly Command _commandShowNewDocumentNoClientForm = new Command();

        public Command CommandShowNewDocumentNoClientForm
        {
            get { return _commandShowNewDocumentNoClientForm; }
        }

        private readonly Command _commandShowNewDocumentForm = new Command();

        public Command CommandShowNewDocumentForm
        {
            get { return _commandShowNewDocumentForm; }
        }

        /// <summary>
        /// Shared by every button wired through ShowSideBySide; running it tiles the calendar and
        /// tickler grid vertically.
        /// </summary>
        private readonly Command _commandShowSideBySide = new Command();

        public Command CommandShowSideBySide
        {
            get { return _commandShowSideBySide; }
        }

        private readonly Command _commandShowClientTypeEditorModal = new Command();

        public Command CommandShowClientTypeEditorModal
        {
            get { return _commandShowClientTypeEditorModal; }
        }

        private readonly Command _commandShowTicklerTypeEditorModal = new Command();

        public Command CommandShowTicklerTypeEditorModal
        {
            get { return _commandShowTicklerTypeEditorModal; }
        }

        private readonly Command _commandShowEmailUtilitiesChildForm = new Command();

        public Command CommandShowEmailUtilitiesChildForm
        {
            get { return _commandShowEmailUtilitiesChildForm; }
        }

        #endregion

        #region Event Handlers

        /// <summary>
        /// Removing the handler before adding it keeps exactly one subscription, however many times
        /// this is called for different buttons.
        /// </summary>
        public void ShowGeneralClientAddForm(ButtonItem button)
        {
            _commandShowGeneralClientAddForm.Executed -= ShowGeneralClientAddForm;
            _commandShowGeneralClientAddForm.Executed += ShowGeneralClientAddForm;
            button.Command = _commandShowGeneralClientAddForm;
        }

        /// <summary>
        /// Mode is set to Add before the client-type check, so the form's mode changes even when
        /// the error dialog is shown instead.
        /// </summary>
        private void ShowGeneralClientAddForm(object sender, EventArgs e)
        {
            AddClientChildForm.Mode = Mode.Add;

            // check to make sure that there are client types. You can't add a client without a client type

            var clientTypeRepository = GlobalSetup.Resolve<IClientTypeRepository>();
            // ToList runs the repository query once so Count is taken from a materialised list; an
            // empty list leads to the error branch.
            var clientTypes = clientTypeRepository.GetClientTypes().ToList();

            if(clientTypes.Count > 0)
            {
                OpenForm(AddClientChildForm);
                MainFormMDI.UpdateSelectionCommandsState();
            }
            else
            {
                // {0} appears three times and is filled with TermHelper.TermClient each time, so
                // the message follows the configured client term.
                var errMessage = string.Format(
                        "{0} types are required, please add one or more {0} types. {0} types can be added by clicking the orb in the upper left hand corner and then clicking Utilities", TermHelper.TermClient);
                ErrorMessage.ShowDialog(errMessage, " Error",
                                        MessageBoxButtons.OK,
                                        MessageBoxIcon.Hand);
            }
        }
        /// <summary>
        /// Assigns the shared update command to the button; RemoveShowGeneralClientUpdateForm is
        /// the method that unsubscribes its handler.
        /// </summary>
        public void ShowGeneralClientUpdateForm(ButtonItem button)
        {
            _commandShowGeneralClientUpdateForm.Executed += ShowGeneralClientUpdateForm;
            button.Command = _commandShowGeneralClientUpdateForm;
        }



        private void ShowGeneralClientUpdateForm(object sender, EventArgs e)
        {
            AddClientChildForm.Mode = Mode.Update;
            OpenForm(AddClientChildForm);
            MainFormMDI.UpdateSelectionCommandsState();
        }

        public void ShowGeneralUserAddForm(ButtonItem button)
        {
            _commandShowGeneralUserAddForm.Executed += ShowGeneralUserAddForm;
            button.Command = _commandShowGeneralUserAddForm;
        }

        private void ShowGeneralUserAddForm(object sender, EventArgs e)
        {
            // The user form's add or edit mode is passed as the string "add" on MainFormMDI, not
            // through a property on the form itself.
            MainFormMDI.AddEditMode = "add";
            OpenForm(AddUserChildForm);
            MainFormMDI.UpdateSelectionCommandsState();
        }

        public void ShowGeneralUserUpdateForm(ButtonItem button)
        {
            _commandShowGeneralUserUpdateForm.Executed += ShowGeneralUserUpdateForm;
            button.Command = _commandShowGeneralUserUpdateForm;
        }

        private void ShowGeneralUserUpdateForm(object sender, EventArgs e)
        {
            // Sets the "edit" string before OpenForm, so the form sees edit mode when it is shown.
            MainFormMDI.AddEditMode = "edit";
            OpenForm(AddUserChildForm);
            MainFormMDI.UpdateSelectionCommandsState();
        }

        public void ShowClientListForm(ButtonItem button)
        {
            _commandShowClientListForm.Executed += ShowClientListForm;
            button.Command = _commandShowClientListForm;
        }

        private void ShowClientListForm(object sender, EventArgs e)
        {
            OpenForm(ClientGridChildForm);
            MainFormMDI.UpdateSelectionCommandsState();
        }

        public void ShowTicklerListForm(ButtonItem button)
        {
            _commandShowTicklerListForm.Executed += ShowTicklerListForm;
            button.Command = _commandShowTicklerListForm;
        }

        private void ShowTicklerListForm(object sender, EventArgs e)
        {
            OpenForm(TicklerGridChildForm);
            MainFormMDI.UpdateSelectionCommandsState();
        }

        public void ShowUserListForm(ButtonItem button)
        {
            _commandShowUserListForm.Executed += ShowUserListForm;
            button.Command = _commandShowUserListForm;
        }

        private void ShowUserListForm(object sender, EventArgs e)
        {
            OpenForm(UserGridChildForm);
            MainFormMDI.UpdateSelectionCommandsState();
        }

        /// <summary>
        /// The -= then += pair leaves one subscription, so the maintenance form opens once per
        /// click even after repeated wiring.
        /// </summary>
        public void ShowManageTicklerTypeForm(ButtonItem button)
        {
            _commandShowManageTicklerTypeForm.Executed -= CommandShowManageTicklerTypeFormExecuted;
            _commandShowManageTicklerTypeForm.Executed += CommandShowManageTicklerTypeFormExecuted;
            button.Command = _commandShowManageTicklerTypeForm;
        }

        public void CommandShowManageTicklerTypeFormExecuted(object sender, EventArgs e)
        {
            OpenForm(TicklerTypeMaintenanceChildForm);
            MainFormMDI.UpdateSelectionCommandsState();
        }

        /// <summary>
        /// The ButtonItem and ButtonX overloads share one Command and one handler, so a ribbon
        /// button and a panel button behave the same.
        /// </summary>
        public void ShowManageClientTypeForm(ButtonItem button)
        {
            _commandShowManageClientTypeForm.Executed -= CommandShowManageClientTypeFormExecuted;
            _commandShowManageClientTypeForm.Executed += CommandShowManageClientTypeFormExecuted;
            button.Command = _commandShowManageClientTypeForm;
        }

        public void ShowManageClientTypeForm(ButtonX button)
        {
            _commandShowManageClientTypeForm.Executed -= CommandShowManageClientTypeFormExecuted;
            _commandShowManageClientTypeForm.Executed += CommandShowManageClientTypeFormExecuted;
            button.Command = _commandShowManageClientTypeForm;
        }

        public void CommandShowManageClientTypeFormExecuted(object sender, EventArgs e)
        {
            OpenForm(ClientTypeMaintenanceChildForm);
            MainFormMDI.UpdateSelectionCommandsState();
        }

        public void ShowManageUserForm(ButtonItem button)
        {
            _commandShowManageUserForm.Executed += CommandShowManageUserFormExecuted;
            button.Command = _commandShowManageUserForm;
        }

        public void ShowManageUserForm(ButtonX button)
        {
            _commandShowManageUserForm.Executed += CommandShowManageUserFormExecuted;
            button.Command = _commandShowManageUserForm;
        }

        /// <summary>
        /// In single-user mode the user maintenance form is never opened; the upgrade dialog for
        /// the MultiUser feature is shown instead.
        /// </summary>
        public void CommandShowManageUserFormExecuted(object sender, EventArgs e)
        {
            if(ApplicationSettings.IsMultiuser)
            {
                OpenForm(UserMaintenanceChildForm);
                MainFormMDI.UpdateSelectionCommandsState();
            }
            else
            {
                Common.Utility.UpgradeDialog(Feature.MultiUser);
            }
        }

        public void ShowManageDictionaryForm(ButtonItem button)
        {
            _commandShowManageDictionaryForm.Executed += CommandShowManageDictionaryFormExecuted;
            button.Command = _commandShowManageDictionaryForm;
        }

        private void CommandShowManageDictionaryFormExecuted(object sender, EventArgs e)
        {
            OpenForm(DictionaryMaintenanceChildForm);
            MainFormMDI.UpdateSelectionCommandsState();
        }

        public void ShowCompanyForm(ButtonItem button)
        {
            _commandShowCompanyForm.Executed += ShowCompanyForm;
            button.Command = _commandShowCompanyForm;
        }

        private void ShowCompanyForm(object sender, EventArgs e)
        {
            OpenForm(CompanyChildForm);
            MainFormMDI.UpdateSelectionCommandsState();
        }

        public void ShowCalendarForm(ButtonItem button)
        {
            _commandShowCalendarForm.Executed += ShowCalendarForm;
            button.Command = _commandShowCalendarForm;
        }

        private void ShowCalendarForm(object sender, EventArgs e)
        {
            OpenForm(CalendarChildForm);
            MainFormMDI.UpdateSelectionCommandsState();
        }

        public void ShowNewEmailForm(ButtonItem button)
        {
            // need to remove handler to force unique subscription to only one handler per event
            _commandShowNewEmailForm.Executed -= ShowNewEmailForm;
            _commandShowNewEmailForm.Executed += ShowNewEmailForm;
            button.Command = _commandShowNewEmailForm;
        }

        public void ShowNewEmailForm(ButtonX button)
        {
            // need to remove handler to force unique subscription to only one handler per event
            _commandShowNewEmailForm.Executed -= ShowNewEmailForm;
            _commandShowNewEmailForm.Executed += ShowNewEmailForm;
            button.Command = _commandShowNewEmailForm;
        }

        /// <summary>
        /// Opens the compose window only when IsEmailSettingsSaved is true, that is when UseOutlook
        /// is "True" or a Server value is stored for the current user.
        /// </summary>
        private void ShowNewEmailForm(object sender, EventArgs e)
        {
            if(IsEmailSettingsSaved)
            {
                OpenForm(NewEmailForm);
                MainFormMDI.UpdateSelectionCommandsState();
            }
            else
            {
                ErrorMessage.ShowDialog(
                        string.Format(ErrorMessageEmailDisabled, Environment.NewLine),
                        "Send Email Disabled",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Hand);
            }
        }

        public void ShowTemplateManagerForm(ButtonItem button)
        {
            // need to remove handler to force unique subscription to only one handler per event
            _commandTemplateManagerForm.Executed -= ShowTemplateManagerForm;
            _commandTemplateManagerForm.Executed += ShowTemplateManagerForm;
            button.Command = _commandTemplateManagerForm;
        }

        public void ShowTemplateManagerForm(ButtonX button)
        {
            // need to remove handler to force unique subscription to only one handler per event
            _commandTemplateManagerForm.Executed -= ShowTemplateManagerForm;
            _commandTemplateManagerForm.Executed += ShowTemplateManagerForm;
            button.Command = _commandTemplateManagerForm;
        }

        /// <summary>
        /// Only a valid Basic or a valid Trial licence leads to the upgrade dialog; every other
        /// result, including neither check passing, opens the template manager.
        /// </summary>
        private void ShowTemplateManagerForm(object sender, EventArgs e)
        {
            var license = new Licensing.License();
            if(license.IsLicenseValid(LicenseType.Basic).IsValid || // is basic
               license.IsLicenseValid(LicenseType.Trial).IsValid) // is trial?
            {
                Common.Utility.UpgradeDialog(Feature.TicklerTemplate);
            }
            else
            {
                OpenForm(TemplateManagerChildForm);
                MainFormMDI.UpdateSelectionCommandsState();
            }
        }

        public void ShowEmailTemplateForm(ButtonItem button)
        {
            // need to remove handler to force unique subscription to only one handler per event
            _commandShowEmailTemplateForm.Executed -= ShowEmailTemplateForm;
            _commandShowEmailTemplateForm.Executed += ShowEmailTemplateForm;
            button.Command = _commandShowEmailTemplateForm;
        }

        public void ShowEmailTemplateForm(ButtonX button)
        {
            // need to remove handler to force unique subscription to only one handler per event
            _commandShowEmailTemplateForm.Executed -= ShowEmailTemplateForm;
            _commandShowEmailTemplateForm.Executed += ShowEmailTemplateForm;
            button.Command = _commandShowEmailTemplateForm;
        }

        /// <summary>
        /// Uses the same email-settings check and message as ShowNewEmailForm but opens the
        /// template variant of the email form.
        /// </summary>
        private void ShowEmailTemplateForm(object sender, EventArgs e)
        {
            if(IsEmailSettingsSaved)
            {
                OpenForm(NewEmailTemplateForm);
                MainFormMDI.UpdateSelectionCommandsState();
            }
            else
            {
                ErrorMessage.ShowDialog(
                        string.Format(ErrorMessageEmailDisabled, Environment.NewLine),
                        "Send Email Disabled",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Hand);
            }
        }

        public void ShowNewDocumentNoClientForm(ButtonItem button)
        {
            _commandShowNewDocumentNoClientForm.Executed += ShowNewDocumentNoClientForm;
            button.Command = _commandShowNewDocumentNoClientForm;
        }

        public void ShowNewDocumentNoClientForm(ButtonX button)
        {
            _commandShowNewDocumentNoClientForm.Executed += ShowNewDocumentNoClientForm;
            button.Command = _commandShowNewDocumentNoClientForm;
        }

        /// <summary>
        /// Passes isMdi false, so this document form opens as a top-level window rather than inside
        /// the main MDI window.
        /// </summary>
        private void ShowNewDocumentNoClientForm(object sender, EventArgs e)
        {
            OpenForm(NewDocumentNoClientForm, false);
            MainFormMDI.UpdateSelectionCommandsState();
        }

        public void ShowNewDocumentForm(ButtonItem button)
        {
            _commandShowNewDocumentForm.Executed -= ShowNewDocumentForm;
            _commandShowNewDocumentForm.Executed += ShowNewDocumentForm;
            button.Command = _commandShowNewDocumentForm;
        }

        public void ShowNewDocumentForm(ButtonX button)
        {
            _commandShowNewDocumentForm.Executed -= ShowNewDocumentForm;
            _commandShowNewDocumentForm.Executed += ShowNewDocumentForm;
            button.Command = _commandShowNewDocumentForm;
        }

        /// <summary>
        /// ShowDialog blocks until the dialog closes. A form shown that way is not disposed when it
        /// closes, so it is disposed here before the main window's command state is refreshed.
        /// </summary>
        private void ShowNewDocumentForm(object sender, EventArgs e)
        {
            // Opened from the modal tickler window: under Mono only a window shown modally over
            // it gets the keyboard.
            NewDocumentForm.ShowDialog();
            NewDocumentForm.Dispose();
            MainFormMDI.UpdateSelectionCommandsState();
        }

        #endregion

        #region Error Messages

        /// <summary>
        /// Shared by both add-tickler-from-list handlers when the selected client is inactive.
        /// </summary>
        private static void ShowInactiveClientMessage()
        {
            ErrorMessage.ShowDialog(ErrorMessageInactiveClient, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }

        /// <summary>
        /// Used by all three add-tickler handlers when MainFormMDI.CommandClient reports no
        /// clients.
        /// </summary>
        private static void ShowNoClientsMessage()
        {
            var errorString = string.Format(ErrorMessageNoClients, TermHelper.TermClient, TermHelper.TermTickler);
            ErrorMessage.ShowDialog(errorString, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }

        private static void ShowNoActiveUsersMessage()
        {
            var errorString = string.Format(ErrorMessageNoActiveUsers, TermHelper.TermTickler);
            ErrorMessage.ShowDialog(errorString, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }

        #endregion

        #region AddTicklerChildForm/AddAppointmentChildForm/UpdateTicklerChildForm/UpdateAppointmentChildForm

        /// <summary>
        /// Unlike the shared command fields, each call creates a fresh Command, so every button
        /// wired here has its own Command with a single handler.
        /// </summary>
        public void ShowAddTicklerChildForm(ButtonItem button)
        {
            var subCmd = new Command();
            subCmd.Executed += ShowAddTicklerChildForm;
            button.Command = subCmd;
        }

        public void ShowAddAppointmentChildForm(ButtonItem button)
        {
            var subCmd = new Command();
            subCmd.Executed += ShowAddAppointmentChildForm;
            button.Command = subCmd;
        }

        public void ShowAddTicklerChildFormFromClientList(ButtonItem button)
        {
            var subCmd = new Command();
            subCmd.Executed += ShowAddTicklerChildFormFromClientList;
            button.Command = subCmd;
        }

        public void ShowAddTicklerChildFormFromTicklerList(ButtonItem button)
        {
            var subCmd = new Command();
            subCmd.Executed += ShowAddTicklerChildFormFromTicklerList;
            button.Command = subCmd;
        }

        /// <summary>
        /// Checks run in a fixed order and each failure returns early: clients must exist; in
        /// multiuser mode an active user must exist; the client grid must be open; a client id must
        /// be selected; that client must be active.
        /// </summary>
        public void ShowAddTicklerChildFormFromClientList(object sender, EventArgs e)
        {
            if(!MainFormMDI.CommandClient.HasClients)
            {
                ShowNoClientsMessage();
                return;
            }

            if(ApplicationSettings.IsMultiuser)
            {
                if(!MainFormMDI.CommandUser.HasActiveUsers)
                {
                    ShowNoActiveUsersMessage();
                    return;
                }
            }

            // Looks up by form Name in Application.OpenForms; if the client grid is not open the
            // click does nothing and shows no message.
            if(!IsFormOpen("ClientGridChildForm")) return;

            var drpClientValue = ClientGridChildForm.GetClientId();

            // With no client selected in the grid the handler returns silently, unlike the
            // tickler-list variant, which falls back to the general add form.
            if(string.IsNullOrEmpty(drpClientValue))
            {
                return;
            }

            if(!ClientGridChildForm.IsClientActive(drpClientValue))
            {
                ShowInactiveClientMessage();
                return;
            }

            ShowTicklerForSelectedClient(drpClientValue);
        }

        /// <summary>
        /// Follows the same precondition order as ShowAddTicklerChildFormFromClientList but reads
        /// the client from the tickler grid.
        /// </summary>
        public void ShowAddTicklerChildFormFromTicklerList(object sender, EventArgs e)
        {
            if(!MainFormMDI.CommandClient.HasClients)
            {
                ShowNoClientsMessage();
                return;
            }

            if(ApplicationSettings.IsMultiuser)
            {
                if(!MainFormMDI.CommandUser.HasActiveUsers)
                {
                    ShowNoActiveUsersMessage();
                    return;
                }
            }

            if(!IsFormOpen("TicklerGridChildForm")) return;

            var drpClientValue = TicklerGridChildForm.GetClientId();

            // An empty client id means the grid is not filtered to one client, so the general add
            // form is opened with no client preset.
            if(string.IsNullOrEmpty(drpClientValue))
            {
                // show all ticklers
                ShowAddTicklerChildForm(null, null);
                return;
            }

            // This overload of IsClientActive takes no id and relies on the tickler grid's own
            // selection, unlike the client-grid call that is given the id.
            if(!TicklerGridChildForm.IsClientActive())
            {
                ShowInactiveClientMessage();
                return;
            }

            ShowTicklerForSelectedClient(drpClientValue);
        }

        /// <summary>
        /// Prepares the shared add-tickler form for a new tickler with today's date and the given
        /// client; CurrentTicklerId 0 together with Mode.Add marks a new record rather than an
        /// edit.
        /// </summary>
        private void ShowTicklerForSelectedClient(string clientId)
        {
            var form = AddTicklerChildForm;
            form.TicklerDate.Value = DateTime.Now;

            // The combo is bound only on its first use; later calls leave the existing binding and
            // selection as they are.
            PopulateTicklerTypeCombo(form.AddTicklerControl.TicklerType);

            form.CurrentTicklerId = 0;
            form.TicklerMode = Mode.Add;
            form.Text = "Add Tickler";

            form.ShowCalendarForm(clientId);
        }

        /// <summary>
        /// Applies the same client and active-user checks as the list variants, then takes the
        /// start date from the calendar view's selection.
        /// </summary>
        public void ShowAddTicklerChildForm(object sender, EventArgs e)
        {
            if(!MainFormMDI.CommandClient.HasClients)
            {
                ShowNoClientsMessage();
                return;
            }

            if(ApplicationSettings.IsMultiuser)
            {
                if(!MainFormMDI.CommandUser.HasActiveUsers)
                {
                    ShowNoActiveUsersMessage();
                    return;
                }
            }

            var form = AddTicklerChildForm;

            // Checks whether the calendar's selected start is earlier than today at midnight.
            // GetValueOrDefault turns an empty selection into DateTime.MinValue, so no selection
            // counts as a past date and the tickler date becomes now. DateTime.Today drops the
            // time part. For example, at 3:40 PM on the 10th it yields the
            // 10th at 00:00, so a selection on the 10th itself still counts as today and is kept.
            if(CalendarChildForm.CalendarViewControl.DateSelectionStart.GetValueOrDefault() < DateTime.Today)
            {
                form.TicklerDate.Value = DateTime.Now;
            }
            else
            {
                form.TicklerDate.Value = CalendarChildForm.CalendarViewControl.DateSelectionStart.GetValueOrDefault();
            }

            PopulateTicklerTypeCombo(form.AddTicklerControl.TicklerType);

            form.CurrentTicklerId = 0;
            form.TicklerMode = Mode.Add;
            form.Text = "Add Tickler";

            // Passes no client id, unlike ShowTicklerForSelectedClient, and then activates the
            // form and refreshes the main window's commands.
            form.ShowCalendarForm(null);
            form.Activate();
            MainFormMDI.UpdateSelectionCommandsState();
        }

        /// <summary>
        /// The title is built from the Mode enum's name, so Mode.Add gives "Add Appointment".
        /// </summary>
        public void ShowAddAppointmentChildForm(object sender, EventArgs e)
        {
            var form = AddAppointmentChildForm;

            form.AppointmentMode = Mode.Add;
            form.Text = string.Format("{0} Appointment", form.AppointmentMode);

            // The form is cleared before PopulateFields so a new appointment does not start from
            // the values left by a previous edit.
            form.ClearForm();
            form.PopulateFields();
            form.ShowAddAppointmentForm();
            form.Activate();
            MainFormMDI.UpdateSelectionCommandsState();
        }

        public void ShowUpdateAppointmentChildForm(ButtonItem button)
        {
            var subCmd = new Command();
            subCmd.Executed += ShowUpdateAppointmentChildForm;
            button.Command = subCmd;
        }

        /// <summary>
        /// Takes the tickler id from MainFormMDI.CurrentTicklerId; unlike the add path it does not
        /// call ClearForm before PopulateFields, and Mode.Update gives the title "Update
        /// Appointment".
        /// </summary>
        public void ShowUpdateAppointmentChildForm(object sender, EventArgs e)
        {
            var form = AddAppointmentChildForm;
            form.CurrentTicklerId = MainFormMDI.CurrentTicklerId;
            form.AppointmentMode = Mode.Update;
            form.Text = string.Format("{0} Appointment", form.AppointmentMode);


            form.PopulateFields();
            form.ShowUpdateForm();
            form.Activate();
            MainFormMDI.UpdateSelectionCommandsState();
        }

        public void ShowUpdateTicklerChildForm(ButtonItem button)
        {
            var subCmd = new Command();
            subCmd.Executed += ShowUpdateTicklerChildForm;
            button.Command = subCmd;
        }

        /// <summary>
        /// The type combo is bound first, then the id and mode are set, and only then does
        /// PopulateFields load the tickler the client name is read from.
        /// </summary>
        public void ShowUpdateTicklerChildForm(object sender, EventArgs e)
        {
            var form = AddTicklerChildForm;

            PopulateTicklerTypeCombo(form.AddTicklerControl.TicklerType);

            form.CurrentTicklerId = MainFormMDI.CurrentTicklerId;
            form.TicklerMode = Mode.Update;
            form.Text = string.Format("{0} Tickler", form.TicklerMode);

            form.PopulateFields();

            // passed back to TicklerManager.cs call so you cannot change the client
            var clientName = form.AddTicklerControl.CurrentTickler.Client.FirstName + " " + form.AddTicklerControl.CurrentTickler.Client.LastName;
            form.ShowAndSetClientId(form.AddTicklerControl.CurrentTickler.ClientId, clientName, null);
            form.Activate();
            MainFormMDI.UpdateSelectionCommandsState();
        }

        #endregion

        /// <summary>
        /// Assigns the shared side-by-side command to the button.
        /// </summary>
        public void ShowSideBySide(ButtonItem button)
        {
            _commandShowSideBySide.Executed += ShowSideBySide;
            button.Command = _commandShowSideBySide;
        }

        public void RemoveShowGeneralClientAddForm()
        {
        }

        /// <summary>
        /// Detaches the handler subscribed by ShowGeneralClientUpdateForm, so clicks on buttons
        /// bound to that command no longer open the update form.
        /// </summary>
        public void RemoveShowGeneralClientUpdateForm()
        {
            _commandShowGeneralClientUpdateForm.Executed -= ShowGeneralClientUpdateForm;
        }

        /// <summary>
        /// CloseAllForms spares the calendar and tickler grid, so whether those two are open
        /// decides the branch taken below.
        /// </summary>
        public void ShowSideBySide(object sender, EventArgs e)
        {
            CloseAllForms();

            // calendar and grid form are open: select the calendar
            if(IsFormOpen("CalendarChildForm") && IsFormOpen("TicklerGridChildForm"))
            {
                CalendarChildForm.Select();
            }
            else if(!IsFormOpen("CalendarChildForm") || !IsFormOpen("TicklerGridChildForm"))
            // calendar or grid form is not open: open the one that is not open and side by side it
            {
                // When only the calendar is open it is closed here, the grid is opened, and the
                // calendar is opened again after it.
                if(IsFormOpen("CalendarChildForm"))
                {
                    CalendarChildForm.Close();
                }

                if(!IsFormOpen("TicklerGridChildForm"))
                {
                    OpenForm(TicklerGridChildForm);
                }

                OpenForm(CalendarChildForm);
            }

            // Tiling vertically places the open MDI children side by side in the main window.
            MainFormMDI.LayoutMdi(MdiLayout.TileVertical);
            MainFormMDI.UpdateSelectionCommandsState();
        }

        public void ShowClientTypeEditorModal(ButtonX button)
        {
            _commandShowClientTypeEditorModal.Executed += ShowClientTypeEditorModal;
            button.Command = _commandShowClientTypeEditorModal;
        }

        public void RemoveShowClientTypeEditorModal()
        {
            _commandShowClientTypeEditorModal.Executed -= ShowClientTypeEditorModal;
        }

        /// <summary>
        /// Closes every form except the calendar, the tickler grid and the main window before
        /// opening the modal, unless a form named ClientTypeEditorModal is still open.
        /// </summary>
        private void ShowClientTypeEditorModal(object sender, EventArgs e)
        {
            CloseAllForms();

            if(!IsFormOpen("ClientTypeEditorModal")) OpenForm(ClientTypeEditorModal);
        }

        public void ShowTicklerTypeEditorModal(ButtonX button)
        {
            _commandShowTicklerTypeEditorModal.Executed += ShowTicklerTypeEditorModal;
            button.Command = _commandShowTicklerTypeEditorModal;
        }

        public void RemoveShowTicklerTypeEditorModal()
        {
            _commandShowTicklerTypeEditorModal.Executed -= ShowTicklerTypeEditorModal;
        }

        /// <summary>
        /// Same sequence as ShowClientTypeEditorModal, keyed on the form name
        /// TicklerTypeEditorModal.
        /// </summary>
        private void ShowTicklerTypeEditorModal(object sender, EventArgs e)
        {
            CloseAllForms();

            if(!IsFormOpen("TicklerTypeEditorModal")) OpenForm(TicklerTypeEditorModal);
        }

        public void ShowEmailUtilitiesChildForm(ButtonItem button)
        {
            _commandShowEmailUtilitiesChildForm.Executed -= CommandShowEmailUtilitiesChildFormExecuted;
            _commandShowEmailUtilitiesChildForm.Executed += CommandShowEmailUtilitiesChildFormExecuted;
            button.Command = _commandShowEmailUtilitiesChildForm;
        }

        private void CommandShowEmailUtilitiesChildFormExecuted(object sender, EventArgs e)
        {
            OpenForm(EmailUtilitiesChildForm);
            MainFormMDI.UpdateSelectionCommandsState();
        }

        /// <summary>
        /// Setting MdiParent before Show makes the form open inside the main window; with isMdi
        /// false it opens as an independent top-level window. Activate then brings it to the front.
        /// </summary>
        public static void OpenForm<T>(T form, bool isMdi = true) where T : Form
        {
            if(isMdi) form.MdiParent = MainFormMDI;
            form.Show();
            form.Activate();
        }

        /// <summary>
        /// Matches on Form.Name, not the type name, so a form found here must have its Name set to
        /// exactly the string passed in.
        /// </summary>
        public bool IsFormOpen(string formName)
        {
            return Application.OpenForms[formName] != null;
        }

        /// <summary>
        /// Copies Application.OpenForms into a list first, because closing a form removes it from
        /// that collection and enumerating it directly would fail while it changes.
        /// </summary>
        private static void CloseAllForms()
        {
            var formsToClose = Application.OpenForms.Cast<Form>().ToList();

            // Names are compared in lower case, so the calendar, the tickler grid and the main
            // window are kept whatever the casing of their Name.
            foreach (var form in from form in formsToClose let lower = form.Name.ToLower() where lower != "calendarchildform" && lower != "ticklergridchildform" && lower != "mainformmdi" select form)
            {
                CloseForm(form);
            }
        }

        private delegate void CloseMethod(Form form);

        /// <summary>
        /// Skips forms that are already disposed. If the call comes from a thread other than the
        /// form's owner, it re-invokes itself on the owning thread through the delegate, so Close
        /// always runs on the UI thread.
        /// </summary>
        private static void CloseForm(Form form)
        {
            if(!form.IsDisposed)
            {
                if(form.InvokeRequired)
                {

                    var f = new CloseMethod(CloseForm);
                    form.Invoke(f, new object[] { form });
                }
                else
                {
                    form.Close();
                }
            }
        }

        /// <summary>
        /// Binds only when the combo has no data source yet, so the repository is queried once per
        /// combo and not on every open of the tickler form.
        /// </summary>
        private static void PopulateTicklerTypeCombo(ComboBox ticklerType)
        {
            if(ticklerType.DataSource == null)
            {
                var userOptionRepository = new UserOptionRepository();
                var sortOption = userOptionRepository.GetOption("TicklerType.SortOrder");

                var ticklerTypeRepository = GlobalSetup.Resolve<ITicklerTypeRepository>();

                var result = ticklerTypeRepository.GetTicklerTypesDictionary(sortOption);
                // The "<Select>" placeholder key is a new GUID, so it won't collide with the key
                // of any stored tickler type.
                var selectDropdown = new Dictionary<string, string> { { Guid.NewGuid().ToString(), "<Select>" } };

                Common.Utility.MergeDictionaries(result, selectDropdown);

                // A BindingSource over a dictionary yields KeyValuePair items, so "Value" is the
                // text shown and "Key" is the selected value.
                ticklerType.DisplayMember = "Value";
                ticklerType.ValueMember = "Key";
                ticklerType.DataSource = new BindingSource(result, null);
            }
        }

        /// <summary>
        /// Reads the current user's options each time it is accessed. UseOutlook counts only when
        /// it equals "True" exactly, so "true" or "False" falls through to the Server check. A
        /// non-empty Server value also makes it true.
        /// </summary>
        public static bool IsEmailSettingsSaved
        {
            get
            {
                var userOption = GlobalSetup.Resolve<IUserOptionRepository>();
                var userId = ApplicationSettings.CurrentUserId;

                if(!string.IsNullOrEmpty(userOption.GetValueByUserIdAndKey(userId, "UseOutlook")))
                {
                    var isOutlook = userOption.GetValueByUserIdAndKey(userId, "UseOutlook");
                    if(isOutlook == "True")
                    {
                        return true;
                    }
                }

                return !string.IsNullOrEmpty(userOption.GetValueByUserIdAndKey(userId, "Server"));
            }
        }
    }
}
