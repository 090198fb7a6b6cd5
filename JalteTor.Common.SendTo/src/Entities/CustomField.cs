using System;
using JalteTor.Common.Gdf.Entities;

namespace JalteTor.Common.SendTo.Entities
{
	/// <summary>
	/// One of the up to three custom fields that the platform asks for each imported item.
	/// </summary>
	public class CustomField
	{
		/// <summary>
		/// The field's number, 1 to 3.
		/// </summary>
		public int FieldNumber;

		public string Caption;

		/// <summary>
		/// Whether the value is chosen from <see cref="Values"/> instead of typed.
		/// </summary>
		public bool FieldIsComboBox;

		public IDNameTupletType[] Values = new IDNameTupletType[0];

		public string DefaultValue;
	}
}
