// Stand-in for Outlook's automation object, ProgId "Outlook.Application" (version 16): one session
// for the run with an account, a store holding a Calendar and a Tasks folder, and the master list
// of categories. It keeps the mail sent, the tasks, appointments and categories, and after each
// change writes them to mail.txt, tasks.txt, appointments.txt and categories.txt in the folder
// named by OUTLOOK_STANDIN_DIR (default: outlook-standin in the temp folder).
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using Microsoft.Office.Interop.Outlook;

namespace OutlookStandIn
{
    [ProgId("Outlook.Application")]
    public class OutlookApplication : Application
    {
        private static readonly OutlookSession _session = new OutlookSession();

        public NameSpace Session { get { return _session; } }

        /// <summary>
        /// A fixed version string here, where Outlook reports the build that is installed.
        /// </summary>
        public string Version { get { return "16.0.0.0"; } }

        /// <summary>
        /// Any type string gives the one session here, while Outlook supports only "MAPI".
        /// </summary>
        public NameSpace GetNamespace(string type)
        {
            return _session;
        }

        public dynamic CreateItem(OlItemType itemType)
        {
            // Only mail, task and appointment items are made here, and any other type throws;
            // Outlook also creates contacts, notes, journal entries and other kinds.
            switch (itemType)
            {
                case OlItemType.olMailItem: return new OutlookMail(_session);
                case OlItemType.olTaskItem: return new OutlookTask(_session.Tasks);
                case OlItemType.olAppointmentItem: return new OutlookAppointment(_session.Calendar);
            }
            throw new COMException("The stand-in makes mail, tasks and appointments only.");
        }
    }

    internal class OutlookSession : NameSpace
    {
        public static readonly string OutputFolder = Environment.GetEnvironmentVariable("OUTLOOK_STANDIN_DIR") ?? Path.Combine(Path.GetTempPath(), "outlook-standin");
        public readonly OutlookFolder Calendar, Tasks;
        public readonly List<OutlookMail> Sent = new List<OutlookMail>();
        private readonly OutlookFolder _store;
        private readonly OutlookAccount _account = new OutlookAccount();
        private readonly OutlookCategories _categories;

        public OutlookSession()
        {
            _categories = new OutlookCategories(this);
            Calendar = new OutlookFolder(this, "Calendar", OlItemType.olAppointmentItem);
            Tasks = new OutlookFolder(this, "Tasks", OlItemType.olTaskItem);
            _store = new OutlookFolder(this, "Personal Folders", OlItemType.olMailItem, Calendar, Tasks);
        }

        public Accounts Accounts { get { return new OutlookList<Account>(_account); } }

        public Categories Categories { get { return _categories; } }

        public Recipient CurrentUser { get { return new OutlookRecipient(_account.SmtpAddress); } }

        public Folders Folders { get { return new OutlookList<MAPIFolder>(_store); } }

        public MAPIFolder GetDefaultFolder(OlDefaultFolders folderType)
        {
            // Only the Tasks folder is given here; Outlook returns every default folder, such as
            // the calendar or the inbox.
            if (folderType == OlDefaultFolders.olFolderTasks) return Tasks;
            throw new COMException("The stand-in has no such default folder.");
        }

        public MAPIFolder GetFolderFromID(string entryIdFolder, object entryIdStore)
        {
            var folder = new[] { Calendar, Tasks }.FirstOrDefault(f => f.EntryID == entryIdFolder && f.StoreID == entryIdStore as string);
            if (folder == null) throw new COMException("The folder could not be found.");
            return folder;
        }

        /// <summary>
        /// Writes everything the session holds to the stand-in's folder.
        /// </summary>
        public void Write()
        {
            Directory.CreateDirectory(OutputFolder);
            Write("mail.txt", Sent);
            Write("tasks.txt", Tasks.Saved);
            Write("appointments.txt", Calendar.Saved);
            Write("categories.txt", _categories.List);
        }

        private static void Write<T>(string file, IEnumerable<T> items)
        {
            File.WriteAllText(Path.Combine(OutputFolder, file), string.Join(Environment.NewLine, items.Select(i => i.ToString())));
        }
    }

    internal class OutlookFolder : Folder
    {
        public readonly List<OutlookItem> Saved = new List<OutlookItem>();
        private readonly OutlookSession _session;
        private readonly MAPIFolder[] _folders;

        public OutlookFolder(OutlookSession session, string name, OlItemType defaultItemType, params MAPIFolder[] folders)
        {
            _session = session;
            _folders = folders;
            Name = name;
            DefaultItemType = defaultItemType;
        }

        public OlItemType DefaultItemType { get; private set; }

        /// <summary>
        /// Entry IDs here are the folder names; Outlook issues opaque hexadecimal IDs.
        /// </summary>
        public string EntryID { get { return Name; } }

        public Folders Folders { get { return new OutlookList<MAPIFolder>(_folders); } }

        public Items Items { get { return new OutlookItems(this); } }

        public string Name { get; private set; }

        public string StoreID { get { return "Personal Folders"; } }

        public OutlookItem NewItem()
        {
            if (DefaultItemType == OlItemType.olTaskItem) return new OutlookTask(this);
            if (DefaultItemType == OlItemType.olAppointmentItem) return new OutlookAppointment(this);
            throw new COMException("The stand-in makes no items in this folder.");
        }

        public void Changed()
        {
            _session.Write();
        }
    }

    internal class OutlookItems : Items
    {
        private readonly OutlookFolder _folder;

        public OutlookItems(OutlookFolder folder)
        {
            _folder = folder;
        }

        public dynamic Add()
        {
            return _folder.NewItem();
        }

        /// <summary>
        /// Understands the filter "[Property] = value" on user properties.
        /// </summary>
        public dynamic Find(string filter)
        {
            var parts = filter.Split('=');
            var name = parts[0].Trim().Trim('[', ']');
            return _folder.Saved.FirstOrDefault(i =>
            {
                // Only user properties are compared, as text; Outlook's Find also filters on
                // built-in properties and takes other operators.
                var property = i.UserProperties.Find(name, null);
                return property != null && Convert.ToString((object)property.Value) == parts[1].Trim();
            });
        }

        public IEnumerator GetEnumerator()
        {
            return _folder.Saved.ToList().GetEnumerator();
        }
    }
}
