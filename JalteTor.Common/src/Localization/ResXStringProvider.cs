using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Resources;
using System.Threading;

namespace JalteTor.Common.Localization
{
	/// <summary>
	/// Reads the texts of a resource base from .resx files: &lt;name&gt;.resx holds the texts of the fallback
	/// culture, &lt;name&gt;.&lt;culture&gt;.resx those of another culture.
	/// </summary>
	internal class ResXStringProvider : IStringProvider
	{
		#region Fields

		private const string fallbackCultureName = "en";

		private string resourceBaseName;
		private string resourceBaseLocation;
		private Dictionary<string, ResXResourceSet> resourceSets = new Dictionary<string, ResXResourceSet>();

		#endregion

		#region Construction

		/// <summary>
		/// Initializes a new instance for the resources of the given name.
		/// </summary>
		/// <param name="resourceBaseName">Name of the resources, the first part of the file names</param>
		public ResXStringProvider(string resourceBaseName)
		{
			this.resourceBaseName = resourceBaseName;
		}

		#endregion

		#region IStringProvider

		/// <summary>
		/// Gets the text of the thread's UI culture, of its parent cultures, or else of the fallback culture.
		/// </summary>
		public string GetString(string key)
		{
			for (CultureInfo culture = Thread.CurrentThread.CurrentUICulture; culture.Name != ""; culture = culture.Parent)
			{
				string text = GetString(key, "." + culture.Name);
				if (text != null)
					return text;
			}
			return GetString(key, "");
		}

		/// <summary>
		/// Gets or sets the folder of the .resx files, relative to the folder of this assembly.
		/// </summary>
		public string ResourceBaseLocation
		{
			get { return this.resourceBaseLocation; }
			set { this.resourceBaseLocation = value; }
		}

		/// <summary>
		/// Gets the cultures of the .resx files present; &lt;name&gt;.resx gives the fallback culture.
		/// </summary>
		public CultureInfo[] GetSupportedCultures()
		{
			List<CultureInfo> cultures = new List<CultureInfo>();
			foreach (string file in Directory.GetFiles(Folder, this.resourceBaseName + "*.resx"))
			{
				string name = Path.GetFileNameWithoutExtension(file);
				if (name == this.resourceBaseName)
					cultures.Add(new CultureInfo(fallbackCultureName));
				else if (name.StartsWith(this.resourceBaseName + "."))
					cultures.Add(new CultureInfo(name.Substring(this.resourceBaseName.Length + 1)));
			}
			return cultures.ToArray();
		}

		/// <summary>
		/// Gets "en": the texts of &lt;name&gt;.resx are English.
		/// </summary>
		public string FallbackCultureName
		{
			get { return fallbackCultureName; }
		}

		#endregion

		#region Private

		/// <summary>
		/// Gets the full path of the folder of the .resx files. The assembly's code base is used, not its
		/// location, because a host that shadow-copies the assembly (an Office host) loads it from a copy in
		/// another folder.
		/// </summary>
		private string Folder
		{
			get
			{
				string assemblyFolder = Path.GetDirectoryName(new Uri(typeof(ResXStringProvider).Assembly.CodeBase).LocalPath);
				return Path.Combine(assemblyFolder, this.resourceBaseLocation);
			}
		}

		/// <summary>
		/// Gets the text of a key from one .resx file, or null when the file or the key is missing.
		/// </summary>
		/// <param name="key">The key of the text</param>
		/// <param name="cultureSuffix">"." and the culture name, or "" for the fallback file</param>
		private string GetString(string key, string cultureSuffix)
		{
			string file = Path.Combine(Folder, this.resourceBaseName + cultureSuffix + ".resx");
			ResXResourceSet resourceSet;
			if (!this.resourceSets.TryGetValue(file, out resourceSet))
			{
				resourceSet = File.Exists(file) ? new ResXResourceSet(file) : null;
				this.resourceSets[file] = resourceSet;
			}
			return resourceSet == null ? null : resourceSet.GetString(key);
		}

		#endregion
	}
}
