// Stands in for the parts of Outlook's items (Microsoft.Office.Interop.Outlook): Recipients and Recipient (resolved from
// "\"Name\" <address>", "Name <address>" or a bare address), Attachments and Attachment (the file's content is copied in
// when added), UserProperties and UserProperty. Collections are 1-based, as in Outlook.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;

namespace Microsoft.Office.Interop.Outlook
{
	#region Recipients

	/// <summary>
	/// The recipients of a mail.
	/// </summary>
	public class Recipients
	{
		private List<Recipient> recipients = new List<Recipient>();

		internal Recipients()
		{
		}

		public int Count
		{
			get { return recipients.Count; }
		}

		/// <summary>
		/// Gets a recipient by its 1-based index.
		/// </summary>
		public Recipient this[int Index]
		{
			get { return recipients[Index - 1]; }
		}

		/// <summary>
		/// Adds a To recipient by a display name such as "\"Name\" <address>"; Resolve splits it into name and address.
		/// </summary>
		public Recipient Add(string Name)
		{
			Recipient recipient = new Recipient();
			recipient.Name = Name;
			recipient.Type = (int)OlMailRecipientType.olTo;
			recipients.Add(recipient);
			return recipient;
		}
	}

	/// <summary>
	/// A recipient of a mail, or the mailbox owner.
	/// </summary>
	public class Recipient
	{
		private string name = "";
		private string address = "";
		private int type;

		internal Recipient()
		{
		}

		public string Name
		{
			get { return name; }
			internal set { name = value ?? ""; }
		}

		/// <summary>
		/// Gets the SMTP address ("" until resolved).
		/// </summary>
		public string Address
		{
			get { return address; }
			internal set { address = value ?? ""; }
		}

		/// <summary>
		/// Gets or sets the kind of recipient, an OlMailRecipientType (1 To, 2 Cc, 3 Bcc).
		/// </summary>
		public int Type
		{
			get { return type; }
			set { type = value; }
		}

		/// <summary>
		/// Gets whether the recipient has an address.
		/// </summary>
		public bool Resolved
		{
			get { return address.Length > 0; }
		}

		/// <summary>
		/// Splits the name as given ("\"Name\" <address>", "Name <address>" or an address) into name and address;
		/// returns whether an address was found.
		/// </summary>
		public bool Resolve()
		{
			if (Resolved)
			{
				return true;
			}
			string text = name.Trim();
			int open = text.LastIndexOf('<');
			int close = text.LastIndexOf('>');
			if (open >= 0 && close > open)
			{
				address = text.Substring(open + 1, close - open - 1).Trim();
				name = text.Substring(0, open).Trim().Trim('"').Trim();
			}
			else if (text.IndexOf('@') > 0)
			{
				address = text;
			}
			if (name.Length == 0)
			{
				name = address;
			}
			return Resolved;
		}
	}

	#endregion

	#region Attachments

	/// <summary>
	/// The attachments of an item.
	/// </summary>
	public class Attachments
	{
		private List<Attachment> attachments = new List<Attachment>();

		internal Attachments()
		{
		}

		public int Count
		{
			get { return attachments.Count; }
		}

		/// <summary>
		/// Gets an attachment by its 1-based index.
		/// </summary>
		public Attachment this[int Index]
		{
			get { return attachments[Index - 1]; }
		}

		/// <summary>
		/// Attaches a copy of a file (Source, a path) at the 1-based Position (else at the end), shown as DisplayName.
		/// </summary>
		public Attachment Add(object Source, object Type = null, object Position = null, object DisplayName = null)
		{
			string path = (string)Source;
			Attachment attachment = Add(DisplayName as string ?? Path.GetFileName(path), Path.GetFileName(path), File.ReadAllBytes(path));
			if (Position is int && (int)Position >= 1 && (int)Position < attachments.Count)
			{
				attachments.Remove(attachment);
				attachments.Insert((int)Position - 1, attachment);
			}
			return attachment;
		}

		internal Attachment Add(string displayName, string fileName, byte[] content)
		{
			Attachment attachment = new Attachment(displayName, fileName, content);
			attachments.Add(attachment);
			return attachment;
		}
	}

	/// <summary>
	/// An attached file.
	/// </summary>
	public class Attachment
	{
		private string displayName;
		private string fileName;
		private byte[] content;

		internal Attachment(string displayName, string fileName, byte[] content)
		{
			this.displayName = displayName;
			this.fileName = fileName;
			this.content = content;
		}

		public string DisplayName
		{
			get { return displayName; }
		}

		public string FileName
		{
			get { return fileName; }
		}

		internal byte[] Content
		{
			get { return content; }
		}
	}

	#endregion

	#region UserProperties

	/// <summary>
	/// The user properties of an item.
	/// </summary>
	public class UserProperties
	{
		private List<UserProperty> properties = new List<UserProperty>();

		internal UserProperties()
		{
		}

		public int Count
		{
			get { return properties.Count; }
		}

		/// <summary>
		/// Gets a property by its 1-based index.
		/// </summary>
		public UserProperty this[int Index]
		{
			get { return properties[Index - 1]; }
		}

		/// <summary>
		/// Adds a property.
		/// </summary>
		public UserProperty Add(string Name, OlUserPropertyType Type)
		{
			UserProperty property = new UserProperty(Name);
			properties.Add(property);
			return property;
		}

		/// <summary>
		/// Removes the property with the 1-based index.
		/// </summary>
		public void Remove(int Index)
		{
			properties.RemoveAt(Index - 1);
		}
	}

	/// <summary>
	/// A named value kept with an item.
	/// </summary>
	public class UserProperty
	{
		private string name;
		private object value;

		internal UserProperty(string name)
		{
			this.name = name;
		}

		public string Name
		{
			get { return name; }
		}

		public object Value
		{
			get { return value; }
			set { this.value = value; }
		}
	}

	#endregion
}
