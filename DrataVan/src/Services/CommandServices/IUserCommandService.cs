/*
 * Declares user commands invoked from DotNetBar ButtonItems, which open the user forms and save,
 * cancel or delete entries. It also declares load hooks that take no parameters, for calling from
 * form code.
 */
using DevComponents.DotNetBar;
using TNValidate;
using DrataVan.Model.Model;
using DrataVan.Common;
using System.Windows.Forms;
using DrataVan.Model;

namespace DrataVan.Services.CommandServices
{
    public interface IUserCommandService
    {
        void ShowGeneralUserAddForm(ButtonItem button); 
        void ShowDetailUserAddForm(ButtonItem button);
        void ShowAllFieldsUserAddForm(ButtonItem button);
        void ShowUserListForm(ButtonItem button);
        
        void SaveAndCloseUser(ButtonItem button);
        void SaveAndContinueUser(ButtonItem button);
        void CancelAddUser(ButtonItem button);
        void DeleteAddUser(ButtonItem button);
        void DeleteSelectedUser(ButtonItem button);
        void LoadForm();
        void UserAllChildFormLoad();
        void UserDetailChildForm_Load();

        /// <summary>
        /// This read-only flag can be tested without running a command, and no setter is part of
        /// the contract.
        /// </summary>
        bool HasActiveUsers { get; }
    }
}
