using System;

namespace JalteTor.Common.Settings
{
	/// <summary>
	/// The column by which the cases are sorted.
	/// </summary>
	public enum CaseViewSortColumns
	{
		/// <summary>The case number</summary>
		Number,
		/// <summary>The case type</summary>
		CaseType,
		/// <summary>The involved party</summary>
		InvolvedParty,
		/// <summary>The subject</summary>
		Subject
	}
}
