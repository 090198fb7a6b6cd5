using System;
using System.Windows.Forms;
using JalteTor.Common.Gdf.Entities;

namespace JalteTor.Common.SendTo.Mail
{
	/// <summary>
	/// The base of the mail providers.
	/// </summary>
	public abstract class AbstractMailProvider : IMailProvider
	{
		#region IMailProvider

		/// <summary>
		/// Gets the name the provider is registered under.
		/// </summary>
		public abstract string Name { get; }

		/// <summary>
		/// Gets a control that edits the provider's settings.
		/// </summary>
		public abstract MailProviderSettingsControlBase GetSettingsControl();

		/// <summary>
		/// Gets a mail's ID and subject.
		/// </summary>
		public abstract IDNameTupletType GetMailSummary(string entryID);

		/// <summary>
		/// Opens a mail in the mail program.
		/// </summary>
		public abstract void OpenMailItem(string emailID);

		/// <summary>
		/// Gets the IDs and subjects of the mails a drag carries.
		/// </summary>
		public abstract IDNameTupletType[] GetDroppedMailSummaries(DragEventArgs dragEventArgs);

		/// <summary>
		/// Gets the IDs and subjects of the mails that can be chosen for import.
		/// </summary>
		public abstract IDNameTupletType[] GetMailSummaries();

		/// <summary>
		/// Writes a mail into a file, as the platform stores it on import.
		/// </summary>
		public abstract void SaveMailItem(string emailID, string filePath);

		/// <summary>
		/// Deletes a mail, as after its import.
		/// </summary>
		public abstract void DeleteMailItem(string emailID);

		#endregion

		/// <summary>
		/// Tells whether a drag carries mails of this provider.
		/// </summary>
		/// <param name="dragEventArgs">The drag</param>
		public abstract bool CarriesMails(DragEventArgs dragEventArgs);

		/// <summary>
		/// Gets the person's name out of a display name such as "Name &lt;address&gt;" or "\"Name\" &lt;address&gt;".
		/// </summary>
		/// <param name="displayName">The display name</param>
		/// <returns>The name; "" for a bare address or none, so that the caller falls back to the address</returns>
		public static string ExtractName(string displayName)
		{
			if (displayName == null)
			{
				return "";
			}

			string name = displayName.Trim();
			int addressStart = name.IndexOf('<');
			if (addressStart >= 0)
			{
				name = name.Substring(0, addressStart);
			}
			else if (name.IndexOf('@') >= 0 && name.IndexOf(' ') < 0)
			{
				return "";
			}

			return name.Trim().Trim('"', '\'').Trim();
		}
	}
}
