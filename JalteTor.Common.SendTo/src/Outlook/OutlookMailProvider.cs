using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using JalteTor.Common.Gdf.Entities;
using JalteTor.Common.SendTo.Mail;
using Microsoft.Office.Interop.Outlook;
using OutlookApplication = Microsoft.Office.Interop.Outlook.Application;

namespace JalteTor.Common.SendTo.Outlook
{
	/// <summary>
	/// The mails of Outlook, reached through Outlook's object model. A mail's ID is its EntryID,
	/// optionally followed by "|" and the StoreID of its store.
	/// </summary>
	public class OutlookMailProvider : AbstractMailProvider
	{
		#region Fields

		/// <summary>
		/// The drag format of Outlook's items; the items dragged are the selection of the active explorer.
		/// </summary>
		private const string DragFormat = "RenPrivateMessages";

		#endregion

		#region IMailProvider

		/// <summary>
		/// Gets "Outlook".
		/// </summary>
		public override string Name
		{
			get { return "Outlook"; }
		}

		/// <summary>
		/// Gets the control that chooses what happens to a mail arriving in Sent Items.
		/// </summary>
		public override MailProviderSettingsControlBase GetSettingsControl()
		{
			return new OutlookSettingsControl();
		}

		/// <summary>
		/// Gets a mail's ID and subject.
		/// </summary>
		/// <param name="entryID">The mail's ID</param>
		public override IDNameTupletType GetMailSummary(string entryID)
		{
			return GetSummary(entryID, GetMailItem(entryID));
		}

		/// <summary>
		/// Shows a mail in Outlook.
		/// </summary>
		/// <param name="emailID">The mail's ID</param>
		public override void OpenMailItem(string emailID)
		{
			GetMailItem(emailID).Display();
		}

		/// <summary>
		/// Gets the IDs and subjects of the Outlook mails dragged: the mails selected in Outlook's active explorer.
		/// </summary>
		/// <param name="dragEventArgs">The drag</param>
		public override IDNameTupletType[] GetDroppedMailSummaries(DragEventArgs dragEventArgs)
		{
			return GetSummaries(new OutlookApplication().ActiveExplorer().Selection);
		}

		/// <summary>
		/// Gets the IDs and subjects of the mails in the Inbox.
		/// </summary>
		public override IDNameTupletType[] GetMailSummaries()
		{
			MAPIFolder inbox = new OutlookApplication().Session.GetDefaultFolder(OlDefaultFolders.olFolderInbox);
			return GetSummaries(inbox.Items);
		}

		/// <summary>
		/// Writes a mail into a file.
		/// </summary>
		/// <param name="emailID">The mail's ID</param>
		/// <param name="filePath">The file</param>
		public override void SaveMailItem(string emailID, string filePath)
		{
			GetMailItem(emailID).SaveAs(filePath, OlSaveAsType.olMSG);
		}

		/// <summary>
		/// Deletes a mail from the mailbox.
		/// </summary>
		/// <param name="emailID">The mail's ID</param>
		public override void DeleteMailItem(string emailID)
		{
			GetMailItem(emailID).Delete();
		}

		#endregion

		/// <summary>
		/// Tells whether a drag carries Outlook mails.
		/// </summary>
		/// <param name="dragEventArgs">The drag</param>
		public override bool CarriesMails(DragEventArgs dragEventArgs)
		{
			return dragEventArgs.Data != null && dragEventArgs.Data.GetDataPresent(DragFormat);
		}

		#region Private Methods

		private static MailItem GetMailItem(string emailID)
		{
			string[] ids = emailID.Split('|');
			NameSpace session = new OutlookApplication().Session;
			if (ids.Length > 1)
			{
				return (MailItem)session.GetItemFromID(ids[0], ids[1]);
			}
			return (MailItem)session.GetItemFromID(ids[0]);
		}

		private static IDNameTupletType[] GetSummaries(IEnumerable items)
		{
			List<IDNameTupletType> summaries = new List<IDNameTupletType>();
			foreach (object item in items)
			{
				MailItem mailItem = item as MailItem;
				if (mailItem != null)
				{
					summaries.Add(GetSummary(mailItem.EntryID, mailItem));
				}
			}
			return summaries.ToArray();
		}

		private static IDNameTupletType GetSummary(string emailID, MailItem mailItem)
		{
			IDNameTupletType summary = new IDNameTupletType();
			summary.ID = emailID;
			summary.Name = mailItem.Subject;
			return summary;
		}

		#endregion
	}
}
