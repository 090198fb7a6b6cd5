using System;

namespace JalteTor.Common.Settings
{
	/// <summary>
	/// Creates the settings stores.
	/// </summary>
	public static class SettingsStoreFactory
	{
		/// <summary>
		/// Gets the settings store of the given kind.
		/// </summary>
		/// <param name="storeName">"RegistrySettingsStore", the only kind there is</param>
		public static ISettingsStore GetSettingsStore(string storeName)
		{
			if (storeName != "RegistrySettingsStore")
				throw new ArgumentException("Unknown settings store: " + storeName, "storeName");
			return new RegistrySettingsStore();
		}

		/// <summary>
		/// Gets the store of the user's preferences, the registry store.
		/// </summary>
		public static ISettingsStore GetDefaultSettingsStore()
		{
			return GetSettingsStore("RegistrySettingsStore");
		}
	}
}
