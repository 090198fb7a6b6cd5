/*
 * Stands in for the JalteTor platform server and its platform extension, which are not rebuilt here.
 * Every answer comes from one XML data file (Data/JalteTorPlatform.xml, shipped as
 * JalteTorPlatform/JalteTorPlatform.xml beside this assembly) at the location that the connection
 * settings name, or from the settings. The sign-in is plain: a user name and password listed in the
 * data. OpenJalteTor and CreateItem write what was asked into JalteTorPlatform.log beside the data;
 * Import stores each import in Store/<destination ID>/<number>/ beside the data: the items' files
 * and an Import.xml manifest with their values and the notification recipients; a class, status or
 * custom field value that an item leaves open gets the platform's default, as the import panel
 * shows it.
 */
#region using

using System;
using System.Collections;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using JalteTor.Common.Gdf.Entities;
using JalteTor.Common.SendTo.Entities;
using JalteTor.Common.SendTo.Extensions;
using JalteTor.Common.SendTo.Mail;
using JalteTor.Common.SendTo.UI.WindowsControls;
using JalteTor.Common.Settings;

#endregion

namespace JalteTor.Stubs.JalteTorPlatform
{
	/// <summary>
	/// The stand-in platform extension: answers from the data file that the connection settings name.
	/// </summary>
	public class JalteTorPlatformExtension : IPlatformExtension
	{
		#region Constants

		/// <summary>
		/// Setting that holds the server: the data file or the folder that holds it.
		/// </summary>
		internal const string ServerSetting = "JalteTorPlatform.Server";
		internal const string UserNameSetting = "JalteTorPlatform.UserName";
		internal const string PasswordSetting = "JalteTorPlatform.Password";

		private const string DataFileName = "JalteTorPlatform.xml";
		private const string LogFileName = "JalteTorPlatform.log";
		private const string StoreFolderName = "Store";

		#endregion

		#region Fields

		private ISettingsStore settingsStore = SettingsStoreFactory.GetDefaultSettingsStore();
		private string dataPath;
		private string dataFile;
		private XmlElement data;

		#endregion

		#region Settings and data

		/// <summary>
		/// Gets the data file that ships beside this assembly, the default server. The code base is
		/// the assembly's own folder also when a host loads a shadow copy of it.
		/// </summary>
		internal static string DefaultDataPath
		{
			get
			{
				string folder = Path.GetDirectoryName(new Uri(typeof(JalteTorPlatformExtension).Assembly.CodeBase).LocalPath);
				return Path.Combine(Path.Combine(folder, "JalteTorPlatform"), DataFileName);
			}
		}

		/// <summary>
		/// Gets the stored server, by default the data file beside this assembly.
		/// </summary>
		internal static string ReadServer(ISettingsStore store)
		{
			return Convert.ToString(store.ReadSetting(ServerSetting, DefaultDataPath));
		}

		/// <summary>
		/// Gets the stored user name, by default the first user of the data beside this assembly.
		/// </summary>
		internal static string ReadUserName(ISettingsStore store)
		{
			return Convert.ToString(store.ReadSetting(UserNameSetting, DefaultUserAttribute("UserName")));
		}

		/// <summary>
		/// Gets the stored password, by default the first user's of the data beside this assembly.
		/// </summary>
		internal static string ReadPassword(ISettingsStore store)
		{
			return Convert.ToString(store.ReadSetting(PasswordSetting, DefaultUserAttribute("Password")));
		}

		private static string DefaultUserAttribute(string name)
		{
			XmlElement root = LoadData(DefaultDataPath);
			XmlElement user = root == null ? null : (XmlElement)root.SelectSingleNode("Users/User");
			return user == null ? "" : user.GetAttribute(name);
		}

		/// <summary>
		/// Gets the data file at a server: the server itself, or the data file inside it when it is a folder.
		/// </summary>
		private static string GetDataPath(string server)
		{
			if (Directory.Exists(server))
				return Path.Combine(server, DataFileName);
			return server;
		}

		/// <summary>
		/// Reads a data file; <b>null</b> when there is none at the path.
		/// </summary>
		private static XmlElement LoadData(string path)
		{
			if (string.IsNullOrEmpty(path) || !File.Exists(path))
				return null;
			try
			{
				XmlDocument document = new XmlDocument();
				document.Load(path);
				return document.DocumentElement;
			}
			catch (XmlException)
			{
				return null;
			}
		}

