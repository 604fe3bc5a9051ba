/*
 * Declares a button-driven exit action and a prompt that returns a bool.
 */
using DevComponents.DotNetBar;

namespace DrataVan.Services.CommandServices
{
    public interface IMainFormCommandService
    {
        void ExitApplication(ButtonItem button);
        bool ExitApplicationPrompt();
    }
}
