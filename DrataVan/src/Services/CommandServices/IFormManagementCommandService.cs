/*
 * Declares how forms are opened and reached. It exposes DotNetBar Command properties that buttons
 * can bind to, and get-only properties that hold the form instances. Its Show methods receive the
 * control that triggered them. Many actions have one overload for a ButtonItem and one for a
 * ButtonX, and a few also take the (object sender, EventArgs e) shape so they can be attached
 * directly to .NET events. Only the contract is declared here, not when or how forms are created.
 */
using System;
using DevComponents.DotNetBar;
using DrataVan.Views.Company;
using DrataVan.Views.Calendar;
using DrataVan.Views.Clients;
using DrataVan.Views.User;
using DrataVan.Views.Ticklers;
using DrataVan.Views.ClientType;
using DrataVan.Views.Dictionary;
using DrataVan.Views.TicklerType;
using DrataVan.Views.Document;
using DrataVan.Views.Email;
using DrataVan.Views.MultiUser;
using DrataVan.Views.Template;

namespace DrataVan.Services.CommandServices
{
    public interface IFormManagementCommandService
    {
        /// <summary>
        /// Assigning one of these Command objects to a button's Command property lets several
        /// buttons trigger the same action.
        /// </summary>
        Command CommandShowCompanyForm { get; }
        Command CommandShowCalendarForm { get; }
        Command CommandShowDictionaryForm { get; }
        Command CommandShowClientTypeForm { get; }
        Command CommandShowTicklerTypeForm { get; }
        Command CommandShowNewEmailForm { get; }
        Command CommandShowEmailTemplateForm { get; }
        Command CommandShowNewDocumentForm { get; }
        Command CommandShowNewDocumentNoClientForm { get; }
        Command CommandShowGeneralClientAddForm { get; }
        Command CommandShowGeneralUserAddForm { get; }
        Command CommandShowTicklerListForm { get; }
        Command CommandShowClientListForm { get; }
        Command CommandShowUserListForm { get; }
        Command CommandShowSideBySide { get; }
        Command CommandShowClientTypeEditorModal { get; }
        Command CommandShowTicklerTypeEditorModal { get; }
        Command CommandShowTemplateManager { get; }
        Command CommandShowUserManager { get; }

        /// <summary>
        /// These are get-only, so a caller can read and act on a form instance but cannot replace
        /// it through this interface.
        /// </summary>
        CompanyChildForm CompanyChildForm { get; }
        CalendarChildForm CalendarChildForm { get; }
        AddClientChildForm AddClientChildForm { get; }
        AddUserChildForm AddUserChildForm { get; }
        TicklerGridChildForm TicklerGridChildForm { get; }
        ClientGridChildForm ClientGridChildForm { get; }
        UserGridChildForm UserGridChildForm { get; }
        DictionaryMaintenanceChildForm DictionaryMaintenanceChildForm { get; }
        ClientTypeMaintenanceChildForm ClientTypeMaintenanceChildForm { get; }
        TicklerTypeMaintenanceChildForm TicklerTypeMaintenanceChildForm { get; }
        /// <summary>
        /// NewDocumentForm and NewDocumentNoClientForm share one type, so only the property chosen
        /// tells the two instances apart; NewEmailForm and NewEmailTemplateForm below work the same
        /// way.
        /// </summary>
        NewDocument NewDocumentForm { get; }
        NewDocument NewDocumentNoClientForm { get; }
        NewEmail NewEmailForm { get; }
        NewEmail NewEmailTemplateForm { get; }
        /// <summary>
        /// These are fully qualified, so the reference stays bound to the Calendar namespace even
        /// if another imported namespace declares a type with the same name.
        /// </summary>
        DrataVan.Views.Calendar.AddTicklerChildForm AddTicklerChildForm { get; }
        DrataVan.Views.Calendar.AddAppointmentChildForm AddAppointmentChildForm { get; }
        DrataVan.Views.ClientType.ClientTypeEditorModal ClientTypeEditorModal { get; }
        TicklerTypeEditorModal TicklerTypeEditorModal { get; }
        UserEditorModal UserEditorModal { get; }
        UserMaintenanceChildForm UserMaintenanceChildForm { get; }
        EmailUtilitiesChildForm EmailUtilitiesChildForm { get; }
        TemplateManagerChildForm TemplateManagerChildForm { get; }

        /// <summary>
        /// The parameter type decides which overload a caller reaches: ButtonItem for items hosted
        /// in DotNetBar bars, ButtonX for standalone button controls.
        /// </summary>
        void ShowManageUserForm(ButtonItem button);
        void ShowManageTicklerTypeForm(ButtonItem button);
        void ShowTemplateManagerForm(ButtonItem button);
        void ShowTemplateManagerForm(ButtonX button);
        void ShowManageClientTypeForm(ButtonItem button);
        void ShowManageClientTypeForm(ButtonX button);
        void ShowManageDictionaryForm(ButtonItem button);
        void ShowCompanyForm(ButtonItem button);
        void ShowCalendarForm(ButtonItem button);
        void ShowNewEmailForm(ButtonItem button);
        void ShowNewEmailForm(ButtonX button);
        void ShowEmailTemplateForm(ButtonItem button);
        void ShowEmailTemplateForm(ButtonX button);
        void ShowNewDocumentForm(ButtonItem button);
        void ShowNewDocumentForm(ButtonX button);
        void ShowNewDocumentNoClientForm(ButtonItem button);
        void ShowNewDocumentNoClientForm(ButtonX button);
        void ShowGeneralClientAddForm(ButtonItem button);
        void ShowGeneralClientUpdateForm(ButtonItem button);
        void ShowGeneralUserAddForm(ButtonItem button);
        void ShowGeneralUserUpdateForm(ButtonItem button);
        void ShowTicklerListForm(ButtonItem button);
        void ShowClientListForm(ButtonItem button);
        void ShowUserListForm(ButtonItem button);
        void ShowAddTicklerChildForm(ButtonItem button);
        void ShowAddAppointmentChildForm(ButtonItem button);
        void ShowAddTicklerChildFormFromClientList(ButtonItem button);
        void ShowAddTicklerChildFormFromTicklerList(ButtonItem button);
        void ShowUpdateTicklerChildForm(ButtonItem button);
        void ShowUpdateAppointmentChildForm(ButtonItem button);
        void ShowSideBySide(ButtonItem button);
        void ShowClientTypeEditorModal(ButtonX button);
        void ShowTicklerTypeEditorModal(ButtonX button);
        void ShowEmailUtilitiesChildForm(ButtonItem button);

        /// <summary>
        /// This matches the EventHandler delegate shape, so it can be subscribed straight to a
        /// control event without a wrapper.
        /// </summary>
        void ShowSideBySide(object sender, EventArgs e);
        /// <summary>
        /// These take no button, so code with no invoking control at hand can still call them.
        /// </summary>
        void RemoveShowGeneralClientAddForm();
        void RemoveShowGeneralClientUpdateForm();

        /// <summary>
        /// The form is named by a plain string, so a wrong name is not caught at compile time.
        /// </summary>
        bool IsFormOpen(string formName);

        // Use instead ButtonItem button
        void ShowUpdateTicklerChildForm(object sender, EventArgs e);
        /// <summary>
        /// It has the same EventHandler shape as ShowUpdateTicklerChildForm above, and a ButtonItem
        /// overload of it is declared earlier.
        /// </summary>
        void ShowUpdateAppointmentChildForm(object sender, EventArgs e);
    }
}
