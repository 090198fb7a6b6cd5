using System;
using System.Windows.Forms;
using JalteTor.Common.Gdf.Entities;

namespace JalteTor.Common.SendTo.Mail
{
	/// <summary>
	/// A source of mails to import, such as Outlook.
	/// </summary>
	public interface IMailProvider
	{
		/// <summary>
		/// Gets the name the provider is registered under.
		/// </summary>
		string Name { get; }

		/// <summary>
		/// Gets a control that edits the provider's settings.
		/// </summary>
		MailProviderSettingsControlBase GetSettingsControl();

		/// <summary>
		/// Gets a mail's ID and subject.
		/// </summary>
		IDNameTupletType GetMailSummary(string entryID);

		/// <summary>
		/// Opens a mail in the mail program.
		/// </summary>
		void OpenMailItem(string emailID);

		/// <summary>
		/// Gets the IDs and subjects of the mails a drag carries.
		/// </summary>
		IDNameTupletType[] GetDroppedMailSummaries(DragEventArgs dragEventArgs);

		/// <summary>
		/// Gets the IDs and subjects of the mails that can be chosen for import.
		/// </summary>
		IDNameTupletType[] GetMailSummaries();

		/// <summary>
		/// Writes a mail into a file, as the platform stores it on import.
		/// </summary>
		void SaveMailItem(string emailID, string filePath);

		/// <summary>
		/// Deletes a mail, as after its import.
		/// </summary>
		void DeleteMailItem(string emailID);
	}
}
