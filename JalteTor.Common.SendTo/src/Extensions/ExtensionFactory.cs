using System;
using System.Configuration;
using System.IO;
using System.Reflection;

namespace JalteTor.Common.SendTo.Extensions
{
	/// <summary>
	/// Creates the platform extension that the configuration names.
	/// </summary>
	public static class ExtensionFactory
	{
		private static IPlatformExtension extension;

		/// <summary>
		/// Gets the platform extension named by the setting "PlatformExtension" ("type, assembly")
		/// in the configuration file of this assembly; the assembly is loaded from this assembly's folder.
		/// </summary>
		public static IPlatformExtension GetExtension()
		{
			if (extension == null)
			{
				// CodeBase, not Location: a host may load a shadow copy from another folder.
				string location = new Uri(typeof(ExtensionFactory).Assembly.CodeBase).LocalPath;
				Configuration configuration = ConfigurationManager.OpenExeConfiguration(location);
				KeyValueConfigurationElement setting = configuration.AppSettings.Settings["PlatformExtension"];
				if (setting == null)
				{
					throw new ConfigurationErrorsException("No PlatformExtension is configured in " + configuration.FilePath);
				}

				string[] parts = setting.Value.Split(',');
				string assemblyPath = Path.Combine(Path.GetDirectoryName(location), parts[1].Trim() + ".dll");
				Type type = Assembly.LoadFrom(assemblyPath).GetType(parts[0].Trim(), true);
				extension = (IPlatformExtension)Activator.CreateInstance(type);
			}
			return extension;
		}
	}
}
