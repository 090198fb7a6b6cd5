// Stands in for Outlook's message store and its folders (MAPIFolder, Items). The stand-in keeps the items as files in
// ONE mailbox folder, so that every process using the stand-in (the add-in inside a host, SendToJalteTor.exe) sees the
// same mails:
//   the folder is named by the environment variable JALTETOR_OUTLOOK_MAILBOX, else it is the folder "Mailbox" beside
//   this assembly;
//   each item is a file "<EntryID>.item" (UTF-8): lines "Key: value", then an empty line, then the body. Keys:
//   EntryID, Folder (Inbox, Sent Items, Drafts, Calendar), MessageClass, Subject, Sent (True/False), SenderName,
//   SenderEmailAddress, Recipient (type<TAB>name<TAB>address, type 1 To, 2 Cc, 3 Bcc), Header (an internet header:
//   "Header: Name: value"), UserProperty (name<TAB>value), Attachment (display name<TAB>file name<TAB>base64 content),
//   Start, End (round-trip dates), Location;
//   the file "Owner.txt" holds the mailbox owner's name and SMTP address on two lines (default: the user's name and
//   <user name>@localhost).
// The StoreID of every folder is derived from the mailbox folder's full path.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Text;

namespace Microsoft.Office.Interop.Outlook
{
	#region Mailbox

	/// <summary>
	/// The mailbox folder and its item files.
	/// </summary>
	internal class Mailbox
	{
		internal const string FolderVariable = "JALTETOR_OUTLOOK_MAILBOX";
		private const string ItemExtension = ".item";
		private const string OwnerFile = "Owner.txt";

		private static Mailbox current;

		private string path;
		private string storeID;
		private Dictionary<string, MAPIFolder> folders = new Dictionary<string, MAPIFolder>();
		private Dictionary<string, OutlookItem> items = new Dictionary<string, OutlookItem>();

		/// <summary>
		/// Gets the mailbox of the folder that the setting names now.
		/// </summary>
		internal static Mailbox Current
		{
			get
			{
				string folder = Environment.GetEnvironmentVariable(FolderVariable);
				if (string.IsNullOrEmpty(folder))
				{
					folder = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(typeof(Mailbox).Assembly.Location), "Mailbox");
				}
				folder = System.IO.Path.GetFullPath(folder);
				if (current == null || current.path != folder)
				{
					current = new Mailbox(folder);
				}
				return current;
			}
		}

		private Mailbox(string path)
		{
			this.path = path;
			Directory.CreateDirectory(path);
			using (MD5 md5 = MD5.Create())
			{
				storeID = BitConverter.ToString(md5.ComputeHash(Encoding.UTF8.GetBytes(path))).Replace("-", "");
			}
		}

		internal string OwnerName
		{
			get { return ReadOwner()[0]; }
		}

		internal string OwnerAddress
		{
			get { return ReadOwner()[1]; }
		}

		internal void SetOwner(string name, string address)
		{
			File.WriteAllLines(System.IO.Path.Combine(path, OwnerFile), new string[] { name, address });
		}

		private string[] ReadOwner()
		{
			string file = System.IO.Path.Combine(path, OwnerFile);
			if (File.Exists(file))
			{
				string[] lines = File.ReadAllLines(file);
				if (lines.Length >= 2)
				{
					return lines;
				}
			}
			return new string[] { Environment.UserName, Environment.UserName + "@localhost" };
		}

		internal MAPIFolder GetFolder(OlDefaultFolders folderType)
		{
			switch (folderType)
			{
				case OlDefaultFolders.olFolderSentMail: return GetFolder("Sent Items");
				case OlDefaultFolders.olFolderDrafts: return GetFolder("Drafts");
				case OlDefaultFolders.olFolderCalendar: return GetFolder("Calendar");
				default: return GetFolder("Inbox");
			}
		}

		internal MAPIFolder GetFolder(string name)
		{
			MAPIFolder folder;
			if (!folders.TryGetValue(name, out folder))
			{
				folder = new MAPIFolder(name, storeID);
				folders.Add(name, folder);
			}
			return folder;
		}

		/// <summary>
		/// Gets an item by EntryID: the instance read before in this process, else the one read from its file.
		/// </summary>
		internal OutlookItem GetItem(string entryID)
		{
			string file = ItemFile(entryID);
			if (entryID == null || entryID.IndexOfAny(System.IO.Path.GetInvalidFileNameChars()) != -1 || !File.Exists(file))
			{
				throw new COMException("The item " + entryID + " could not be found.");
			}
			OutlookItem item;
			if (!items.TryGetValue(entryID, out item))
			{
				item = Read(file);
				items.Add(entryID, item);
			}
			return item;
		}

