/*
 * Drives the program's forms and helpers against the shared test database. FormDriver sets control
 * text by name, presses buttons and closes the modal boxes each step raises, returning their
 * captions, so a test can tell a refused save (some caption) from an accepted one (none). Each
 * test then reads the outcome back through repositories resolved from GlobalSetup, or from files
 * in the fixture's folder. The e-mail test starts a local SMTP server on a free port and routes
 * web requests through WebStandIn; both are torn down by using blocks. The constructor points the
 * program at the shared database and user before every test.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DrataVan.Common;
using DrataVan.Common.Enums;
using DrataVan.Model.Model;
using DrataVan.Model.Repositories.ClientRepository;
using DrataVan.Model.Repositories.CompanyRepository;
using DrataVan.Model.Repositories.EventLogRepository;
using DrataVan.Model.Repositories.TemplateRepository;
using DrataVan.Services.CommandServices;
using DrataVan.UserControls;
using DrataVan.Views.Attachment;
using DrataVan.Views.Document;
using DrataVan.Views.ImportWizard;
using DrataVan.Views.Template;
using Xunit;

namespace DrataVan.Tests
{
    /// <summary>
    /// Drives forms the way a user does: controls are found by name and the modal message boxes
    /// a job raises are closed, their captions kept.
    /// </summary>
    internal static class FormDriver
    {
        /// <summary>
        /// Searches all descendants, not only direct children; Single throws when no control or
        /// more than one carries the name, so a renamed or duplicated control fails the test at
        /// once.
        /// </summary>
        public static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true).Single();
        }

        /// <summary>
        /// The closed boxes are disposed afterwards: Mono makes a box an owned form of the active
        /// window, and one finalized undisposed crashes the run. A box is closed with the answer.
        /// </summary>
        public static List<string> DismissingDialogs(Action action, Form keep = null, DialogResult answer = DialogResult.Cancel)
        {
            // Collected outside the handler so the captions can still be read once the action has
            // returned.
            var dialogs = new List<Form>();
            // A WinForms timer ticks on the UI thread, so it still fires inside the nested message
            // loop a modal box runs while action() is blocked in ShowDialog or MessageBox.Show.
            using (var timer = new System.Windows.Forms.Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    // ToList copies OpenForms before the loop closes anything, so the loop never
                    // enumerates a collection it is changing. The keep form is skipped so that
                    // WhileShown's own modal window stays open while its action runs.
                    foreach (var dialog in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f != keep).ToList())
                    {
                        dialogs.Add(dialog);
                        // Cancel is done by Close; any other answer is set as DialogResult, which
                        // ends the modal loop and makes the code under test receive that answer.
                        if (answer == DialogResult.Cancel) dialog.Close(); else dialog.DialogResult = answer;
                    }
                };
                timer.Start();
                // Runs synchronously; the timer is disposed when it returns, so no box raised
                // later is closed by it.
                action();
            }
            dialogs.ForEach(d => d.Dispose());
            // An empty list means no modal form other than keep was open on any tick while the
            // action ran.
            return dialogs.Select(d => d.Text).ToList();
        }

        /// <summary>
        /// Runs the action once the modal form is on screen, from inside its message loop; the
        /// message boxes it raises are closed (the captions are returned), and so is the form
        /// when the action leaves it open, so a failing step cannot hang the run.
        /// </summary>
        public static List<string> WhileShown(Form form, Action action)
        {
            // Filled later, from the timer, once the form shows; the caller reads it after its own
            // ShowDialog returns, so the list is returned empty and filled in place.
            var captions = new List<string>();
            // Not in a using block: the timer must outlive this method, and it disposes itself on
            // its first tick that finds the form visible.
            var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // Ticks before ShowDialog has made the form visible are ignored.
                if (!form.Visible) return;
                // Disposed first, so the action runs once even though the boxes it raises pump
                // further messages and ticks.
                timer.Dispose();
                // Passing the form as keep stops DismissingDialogs from closing the form under
                // test along with its message boxes.
                captions.AddRange(DismissingDialogs(action, form));
                // If the action neither saved nor cancelled, closing ends ShowDialog so the test
                // goes on with whatever the form holds.
                if (form.Visible && form.DialogResult == DialogResult.None) form.Close();
            };
            timer.Start();
            return captions;
        }

        /// <summary>
        /// Port 0 lets the system pick an unused loopback port; the listener is stopped at once so
        /// the caller's server can bind that port.
        /// </summary>
        public static int FreePort()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        /// <summary>
        /// Starts the project's web stand-in (stubs/WebHost) as the proxy of every web request:
        /// it answers the internet probe, refuses activation and gives the version as the newest.
        /// </summary>
        public static IDisposable WebStandIn(string version)
        {
            // Starts at the test assembly's folder; the loop below climbs one parent at a time
            // until stubs/WebHost/webhost.py exists under it.
            var root = Path.GetDirectoryName(typeof(FormDriver).Assembly.Location);
            while (!File.Exists(Path.Combine(root, "stubs", "WebHost", "webhost.py"))) root = Path.GetDirectoryName(root.TrimEnd('/'));
            // The script gets its path, a 0 and the version as arguments; standard output is
            // redirected because its first line is read back.
            var host = Process.Start(new ProcessStartInfo("/usr/bin/python3", string.Format("{0} 0 {1}", Path.Combine(root, "stubs", "WebHost", "webhost.py"), version))
                                         { UseShellExecute = false, RedirectStandardOutput = true });
            // Blocks until the host prints its first line, which is used as the port; the
            // process-wide default proxy then sends every WebRequest without a proxy of its own
            // through the host.
            WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:" + host.StandardOutput.ReadLine());
            // Disposing undoes both steps: it clears the default proxy, then ends and releases the
            // host process.
            return new Stopper(() =>
            {
                WebRequest.DefaultWebProxy = null;
                host.Kill();
                host.Dispose();
            });
        }

        /// <summary>
        /// Turns a cleanup delegate into an IDisposable, so WebStandIn can be scoped with a using
        /// block.
        /// </summary>
        private class Stopper : IDisposable
        {
            private readonly Action _stop;
            public Stopper(Action stop) { _stop = stop; }
            public void Dispose() { _stop(); }
        }
    }

    /// <summary>
    /// Shares DatabaseFixture with the other database test classes, so these tests never run in
    /// parallel with them.
    /// </summary>
    [Collection("Database")]
    public class CompanyEmailTests
    {
        private readonly DatabaseFixture _fixture;

        /// <summary>
        /// xUnit builds a new instance for each test, so this runs before every test: it rewrites
        /// the pointer file to the shared database and restores the shared user, which
        /// OwnDatabaseTests switches for its own tests.
        /// </summary>
        public CompanyEmailTests(DatabaseFixture fixture)
        {
            _fixture = fixture;
            fixture.UseDatabase(fixture.DatabasePath);
            ApplicationSettings.CurrentUserId = fixture.UserId;
        }

        /// <summary>
        /// A new Guid id makes each call add a separate active client; the last name lets a test
        /// pick its rows out of the shared database.
        /// </summary>
        private static Client SaveClient(string lastName)
        {
            var client = new Client { ClientId = Guid.NewGuid().ToString(), FirstName = "Ann", LastName = lastName, IsActive = true };
            GlobalSetup.Resolve<IClientRepository>().SaveClient(client);
            return client;
        }

        [Fact]
        public void CompanyNeedsANameAndWellFormedEmailAddresses()
        {
            var editor = new CompanyEditor();
            using (var form = new Form())
            {
                form.Controls.Add(editor);
                form.Show();
                Action<string, string, string> type = (name, email, notification) =>
                {
                    FormDriver.Find<TextBox>(editor, "textBoxCompanyName").Text = name;
                    FormDriver.Find<TextBox>(editor, "textBoxEmail").Text = email;
                    FormDriver.Find<TextBox>(editor, "textBoxNotificationEmail").Text = notification;
                };
                // Starts true, so a refused save shows as the value turning false.
                var saved = true;

                // A name of a single space must be refused just like an empty one; an empty
                // notification address is allowed.
                type(" ", "office@acme.example", "");
                Assert.NotEmpty(FormDriver.DismissingDialogs(() => saved = editor.SaveCompany()));
                Assert.False(saved);
                // An address with nothing after @ is refused.
                type("Acme", "office@", "");
                FormDriver.DismissingDialogs(() => saved = editor.SaveCompany());
                Assert.False(saved);
                // The notification address is checked as well once it is not empty.
                type("Acme", "office@acme.example", "alerts.acme.example");
                FormDriver.DismissingDialogs(() => saved = editor.SaveCompany());
                Assert.False(saved);

                type("Acme", "office@acme.example", "alerts@acme.example");
                Assert.Empty(FormDriver.DismissingDialogs(() => saved = editor.SaveCompany()));
                Assert.True(saved);
            }
            // Read after the form is disposed, so the values come from the database rather than
            // the editor's controls.
            var company = GlobalSetup.Resolve<ICompanyRepository>().GetCompany();
            Assert.Equal(new[] { "Acme", "office@acme.example", "alerts@acme.example" }, new[] { company.CompanyName, company.Email, company.NotificationEmail });
        }

        [Fact]
        public void TemplateNameAlreadyTakenIsRefused()
        {
            // The stored name is Welcome; saving as lower-case welcome below must still be
            // refused, so the name comparison has to ignore case.
            GlobalSetup.Resolve<ITemplateRepository>().InsertTemplate(new Model.Model.Template { Name = "Welcome", TemplateDetails = new List<TemplateDetail>() });
            var editor = TemplateEditorChildForm.Instance();
            List<string> captions = null;
            // Each call opens the editor modally, types the name and presses Save; if Save left
            // the editor open, Cancel is pressed so ShowDialog returns.
            Action<string> saveAs = name =>
            {
                captions = FormDriver.WhileShown(editor, () =>
                {
                    FormDriver.Find<TextBox>(editor, "textBoxName").Text = name;
                    FormDriver.Find<Button>(editor, "buttonSave").PerformClick();
                    if (editor.DialogResult == DialogResult.None) FormDriver.Find<Button>(editor, "buttonCancel").PerformClick();
                });
                // Blocks in the modal loop where WhileShown's timer runs the steps; captions is
                // filled by the time this returns.
                editor.ShowDialog((Model.Model.Template)null);
            };

            saveAs("welcome");
            Assert.NotEmpty(captions);
            // A refused save leaves GetTemplate returning null.
            Assert.Null(editor.GetTemplate());

            saveAs("Second contact");
            Assert.Empty(captions);
            Assert.Equal("Second contact", editor.GetTemplate().Name);
            editor.CloseTemplateEditor();
        }

        [Fact]
        public void AttachmentLargerThanTheLimitIsRefused()
        {
            var small = Path.Combine(_fixture.AppData, "small.txt");
            var large = Path.Combine(_fixture.AppData, "large.bin");
            File.WriteAllText(small, "hello");
            // One byte over AppSettings.MaxAttachmentSize, the smallest size that must be refused.
            File.WriteAllBytes(large, new byte[AppSettings.MaxAttachmentSize + 1]);
            var modal = AttachmentEditorModal.Instance();
            var added = new List<AttachmentEventArgs>();
            modal.AttachmentAdded += (s, e) => added.Add(e);
            modal.SaveActionType = ActionType.Save;
            modal.Show();

            // The large file goes first, so the single event afterwards also shows the refusal
            // left the modal usable for the next file.
            foreach (var file in new[] { large, small })
            {
                // Clears what the previous attempt left in the fields.
                modal.ClearFields();
                FormDriver.Find<TextBox>(modal, "textBoxFile").Text = file;
                FormDriver.DismissingDialogs(() => FormDriver.Find<Button>(modal, "buttonSave").PerformClick());
            }

            // Single fails if the large file raised an event too.
            var attachment = added.Single().Attachment;
            Assert.Equal(ActionType.INSERT, added.Single().ActionType);
            // The attachment keeps the bare file name, takes its folder as Path and gets the type
            // Tickler.
            Assert.Equal(new[] { "small.txt", _fixture.AppData, "Tickler" }, new[] { attachment.FileName, attachment.Path, attachment.Type });
            modal.Close();
        }

        [Fact]
        public void AttachmentSavedInALaterAttachmentsWindowReachesOnlyThatWindow()
        {
            var file = Path.Combine(_fixture.AppData, "note.txt");
            File.WriteAllText(file, "hello");
            // One modal instance serves two attachment windows opened one after the other; each
            // save must raise exactly one event, in the window open at that time.
            var modal = AttachmentEditorModal.Instance();
            var saved = new[] { new List<AttachmentEventArgs>(), new List<AttachmentEventArgs>() };
            foreach (var log in saved)
            {
                var window = new AttachmentChildForm(new List<Attachment>());
                window.AttachmentActionPerformed += (s, e) => log.Add(e);
                window.Show();
                // The steps are registered before Add opens the modal and run once it shows.
                FormDriver.WhileShown(modal, () =>
                {
                    FormDriver.Find<TextBox>(modal, "textBoxFile").Text = file;
                    FormDriver.Find<Button>(modal, "buttonSave").PerformClick();
                });
                Press.Button(FormDriver.Find<Control>(window, "buttonAdd"));
                // The first window is gone before the second opens; a count of 2 in the first log
                // would mean a save still reached it.
                window.Dispose();
            }

            // One event in each log: none lost and none repeated into the earlier window.
            Assert.Equal(new[] { 1, 1 }, saved.Select(log => log.Count));
        }

        [Fact]
        public void CorrespondenceOpensOncePerClickAfterSeveralTicklerWindows()
        {
            // ShowNewDocumentForm reads the selected client from this static.
            MainFormMDI.SelectedClientId = SaveClient("Letters").ClientId;
            var service = GlobalSetup.Resolve<IFormManagementCommandService>();
            // The same item is passed twice, so two tickler windows bind their Correspondence
            // handler to it.
            var button = new ButtonItem();
            service.ShowNewDocumentForm(button); // each tickler window binds its Correspondence button
            service.ShowNewDocumentForm(button);

            // One press must raise exactly one modal form; two would mean both bindings still open
            // a window.
            Assert.Single(FormDriver.DismissingDialogs(() => Press.Item(button)));
        }

        [Fact]
        public void DocumentSavedWithAClientIsLoggedOnTheClient()
        {
            var client = SaveClient("Letter");
            MainFormMDI.SelectedClientId = client.ClientId;
            var document = NewDocument.Instance(true);
            var fileName = Path.Combine(_fixture.AppData, "letter.doc");
            // Private state is set through reflection: the save dialog is a static field (read
            // with a null target) whose FileName sets the output path, and _isDocSaved is forced
            // true before the click handler runs.
            var flags = BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Instance;
            ((SaveFileDialog)typeof(NewDocument).GetField("_saveCorrespondenceDialog", flags).GetValue(null)).FileName = fileName;
            typeof(NewDocument).GetField("_isDocSaved", flags).SetValue(document, true);

            // Calls the private click handler directly, with a null sender.
            typeof(NewDocument).GetMethod("buttonSaveDocument_Click", flags).Invoke(document, new object[] { null, EventArgs.Empty });

            Assert.True(File.Exists(fileName));
            // Single fails unless exactly one File event is logged for the client; its description
            // is the bare file name.
            var log = GlobalSetup.Resolve<IEventLogRepository>().GetEventLogsByClientId(client.ClientId).Single(l => l.EventType == "File");
            Assert.Equal("letter.doc", log.Description);
            // The client's User1 must hold the folder the document was saved to.
            Assert.Equal(_fixture.AppData, GlobalSetup.Resolve<IClientRepository>().GetClientByClientId(client.ClientId, true).User1);
            document.Dispose();
        }

        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void ImportSavesEveryRowButAHeaderRow(bool firstRowHasHeaders)
        {
            // The suffix (ImportTrue or ImportFalse) keeps the two runs' clients apart in the
            // shared database.
            var lastName = "Import" + firstRowHasHeaders;
            var file = Path.Combine(_fixture.AppData, lastName + ".csv");
            var rows = new[] { "First Name,Last Name,E-mail Address", "Bob," + lastName + ",bob@x.example", "Cy," + lastName + ",cy@x.example" };
            // Without headers the header line is dropped, so both files carry the same two data
            // rows.
            File.WriteAllLines(file, rows.Skip(firstRowHasHeaders ? 0 : 1));
            var import = new ImportData();

            import.parse(file);
            import.BuildClients(new[] { 26, 2, 11 }, firstRowHasHeaders ? CheckState.Checked : CheckState.Unchecked);

            // Either way exactly two clients must be saved, and the header text must never become
            // a client.
            var clients = GlobalSetup.Resolve<IClientRepository>().GetClients().Where(c => c.LastName == lastName).ToList();
            Assert.Equal(2, import.clientCount);
            Assert.Equal(2, clients.Count);
            Assert.Contains(clients, c => c.FirstName == "Cy" && c.EmailAddress == "cy@x.example");
            Assert.DoesNotContain(GlobalSetup.Resolve<IClientRepository>().GetClients(), c => c.FirstName == "First Name");
        }

        [Fact]
        public void ImportKeepsAOneLetterLastFieldInItsColumnAndReadsEmptyAndOpenQuotedFiles()
        {
            var file = Path.Combine(_fixture.AppData, "initials.csv");
            // The last field, J, is a single letter at the end of its line.
            File.WriteAllLines(file, new[] { "First Name,Last Name,Middle Name", "Bob,Initials,J" });
            var import = new ImportData();
            import.parse(file);
            import.BuildClients(new[] { 26, 2, 1 }, CheckState.Checked);
            // Three columns: the one-letter final field must be neither dropped nor merged into
            // another.
            Assert.Equal(3, import.columnCount);
            Assert.Equal("J", GlobalSetup.Resolve<IClientRepository>().GetClients().Single(c => c.LastName == "Initials").MiddleName);

            // An empty file must parse without throwing; nothing else is asserted for it.
            File.WriteAllText(file, "");
            new ImportData().parse(file);
            // A quoted field with no closing quote runs to the end of the file.
            File.WriteAllLines(file, new[] { "First Name,Last Name,Notes", "Eve,Hart,\"open note" });
            import.parse(file);
            // Row 1, column 2: the opening quote is dropped and the text kept.
            Assert.Equal("open note", import.gridFiller[1, 2]);
        }

        /// <summary>
        /// A refused connection means nothing is listening yet; any other exception propagates.
        /// </summary>
        private static bool Listening(int port)
        {
            try { using (new TcpClient("127.0.0.1", port)) return true; }
            catch (SocketException) { return false; }
        }

        /// <summary>The local SMTP server, writing each message it takes into maildir/new.</summary>
        internal static Process StartSmtp(string maildir, int port)
        {
            // The Mailbox handler writes into a maildir, which needs tmp, new and cur; each
            // accepted message becomes one file in new.
            foreach (var folder in new[] { "tmp", "new", "cur" }) Directory.CreateDirectory(Path.Combine(maildir, folder));
            // Runs aiosmtpd's command-line server on the loopback port with its Mailbox handler,
            // given the maildir as argument.
            var smtp = Process.Start(new ProcessStartInfo("/usr/bin/python3", string.Format("-m aiosmtpd -n -l 127.0.0.1:{0} -c aiosmtpd.handlers.Mailbox {1}", port, maildir)) { UseShellExecute = false });
            // Polls at most 50 times, 100 ms apart (about 5 seconds), then returns the process
            // whether it is listening or not.
            for (var i = 0; i < 50 && !Listening(port); i++) Thread.Sleep(100);
            return smtp;
        }

        [Fact]
        public void EmailReachesTheSmtpServerWithItsAttachment()
        {
            var maildir = Path.Combine(_fixture.AppData, "mail");
            var port = FormDriver.FreePort();
            var attachment = Path.Combine(_fixture.AppData, "agenda.txt");
            File.WriteAllText(attachment, "Agenda for Monday");
            // Both servers end with the block: the SMTP process is killed in finally, the web host
            // through its Stopper.
            using (var smtp = StartSmtp(maildir, port))
            using (FormDriver.WebStandIn("1.0.0.0"))
            {
                try
                {
                    var settings = new SmtpSettings { Server = "127.0.0.1", PortNumber = port, UserName = string.Empty };

                    var sent = EmailHelper.SendEmail(_fixture.UserId, settings, "me@acme.example", "Hello", "<p>Hi <b>Bob</b></p>", null,
                                                     null, null, "bob@x.example", attachment);

                    Assert.True(sent);
                    // Single: exactly one message must have reached the server.
                    var message = File.ReadAllText(Directory.GetFiles(Path.Combine(maildir, "new")).Single());
                    Assert.Contains("Subject: Hello", message);
                    Assert.Contains("agenda.txt", message);
                    // Line breaks are removed because the attachment's base64 body is wrapped over
                    // several lines in the message.
                    Assert.Contains(Convert.ToBase64String(File.ReadAllBytes(attachment)), message.Replace("\r\n", "").Replace("\n", ""));
                }
                finally
                {
                    // Killed in finally so the server ends even when an assertion fails; the using
                    // then disposes the Process object.
                    smtp.Kill();
                }
            }
        }
    }
}
