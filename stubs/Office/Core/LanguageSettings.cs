// Stands in for LanguageSettings of office.dll (Microsoft.Office.Core): the languages an Office host runs in.
using System.Globalization;

namespace Microsoft.Office.Core
{
	/// <summary>
	/// The kinds of language an Office host has.
	/// </summary>
	public enum MsoAppLanguageID
	{
		msoLanguageIDUI
	}

	/// <summary>
	/// The languages of an Office host.
	/// </summary>
	public class LanguageSettings
	{
		private LanguageIDs languageID = new LanguageIDs();

		/// <summary>
		/// Gets the language IDs (LCIDs), indexed by kind: <c>LanguageID[MsoAppLanguageID.msoLanguageIDUI]</c>.
		/// </summary>
		public LanguageIDs LanguageID
		{
			get { return languageID; }
		}
	}

	/// <summary>
	/// The language IDs of an Office host by kind: the current UI culture's.
	/// </summary>
	public class LanguageIDs
	{
		/// <summary>
		/// Gets the LCID of a kind of language.
		/// </summary>
		public int this[MsoAppLanguageID id]
		{
			get { return CultureInfo.CurrentUICulture.LCID; }
		}
	}
}
