// Stands in for Outlook's items (Microsoft.Office.Interop.Outlook): MailItem, AppointmentItem and NoteItem, kept as files
// of the mailbox folder (see Mailbox.cs). Save writes an item's file, Move puts it into a folder (raising that folder's
// ItemAdd), MailItem.Send puts it into Sent Items as sent by the mailbox owner, Display opens an inspector (raising
// NewInspector), AppointmentItem.SaveAs writes iCalendar, vCalendar or RTF text.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;

namespace Microsoft.Office.Interop.Outlook
{
	#region OutlookItem

	/// <summary>
	/// What the stand-in's items share.
	/// </summary>
	public abstract class OutlookItem
	{
		private string entryID;
		private MAPIFolder parent;
		private string messageClass;
		private string subject = "";
		private string body = "";
		private UserProperties userProperties = new UserProperties();
		private Attachments attachments = new Attachments();
		private Inspector inspector;

		internal OutlookItem(MAPIFolder parent, string messageClass)
		{
			this.parent = parent;
			this.messageClass = messageClass;
		}

		/// <summary>
		/// Gets the item's ID; null until the item is saved.
		/// </summary>
		public string EntryID
		{
			get { return entryID; }
			internal set { entryID = value; }
		}

		/// <summary>
		/// Gets the MAPIFolder holding the item.
		/// </summary>
		public object Parent
		{
			get { return parent; }
		}

		public string MessageClass
		{
			get { return messageClass; }
		}

		public string Subject
		{
			get { return subject; }
			set { subject = value ?? ""; }
		}

		public string Body
		{
			get { return body; }
			set { body = value ?? ""; }
		}

		public UserProperties UserProperties
		{
			get { return userProperties; }
		}

		public Attachments Attachments
		{
			get { return attachments; }
		}

		/// <summary>
		/// Gets the inspector showing the item, or a new one not yet shown.
		/// </summary>
		public Inspector GetInspector
		{
			get
			{
				if (inspector == null)
				{
					inspector = new Inspector(this);
				}
				return inspector;
			}
		}

		internal Inspector OpenInspector
		{
			get { return inspector; }
			set { inspector = value; }
		}

		/// <summary>
		/// Writes the item into its folder's file (giving it an EntryID if it has none).
		/// </summary>
		public void Save()
		{
			Mailbox.Current.Write(this);
		}

		/// <summary>
		/// Moves the item into a folder and saves it; the folder's Items raise ItemAdd.
		/// </summary>
		public object Move(MAPIFolder DestFldr)
		{
			parent = DestFldr;
			Save();
			DestFldr.Items.RaiseItemAdd(this);
			return this;
		}

		/// <summary>
		/// Deletes the item's file.
		/// </summary>
		public void Delete()
		{
			Mailbox.Current.Delete(this);
		}

		/// <summary>
		/// Shows the item in an inspector (raising Inspectors.NewInspector if it was not shown yet).
		/// </summary>
		public void Display(object Modal = null)
		{
			if (inspector != null && _Application.inspectors.Contains(inspector))
			{
				inspector.Activate();
				return;
			}
			_Application.inspectors.Add(this);
		}

		internal virtual void WriteFields(List<string> lines)
		{
			lines.Add("MessageClass: " + messageClass);
			lines.Add("Subject: " + subject);
			for (int i = 1; i <= userProperties.Count; i++)
			{
				lines.Add("UserProperty: " + userProperties[i].Name + "\t" + userProperties[i].Value);
			}
			for (int i = 1; i <= attachments.Count; i++)
			{
				Attachment attachment = attachments[i];
				lines.Add("Attachment: " + attachment.DisplayName + "\t" + attachment.FileName + "\t" + Convert.ToBase64String(attachment.Content));
			}
		}

		internal virtual void ReadField(string key, string value)
		{
			string[] parts = value.Split('\t');
			switch (key)
			{
				case "MessageClass":
					messageClass = value;
					break;
				case "Subject":
					subject = value;
					break;
				case "UserProperty":
					userProperties.Add(parts[0], OlUserPropertyType.olText).Value = parts.Length > 1 ? parts[1] : "";
					break;
				case "Attachment":
					attachments.Add(parts[0], parts[1], Convert.FromBase64String(parts[2]));
					break;
			}
		}
	}

	#endregion

	#region MailItem

	/// <summary>
	/// A mail.
	/// </summary>
	public class MailItem : OutlookItem
	{
		private bool sent;
		private string senderName = "";
		private string senderEmailAddress = "";
		private Recipients recipients = new Recipients();
		private Dictionary<string, string> internetHeaders = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

		internal MailItem(MAPIFolder parent) : base(parent, "IPM.Note")
		{
		}