		/// <summary>
		/// Gets the data at the stored server; while there is none there, the data beside this
		/// assembly answers, so that names, icon and settings dialog are still at hand.
		/// </summary>
		private XmlElement Data
		{
			get
			{
				string path = GetDataPath(ReadServer(settingsStore));
				if (data == null || path != dataPath)
				{
					dataFile = path;
					data = LoadData(dataFile);
					if (data == null)
					{
						dataFile = DefaultDataPath;
						data = LoadData(dataFile);
					}
					dataPath = path;
				}
				return data;
			}
		}

		/// <summary>
		/// Gets the folder of the data in use, where the log and the store lie.
		/// </summary>
		private string DataFolder
		{
			get
			{
				// Data reads the data first, which names the file it came from.
				XmlElement root = Data;
				return Path.GetDirectoryName(Path.GetFullPath(dataFile));
			}
		}

		/// <summary>
		/// Gets the user named by the stored user name, <b>null</b> when the data has none.
		/// </summary>
		private XmlElement CurrentUser
		{
			get { return FindUser(Data, ReadUserName(settingsStore), null); }
		}

		/// <summary>
		/// Finds a user by user name (any case) and, unless <b>null</b>, password.
		/// </summary>
		private static XmlElement FindUser(XmlElement root, string userName, string password)
		{
			foreach (XmlElement user in root.SelectNodes("Users/User"))
			{
				if (string.Equals(user.GetAttribute("UserName"), userName, StringComparison.OrdinalIgnoreCase)
					&& (password == null || user.GetAttribute("Password") == password))
					return user;
			}
			return null;
		}

		/// <summary>
		/// Finds the element of a path whose attribute ID has a value; <b>null</b> when none.
		/// </summary>
		private XmlElement FindByID(string xpath, string id)
		{
			foreach (XmlElement element in Data.SelectNodes(xpath))
			{
				if (element.GetAttribute("ID") == id)
					return element;
			}
			return null;
		}

		/// <summary>
		/// Writes a line into the log beside the data.
		/// </summary>
		private void Log(string text)
		{
			File.AppendAllText(Path.Combine(DataFolder, LogFileName),
				DateTime.Now.ToString("s") + " " + ReadUserName(settingsStore) + ": " + text + Environment.NewLine);
		}

		#endregion

		#region Names and features

		public string ProductName
		{
			get { return Data.GetAttribute("ProductName"); }
		}

		public string JalteTorPlatformName
		{
			get { return Data.GetAttribute("PlatformName"); }
		}

		/// <summary>
		/// Gets the data file that the stored server names.
		/// </summary>
		public string ActiveConfiguration
		{
			get { return GetDataPath(ReadServer(settingsStore)); }
		}

		public bool QuerySupport(string feature)
		{
			foreach (XmlElement element in Data.SelectNodes("Features/Feature"))
			{
				if (element.GetAttribute("Name") == feature)
					return true;
			}
			return false;
		}

		public bool JournalKeysMandatory
		{
			get
			{
				XmlElement journalKeys = (XmlElement)Data.SelectSingleNode("JournalKeys");
				return journalKeys != null && journalKeys.GetAttribute("Mandatory") == "true";
			}
		}

		/// <summary>
		/// Gets the icon whose file the data names, <b>null</b> when it names none.
		/// </summary>
		public Icon GetIcon(string name)
		{
			foreach (XmlElement element in Data.SelectNodes("Icon"))
			{
				if (element.GetAttribute("Name") == name)
					return new Icon(Path.Combine(DataFolder, element.GetAttribute("File")));
			}
			return null;
		}

		/// <summary>
		/// Adds the items that the data names for the menu; clicking one is written into the log.
		/// </summary>
		public void ProcessMenu(Menu menu, string menuName)
		{
			foreach (XmlElement element in Data.SelectNodes("Menus/Menu"))
			{
				if (element.GetAttribute("Name") != menuName)
					continue;
				foreach (XmlElement item in element.SelectNodes("MenuItem"))
				{
					string text = item.GetAttribute("Text");
					menu.MenuItems.Add(text, delegate { Log("Menu " + menuName + ": " + text); });
				}
			}
		}

		#endregion

		#region Connection

		public void Connect(out bool connected, out bool authenticated, out string message)
		{
			string path = GetDataPath(ReadServer(settingsStore));
			XmlElement root = SignIn(path, ReadUserName(settingsStore), ReadPassword(settingsStore),
				out connected, out authenticated, out message);
			if (root != null)
			{
				data = root;
				dataPath = path;
				dataFile = path;
			}
		}

