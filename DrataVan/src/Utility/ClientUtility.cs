/*
 * Exports clients to, and imports them from, comma-separated files with a header row, chosen
 * through file dialogs, and reports each outcome in a message box. Both dialogs are static and
 * shared across calls, so their settings are reassigned on every call and the last chosen file
 * name carries over. Export converts clients to CSV entities and writes them with CsvContext.
 * Import reads the entities, converts each back to a client, sets its type from its categories and
 * saves the clients one at a time.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DrataVan.Common;
using DrataVan.Common.Dialog;
using DrataVan.Model.Model;
using DrataVan.Model.Repositories.ClientRepository;

namespace DrataVan.Utility
{
    public static class ClientUtility
    {
        /// <summary>
        /// Used by ClientImport to pick the file to read.
        /// </summary>
        private static readonly OpenFileDialog _openExportDialog = new OpenFileDialog();
        private static readonly SaveFileDialog _saveExportDialog = new SaveFileDialog();

        public static void ClientExport()
        {
            // The parameterless overload exports every client the repository returns.
            ClientExport(GlobalSetup.Resolve<IClientRepository>().GetClients());
        }

        public static void ClientExport(System.Collections.Generic.IEnumerable<Client> clients)
        {
            // A null or empty source only shows an information message, and no save dialog is
            // opened.
            if (clients == null || !clients.Any())
            {
                ErrorMessage.ShowDialog(string.Format("There are no {0} records to export.",
                    TermHelper.TermClient), string.Format("{0} Export", TermHelper.TermClient),
                    MessageBoxButtons.OK, MessageBoxIcon.Information, null);
                return;
            }

            _saveExportDialog.CheckPathExists = true;
            _saveExportDialog.Filter = @"CSV files (*.csv)|*.csv";
            _saveExportDialog.OverwritePrompt = true;
            _saveExportDialog.Title = string.Format("Export {0} List", TermHelper.TermClient);

            if (_saveExportDialog.ShowDialog() == DialogResult.OK)
            {
                var csvEntityList = ClientCsvEntity.ConvertClientListToClientCsvEntityList(clients);

                // If conversion yields no entities, nothing is written and no message follows,
                // even though the user already chose a file.
                if (csvEntityList.Count() > 0)
                {
                    var csvFileDescription = new CsvFileDescription
                    {
                        SeparatorChar = ',',
                        FirstLineHasColumnNames = true
                    };

                    var csvContext = new CsvContext();

                    try
                    {
                        // FirstLineHasColumnNames makes the first line of the file a header row.
                        // Any write failure is caught below and shown with a Hand icon.
                        csvContext.Write(csvEntityList, _saveExportDialog.FileName, csvFileDescription);

                        // The placeholders are out of order: {0} is the count, {3} the term, {1}
                        // the plural suffix and {2} the path. With 3 records this gives "3 <term>
                        // records successfully exported to '<path>'", and with 1 record the "s" is
                        // dropped.
                        ErrorMessage.ShowDialog(string.Format("{0} {3} record{1} successfully exported to '{2}'.",
                            csvEntityList.Count().ToString(),
                            (csvEntityList.Count() == 1) ? string.Empty : "s",
                            _saveExportDialog.FileName,
                            TermHelper.TermClient),
                            string.Format("{0} Export", TermHelper.TermClient), 
                            MessageBoxButtons.OK, MessageBoxIcon.Information, null);
                    }
                    catch (Exception ex)
                    {
                        ErrorMessage.ShowDialog(string.Format("An error occurred while exporting {1} records:\r\n\r\n{0}",
                            ex.Message,
                            TermHelper.TermClient),
                            string.Format("{0} Export", TermHelper.TermClient),
                            MessageBoxButtons.OK, MessageBoxIcon.Hand, null);
                    }
                }
            }
        }

        public static void ClientImport()
        {
            // The dialog is shared, so its settings are reapplied on every import.
            _openExportDialog.CheckFileExists = true;
            _openExportDialog.CheckPathExists = true;
            _openExportDialog.Filter = @"CSV files (*.csv)|*.csv";
            _openExportDialog.Multiselect = false;
            _openExportDialog.Title = string.Format("Import {0} List", TermHelper.TermClient);

            if (_openExportDialog.ShowDialog() == DialogResult.OK)
            {
                var csvFileDescription = new CsvFileDescription
                {
                    SeparatorChar = ',',
                    FirstLineHasColumnNames = true
                };

                try
                {
                    var csvContext = new CsvContext();
                    // Count(), ToList() and the final Count() in the message each enumerate this
                    // sequence separately.
                    var clientCsvEntities = csvContext.Read<ClientCsvEntity>(
                        _openExportDialog.FileName, csvFileDescription);

                    // A file with no data rows saves nothing and shows no message.
                    if (clientCsvEntities.Count() > 0)
                    {
                        var clientTypeRepository = GlobalSetup.Resolve<Model.Repositories.ClientTypeRepository.IClientTypeRepository>();
                        var clientRepository = GlobalSetup.Resolve<IClientRepository>();

                        // Records are saved one by one, so an exception partway through leaves the
                        // earlier records saved and jumps to the catch.
                        foreach (var clientCsvEntity in clientCsvEntities.ToList())
                        {
                            var client = ClientCsvEntity.ConvertClientCsvEntityToClient(clientCsvEntity);
                            // The client type comes from looking up the row's Categories value,
                            // replacing whatever the conversion set.
                            client.ClientTypeId =
                                clientTypeRepository.GetClientTypeIdByCategories(clientCsvEntity.Categories);

                            clientRepository.SaveClient(client);
                        }

                        ErrorMessage.ShowDialog(string.Format("Successfully imported {0} {1}.",
                            clientCsvEntities.Count(), TermHelper.TermClients),
                            string.Format("{0} Csv Import", TermHelper.TermClient),
                            MessageBoxButtons.OK, MessageBoxIcon.Information, null);
                    }
                }
                catch (Exception ex)
                {
                    var messageText = string.Empty;
                    // For an aggregated exception every inner message is appended with a blank
                    // line after it. Two errors A and B become "A\r\n\r\nB\r\n\r\n".
                    if (ex is Common.AggregatedException)
                    {
                        var aggregateErrorMessage = new StringBuilder();

                        ((Common.AggregatedException)ex).m_InnerExceptionsList.ForEach(
                            ae => aggregateErrorMessage.Append(string.Format("{0}\r\n\r\n", ae.Message)));

                        messageText = aggregateErrorMessage.ToString();
                    }
                    else
                    {
                        messageText = ex.Message;
                    }

                    ErrorMessage.ShowDialog(string.Format("Errors occurred while importing {1} records:\r\n\r\n{0}",
                        messageText, TermHelper.TermClient),
                        string.Format("{0} Import", TermHelper.TermClient),
                        MessageBoxButtons.OK, MessageBoxIcon.Hand, null);
                }
            }
        }
    }
}
