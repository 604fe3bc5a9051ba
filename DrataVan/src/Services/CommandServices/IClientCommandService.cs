/*
 * Contract for client commands: showing add forms at three detail levels and the client list, and
 * saving, cancelling or deleting clients from buttons. It also covers a duplicate client name
 * check before saving, the HasClients flag, and form load and refresh hooks.
 */
using DevComponents.DotNetBar;

namespace DrataVan.Services.CommandServices
{
    public interface IClientCommandService
    {
        bool DuplicateClientNameCheckPassed(DrataVan.Model.Model.Client client);
        bool HasClients { get; }
        void ShowGeneralClientAddForm(ButtonItem button);
        void ShowDetailClientAddForm(ButtonItem button);
        void ShowAllFieldsClientAddForm(ButtonItem button);
        void ShowClientListForm(ButtonItem button);
        void SaveAndCloseClient(ButtonX button);
        void SaveAndContinueClient(ButtonItem button);
        void CancelAddClient(ButtonItem button);
        void DeleteAddClient(ButtonItem button);
        void DeleteSelectedClient(ButtonItem button);
        void LoadForm();
        void ClientAllChildFormLoad();
        void ClientDetailChildForm_Load();
        void RemoveDeleteSelectedClientHandler();
        void RefreshClientType();
    }
}