		public ConnectionSettingsControlBase GetConnectionSettingsControl()
		{
			return new JalteTorConnectionSettingsControl();
		}

		public void TestConnection(ConnectionSettingsControlBase connectionSettingsControl, out bool connected, out bool authenticated, out string message)
		{
			JalteTorConnectionSettingsControl control = (JalteTorConnectionSettingsControl)connectionSettingsControl;
			SignIn(GetDataPath(control.Server), control.UserName, control.Password, out connected, out authenticated, out message);
		}

		/// <summary>
		/// Reads the data at a path and checks user name and password against it.
		/// </summary>
		/// <returns>The data, <b>null</b> when there is none at the path</returns>
		private static XmlElement SignIn(string path, string userName, string password, out bool connected, out bool authenticated, out string message)
		{
			XmlElement root = LoadData(path);
			connected = root != null;
			authenticated = connected && FindUser(root, userName, password) != null;
			if (!connected)
				message = string.Format("There is no {0} data at \"{1}\".", DataFileName, path);
			else if (!authenticated)
				message = string.Format("The user \"{0}\" with this password is not in the data at \"{1}\".", userName, path);
			else
				message = string.Format("Connected to \"{0}\" as {1}.", path, userName);
			return root;
		}

		#endregion

		#region Platform program

		/// <summary>
		/// Writes into the log that the platform's program was asked for.
		/// </summary>
		public void OpenJalteTor()
		{
			Log("OpenJalteTor");
		}

		/// <summary>
		/// Writes into the log that a new item was asked for.
		/// </summary>
		public void CreateItem(string itemType, string parentRecordID)
		{
			Log("CreateItem " + itemType + (parentRecordID == null ? "" : " under " + parentRecordID));
		}

		#endregion

		#region Recipients

		/// <summary>
		/// Gets the addresses of a client and its preferred one; none and "" for an unknown client.
		/// </summary>
		public string[] GetEmailAddresses(string clientID, out string preferredEmailAddress)
		{
			XmlElement client = FindByID("Clients/Client", clientID);
			ArrayList addresses = new ArrayList();
			if (client != null)
			{
				foreach (XmlElement address in client.SelectNodes("EmailAddress"))
					addresses.Add(address.InnerText);
			}
			preferredEmailAddress = PreferredEmailAddress(client);
			return (string[])addresses.ToArray(typeof(string));
		}

		/// <summary>
		/// Gets the preferred address of a client, else its first, else "".
		/// </summary>
		private static string PreferredEmailAddress(XmlElement client)
		{
			if (client == null)
				return "";
			XmlNode address = client.SelectSingleNode("EmailAddress[@Preferred='true']");
			if (address == null)
				address = client.SelectSingleNode("EmailAddress");
			return address == null ? "" : address.InnerText;
		}

		public CategoryViewData GetTargetGroupCategories()
		{
			return ReadCategories("TargetGroups");
		}

		/// <summary>
		/// Gets the client members of the named target groups, each once.
		/// </summary>
		public EmailRecipientData GetTargetGroupMembers(string[] categoryIDs)
		{
			EmailRecipientData recipients = new EmailRecipientData();
			ArrayList added = new ArrayList();
			foreach (string categoryID in categoryIDs)
			{
				XmlElement category = FindByID("TargetGroups//Category", categoryID);
				if (category == null)
					continue;
				foreach (XmlElement member in category.SelectNodes("Member"))
				{
					string clientID = member.GetAttribute("ClientID");
					if (added.Contains(clientID))
						continue;
					added.Add(clientID);
					AddClient(recipients, FindByID("Clients/Client", clientID));
				}
			}
			return recipients;
		}

		/// <summary>
		/// Gets the contacts of a case: clients (of their type) and the other parties listed.
		/// </summary>
		public EmailRecipientData GetCaseRecipients(string caseID)
		{
			EmailRecipientData recipients = new EmailRecipientData();
			XmlElement caseElement = FindByID("Cases/Case", caseID);
			if (caseElement == null)
				return recipients;
			foreach (XmlElement contact in caseElement.SelectNodes("Contact"))
			{
				if (contact.HasAttribute("ClientID"))
					AddClient(recipients, FindByID("Clients/Client", contact.GetAttribute("ClientID")));
				else
					recipients.Recipients.AddRecipientsRow(contact.GetAttribute("ID"), contact.GetAttribute("Name"),
						contact.GetAttribute("EmailAddress"), contact.GetAttribute("EntityType"), "");
			}
			return recipients;
		}

