using System;
using System.Drawing;
using System.Windows.Forms;
using JalteTor.Common.Gdf.Entities;
using JalteTor.Common.SendTo.Entities;
using JalteTor.Common.SendTo.UI.WindowsControls;

namespace JalteTor.Common.SendTo.Extensions
{
	/// <summary>
	/// The link of the send-to programs to one JalteTor platform: its data, its sign-in and its import.
	/// </summary>
	public interface IPlatformExtension
	{
		#region Names and features

		/// <summary>
		/// Gets the name of the product, such as the program's name.
		/// </summary>
		string ProductName { get; }

		/// <summary>
		/// Gets the name of the platform, as the bars and texts show it.
		/// </summary>
		string JalteTorPlatformName { get; }

		/// <summary>
		/// Gets the name of the configuration (the platform's location) in use.
		/// </summary>
		string ActiveConfiguration { get; }

		/// <summary>
		/// Tells whether the platform supports a feature, such as "Keywords" or "TargetGroups".
		/// </summary>
		bool QuerySupport(string feature);

		/// <summary>
		/// Gets whether every imported item needs a journal key.
		/// </summary>
		bool JournalKeysMandatory { get; }

		/// <summary>
		/// Gets an icon of the platform, such as "ProductIcon".
		/// </summary>
		Icon GetIcon(string name);

		/// <summary>
		/// Adds the platform's own items to a menu of the program.
		/// </summary>
		void ProcessMenu(Menu menu, string menuName);

		#endregion

		#region Connection

		/// <summary>
		/// Connects to the platform with the stored connection settings.
		/// </summary>
		void Connect(out bool connected, out bool authenticated, out string message);

		/// <summary>
		/// Gets a control that edits the connection settings.
		/// </summary>
		ConnectionSettingsControlBase GetConnectionSettingsControl();

		/// <summary>
		/// Tries the connection settings that a connection control shows, without storing them.
		/// </summary>
		void TestConnection(ConnectionSettingsControlBase connectionSettingsControl, out bool connected, out bool authenticated, out string message);

		#endregion

		#region Platform program

		/// <summary>
		/// Opens the platform's own program.
		/// </summary>
		void OpenJalteTor();

		/// <summary>
		/// Creates a new item ("Case", "Company" or "Individual") in the platform's own program.
		/// </summary>
		/// <param name="itemType">The kind of item</param>
		/// <param name="parentRecordID">The record the item belongs to, or <b>null</b></param>
		void CreateItem(string itemType, string parentRecordID);

		#endregion

		#region Recipients

		/// <summary>
		/// Gets all e-mail addresses of a client and its preferred one.
		/// </summary>
		string[] GetEmailAddresses(string clientID, out string preferredEmailAddress);

		/// <summary>
		/// Gets the tree of target groups.
		/// </summary>
		CategoryViewData GetTargetGroupCategories();

		/// <summary>
		/// Gets the members of target groups, each once.
		/// </summary>
		EmailRecipientData GetTargetGroupMembers(string[] categoryIDs);

		/// <summary>
		/// Gets the contacts of a case.
		/// </summary>
		EmailRecipientData GetCaseRecipients(string caseID);

		/// <summary>
		/// Gets the case that a record (a case, or a document of a case) belongs to, or <b>null</b>.
		/// </summary>
		string ResolveCaseID(string parentRecordID);

		/// <summary>
		/// Gets the users and user groups that can be notified of an import.
		/// </summary>
		/// <param name="allOrganizations">Users of all organisations, or only of the user's own</param>
		EmailRecipientData GetNotificationRecipients(bool allOrganizations);

		/// <summary>
		/// Gets the members of a user group.
		/// </summary>
		EmailRecipientData GetUserGroupMembers(string userGroupID);

		#endregion

		#region Records and documents

		/// <summary>
		/// Searches the records of a lookup mode whose caption holds the search text.
		/// </summary>
		RecordViewData SearchRecords(JalteTorLookupMode lookupMode, string searchText);

		/// <summary>
		/// Searches the platform's documents whose caption holds the search text.
		/// </summary>
		RecordViewData SearchDocuments(string searchText);

		/// <summary>
		/// Writes the file of a platform document into a folder.
		/// </summary>
		/// <returns>The path of the written file</returns>
		string GetDocumentFile(string documentID, string folder);

		#endregion

		#region Import

		/// <summary>
		/// Gets the keywords.
		/// </summary>
		ListType GetKeywords();

		/// <summary>
		/// Gets the tree of journal keys.
		/// </summary>
		CategoryViewData GetJournalKeys();

		/// <summary>
		/// Gets the document classes.
		/// </summary>
		ListType GetDocumentTypes();

		/// <summary>
		/// Gets the document statuses.
		/// </summary>
		ListType GetDocumentStatuses();

		/// <summary>
		/// Gets the custom fields.
		/// </summary>
		CustomField[] GetCustomFields();

		/// <summary>
		/// Imports items under a destination record and notifies recipients of it.
		/// </summary>
		/// <param name="items">The items; e-mails are read through their mail provider</param>
		/// <param name="destinationID">The ID of the destination record</param>
		/// <param name="notifyTo">Addresses to notify, separated by ";"</param>
		/// <param name="notifyCc">Addresses to notify in copy</param>
		/// <param name="notifyBcc">Addresses to notify in blind copy</param>
		void Import(AbstractImportItem[] items, string destinationID, string notifyTo, string notifyCc, string notifyBcc);

		#endregion
	}
}
