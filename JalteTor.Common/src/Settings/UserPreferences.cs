using System;
using System.Globalization;
using System.Net;
using System.Threading;

namespace JalteTor.Common.Settings
{
	/// <summary>
	/// The user's preferences, as the settings dialog edits them, kept in a settings store.
	/// A preference that was never stored has the value that the settings dialog shows at first.
	/// </summary>
	public class UserPreferences
	{
		#region Fields

		private static IWebProxy defaultWebProxy;

		private ISettingsStore settingsStore;

		#endregion

		#region Construction

		/// <summary>
		/// Keeps the system's proxy before any preference replaces it.
		/// </summary>
		static UserPreferences()
		{
			defaultWebProxy = WebRequest.DefaultWebProxy;
		}

		/// <summary>
		/// Initializes a new instance over a settings store.
		/// </summary>
		/// <param name="settingsStore">The store of the preferences</param>
		public UserPreferences(ISettingsStore settingsStore)
		{
			this.settingsStore = settingsStore;
		}

		#endregion

		#region Properties

		/// <summary>
		/// Gets the system's default proxy, as it was before the preferences were applied.
		/// </summary>
		public static IWebProxy DefaultWebProxy
		{
			get { return defaultWebProxy; }
		}

		/// <summary>
		/// Gets or sets the file format of Outlook appointments: ".rtf" (default), ".vcs" or ".ics".
		/// </summary>
		public string OutlookAppointmentFileFormat
		{
			get { return Read("OutlookAppointmentFileFormat", ".rtf"); }
			set { Write("OutlookAppointmentFileFormat", value); }
		}

		/// <summary>
		/// Gets or sets the column by which the cases are sorted (default Number).
		/// </summary>
		public CaseViewSortColumns CaseViewSortColumn
		{
			get { return (CaseViewSortColumns)Enum.Parse(typeof(CaseViewSortColumns), Read("CaseViewSortColumn", CaseViewSortColumns.Number.ToString())); }
			set { Write("CaseViewSortColumn", value.ToString()); }
		}

		/// <summary>
		/// Gets or sets whether items dropped on a destination are imported without asking (default false).
		/// </summary>
		public bool SkipDropPrompt
		{
			get { return ReadBoolean("SkipDropPrompt", false); }
			set { Write("SkipDropPrompt", value.ToString()); }
		}

		/// <summary>
		/// Gets or sets whether a search starts when a new view is selected (default true).
		/// </summary>
		public bool SearchAutomatically
		{
			get { return ReadBoolean("SearchAutomatically", true); }
			set { Write("SearchAutomatically", value.ToString()); }
		}

		/// <summary>
		/// Gets or sets whether the window keeps its items after an import (default false).
		/// </summary>
		public bool SkipClearAfterImport
		{
			get { return ReadBoolean("SkipClearAfterImport", false); }
			set { Write("SkipClearAfterImport", value.ToString()); }
		}

		/// <summary>
		/// Gets or sets whether replies to imported e-mails are imported too (default false).
		/// </summary>
		public bool CheckForEmailResponses
		{
			get { return ReadBoolean("CheckForEmailResponses", false); }
			set { Write("CheckForEmailResponses", value.ToString()); }
		}

		/// <summary>
		/// Gets or sets whether an imported e-mail is removed from the mailbox (default false).
		/// </summary>
		public bool DeleteMailAfterImport
		{
			get { return ReadBoolean("DeleteMailAfterImport", false); }
			set { Write("DeleteMailAfterImport", value.ToString()); }
		}

		/// <summary>
		/// Gets or sets the two-letter code of the user interface language; empty (default) means the system's.
		/// </summary>
		public string Language
		{
			get { return Read("Language", ""); }
			set { Write("Language", value); }
		}

		/// <summary>
		/// Gets or sets the name of the mail provider; empty (default) means the default provider.
		/// </summary>
		public string MailProviderName
		{
			get { return Read("MailProviderName", ""); }
			set { Write("MailProviderName", value); }
		}

		/// <summary>
		/// Gets or sets the kind of proxy: "Default" (default), "Bypass" or "Manual".
		/// </summary>
		public string ProxyType
		{
			get { return Read("ProxyType", "Default"); }
			set { Write("ProxyType", value); }
		}

		/// <summary>
		/// Gets or sets the host of the manual proxy.
		/// </summary>
		public string ProxyHost
		{
			get { return Read("ProxyHost", ""); }
			set { Write("ProxyHost", value); }
		}

		/// <summary>
		/// Gets or sets the port of the manual proxy.
		/// </summary>
		public int ProxyPort
		{
			get { return int.Parse(Read("ProxyPort", "0"), CultureInfo.InvariantCulture); }
			set { Write("ProxyPort", value.ToString(CultureInfo.InvariantCulture)); }
		}

		/// <summary>
		/// Gets or sets the user name for the manual proxy; empty means the default credentials.
		/// </summary>
		public string ProxyUserName
		{
			get { return Read("ProxyUserName", ""); }
			set { Write("ProxyUserName", value); }
		}

		/// <summary>
		/// Gets or sets the password for the manual proxy.
		/// </summary>
		public string ProxyPassword
		{
			get { return Read("ProxyPassword", ""); }
			set { Write("ProxyPassword", value); }
		}

		#endregion

		#region Public Methods

		/// <summary>
		/// Sets the thread's UI culture and culture from the language preference, when one is stored.
		/// </summary>
		public void SetThreadCulture()
		{
			string language = this.Language;
			if (language.Length > 0)
			{
				Thread.CurrentThread.CurrentUICulture = new CultureInfo(language);
				Thread.CurrentThread.CurrentCulture = CultureInfo.CreateSpecificCulture(language);
			}
		}

		/// <summary>
		/// Sets the proxy of all web requests from the proxy preferences: Bypass uses none, Manual the
		/// stored host, port and user (or the default credentials), anything else the system's proxy.
		/// </summary>
		public void ApplyProxySettings()
		{
			string proxyType = this.ProxyType.ToLower();
			if (proxyType == "bypass")
			{
				WebRequest.DefaultWebProxy = new WebProxy();
			}
			else if (proxyType == "manual")
			{
				WebProxy proxy = new WebProxy(this.ProxyHost, this.ProxyPort);
				if (this.ProxyUserName != "")
					proxy.Credentials = new NetworkCredential(this.ProxyUserName, this.ProxyPassword);
				else
					proxy.Credentials = CredentialCache.DefaultCredentials;
				WebRequest.DefaultWebProxy = proxy;
			}
			else
			{
				WebRequest.DefaultWebProxy = DefaultWebProxy;
			}
		}

		#endregion

		#region Private Methods

		private string Read(string name, string defaultValue)
		{
			return this.settingsStore.ReadSetting(name, defaultValue).ToString();
		}

		private bool ReadBoolean(string name, bool defaultValue)
		{
			return bool.Parse(Read(name, defaultValue.ToString()));
		}

		private void Write(string name, string value)
		{
			this.settingsStore.WriteSetting(name, value);
		}

		#endregion
	}
}
