// Stands in for the enums and event delegates of Outlook's object model (Microsoft.Office.Interop.Outlook).
namespace Microsoft.Office.Interop.Outlook
{
	#region Enums

	/// <summary>
	/// The folders that NameSpace.GetDefaultFolder knows.
	/// </summary>
	public enum OlDefaultFolders
	{
		olFolderInbox,
		olFolderSentMail,
		olFolderDrafts,
		olFolderCalendar
	}

	/// <summary>
	/// The kinds of item that Application.CreateItem makes.
	/// </summary>
	public enum OlItemType
	{
		olMailItem,
		olAppointmentItem
	}

	/// <summary>
	/// The file formats of SaveAs.
	/// </summary>
	public enum OlSaveAsType
	{
		olRTF,
		olMSG,
		olVCal,
		olICal
	}

	/// <summary>
	/// How an attachment is added.
	/// </summary>
	public enum OlAttachmentType
	{
		olByValue
	}

	/// <summary>
	/// The state of a window.
	/// </summary>
	public enum OlWindowState
	{
		olNormalWindow,
		olMinimized
	}

	/// <summary>
	/// The kinds of recipient (Recipient.Type).
	/// </summary>
	public enum OlMailRecipientType
	{
		olTo = 1,
		olCC = 2
	}

	/// <summary>
	/// What Inspector.Close does with changes.
	/// </summary>
	public enum OlInspectorClose
	{
		olDiscard
	}

	/// <summary>
	/// The kinds of user property.
	/// </summary>
	public enum OlUserPropertyType
	{
		olText
	}

	#endregion

	#region Event delegates

	public delegate void InspectorsEvents_NewInspectorEventHandler(Inspector Inspector);
	public delegate void ExplorersEvents_NewExplorerEventHandler(Explorer Explorer);
	public delegate void ItemsEvents_ItemAddEventHandler(object Item);
	public delegate void ExplorerEvents_10_ActivateEventHandler();
	public delegate void ExplorerEvents_10_DeactivateEventHandler();
	public delegate void ExplorerEvents_10_BeforeFolderSwitchEventHandler(object NewFolder, ref bool Cancel);
	public delegate void ExplorerEvents_10_FolderSwitchEventHandler();
	public delegate void ExplorerEvents_10_SelectionChangeEventHandler();
	public delegate void ExplorerEvents_10_CloseEventHandler();
	public delegate void InspectorEvents_10_ActivateEventHandler();
	public delegate void InspectorEvents_10_DeactivateEventHandler();
	public delegate void InspectorEvents_10_CloseEventHandler();

	#endregion
}
