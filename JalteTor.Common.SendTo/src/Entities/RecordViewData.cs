using System;
using System.Data;

namespace JalteTor.Common.SendTo.Entities
{
	/// <summary>
	/// Typed data set of platform records (cases, clients, documents) as a lookup shows them.
	/// </summary>
	[Serializable]
	public class RecordViewData : DataSet
	{
		private RecordsDataTable records;

		/// <summary>
		/// Creates an empty data set with its Records table.
		/// </summary>
		public RecordViewData()
		{
			this.DataSetName = "RecordViewData";
			this.records = new RecordsDataTable();
			this.Tables.Add(this.records);
		}

		/// <summary>
		/// Gets the records.
		/// </summary>
		public RecordsDataTable Records
		{
			get { return this.records; }
		}

		/// <summary>
		/// The table of records.
		/// </summary>
		public class RecordsDataTable : DataTable
		{
			internal RecordsDataTable() : base("Records")
			{
				this.Columns.Add("ID", typeof(string));
				this.Columns.Add("Caption", typeof(string));
				this.Columns.Add("Name", typeof(string));
				this.Columns.Add("EmailAddress", typeof(string));
				this.Columns.Add("RecordType", typeof(string));
				this.Columns.Add("Number", typeof(string));
				this.Columns.Add("CaseType", typeof(string));
				this.Columns.Add("InvolvedParty", typeof(string));
				this.Columns.Add("Subject", typeof(string));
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
			public RecordsRow this[int index]
			{
				get { return (RecordsRow)this.Rows[index]; }
			}

			/// <summary>
			/// Adds a record.
			/// </summary>
			public RecordsRow AddRecordsRow(string id, string caption, string name, string emailAddress, string recordType,
				string number, string caseType, string involvedParty, string subject)
			{
				RecordsRow row = (RecordsRow)this.NewRow();
				row.ItemArray = new object[] { id, caption, name, emailAddress, recordType, number, caseType, involvedParty, subject };
				this.Rows.Add(row);
				return row;
			}

			protected override Type GetRowType()
			{
				return typeof(RecordsRow);
			}

			protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
			{
				return new RecordsRow(builder);
			}
		}

		/// <summary>
		/// A record.
		/// </summary>
		public class RecordsRow : DataRow
		{
			internal RecordsRow(DataRowBuilder builder) : base(builder)
			{
			}

			public string ID { get { return this["ID"] as string; } }

			public string Caption { get { return this["Caption"] as string; } }

			public string Name { get { return this["Name"] as string; } }

			public string EmailAddress { get { return this["EmailAddress"] as string; } }

			public string Number { get { return this["Number"] as string; } }

			public string CaseType { get { return this["CaseType"] as string; } }

			public string InvolvedParty { get { return this["InvolvedParty"] as string; } }

			public string Subject { get { return this["Subject"] as string; } }
		}
	}
}
