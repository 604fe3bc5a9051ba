// Stand-in for Outlook's items (tasks, appointments, mail with recipients and attachments), user
// properties, categories and accounts, as the Outlook.Application stand-in hands them out.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Office.Interop.Outlook;

namespace OutlookStandIn
{
    internal abstract class OutlookItem
    {
        private readonly OutlookFolder _folder;
        private readonly OutlookUserProperties _userProperties = new OutlookUserProperties();

        protected OutlookItem(OutlookFolder folder)
        {
            _folder = folder;
        }

        public string Categories { get; set; }

        public string Companies { get; set; }

        public string Subject { get; set; }

        public UserProperties UserProperties { get { return _userProperties; } }

        public void Save()
        {
            if (!_folder.Saved.Contains(this)) _folder.Saved.Add(this);
            _folder.Changed();
        }

        public void Delete()
        {
            _folder.Saved.Remove(this);
            _folder.Changed();
        }

        /// <summary>
        /// One "Name: value" line for each pair given and each user property.
        /// </summary>
        protected string Describe(params object[] pairs)
        {
            var lines = new List<string> { "Subject: " + Subject, "Companies: " + Companies, "Categories: " + Categories };
            for (var i = 0; i < pairs.Length; i += 2) lines.Add(pairs[i] + ": " + pairs[i + 1]);
            lines.AddRange(_userProperties.List.Select(p => p.Name + ": " + (object)p.Value));
            return string.Join(Environment.NewLine, lines) + Environment.NewLine;
        }
    }

    internal class OutlookTask : OutlookItem, TaskItem
    {
        public OutlookTask(OutlookFolder folder) : base(folder)
        {
        }

        public bool Complete { get; set; }

        public DateTime DueDate { get; set; }

        public OlTaskStatus Status { get; set; }

        public override string ToString()
        {
            return Describe("DueDate", DueDate.ToString("s"), "Complete", Complete, "Status", Status);
        }
    }

    internal class OutlookAppointment : OutlookItem, AppointmentItem
    {
        public OutlookAppointment(OutlookFolder folder) : base(folder)
        {
        }

        public bool AllDayEvent { get; set; }

        public string Body { get; set; }

        public DateTime End { get; set; }

        public string Location { get; set; }

        public DateTime Start { get; set; }

        public override string ToString()
        {
            return Describe("Start", Start.ToString("s"), "End", End.ToString("s"), "AllDayEvent", AllDayEvent, "Location", Location, "Body", Body);
        }
    }

    internal class OutlookUserProperties : UserProperties
    {
        public readonly List<OutlookUserProperty> List = new List<OutlookUserProperty>();

        /// <summary>
        /// The type, folder-field and format arguments are ignored here, while Outlook uses the
        /// type to define the property.
        /// </summary>
        public UserProperty Add(string name, OlUserPropertyType type, object addToFolderFields, object displayFormat)
        {
            var property = List.FirstOrDefault(p => p.Name == name);
            if (property == null) List.Add(property = new OutlookUserProperty { Name = name });
            return property;
        }

        public UserProperty Find(string name, object custom)
        {
            return List.FirstOrDefault(p => p.Name == name);
        }
    }

    internal class OutlookUserProperty : UserProperty
    {
        public string Name { get; set; }

        public dynamic Value { get; set; }
    }

    internal class OutlookMail : MailItem
    {
        private readonly OutlookSession _session;
        private readonly OutlookRecipients _recipients = new OutlookRecipients();
        private readonly OutlookAttachments _attachments = new OutlookAttachments();

        public OutlookMail(OutlookSession session)
        {
            _session = session;
        }

        public Attachments Attachments { get { return _attachments; } }

        public string BCC { get; set; }

        public OlBodyFormat BodyFormat { get; set; }

        public string CC { get; set; }

        public string HTMLBody { get; set; }

        public Recipients Recipients { get { return _recipients; } }

        public AddressEntry Sender { get; set; }

        public Account SendUsingAccount { get; set; }

        public string Subject { get; set; }

        public string To { get; set; }

        /// <summary>
        /// Sending only records the mail in the session and writes mail.txt; nothing is delivered,
        /// unlike Outlook, which queues the mail for sending.
        /// </summary>
        public void Send()
        {
            _session.Sent.Add(this);
            _session.Write();
        }

        public override string ToString()
        {
            return string.Join(Environment.NewLine, "To: " + To, "CC: " + CC, "BCC: " + BCC,
                "Recipients: " + string.Join("; ", _recipients.List.Select(r => r.Address)),
                "Account: " + (SendUsingAccount == null ? null : SendUsingAccount.SmtpAddress),
                "Sender: " + (Sender == null ? null : Sender.Address), "Subject: " + Subject,
                "Attachments: " + string.Join("; ", _attachments.List.Select(a => a.Source)), "HTMLBody: " + HTMLBody) + Environment.NewLine;
        }
    }

    internal class OutlookRecipients : Recipients
    {
        public readonly List<Recipient> List = new List<Recipient>();

        public Recipient Add(string name)
        {
            var recipient = new OutlookRecipient(name);
            List.Add(recipient);
            return recipient;
        }

