using System;
using System.Data;

namespace JalteTor.Common.SendTo.Entities
{
	/// <summary>
	/// Typed data set of a category tree, such as target groups or journal keys.
	/// </summary>
	[Serializable]
	public class CategoryViewData : DataSet
	{
		private CategoriesDataTable categories;

		/// <summary>
		/// Creates an empty data set with its Categories table.
		/// </summary>
		public CategoryViewData()
		{
			this.DataSetName = "CategoryViewData";
			this.categories = new CategoriesDataTable();
			this.Tables.Add(this.categories);
		}

		/// <summary>
		/// Gets the categories.
		/// </summary>
		public CategoriesDataTable Categories
		{
			get { return this.categories; }
		}

		/// <summary>
		/// The table of categories; a row without ParentID is at the root.
		/// </summary>
		public class CategoriesDataTable : DataTable
		{
			internal CategoriesDataTable() : base("Categories")
			{
				this.Columns.Add("ID", typeof(string));
				this.Columns.Add("Caption", typeof(string));
				this.Columns.Add("ParentID", typeof(string));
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
			public CategoriesRow this[int index]
			{
				get { return (CategoriesRow)this.Rows[index]; }
			}

			/// <summary>
			/// Adds a category.
			/// </summary>
			public CategoriesRow AddCategoriesRow(string id, string caption, string parentID)
			{
				CategoriesRow row = (CategoriesRow)this.NewRow();
				row.ItemArray = new object[] { id, caption, parentID };
				this.Rows.Add(row);
				return row;
			}

			protected override Type GetRowType()
			{
				return typeof(CategoriesRow);
			}

			protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
			{
				return new CategoriesRow(builder);
			}
		}

		/// <summary>
		/// A category.
		/// </summary>
		public class CategoriesRow : DataRow
		{
			internal CategoriesRow(DataRowBuilder builder) : base(builder)
			{
			}

			public string ID { get { return this["ID"] as string; } }

			public string Caption { get { return this["Caption"] as string; } }

			/// <summary>
			/// Gets the ID of the parent category, <b>null</b> at the root.
			/// </summary>
			public string ParentID { get { return this["ParentID"] as string; } }
		}
	}
}
