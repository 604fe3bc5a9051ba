/*
 * Keeps a single client list form and passes its Load event to the client command service.
 */
using DrataVan.Services.CommandServices;
using System;
using DrataVan.Model.Model;
using Hypersonic;

namespace DrataVan.Views.Clients
{
    public partial class ClientAllChildForm : BaseChildForm
    {
        private static ClientAllChildForm _clientAllChildForm;
        private readonly IClientCommandService _commandClient;

        /// <summary>
        /// Builds a new form when none exists or the previous one was disposed; the designer's
        /// Dispose also resets this field.
        /// </summary>
        public static ClientAllChildForm Instance()
        {
            if (_clientAllChildForm == null || _clientAllChildForm.IsDisposed)
            {
                _clientAllChildForm = new ClientAllChildForm();
            }

            return _clientAllChildForm;
        }

        /// <summary>
        /// Private so that callers get instances only through Instance().
        /// </summary>
        private ClientAllChildForm()
        {
            InitializeComponent();

            _commandClient = GlobalSetup.Resolve<IClientCommandService>();
        }

        private void ClientAllChildFormLoad(object sender, EventArgs e)
        {
            _commandClient.ClientAllChildFormLoad();
        }

    }
}
