#region using

using System;
using System.Windows.Forms;
using JalteTor.Common.Localization;
using JalteTor.Common.SendTo.Extensions;
using JalteTor.Common.SendTo.UI.WindowsApplication.Forms;

#endregion

namespace JalteTor.Common.SendTo.UI.WindowsApplication
{
	/// <summary>
	/// The start of SendToJalteTor.exe.
	/// </summary>
	public static class Program
	{
		/// <summary>
		/// The main entry point for the application: applies the stored settings, connects to the
		/// platform and shows the main window with the items of the arguments.
		/// </summary>
		/// <param name="args">The items to import and the options that the Office add-in passes</param>
		[STAThread]
		public static void Main(string[] args)
		{
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);

			SettingsForm.ApplySettings();
			IPlatformExtension platformExtension = ExtensionFactory.GetExtension();
			if (!ConnectionEstablished(platformExtension))
				return;

			MainForm mainForm = new MainForm(platformExtension);
			mainForm.ProcessArguments(args);
			Application.Run(mainForm);
		}

		/// <summary>
		/// Connects to the platform. Each failure is told and the settings are opened on their
		/// connection tab; changed connection settings are tried again, and a settings dialog closed
		/// without changing them gives up.
		/// </summary>
		/// <returns><b>true</b> when connected and authenticated</returns>
		internal static bool ConnectionEstablished(IPlatformExtension platformExtension)
		{
			IStringProvider stringProvider = StringProviderFactory.GetStringProvider("SendToJalteTor");
			stringProvider.ResourceBaseLocation = @"Localization";

			while (true)
			{
				bool connected;
				bool authenticated;
				string message;
				platformExtension.Connect(out connected, out authenticated, out message);

				if (connected && authenticated)
					return true;

				if (!connected)
					MessageBox.Show(
						string.Format(stringProvider.GetString("String.CouldNotConnect"), platformExtension.JalteTorPlatformName, message),
						stringProvider.GetString("String.CouldNotConnectCaption"),
						MessageBoxButtons.OK,
						MessageBoxIcon.Warning);
				else
					MessageBox.Show(
						string.Format(stringProvider.GetString("String.AuthenticationFailed"), platformExtension.JalteTorPlatformName),
						stringProvider.GetString("String.AuthenticationFailedCaption"),
						MessageBoxButtons.OK,
						MessageBoxIcon.Error);

				using (SettingsForm settingsForm = new SettingsForm())
				{
					settingsForm.PlatformExtension = platformExtension;
					settingsForm.OpenConnectionTab();
					settingsForm.ShowDialog();
					if (!settingsForm.ConnectionSettingsChanged)
						return false;
				}
			}
		}
	}
}