		private static void AddClient(EmailRecipientData recipients, XmlElement client)
		{
			if (client != null)
				recipients.Recipients.AddRecipientsRow(client.GetAttribute("ID"), client.GetAttribute("Name"),
					PreferredEmailAddress(client), client.GetAttribute("Type"), "");
		}

		/// <summary>
		/// Gets the case of a record: a case itself, the case of a document; else <b>null</b>.
		/// </summary>
		public string ResolveCaseID(string parentRecordID)
		{
			if (FindByID("Cases/Case", parentRecordID) != null)
				return parentRecordID;
			XmlElement document = FindByID("Documents/Document", parentRecordID);
			return document == null ? null : document.GetAttribute("CaseID");
		}

		/// <summary>
		/// Gets users and user groups, of all organisations or of the stored user's one;
		/// AdditionalInfo holds the organisation.
		/// </summary>
		public EmailRecipientData GetNotificationRecipients(bool allOrganizations)
		{
			EmailRecipientData recipients = new EmailRecipientData();
			XmlElement currentUser = CurrentUser;
			string organisation = currentUser == null ? null : currentUser.GetAttribute("Organisation");
			foreach (XmlElement user in Data.SelectNodes("Users/User"))
			{
				if (allOrganizations || user.GetAttribute("Organisation") == organisation)
					AddUser(recipients, user);
			}
			foreach (XmlElement group in Data.SelectNodes("UserGroups/UserGroup"))
			{
				if (allOrganizations || group.GetAttribute("Organisation") == organisation)
					recipients.Recipients.AddRecipientsRow(group.GetAttribute("ID"), group.GetAttribute("Name"), "",
						"UserGroup", group.GetAttribute("Organisation"));
			}
			return recipients;
		}

		public EmailRecipientData GetUserGroupMembers(string userGroupID)
		{
			EmailRecipientData recipients = new EmailRecipientData();
			XmlElement group = FindByID("UserGroups/UserGroup", userGroupID);
			if (group != null)
			{
				foreach (XmlElement member in group.SelectNodes("Member"))
				{
					XmlElement user = FindByID("Users/User", member.GetAttribute("UserID"));
					if (user != null)
						AddUser(recipients, user);
				}
			}
			return recipients;
		}

		private static void AddUser(EmailRecipientData recipients, XmlElement user)
		{
			recipients.Recipients.AddRecipientsRow(user.GetAttribute("ID"), user.GetAttribute("Name"),
				user.GetAttribute("EmailAddress"), "User", user.GetAttribute("Organisation"));
		}

		#endregion

		#region Records and documents

		/// <summary>
		/// Gets the cases ("number - subject") whose number, case type, involved party or subject holds the text, or the
		/// clients whose name holds it (any case; "" = all).
		/// </summary>
		public RecordViewData SearchRecords(JalteTorLookupMode lookupMode, string searchText)
		{
			RecordViewData records = new RecordViewData();
			if (lookupMode == JalteTorLookupMode.Cases)
			{
				foreach (XmlElement caseElement in Data.SelectNodes("Cases/Case"))
				{
					string caption = caseElement.GetAttribute("Number") + " - " + caseElement.GetAttribute("Subject");
					if (Matches(string.Join("\n", caseElement.GetAttribute("Number"), caseElement.GetAttribute("CaseType"), caseElement.GetAttribute("InvolvedParty"), caseElement.GetAttribute("Subject")), searchText))
						records.Records.AddRecordsRow(caseElement.GetAttribute("ID"), caption, caption, "", "Case",
							caseElement.GetAttribute("Number"), caseElement.GetAttribute("CaseType"),
							caseElement.GetAttribute("InvolvedParty"), caseElement.GetAttribute("Subject"));
				}
			}
			else
			{
				foreach (XmlElement client in Data.SelectNodes("Clients/Client"))
				{
					string name = client.GetAttribute("Name");
					if (Matches(name, searchText))
						records.Records.AddRecordsRow(client.GetAttribute("ID"), name, name, PreferredEmailAddress(client),
							client.GetAttribute("Type"), null, null, null, null);
				}
			}
			return records;
		}

