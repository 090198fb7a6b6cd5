using System;
using Microsoft.Win32;

namespace JalteTor.Common.Settings
{
	/// <summary>
	/// Keeps the settings in the user's part of the registry, key Software\JalteTor\SendToJalteTor.
	/// </summary>
	internal class RegistrySettingsStore : ISettingsStore
	{
		private const string keyName = @"Software\JalteTor\SendToJalteTor";

		/// <summary>
		/// Reads a value of the key.
		/// </summary>
		public object ReadSetting(string name, string defaultValue)
		{
			using (RegistryKey key = Registry.CurrentUser.OpenSubKey(keyName))
			{
				if (key == null)
					return defaultValue;
				return key.GetValue(name, defaultValue);
			}
		}

		/// <summary>
		/// Writes a value of the key, creating the key when missing.
		/// </summary>
		public void WriteSetting(string name, string value)
		{
			using (RegistryKey key = Registry.CurrentUser.CreateSubKey(keyName))
			{
				key.SetValue(name, value);
			}
		}
	}
}
