using System;

namespace JalteTor.Common.SendTo.Entities
{
	/// <summary>
	/// A mail of a mail provider to import.
	/// </summary>
	[Serializable]
	public class ImportEmail : AbstractImportItem
	{
		private string emailID;
		private string mailProviderName;

		/// <summary>
		/// Gets the mail's ID.
		/// </summary>
		public override string Key
		{
			get { return "mail:" + emailID; }
		}

		/// <summary>
		/// Gets or sets the ID of the mail in its provider.
		/// </summary>
		public string EmailID
		{
			get { return emailID; }
			set { emailID = value; }
		}

		/// <summary>
		/// Gets or sets the name of the mail provider that holds the mail.
		/// </summary>
		public string MailProviderName
		{
			get { return mailProviderName; }
			set { mailProviderName = value; }
		}
	}
}