		/// <summary>
		/// Gets the items of a folder, in the order of their files' times.
		/// </summary>
		internal List<OutlookItem> GetItems(MAPIFolder folder)
		{
			List<FileInfo> files = new List<FileInfo>(new DirectoryInfo(path).GetFiles("*" + ItemExtension));
			files.Sort(delegate(FileInfo a, FileInfo b) { return a.LastWriteTimeUtc.CompareTo(b.LastWriteTimeUtc); });
			List<OutlookItem> result = new List<OutlookItem>();
			foreach (FileInfo file in files)
			{
				OutlookItem item = GetItem(System.IO.Path.GetFileNameWithoutExtension(file.Name));
				if (item.Parent == folder)
				{
					result.Add(item);
				}
			}
			return result;
		}

		internal void Write(OutlookItem item)
		{
			if (item.EntryID == null)
			{
				item.EntryID = Guid.NewGuid().ToString("N").ToUpperInvariant();
				items[item.EntryID] = item;
			}
			List<string> lines = new List<string>();
			lines.Add("EntryID: " + item.EntryID);
			lines.Add("Folder: " + ((MAPIFolder)item.Parent).Name);
			item.WriteFields(lines);
			StringBuilder text = new StringBuilder();
			foreach (string line in lines)
			{
				text.Append(line.Replace("\r", " ").Replace("\n", " ")).Append("\n");
			}
			text.Append("\n").Append(item.Body);
			File.WriteAllText(ItemFile(item.EntryID), text.ToString(), Encoding.UTF8);
		}

		internal void Delete(OutlookItem item)
		{
			if (item.EntryID != null)
			{
				File.Delete(ItemFile(item.EntryID));
				items.Remove(item.EntryID);
			}
		}

		private OutlookItem Read(string file)
		{
			string text = File.ReadAllText(file, Encoding.UTF8).Replace("\r\n", "\n");
			int end = text.IndexOf("\n\n");
			string[] lines = (end < 0 ? text : text.Substring(0, end)).Split('\n');
			Dictionary<string, string> first = new Dictionary<string, string>();
			foreach (string line in lines)
			{
				int colon = line.IndexOf(": ");
				if (colon > 0 && !first.ContainsKey(line.Substring(0, colon)))
				{
					first.Add(line.Substring(0, colon), line.Substring(colon + 2));
				}
			}
			string messageClass;
			first.TryGetValue("MessageClass", out messageClass);
			MAPIFolder folder = GetFolder(first.ContainsKey("Folder") ? first["Folder"] : "Inbox");
			OutlookItem item;
			if (messageClass != null && messageClass.StartsWith("IPM.Appointment"))
			{
				item = new AppointmentItem(folder);
			}
			else
			{
				item = new MailItem(folder);
			}
			item.EntryID = System.IO.Path.GetFileNameWithoutExtension(file);
			foreach (string line in lines)
			{
				int colon = line.IndexOf(": ");
				if (colon > 0)
				{
					item.ReadField(line.Substring(0, colon), line.Substring(colon + 2));
				}
			}
			item.Body = end < 0 ? "" : text.Substring(end + 2);
			return item;
		}

		private string ItemFile(string entryID)
		{
			return System.IO.Path.Combine(path, entryID + ItemExtension);
		}
	}

	#endregion

	#region MAPIFolder

	/// <summary>
	/// A folder of the mailbox.
	/// </summary>
	public class MAPIFolder
	{
		private string name;
		private string storeID;
		private Items items;

		internal MAPIFolder(string name, string storeID)
		{
			this.name = name;
			this.storeID = storeID;
			this.items = new Items(this);
		}

		public string Name
		{
			get { return name; }
		}

		/// <summary>
		/// Gets the ID of the store (the mailbox) holding the folder.
		/// </summary>
		public string StoreID
		{
			get { return storeID; }
		}

		/// <summary>
		/// Gets the folder's items; the same object every time, raising ItemAdd when an item is moved or sent here.
		/// </summary>
		public Items Items
		{
			get { return items; }
		}
	}

	/// <summary>
	/// The items of a folder, read from the mailbox folder whenever asked.
	/// </summary>
	public class Items : IEnumerable
	{
		private MAPIFolder folder;

		internal Items(MAPIFolder folder)
		{
			this.folder = folder;
		}

		/// <summary>
		/// Raised when an item arrives in the folder (Move, Send) in this process.
		/// </summary>
		public event ItemsEvents_ItemAddEventHandler ItemAdd;

		internal void RaiseItemAdd(object item)
		{
			if (ItemAdd != null)
			{
				ItemAdd(item);
			}
		}

		public IEnumerator GetEnumerator()
		{
			return Mailbox.Current.GetItems(folder).GetEnumerator();
		}
	}

	#endregion
}
