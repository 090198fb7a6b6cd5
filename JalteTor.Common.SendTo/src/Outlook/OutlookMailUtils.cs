using System;
using System.Reflection;
using JalteTor.Common.Gdf.Entities;
using Microsoft.Office.Interop.Outlook;

namespace JalteTor.Common.SendTo.Outlook
{
	/// <summary>
	/// Helpers for Outlook items and the Redemption objects over them.
	/// </summary>
	public static class OutlookMailUtils
	{
		/// <summary>
		/// Gets the ID of the store holding an item's folder.
		/// </summary>
		/// <param name="item">An Outlook item, such as one of an explorer's selection</param>
		/// <returns>The StoreID, or <b>null</b> if the item has no folder</returns>
		public static string GetStoreID(object item)
		{
			MAPIFolder folder = item.GetType().InvokeMember("Parent", BindingFlags.GetProperty, null, item, null) as MAPIFolder;
			return folder == null ? null : folder.StoreID;
		}

		/// <summary>
		/// Tells whether a mail was sent by the mailbox's owner (Outgoing; also a mail not sent yet) or received (Incomming).
		/// </summary>
		/// <param name="safeMailItem">The mail</param>
		public static CommunicationCodeType GetEmailDirection(Redemption.SafeMailItem safeMailItem)
		{
			if (safeMailItem.Sender == null)
			{
				return CommunicationCodeType.Outgoing;
			}

			string ownerAddress = new Application().Session.CurrentUser.Address;
			if (string.Equals(GetSmtpAddress(safeMailItem.Sender), ownerAddress, StringComparison.OrdinalIgnoreCase))
			{
				return CommunicationCodeType.Outgoing;
			}
			return CommunicationCodeType.Incomming;
		}

		/// <summary>
		/// Gets the SMTP address of a sender.
		/// </summary>
		/// <param name="addressEntry">The sender's address entry</param>
		public static string GetSmtpAddress(Redemption.AddressEntry addressEntry)
		{
			return addressEntry.SMTPAddress;
		}

		/// <summary>
		/// Gets the SMTP address of a recipient.
		/// </summary>
		/// <param name="recipient">The recipient</param>
		public static string GetSmtpAddress(Redemption.SafeRecipient recipient)
		{
			return GetSmtpAddress(recipient.AddressEntry);
		}
	}
}
