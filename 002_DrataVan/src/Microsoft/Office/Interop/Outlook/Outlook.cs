using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Reflection;

namespace Microsoft.Office.Interop.Outlook
{
	/// <summary>
	/// Embedded COM interop types; each DispId must match Outlook's type library or late-bound
	/// calls reach the wrong member.
	/// </summary>
	[ComImport]
	[Guid("0006304B-0000-0000-C000-000000000046")]
	[TypeIdentifier]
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
	[TypeIdentifier]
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
	[TypeIdentifier]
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
	[TypeIdentifier("00062fff-0000-0000-c000-000000000046", "Microsoft.Office.Interop.Outlook.OlBodyFormat")]
	public enum OlBodyFormat
	{
		olFormatUnspecified,
		olFormatPlain,
		olFormatHTML,
		olFormatRichText
	}

	[TypeIdentifier("00062fff-0000-0000-c000-000000000046", "Microsoft.Office.Interop.Outlook.OlItemType")]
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
	[TypeIdentifier]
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
	[TypeIdentifier]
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
}
