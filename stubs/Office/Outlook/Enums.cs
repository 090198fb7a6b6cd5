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
		olFolderCalendar,
		olFolderNotes
	}

	/// <summary>
	/// The kinds of item that Application.CreateItem makes.
	/// </summary>
	public enum OlItemType
	{
		olMailItem,
		olAppointmentItem,
		olNoteItem
	}

	/// <summary>
	/// The file formats of SaveAs.
	/// </summary>
	public enum OlSaveAsType
	{
		olTXT,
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
		olByValue,
		olByReference
	}

	/// <summary>
	/// The state of a window.
	/// </summary>
	public enum OlWindowState
	{
		olNormalWindow,
		olMinimized,
		olMaximized
	}

	/// <summary>
	/// The kinds of recipient (Recipient.Type).
	/// </summary>
	public enum OlMailRecipientType
	{
		olOriginator = 0,
		olTo = 1,
		olCC = 2,
		olBCC = 3
	}

	/// <summary>
	/// The editors of an inspector (olEditorWord: WordMail).
	/// </summary>
	public enum OlEditorType
	{
		olEditorText,
		olEditorHTML,
		olEditorRTF,
		olEditorWord
	}

	/// <summary>
	/// What Inspector.Close does with changes.
	/// </summary>
	public enum OlInspectorClose
	{
		olSave,
		olDiscard,
		olPromptForSave
	}

	/// <summary>
	/// How an explorer shows a folder.
	/// </summary>
	public enum OlFolderDisplayMode
	{
		olFolderDisplayNormal,
		olFolderDisplayFolderOnly,
		olFolderDisplayNoNavigation
	}

	/// <summary>
	/// The kinds of user property.
	/// </summary>
	public enum OlUserPropertyType
	{
		olText,
		olNumber,
		olYesNo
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
