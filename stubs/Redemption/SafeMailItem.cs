// Stands in for Redemption's SafeMailItem (the Outlook Redemption COM library): a mail of the stand-in Outlook read
// without Outlook's security prompts: its sender, its recipients and its MAPI fields. The named properties of the
// internet-headers property set (PS_INTERNET_HEADERS) are the mail's internet headers (MailItem.InternetHeaders):
// GetIDsFromNames gives a header name a property ID, get_Fields reads the header behind such an ID.
// The add-in creates it through the ProgId "JalteTor.JalteTorSafeMailItem" (JalteTorSafeMailItem below).
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Microsoft.Office.Interop.Outlook;

namespace Redemption
{
	#region SafeMailItem

	/// <summary>
	/// A mail read through Redemption.
	/// </summary>
	public interface SafeMailItem
	{
		/// <summary>
		/// Gets or sets the Outlook MailItem read.
		/// </summary>
		object Item { get; set; }

		/// <summary>
		/// Gets the sender's display name.
		/// </summary>
		string SenderName { get; }

		/// <summary>
		/// Gets the sender's address entry, or null for a mail without sender.
		/// </summary>
		AddressEntry Sender { get; }

		/// <summary>
		/// Gets the recipients.
		/// </summary>
		SafeRecipients Recipients { get; }

		/// <summary>
		/// Gets the property ID (in the high word) of a named property of a property set.
		/// </summary>
		int GetIDsFromNames(string guid, string name);

		/// <summary>
		/// Reads a property by its tag (ID and type); null if the mail has none.
		/// </summary>
		object get_Fields(int propTag);
	}

	/// <summary>
	/// The SafeMailItem the add-in creates through its ProgId.
	/// </summary>
	[ComVisible(true), ProgId("JalteTor.JalteTorSafeMailItem")]
	public class JalteTorSafeMailItem : SafeMailItem
	{
		private const string InternetHeaders = "{00020386-0000-0000-C000-000000000046}";
		private const int FirstNamedID = 0x8000;

		private static List<string> names = new List<string>();

		private MailItem mailItem;

		public object Item
		{
			get { return mailItem; }
			set { mailItem = (MailItem)value; }
		}

		public string SenderName
		{
			get { return mailItem.SenderName; }
		}

		public AddressEntry Sender
		{
			get
			{
				if (mailItem.SenderEmailAddress.Length == 0)
				{
					return null;
				}
				return new AddressEntry(mailItem.SenderEmailAddress);
			}
		}

		public SafeRecipients Recipients
		{
			get { return new SafeRecipients(mailItem.Recipients); }
		}

		/// <summary>
		/// Gives each internet header name one ID in this process (other property sets are not modelled: 0).
		/// </summary>
		public int GetIDsFromNames(string guid, string name)
		{
			if (!string.Equals(guid, InternetHeaders, StringComparison.OrdinalIgnoreCase))
			{
				return 0;
			}
			int index = names.FindIndex(delegate(string n) { return string.Equals(n, name, StringComparison.OrdinalIgnoreCase); });
			if (index < 0)
			{
				names.Add(name);
				index = names.Count - 1;
			}
			return (FirstNamedID + index) << 16;
		}

		/// <summary>
		/// Reads the internet header behind a named property ID; null if the mail has no such header.
		/// </summary>
		public object get_Fields(int propTag)
		{
			int index = ((propTag >> 16) & 0xFFFF) - FirstNamedID;
			string value;
			if (index < 0 || index >= names.Count || !mailItem.InternetHeaders.TryGetValue(names[index], out value))
			{
				return null;
			}
			return value;
		}
	}

	#endregion

	#region Recipients and address entries

	/// <summary>
	/// The recipients of a SafeMailItem.
	/// </summary>
	public class SafeRecipients
	{
		private Recipients recipients;

		internal SafeRecipients(Recipients recipients)
		{
			this.recipients = recipients;
		}

		public int Count
		{
			get { return recipients.Count; }
		}

		/// <summary>
		/// Gets a recipient by its 1-based index.
		/// </summary>
		public SafeRecipient Item(int index)
		{
			return new SafeRecipient(recipients[index]);
		}
	}

	/// <summary>
	/// A recipient of a SafeMailItem.
	/// </summary>
	public class SafeRecipient
	{
		private Recipient recipient;

		internal SafeRecipient(Recipient recipient)
		{
			this.recipient = recipient;
		}

		/// <summary>
		/// Gets the kind of recipient (an OlMailRecipientType: 1 To, 2 Cc, 3 Bcc).
		/// </summary>
		public int Type
		{
			get { return recipient.Type; }
		}

		public string Name
		{
			get { return recipient.Name; }
		}

		public AddressEntry AddressEntry
		{
			get { return new AddressEntry(recipient.Address); }
		}
	}

	/// <summary>
	/// An entry of the address book; the stand-in's addresses are SMTP addresses.
	/// </summary>
	public class AddressEntry
	{
		private string address;

		internal AddressEntry(string address)
		{
			this.address = address;
		}

		public string SMTPAddress
		{
			get { return address; }
		}
	}

	#endregion
}
