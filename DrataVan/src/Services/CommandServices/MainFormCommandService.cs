/*
 * Binds the main window's exit button to one shared command that asks for a Yes/No confirmation
 * and closes the application only on Yes. ExitApplicationPrompt can also be called on its own.
 */
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DrataVan.Common.Dialog;

namespace DrataVan.Services.CommandServices
{
    /// <summary>
    /// Commands owned by the main window: leaving the application after the user confirms.
    /// </summary>
    public class MainFormCommandService : BaseCommandService, IMainFormCommandService
    {
        private readonly Command _commandExitApplication = new Command();

        public void ExitApplication(ButtonItem button)
        {
            // Removing the handler before adding it keeps exactly one handler, even when buttons
            // are bound repeatedly, so one click shows one prompt. All bound buttons share this
            // command.
            _commandExitApplication.Executed -= ExitApplication;
            _commandExitApplication.Executed += ExitApplication;
            button.Command = _commandExitApplication;
        }

        private void ExitApplication(object sender, EventArgs e)
        {
            if (ExitApplicationPrompt())
            {
                Application.Exit();
            }
        }

        public bool ExitApplicationPrompt()
        {
            return ErrorMessage.ShowDialog(
                string.Format("Do you really want to exit {0}?", TermHelper.TermDrataVan),
                string.Format("Exit {0}", TermHelper.TermDrataVan),
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
        }
    }
}
