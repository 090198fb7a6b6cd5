using System;

namespace JalteTor.Common.Settings
{
	/// <summary>
	/// A store of named settings, such as the user's part of the registry.
	/// </summary>
	public interface ISettingsStore
	{
		/// <summary>
		/// Reads a setting.
		/// </summary>
		/// <param name="name">Name of the setting</param>
		/// <param name="defaultValue">Value returned when the setting is not stored</param>
		/// <returns>The stored value, or <paramref name="defaultValue"/></returns>
		object ReadSetting(string name, string defaultValue);

		/// <summary>
		/// Writes a setting.
		/// </summary>
		/// <param name="name">Name of the setting</param>
		/// <param name="value">Value to store</param>
		void WriteSetting(string name, string value);
	}
}
