using System;
using System.Collections.Generic;
using JalteTor.Common.Gdf.Entities;

namespace JalteTor.Common.SendTo.Entities
{
	/// <summary>
	/// An item to import into the platform with the properties the user gives it.
	/// </summary>
	[Serializable]
	public abstract class AbstractImportItem
	{
		/// <summary>
		/// The values of the three custom fields.
		/// </summary>
		public string[] CustomFields = new string[3];

		private string subject;
		private List<IDNameTupletType> keywords = new List<IDNameTupletType>();
		private bool inheritJournalKey = true;
		private string journalKeyName;
		private string journalKeyID;

		/// <summary>
		/// Gets the key that identifies the item: two adds of the same file or mail give the same key.
		/// </summary>
		public abstract string Key { get; }

		public string Subject
		{
			get { return subject; }
			set { subject = value; }
		}

		public List<IDNameTupletType> Keywords
		{
			get { return keywords; }
			set { keywords = value; }
		}

		/// <summary>
		/// Gets or sets whether the item takes the journal key of its destination.
		/// </summary>
		public bool InheritJournalKey
		{
			get { return inheritJournalKey; }
			set { inheritJournalKey = value; }
		}

		public string JournalKeyName
		{
			get { return journalKeyName; }
			set { journalKeyName = value; }
		}

		public string JournalKeyID
		{
			get { return journalKeyID; }
			set { journalKeyID = value; }
		}
	}
}
