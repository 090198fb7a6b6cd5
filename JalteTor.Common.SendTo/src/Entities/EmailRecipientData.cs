using System;
using System.Data;

namespace JalteTor.Common.SendTo.Entities
{
	/// <summary>
	/// Typed data set of e-mail recipients: users, user groups and clients with their addresses.
	/// </summary>
	[Serializable]
	public class EmailRecipientData : DataSet
	{
		private RecipientsDataTable recipients;

		/// <summary>
		/// Creates an empty data set with its Recipients table.
		/// </summary>
		public EmailRecipientData()
		{
			this.DataSetName = "EmailRecipientData";
			this.recipients = new RecipientsDataTable();
			this.Tables.Add(this.recipients);
		}

		/// <summary>
		/// Gets the recipients.
		/// </summary>
		public RecipientsDataTable Recipients
		{
			get { return this.recipients; }
		}

		/// <summary>
		/// The table of recipients.
		/// </summary>
		public class RecipientsDataTable : DataTable
		{
			internal RecipientsDataTable() : base("Recipients")
			{
				this.Columns.Add("ID", typeof(string));
				this.Columns.Add("Name", typeof(string));
				this.Columns.Add("EmailAddress", typeof(string));
				this.Columns.Add("EntityType", typeof(string));
				this.Columns.Add("AdditionalInfo", typeof(string));
			}

			/// <summary>
			/// Gets the number of rows.
			/// </summary>
			public int Count
			{
				get { return this.Rows.Count; }
			}

			/// <summary>
			/// Gets the row at an index.
			/// </summary>
			public RecipientsRow this[int index]
			{
				get { return (RecipientsRow)this.Rows[index]; }
			}

			/// <summary>
			/// Adds a recipient.
			/// </summary>
			public RecipientsRow AddRecipientsRow(string id, string name, string emailAddress, string entityType, string additionalInfo)
			{
				RecipientsRow row = (RecipientsRow)this.NewRow();
				row.ItemArray = new object[] { id, name, emailAddress, entityType, additionalInfo };
				this.Rows.Add(row);
				return row;
			}

			protected override Type GetRowType()
			{
				return typeof(RecipientsRow);
			}

			protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
			{
				return new RecipientsRow(builder);
			}
		}

		/// <summary>
		/// A recipient.
		/// </summary>
		public class RecipientsRow : DataRow
		{
			internal RecipientsRow(DataRowBuilder builder) : base(builder)
			{
			}

			public string ID { get { return this["ID"] as string; } }

			public string Name { get { return this["Name"] as string; } }

			public string EmailAddress { get { return this["EmailAddress"] as string; } }

			public string EntityType { get { return this["EntityType"] as string; } }
		}
	}
}
