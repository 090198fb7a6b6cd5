using System;
using System.Windows.Forms;
using JalteTor.Common.Localization;
using JalteTor.Common.Settings;

namespace JalteTor.Common.SendTo.Mail
{
	/// <summary>
	/// The base of the controls that edit a mail provider's settings.
	/// </summary>
	public class MailProviderSettingsControlBase : UserControl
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
		public virtual void SaveSettings()
		{
		}
	}
}
