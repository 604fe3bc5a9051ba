using System;
using System.Threading;
using System.Windows.Forms;
using DrataVan.Common;
using DrataVan.Common.Dialog;
using DrataVan.Model.Repositories.CompanyRepository;
using DrataVan.Model.Repositories.UserOptionRepository;
using DrataVan.Model.Repositories.UserRepository;

namespace ErrorHandler
{
    /// <summary>
    /// The application's global exception handler: an exception nobody caught, on the UI thread
    /// or anywhere in the domain, is written to the error output and shown to the user.
    /// </summary>
    public static class ExceptionHandler
    {
        private static string _connectionString;
        private static bool _showDialog;

        /// <summary>
        /// Hooks the handlers. The unhandled-exception mode is left as it is, because forms may
        /// already exist when this runs (the wait window of the first start).
        /// </summary>
        public static void AddHandler(bool handleThreadExceptions, bool handleDomainExceptions, bool showDialog, string connectionString,
                                      ICompanyRepository companyRepository, IUserRepository userRepository, IUserOptionRepository userOptionRepository)
        {
            _connectionString = connectionString;
            _showDialog = showDialog;
            if (handleThreadExceptions)
            {
                Application.ThreadException += ApplicationThreadException;
            }
            if (handleDomainExceptions)
            {
                AppDomain.CurrentDomain.UnhandledException += (sender, e) => Handle(e.ExceptionObject as Exception);
            }
        }

        private static void ApplicationThreadException(object sender, ThreadExceptionEventArgs e)
        {
            // The debug setting lets the exception pass unhandled, as it would with no handler.
            if (AppSettings.ForceUnhandledException)
            {
                throw e.Exception;
            }
            Handle(e.Exception);
        }

        private static void Handle(Exception exception)
        {
            Console.Error.WriteLine("Unhandled exception (database {0}): {1}", _connectionString, exception);
            if (_showDialog && exception != null)
            {
                ErrorMessage.ShowDialog(
                    string.Format("An unexpected error occurred:{0}{0}{1}", Environment.NewLine, exception.Message),
                    "Unexpected Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
