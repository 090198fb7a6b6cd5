#region using

using System;
using System.Windows.Forms;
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
		/// The main entry point for the application.
		/// </summary>
		/// <param name="args">The items to import and the options that the Office add-in passes</param>
		[STAThread]
		public static void Main(string[] args)
		{
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			Application.Run(new MainForm());
		}
	}
}