		/// <summary>
		/// Gets or sets whether the mail was sent (true for a received mail too; the stand-in lets the host set it).
		/// </summary>
		public bool Sent
		{
			get { return sent; }
			set { sent = value; }
		}

		public string SenderName
		{
			get { return senderName; }
			set { senderName = value ?? ""; }
		}

		/// <summary>
		/// Gets or sets the sender's SMTP address.
		/// </summary>
		public string SenderEmailAddress
		{
			get { return senderEmailAddress; }
			set { senderEmailAddress = value ?? ""; }
		}

		public Recipients Recipients
		{
			get { return recipients; }
		}

		/// <summary>
		/// Gets the mail's internet headers by name (stand-in only; read by the Redemption stand-in).
		/// </summary>
		public Dictionary<string, string> InternetHeaders
		{
			get { return internetHeaders; }
		}

		/// <summary>
		/// Sends the mail: the mailbox owner becomes its sender and it moves to Sent Items, whose Items raise ItemAdd.
		/// </summary>
		public void Send()
		{
			Mailbox mailbox = Mailbox.Current;
			senderName = mailbox.OwnerName;
			senderEmailAddress = mailbox.OwnerAddress;
			sent = true;
			Move(mailbox.GetFolder(OlDefaultFolders.olFolderSentMail));
		}

		/// <summary>
		/// Writes the mail as internet mail text (RFC 822 headers, an empty line, the body), whatever the type.
		/// </summary>
		public void SaveAs(string Path, object Type = null)
		{
			StringBuilder text = new StringBuilder();
			text.Append("From: ").Append(Address(senderName, senderEmailAddress)).Append("\r\n");
			AppendRecipients(text, "To", OlMailRecipientType.olTo);
			AppendRecipients(text, "Cc", OlMailRecipientType.olCC);
			text.Append("Subject: ").Append(Subject).Append("\r\n");
			foreach (KeyValuePair<string, string> header in internetHeaders)
			{
				text.Append(header.Key).Append(": ").Append(header.Value).Append("\r\n");
			}
			text.Append("\r\n").Append(Body);
			File.WriteAllText(Path, text.ToString(), Encoding.UTF8);
		}

		private void AppendRecipients(StringBuilder text, string header, OlMailRecipientType type)
		{
			List<string> addresses = new List<string>();
			for (int i = 1; i <= recipients.Count; i++)
			{
				if (recipients[i].Type == (int)type)
				{
					addresses.Add(Address(recipients[i].Name, recipients[i].Address));
				}
			}
			if (addresses.Count > 0)
			{
				text.Append(header).Append(": ").Append(string.Join(", ", addresses.ToArray())).Append("\r\n");
			}
		}

		private static string Address(string name, string address)
		{
			return name.Length == 0 ? address : "\"" + name + "\" <" + address + ">";
		}

		internal override void WriteFields(List<string> lines)
		{
			base.WriteFields(lines);
			lines.Add("Sent: " + sent);
			lines.Add("SenderName: " + senderName);
			lines.Add("SenderEmailAddress: " + senderEmailAddress);
			for (int i = 1; i <= recipients.Count; i++)
			{
				lines.Add("Recipient: " + recipients[i].Type + "\t" + recipients[i].Name + "\t" + recipients[i].Address);
			}
			foreach (KeyValuePair<string, string> header in internetHeaders)
			{
				lines.Add("Header: " + header.Key + ": " + header.Value);
			}
		}

		internal override void ReadField(string key, string value)
		{
			string[] parts = value.Split('\t');
			switch (key)
			{
				case "Sent":
					sent = bool.Parse(value);
					break;
				case "SenderName":
					senderName = value;
					break;
				case "SenderEmailAddress":
					senderEmailAddress = value;
					break;
				case "Recipient":
					Recipient recipient = recipients.Add(parts[1]);
					recipient.Type = int.Parse(parts[0]);
					recipient.Address = parts[2];
					break;
				case "Header":
					int colon = value.IndexOf(": ");
					internetHeaders[colon < 0 ? value : value.Substring(0, colon)] = colon < 0 ? "" : value.Substring(colon + 2);
					break;
				default:
					base.ReadField(key, value);
					break;
			}
		}
	}

	#endregion

	#region AppointmentItem

	/// <summary>
	/// An appointment.
	/// </summary>
	public class AppointmentItem : OutlookItem
	{
		private DateTime start = DateTime.Now;
		private DateTime end = DateTime.Now.AddHours(1);
		private string location = "";

		internal AppointmentItem(MAPIFolder parent) : base(parent, "IPM.Appointment")
		{
		}