        /// <summary>
        /// Always reports success here; Outlook checks each recipient against the address books and
        /// returns false if any stays unresolved.
        /// </summary>
        public bool ResolveAll()
        {
            return true;
        }

        public IEnumerator GetEnumerator()
        {
            return List.GetEnumerator();
        }
    }

    internal class OutlookRecipient : Recipient
    {
        /// <summary>
        /// Whatever text is given becomes an SMTP address here, and Name echoes it; Outlook
        /// resolves names against its address books.
        /// </summary>
        public OutlookRecipient(string address)
        {
            AddressEntry = new OutlookAddressEntry { Address = address, Type = "SMTP" };
            PropertyAccessor = new OutlookPropertyAccessor();
        }

        public string Address { get { return AddressEntry.Address; } }

        public AddressEntry AddressEntry { get; set; }

        public string Name { get { return Address; } }

        public int Type { get; set; }

        public PropertyAccessor PropertyAccessor { get; private set; }
    }

    internal class OutlookAddressEntry : AddressEntry
    {
        public string Address { get; set; }

        public string Type { get; set; }

        /// <summary>
        /// The stand-in's users are not on an Exchange server.
        /// </summary>
        public ExchangeUser GetExchangeUser()
        {
            return null;
        }
    }

    internal class OutlookAttachments : Attachments
    {
        public readonly List<OutlookAttachment> List = new List<OutlookAttachment>();

        /// <summary>
        /// Keeps only the source as text and never reads the file; Outlook copies the file's
        /// contents in and fails when the path does not exist.
        /// </summary>
        public Attachment Add(object source, object type, object position, object displayName)
        {
            var attachment = new OutlookAttachment { Source = Convert.ToString(source), PropertyAccessor = new OutlookPropertyAccessor() };
            List.Add(attachment);
            return attachment;
        }

        public IEnumerator GetEnumerator()
        {
            return List.GetEnumerator();
        }
    }

    internal class OutlookAttachment : Attachment
    {
        public string Source { get; set; }

        public PropertyAccessor PropertyAccessor { get; set; }
    }

    internal class OutlookPropertyAccessor : PropertyAccessor
    {
        private readonly Dictionary<string, object> _values = new Dictionary<string, object>();

        /// <summary>
        /// A property never set gives null here; Outlook's GetProperty raises an error instead.
        /// </summary>
        public object GetProperty(string schemaName)
        {
            object value;
            return _values.TryGetValue(schemaName, out value) ? value : null;
        }

        public void SetProperty(string schemaName, object value)
        {
            _values[schemaName] = value;
        }
    }

    internal class OutlookAccount : Account
    {
        /// <summary>
        /// Fixed account values here; Outlook reports the accounts configured in the profile.
        /// </summary>
        public string DisplayName { get { return "DrataVan"; } }

        public string SmtpAddress { get { return "outlook@dratavan.example"; } }

        public string UserName { get { return "DrataVan"; } }
    }

    /// <summary>
    /// A one-based collection: the session's accounts, or a folder's folders.
    /// </summary>
    internal class OutlookList<T> : Accounts, Folders
    {
        private readonly T[] _items;

        public OutlookList(params T[] items)
        {
            _items = items;
        }

        public int Count { get { return _items.Length; } }

        public MAPIFolder this[object index] { get { return (MAPIFolder)_items[Convert.ToInt32(index) - 1]; } }

        public IEnumerator GetEnumerator()
        {
            return _items.GetEnumerator();
        }
    }

    internal class OutlookCategories : Categories
    {
        public readonly List<OutlookCategory> List = new List<OutlookCategory>();
        private readonly OutlookSession _session;

        public OutlookCategories(OutlookSession session)
        {
            _session = session;
        }

        public Category this[object index]
        {
            get { return index is string ? List.FirstOrDefault(c => c.Name == (string)index) : List.ElementAtOrDefault(Convert.ToInt32(index) - 1); }
        }

        /// <summary>
        /// The shortcut key is ignored here; Outlook assigns it to the category.
        /// </summary>
        public Category Add(string name, object color, object shortcutKey)
        {
            var category = new OutlookCategory(_session) { Name = name, Color = color is OlCategoryColor ? (OlCategoryColor)color : OlCategoryColor.olCategoryColorNone };
            List.Add(category);
            _session.Write();
            return category;
        }

        public void Remove(object index)
        {
            List.Remove((OutlookCategory)this[index]);
            _session.Write();
        }

        public IEnumerator GetEnumerator()
        {
            return List.GetEnumerator();
        }
    }

    internal class OutlookCategory : Category
    {
        private readonly OutlookSession _session;
        private string _name;
        private OlCategoryColor _color;

        public OutlookCategory(OutlookSession session)
        {
            _session = session;
        }

        public string Name { get { return _name; } set { _name = value; _session.Write(); } }

        public OlCategoryColor Color { get { return _color; } set { _color = value; _session.Write(); } }

        public override string ToString()
        {
            return Name + ": " + (int)Color;
        }
    }
}
