// Stands in for Outlook's Application and NameSpace (Microsoft.Office.Interop.Outlook). Every Application made with new
// is the same Outlook: all instances share one version, language settings, explorers, inspectors and session, and the
// session's items are the files of one mailbox folder (see Mailbox.cs), shared with every other process using it.
using System;
using Microsoft.Office.Core;

namespace Microsoft.Office.Interop.Outlook
{
	/// <summary>
	/// The members of Outlook's Application that are reached by name as properties (Type.InvokeMember with GetProperty)
	/// but are called as methods in code: C# cannot declare both in one class, so the property is declared here and
	/// the method in Application hides it for the compiler.
	/// </summary>
	public class _Application
	{
		internal static string version = "11.0";
		internal static LanguageSettings languageSettings = new LanguageSettings();
		internal static Explorers explorers = new Explorers();
		internal static Inspectors inspectors = new Inspectors();
		internal static NameSpace session = new NameSpace();

		/// <summary>
		/// Gets the active explorer, or null.
		/// </summary>
		public Explorer ActiveExplorer
		{
			get { return explorers.Active; }
		}
	}

	/// <summary>
	/// Outlook.
	/// </summary>
	public class Application : _Application
	{
		/// <summary>
		/// Gets "Outlook".
		/// </summary>
		public string Name
		{
			get { return "Outlook"; }
		}

		/// <summary>
		/// Gets or sets Outlook's version, such as "11.0" or "14.0" (the host sets it; the same for every instance).
		/// </summary>
		public string Version
		{
			get { return version; }
			set { version = value; }
		}

		public LanguageSettings LanguageSettings
		{
			get { return languageSettings; }
		}

		/// <summary>
		/// Gets the MAPI session.
		/// </summary>
		public NameSpace Session
		{
			get { return session; }
		}

		public Explorers Explorers
		{
			get { return explorers; }
		}

		public Inspectors Inspectors
		{
			get { return inspectors; }
		}

		/// <summary>
		/// Gets the explorer activated last that is still open, else the first open one, else null.
		/// </summary>
		public new Explorer ActiveExplorer()
		{
			return explorers.Active;
		}

		/// <summary>
		/// Gets the inspector activated last that is still open, else null.
		/// </summary>
		public Inspector ActiveInspector()
		{
			return inspectors.Active;
		}

		/// <summary>
		/// Makes a new item, not saved (EntryID null), in Drafts or Calendar.
		/// </summary>
		public object CreateItem(OlItemType ItemType)
		{
			switch (ItemType)
			{
				case OlItemType.olAppointmentItem:
					return new AppointmentItem(session.GetDefaultFolder(OlDefaultFolders.olFolderCalendar));
				default:
					return new MailItem(session.GetDefaultFolder(OlDefaultFolders.olFolderDrafts));
			}
		}
	}

	/// <summary>
	/// The MAPI session: the mailbox of the mailbox folder.
	/// </summary>
	public class NameSpace
	{
		internal NameSpace()
		{
		}

		/// <summary>
		/// Gets the mailbox's owner (Name and Address, an SMTP address).
		/// </summary>
		public Recipient CurrentUser
		{
			get
			{
				Recipient user = new Recipient();
				user.Name = Mailbox.Current.OwnerName;
				user.Address = Mailbox.Current.OwnerAddress;
				return user;
			}
		}

		/// <summary>
		/// Sets the mailbox's owner (kept in the mailbox folder; stand-in only).
		/// </summary>
		public void SetCurrentUser(string name, string address)
		{
			Mailbox.Current.SetOwner(name, address);
		}

		/// <summary>
		/// Gets a default folder.
		/// </summary>
		public MAPIFolder GetDefaultFolder(OlDefaultFolders FolderType)
		{
			return Mailbox.Current.GetFolder(FolderType);
		}

		/// <summary>
		/// Gets an item by its EntryID (the StoreID, if given, is that of the one mailbox);
		/// throws COMException if there is none.
		/// </summary>
		public object GetItemFromID(string EntryIDItem, object EntryIDStore = null)
		{
			return Mailbox.Current.GetItem(EntryIDItem);
		}
	}
}