		/// <summary>
		/// Gets the documents whose title holds the text (any case; "" = all).
		/// </summary>
		public RecordViewData SearchDocuments(string searchText)
		{
			RecordViewData records = new RecordViewData();
			foreach (XmlElement document in Data.SelectNodes("Documents/Document"))
			{
				string title = document.GetAttribute("Title");
				if (Matches(title, searchText))
					records.Records.AddRecordsRow(document.GetAttribute("ID"), title, document.GetAttribute("FileName"), "",
						"Document", null, null, null, title);
			}
			return records;
		}

		private static bool Matches(string caption, string searchText)
		{
			return string.IsNullOrEmpty(searchText) || caption.IndexOf(searchText, StringComparison.OrdinalIgnoreCase) >= 0;
		}

		/// <summary>
		/// Writes a document's content into the folder under its file name.
		/// </summary>
		public string GetDocumentFile(string documentID, string folder)
		{
			XmlElement document = FindByID("Documents/Document", documentID);
			if (document == null)
				throw new ArgumentException("The platform has no document " + documentID, "documentID");
			string path = Path.Combine(folder, document.GetAttribute("FileName"));
			File.WriteAllText(path, document.InnerText);
			return path;
		}

		#endregion

		#region Import

		public ListType GetKeywords()
		{
			return ReadList("Keywords");
		}

		public CategoryViewData GetJournalKeys()
		{
			return ReadCategories("JournalKeys");
		}

		public ListType GetDocumentTypes()
		{
			return ReadList("DocumentClasses");
		}

		public ListType GetDocumentStatuses()
		{
			return ReadList("DocumentStatuses");
		}

		public CustomField[] GetCustomFields()
		{
			ArrayList fields = new ArrayList();
			foreach (XmlElement element in Data.SelectNodes("CustomFields/CustomField"))
			{
				CustomField field = new CustomField();
				field.FieldNumber = int.Parse(element.GetAttribute("Number"));
				field.Caption = element.GetAttribute("Caption");
				field.DefaultValue = element.GetAttribute("Default");
				ArrayList values = new ArrayList();
				foreach (XmlElement value in element.SelectNodes("Value"))
				{
					IDNameTupletType tuplet = new IDNameTupletType();
					tuplet.ID = value.GetAttribute("ID");
					tuplet.Name = value.GetAttribute("Name");
					values.Add(tuplet);
				}
				field.Values = (IDNameTupletType[])values.ToArray(typeof(IDNameTupletType));
				field.FieldIsComboBox = field.Values.Length > 0;
				fields.Add(field);
			}
			return (CustomField[])fields.ToArray(typeof(CustomField));
		}

		/// <summary>
		/// Reads a list of values; its attribute Default names the default value's ID.
		/// </summary>
		private ListType ReadList(string name)
		{
			ListType list = new ListType();
			XmlElement element = (XmlElement)Data.SelectSingleNode(name);
			if (element == null)
				return list;
			foreach (XmlElement value in element.SelectNodes("Value"))
			{
				ListValueType entry = new ListValueType();
				entry.ID = value.GetAttribute("ID");
				entry.Name = value.GetAttribute("Name");
				list.ListEntries.Add(entry);
				if (entry.ID == element.GetAttribute("Default"))
				{
					list.DefaultValue.ID = entry.ID;
					list.DefaultValue.Name = entry.Name;
				}
			}
			return list;
		}

		/// <summary>
		/// Reads a tree of categories; a category inside another has that one as parent.
		/// </summary>
		private CategoryViewData ReadCategories(string name)
		{
			CategoryViewData categories = new CategoryViewData();
			foreach (XmlElement category in Data.SelectNodes(name + "//Category"))
			{
				XmlElement parent = (XmlElement)category.ParentNode;
				categories.Categories.AddCategoriesRow(category.GetAttribute("ID"), category.GetAttribute("Caption"),
					parent.Name == "Category" ? parent.GetAttribute("ID") : null);
			}
			return categories;
		}

