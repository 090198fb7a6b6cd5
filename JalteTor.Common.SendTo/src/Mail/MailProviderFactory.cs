using System;
using System.Collections.Generic;
using System.Windows.Forms;
using JalteTor.Common.Settings;
using JalteTor.Common.SendTo.Outlook;

namespace JalteTor.Common.SendTo.Mail
{
	/// <summary>
	/// Knows the mail providers by their names.
	/// </summary>
	public static class MailProviderFactory
	{
		#region Fields

		private static AbstractMailProvider[] providers = new AbstractMailProvider[] { new OutlookMailProvider() };

		#endregion

		#region Public Methods

		/// <summary>
		/// Gets a provider by its name.
		/// </summary>
		/// <param name="name">The provider's name</param>
		/// <returns>The provider, or <b>null</b> if none has that name</returns>
		public static IMailProvider GetMailProvider(string name)
		{
			foreach (AbstractMailProvider provider in providers)
			{
				if (provider.Name == name)
				{
					return provider;
				}
			}
			return null;
		}

		/// <summary>
		/// Gets the names of the providers.
		/// </summary>
		public static string[] GetRegisteredMailProviders()
		{
			List<string> names = new List<string>();
			foreach (AbstractMailProvider provider in providers)
			{
				names.Add(provider.Name);
			}
			return names.ToArray();
		}

		/// <summary>
		/// Gets the provider used when the user chose none: Outlook.
		/// </summary>
		public static IMailProvider GetDefaultMailProvider()
		{
			return providers[0];
		}

		/// <summary>
		/// Gets the provider that the user's preference MailProviderName names, else the default provider.
		/// </summary>
		public static IMailProvider GetActiveMailProvider()
		{
			UserPreferences userPreferences = new UserPreferences(SettingsStoreFactory.GetDefaultSettingsStore());
			IMailProvider provider = GetMailProvider(userPreferences.MailProviderName);
			return provider ?? GetDefaultMailProvider();
		}

		/// <summary>
		/// Finds the provider whose mails a drag carries.
		/// </summary>
		/// <param name="dragEventArgs">The drag</param>
		/// <returns>The provider's name, or <b>null</b> if the drag carries no mails</returns>
		public static string FindMailProviderForDroppedItem(DragEventArgs dragEventArgs)
		{
			foreach (AbstractMailProvider provider in providers)
			{
				if (provider.CarriesMails(dragEventArgs))
				{
					return provider.Name;
				}
			}
			return null;
		}

		#endregion
	}
}
