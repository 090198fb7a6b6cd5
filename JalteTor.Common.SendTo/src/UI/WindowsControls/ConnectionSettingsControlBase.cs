using System;
using System.Windows.Forms;
using JalteTor.Common.Localization;
using JalteTor.Common.Settings;

namespace JalteTor.Common.SendTo.UI.WindowsControls
{
	/// <summary>
	/// The base of the controls that edit a platform's connection settings.
	/// </summary>
	public class ConnectionSettingsControlBase : UserControl
	{
		private IStringProvider stringProvider;
		private ISettingsStore settingsStore;

		/// <summary>
		/// Gets or sets the provider of the texts.
		/// </summary>
		public virtual IStringProvider StringProvider
		{
			get { return stringProvider; }
			set { stringProvider = value; }
		}

		/// <summary>
		/// Gets or sets the store that holds the settings.
		/// </summary>
		public virtual ISettingsStore SettingsStore
		{
			get { return settingsStore; }
			set { settingsStore = value; }
		}

		/// <summary>
		/// Stores the settings shown.
		/// </summary>
		/// <returns><b>true</b> when a setting changed</returns>
		public virtual bool SaveSettings()
		{
			return false;
		}

		/// <summary>
		/// Tells whether the settings shown are complete; says what is missing when not.
		/// </summary>
		public virtual bool ValidateConnectionSettings()
		{
			return true;
		}
	}
}
