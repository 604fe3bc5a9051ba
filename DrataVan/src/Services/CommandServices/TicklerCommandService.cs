/*
 * Wires a button to tickler deletion. The constructor resolves the tickler and user repositories
 * from GlobalSetup. DeleteTickler deletes nothing itself; it attaches a Command whose Executed
 * handler runs when the button fires. The handler deletes the tickler held in
 * MainFormMDI.CurrentTicklerId for the current user, passing false as the third argument. The
 * tickler removed is therefore the one current at click time, not at wiring time.
 */
using System;
using DevComponents.DotNetBar;
using DrataVan.Common;
using DrataVan.Common.Dialog;
using DrataVan.Controls;
using DrataVan.Model.Repositories.TicklerRepository;
using DrataVan.Model.Repositories.UserRepository;
using DrataVan.Views.MultiUser;

namespace DrataVan.Services.CommandServices
{
    public class TicklerCommandService : BaseCommandService,ITicklerCommandService
    {
        private readonly ITicklerRepository _ticklerRepository;
        private IUserRepository _userRepostiory;

        public TicklerCommandService()
        {
           _ticklerRepository = GlobalSetup.Resolve<ITicklerRepository>();
           _userRepostiory = GlobalSetup.Resolve<IUserRepository>();
        }

        /// <summary>
        /// Perform the delete tickler process.
        /// </summary>
        /// <param name="button"></param>
        public void DeleteTickler(ButtonItem button)
        {
            // A fresh Command on each call replaces any earlier one on the button, so handlers do
            // not pile up on it.
            var command = new Command();
            command.Executed += CommandDeleteTicklerExecuted;
            button.Command = command;
        }

        /// <summary>
        /// Delete the current tickler for the current user
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CommandDeleteTicklerExecuted(object sender, EventArgs e)
        {
            var currentUserId = ApplicationSettings.CurrentUserId;
            _ticklerRepository.DeleteTickler(MainFormMDI.CurrentTicklerId, currentUserId, false);            
        }
    }
}
