using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Reflection;

namespace Microsoft.Office.Interop.Outlook
{
	/// <summary>
	/// COM interop types shared by the model and the program (so not marked [TypeIdentifier], which
	/// would make the compiler look for an Outlook interop assembly); each DispId must match
	/// Outlook's type library or late-bound calls reach the wrong member.
	/// </summary>
	[ComImport]
	[Guid("0006304B-0000-0000-C000-000000000046")]
	public interface AddressEntry
	{
		/// <summary>
		/// Address and Type share the BStr marshalling used for COM strings.
		/// </summary>
		string Address { [DispId(12291)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(12291)] [param: In] [param: MarshalAs(UnmanagedType.BStr)] set; }

		string Type { [DispId(12290)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(12290)] [param: In] [param: MarshalAs(UnmanagedType.BStr)] set; }

		/// <summary>
		/// Returns the Exchange user behind this entry.
		/// </summary>
		[DispId(64241)]
		[return: MarshalAs(UnmanagedType.Interface)]
		ExchangeUser GetExchangeUser();
	}

	[ComImport]
	[Guid("00063007-0000-0000-C000-000000000046")]
	public interface Attachment
	{
		/// <summary>
		/// Read-only; PropertyAccessor reads properties the typed members do not expose.
		/// </summary>
		PropertyAccessor PropertyAccessor
		{
			[DispId(64253)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
	}

	[ComImport]
	[Guid("0006303C-0000-0000-C000-000000000046")]
	[DefaultMember("Item")]
	public interface Attachments : IEnumerable
	{
		/// <summary>
		/// Only Source is required; the optional arguments may be left out of COM calls.
		/// </summary>
		[DispId(101)]
		[return: MarshalAs(UnmanagedType.Interface)]
		Attachment Add([In][MarshalAs(UnmanagedType.Struct)] object Source, [In][MarshalAs(UnmanagedType.Struct)][Optional] object Type, [In][MarshalAs(UnmanagedType.Struct)][Optional] object Position, [In][MarshalAs(UnmanagedType.Struct)][Optional] object DisplayName);
	}

	/// <summary>
	/// Values follow declaration order from zero, matching Outlook's numbering, so do not reorder
	/// them.
	/// </summary>
	public enum OlBodyFormat
	{
		olFormatUnspecified,
		olFormatPlain,
		olFormatHTML,
		olFormatRichText
	}

	public enum OlItemType
	{
		olMailItem,
		olAppointmentItem,
		olContactItem,
		olTaskItem,
		olJournalItem,
		olNoteItem,
		olPostItem,
		olDistributionListItem,
		/// <summary>
		/// The numbering skips to 11, and olMobileItemMMS follows as 12.
		/// </summary>
		olMobileItemSMS = 11,
		olMobileItemMMS
	}

	[ComImport]
	[Guid("00063045-0000-0000-C000-000000000046")]
	public interface Recipient
	{
		string Address
		{
			[DispId(12291)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		/// <summary>
		/// Address is read-only here but AddressEntry can be replaced.
		/// </summary>
		AddressEntry AddressEntry
		{
			[DispId(121)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[DispId(121)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}

		string Name
		{
			[DispId(12289)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		/// <summary>
		/// Type is an int and settable, unlike Name and Address.
		/// </summary>
		int Type
		{
			[DispId(3093)]
			get;
			[DispId(3093)]
			[param: In]
			set;
		}

		PropertyAccessor PropertyAccessor
		{
			[DispId(64253)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
	}

	[ComImport]
	[Guid("0006303B-0000-0000-C000-000000000046")]
	[DefaultMember("Item")]
	public interface Recipients : IEnumerable
	{
		/// <summary>
		/// Adds a recipient by name; call ResolveAll afterwards to match names to address entries.
		/// </summary>
		[DispId(111)]
		[return: MarshalAs(UnmanagedType.Interface)]
		Recipient Add([In][MarshalAs(UnmanagedType.BStr)] string Name);

		/// <summary>
		/// Returns false when not every recipient could be resolved.
		/// </summary>
		[DispId(126)]
		bool ResolveAll();
	}

	// The types below are declared from their calls in OutlookUtility and EmailHelper, without
	// Outlook's type-library identities (Guid, DispId): a class that implements them, such as the
	// Outlook stand-in under stubs/, is reached through them. Methods that Outlook declares as
	// returning object return dynamic, as the callers assign their results without casts.
	public interface Application
	{
		dynamic CreateItem(OlItemType ItemType);

		NameSpace GetNamespace(string Type);

		NameSpace Session { get; }

		string Version { get; }
	}

	public interface NameSpace
	{
		Accounts Accounts { get; }

		Categories Categories { get; }

		Recipient CurrentUser { get; }

		Folders Folders { get; }

		MAPIFolder GetDefaultFolder(OlDefaultFolders FolderType);

		MAPIFolder GetFolderFromID(string EntryIDFolder, object EntryIDStore);
	}

	public interface MAPIFolder
	{
		Items Items { get; }
	}

	public interface Folder : MAPIFolder
	{
		OlItemType DefaultItemType { get; }

		string EntryID { get; }

		Folders Folders { get; }

		string Name { get; }

		string StoreID { get; }
	}

	public interface Folders : IEnumerable
	{
		int Count { get; }

		/// <summary>
		/// One-based, like every Outlook collection.
		/// </summary>
		MAPIFolder this[object Index] { get; }
	}

	public interface Items : IEnumerable
	{
		/// <summary>
		/// Creates an unsaved item of the folder's default item type.
		/// </summary>
		dynamic Add();

		/// <summary>
		/// Returns the first item matching a filter such as "[TicklerId] = 42", or null.
		/// </summary>
		dynamic Find(string Filter);
	}

	public interface MailItem
	{
		Attachments Attachments { get; }

		string BCC { get; set; }

		OlBodyFormat BodyFormat { get; set; }

		string CC { get; set; }

		string HTMLBody { get; set; }

		Recipients Recipients { get; }

		AddressEntry Sender { get; set; }

		Account SendUsingAccount { get; set; }

		string Subject { get; set; }

		string To { get; set; }

		void Send();
	}

	public interface TaskItem
	{
		string Categories { get; set; }

		string Companies { get; set; }

		bool Complete { get; set; }

		DateTime DueDate { get; set; }

		OlTaskStatus Status { get; set; }

		string Subject { get; set; }

		UserProperties UserProperties { get; }

		void Delete();

		void Save();
	}

	public interface AppointmentItem
	{
		bool AllDayEvent { get; set; }

		string Body { get; set; }

		string Categories { get; set; }

		string Companies { get; set; }

		DateTime End { get; set; }

		string Location { get; set; }

		DateTime Start { get; set; }

		string Subject { get; set; }

		UserProperties UserProperties { get; }

		void Delete();

		void Save();
	}

	public interface UserProperties
	{
		UserProperty Add(string Name, OlUserPropertyType Type, object AddToFolderFields, object DisplayFormat);

		/// <summary>
		/// Returns null when the item has no property of that name.
		/// </summary>
		UserProperty Find(string Name, object Custom);
	}

	public interface UserProperty
	{
		dynamic Value { get; set; }
	}

	public interface Categories : IEnumerable
	{
		/// <summary>
		/// By name, or one-based position; null when there is none.
		/// </summary>
		Category this[object Index] { get; }

		Category Add(string Name, object Color, object ShortcutKey);

		void Remove(object Index);
	}

	public interface Category
	{
		OlCategoryColor Color { get; set; }

		string Name { get; set; }
	}

	public interface Accounts : IEnumerable
	{
		int Count { get; }
	}

	public interface Account
	{
		string DisplayName { get; }

		string SmtpAddress { get; }

		string UserName { get; }
	}

	public interface ExchangeUser
	{
		string PrimarySmtpAddress { get; }

		ExchangeUser GetExchangeUserManager();
	}

	public interface PropertyAccessor
	{
		object GetProperty(string SchemaName);

		void SetProperty(string SchemaName, object Value);
	}

	/// <summary>
	/// The enums below hold only the members the program uses, with Outlook's numbers.
	/// </summary>
	public enum OlDefaultFolders
	{
		olFolderTasks = 13
	}

	public enum OlTaskStatus
	{
		olTaskNotStarted = 0
	}

	public enum OlUserPropertyType
	{
		olNumber = 3
	}

	public enum OlAttachmentType
	{
		olByValue = 1,
		olEmbeddeditem = 5
	}

	public enum OlMailRecipientType
	{
		olTo = 1
	}

	/// <summary>
	/// None, then the category colours numbered from 1.
	/// </summary>
	public enum OlCategoryColor
	{
		olCategoryColorNone = 0
	}
}