		/// <summary>
		/// Writes the appointment as iCalendar (olICal), vCalendar (olVCal) or RTF (olRTF and any other type).
		/// </summary>
		public void SaveAs(string Path, object Type = null)
		{
			OlSaveAsType type = Type is OlSaveAsType ? (OlSaveAsType)Type : OlSaveAsType.olRTF;
			string text;
			switch (type)
			{
				case OlSaveAsType.olICal:
					text = Calendar("2.0", true);
					break;
				case OlSaveAsType.olVCal:
					text = Calendar("1.0", false);
					break;
				default:
					text = Rtf();
					break;
			}
			File.WriteAllText(Path, text, new UTF8Encoding(false));
		}

		private string Calendar(string version, bool iCalendar)
		{
			StringBuilder text = new StringBuilder();
			text.Append("BEGIN:VCALENDAR\r\n");
			text.Append("VERSION:").Append(version).Append("\r\n");
			text.Append("PRODID:-//JalteTor//Outlook stand-in//EN\r\n");
			if (iCalendar)
			{
				text.Append("METHOD:PUBLISH\r\n");
			}
			text.Append("BEGIN:VEVENT\r\n");
			if (iCalendar)
			{
				text.Append("UID:").Append(EntryID ?? Guid.NewGuid().ToString("N")).Append("\r\n");
				text.Append("DTSTAMP:").Append(UtcStamp(DateTime.Now)).Append("\r\n");
			}
			text.Append("DTSTART:").Append(UtcStamp(start)).Append("\r\n");
			text.Append("DTEND:").Append(UtcStamp(end)).Append("\r\n");
			text.Append("SUMMARY:").Append(CalendarText(Subject, iCalendar)).Append("\r\n");
			if (location.Length > 0)
			{
				text.Append("LOCATION:").Append(CalendarText(location, iCalendar)).Append("\r\n");
			}
			if (Body.Length > 0)
			{
				text.Append("DESCRIPTION:").Append(CalendarText(Body, iCalendar)).Append("\r\n");
			}
			text.Append("END:VEVENT\r\n");
			text.Append("END:VCALENDAR\r\n");
			return text.ToString();
		}

		private static string UtcStamp(DateTime time)
		{
			return time.ToUniversalTime().ToString("yyyyMMdd'T'HHmmss'Z'", CultureInfo.InvariantCulture);
		}

		private static string CalendarText(string value, bool iCalendar)
		{
			value = value.Replace("\r\n", "\n");
			if (iCalendar)
			{
				value = value.Replace("\\", "\\\\").Replace(";", "\\;").Replace(",", "\\,");
			}
			return value.Replace("\n", "\\n");
		}

		private string Rtf()
		{
			StringBuilder text = new StringBuilder();
			text.Append("{\\rtf1\\ansi\\deff0{\\fonttbl{\\f0 Arial;}}\\f0\\fs20\r\n");
			RtfLine(text, "Subject", Subject);
			RtfLine(text, "Location", location);
			RtfLine(text, "Start", start.ToString("f", CultureInfo.CurrentCulture));
			RtfLine(text, "End", end.ToString("f", CultureInfo.CurrentCulture));
			text.Append("\\par\r\n").Append(RtfText(Body)).Append("\\par\r\n}");
			return text.ToString();
		}

		private static void RtfLine(StringBuilder text, string label, string value)
		{
			text.Append("{\\b ").Append(label).Append(":} ").Append(RtfText(value)).Append("\\par\r\n");
		}

		private static string RtfText(string value)
		{
			StringBuilder text = new StringBuilder();
			foreach (char c in value.Replace("\r\n", "\n"))
			{
				if (c == '\\' || c == '{' || c == '}')
				{
					text.Append('\\').Append(c);
				}
				else if (c == '\n')
				{
					text.Append("\\par ");
				}
				else if (c > 127)
				{
					text.Append("\\u").Append((int)(short)c).Append('?');
				}
				else
				{
					text.Append(c);
				}
			}
			return text.ToString();
		}

		internal override void WriteFields(List<string> lines)
		{
			base.WriteFields(lines);
			lines.Add("Start: " + start.ToString("o", CultureInfo.InvariantCulture));
			lines.Add("End: " + end.ToString("o", CultureInfo.InvariantCulture));
			lines.Add("Location: " + location);
		}

		internal override void ReadField(string key, string value)
		{
			switch (key)
			{
				case "Start":
					start = DateTime.Parse(value, CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind);
					break;
				case "End":
					end = DateTime.Parse(value, CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind);
					break;
				case "Location":
					location = value;
					break;
				default:
					base.ReadField(key, value);
					break;
			}
		}
	}

	#endregion

	#region NoteItem

	/// <summary>
	/// A note.
	/// </summary>
	public class NoteItem : OutlookItem
	{
		internal NoteItem(MAPIFolder parent) : base(parent, "IPM.StickyNote")
		{
		}
	}

	#endregion
}
