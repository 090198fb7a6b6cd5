using System;

namespace JalteTor.Common.Localization
{
	/// <summary>
	/// Creates the string providers of the resource bases.
	/// </summary>
	public static class StringProviderFactory
	{
		/// <summary>
		/// Gets the string provider of a resource base; set its <see cref="IStringProvider.ResourceBaseLocation"/> before use.
		/// </summary>
		/// <param name="resourceBaseName">Name of the resources, such as "SendToJalteTor"</param>
		public static IStringProvider GetStringProvider(string resourceBaseName)
		{
			return new ResXStringProvider(resourceBaseName);
		}
	}
}