		/// <summary>
		/// Stores the items in a new folder Store/&lt;destination&gt;/&lt;number&gt; beside the data:
		/// a copy of each file or mail and Import.xml with the items' values and the recipients.
		/// </summary>
		public void Import(AbstractImportItem[] items, string destinationID, string notifyTo, string notifyCc, string notifyBcc)
		{
			string destinationFolder = Path.Combine(Path.Combine(DataFolder, StoreFolderName), destinationID);
			string folder;
			int number = 1;
			do
			{
				folder = Path.Combine(destinationFolder, number.ToString("0000"));
				number++;
			}
			while (Directory.Exists(folder));
			Directory.CreateDirectory(folder);

			XmlWriterSettings settings = new XmlWriterSettings();
			settings.Indent = true;
			using (XmlWriter writer = XmlWriter.Create(Path.Combine(folder, "Import.xml"), settings))
			{
				writer.WriteStartElement("Import");
				writer.WriteAttributeString("Destination", destinationID);
				writer.WriteAttributeString("User", ReadUserName(settingsStore));
				writer.WriteAttributeString("Date", DateTime.Now.ToString("s"));
				writer.WriteStartElement("Notify");
				writer.WriteAttributeString("To", notifyTo);
				writer.WriteAttributeString("Cc", notifyCc);
				writer.WriteAttributeString("Bcc", notifyBcc);
				writer.WriteEndElement();
				for (int i = 0; i < items.Length; i++)
					WriteItem(writer, items[i], folder, i + 1);
				writer.WriteEndElement();
			}
		}

		/// <summary>
		/// Copies an item's file or mail into the folder and writes its values, with the defaults
		/// for those it leaves open.
		/// </summary>
		private void WriteItem(XmlWriter writer, AbstractImportItem item, string folder, int number)
		{
			writer.WriteStartElement("Item");
			ImportDocument document = item as ImportDocument;
			ImportEmail email = item as ImportEmail;
			string fileName;
			if (document != null)
			{
				fileName = number + "-" + Path.GetFileName(document.FilePath);
				File.Copy(document.FilePath, Path.Combine(folder, fileName));
				writer.WriteAttributeString("Kind", "Document");
				writer.WriteAttributeString("Source", document.FilePath);
				writer.WriteAttributeString("ClassID", string.IsNullOrEmpty(document.ClassID) && QuerySupport("DocumentClasses")
					? DefaultID(GetDocumentTypes()) : document.ClassID);
				writer.WriteAttributeString("StatusID", string.IsNullOrEmpty(document.StatusID)
					? DefaultID(GetDocumentStatuses()) : document.StatusID);
			}
			else
			{
				fileName = number + ".msg";
				MailProviderFactory.GetMailProvider(email.MailProviderName).SaveMailItem(email.EmailID, Path.Combine(folder, fileName));
				writer.WriteAttributeString("Kind", "Email");
				writer.WriteAttributeString("EmailID", email.EmailID);
				writer.WriteAttributeString("MailProvider", email.MailProviderName);
			}
			writer.WriteAttributeString("File", fileName);
			writer.WriteAttributeString("Subject", item.Subject);
			writer.WriteAttributeString("InheritJournalKey", item.InheritJournalKey ? "true" : "false");
			if (!item.InheritJournalKey)
			{
				writer.WriteAttributeString("JournalKeyID", item.JournalKeyID);
				writer.WriteAttributeString("JournalKeyName", item.JournalKeyName);
			}
			foreach (IDNameTupletType keyword in item.Keywords)
			{
				writer.WriteStartElement("Keyword");
				writer.WriteAttributeString("ID", keyword.ID);
				writer.WriteAttributeString("Name", keyword.Name);
				writer.WriteEndElement();
			}
			for (int i = 0; i < item.CustomFields.Length; i++)
			{
				writer.WriteStartElement("CustomField");
				writer.WriteAttributeString("Number", (i + 1).ToString());
				writer.WriteString(CustomFieldValue(item.CustomFields[i], i + 1));
				writer.WriteEndElement();
			}
			writer.WriteEndElement();
		}

		/// <summary>
		/// Gets the ID of a list's default value as the import panel picks it: the value the list
		/// names, else the first by name; <b>null</b> for an empty list.
		/// </summary>
		private static string DefaultID(ListType list)
		{
			ListValueType first = null;
			foreach (ListValueType entry in list.ListEntries)
			{
				if (entry.ID == list.DefaultValue.ID)
					return entry.ID;
				if (first == null || string.Compare(entry.Name, first.Name) < 0)
					first = entry;
			}
			return first == null ? null : first.ID;
		}

		/// <summary>
		/// Gets an item's value of a custom field, or the field's default where the item leaves it
		/// open as the import panel does: a text field's with no value, a list field's also with "".
		/// </summary>
		private string CustomFieldValue(string value, int number)
		{
			foreach (CustomField field in GetCustomFields())
			{
				if (field.FieldNumber == number && (value == null || (value == "" && field.FieldIsComboBox)))
					return field.DefaultValue;
			}
			return value;
		}

		#endregion
	}
}
