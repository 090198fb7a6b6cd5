using System;
using System.Globalization;

namespace JalteTor.Common.Localization
{
	/// <summary>
	/// Gives the localized texts of one resource base in the thread's UI culture.
	/// </summary>
	public interface IStringProvider
	{
		/// <summary>
		/// Gets the text stored under a key, or <b>null</b> when there is none.
		/// </summary>
		/// <param name="key">The key of the text</param>
		string GetString(string key);

		/// <summary>
		/// Gets or sets the folder of the resources, relative to the folder of the assemblies.
		/// </summary>
		string ResourceBaseLocation { get; set; }

		/// <summary>
		/// Gets the cultures that have texts.
		/// </summary>
		CultureInfo[] GetSupportedCultures();

		/// <summary>
		/// Gets the name of the culture whose texts are used when the UI culture has none.
		/// </summary>
		string FallbackCultureName { get; }
	}
}
