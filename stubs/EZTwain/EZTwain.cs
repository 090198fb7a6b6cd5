/*
 * Stand-in for the EZTwain scanning library (Dosadi.EZTwain), which drives a TWAIN scanner, a
 * device that cannot be had here. It reports one default scanner, a flatbed without feeder, and
 * "scans" by writing a blank page into the TIFF file that AcquireMultipageFile names. The options
 * are recorded and change nothing; SetVendorKey records its arguments and gates nothing.
 */
#region using

using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Text;
using System.Windows.Forms;

#endregion

namespace Dosadi.EZTwain
{
	/// <summary>
	/// The scanning calls of the library, all static.
	/// </summary>
	public static class EZTwain
	{
		#region Fields

		/// <summary>
		/// The name of the one scanner the stand-in reports.
		/// </summary>
		private const string DefaultSourceName = "Stand-in Scanner";

		private static string vendorName;
		private static int vendorKey;
		private static string appTitle;
		private static int logLevel;
		private static bool hideUI;
		private static bool fileAppendFlag;
		private static int jpegQuality;
		private static bool autoFeed;
		private static bool autoScan;
		private static bool sourceOpen;
		private static int lastErrorCode;
		private static string lastErrorText = "";

		#endregion

		#region Settings

		/// <summary>
		/// Records the vendor key; nothing depends on it.
		/// </summary>
		public static void SetVendorKey(string vendorName, int key)
		{
			EZTwain.vendorName = vendorName;
			EZTwain.vendorKey = key;
		}

		/// <summary>
		/// Records the application title shown by the scanner's dialogs.
		/// </summary>
		public static void SetAppTitle(string title)
		{
			appTitle = title;
		}

		/// <summary>
		/// Records the log level.
		/// </summary>
		public static void LogFile(int level)
		{
			logLevel = level;
		}

		/// <summary>
		/// Records whether the scanner's own dialog is hidden.
		/// </summary>
		public static void SetHideUI(bool hide)
		{
			hideUI = hide;
		}

		/// <summary>
		/// Records whether pages are appended to an existing file.
		/// </summary>
		public static void SetFileAppendFlag(bool append)
		{
			fileAppendFlag = append;
		}

		/// <summary>
		/// Records the JPEG quality.
		/// </summary>
		public static void SetJpegQuality(int quality)
		{
			jpegQuality = quality;
		}

		#endregion

		#region Source

		/// <summary>
		/// Gives the name of the default scanner.
		/// </summary>
		/// <returns><b>true</b>, as there is always the one scanner</returns>
		public static bool GetDefaultSourceName(StringBuilder name)
		{
			name.Length = 0;
			name.Append(DefaultSourceName);
			return true;
		}

		/// <summary>
		/// Opens the default scanner.
		/// </summary>
		public static bool OpenDefaultSource()
		{
			sourceOpen = true;
			lastErrorCode = 0;
			lastErrorText = "";
			return true;
		}

		/// <summary>
		/// Tells whether the open scanner has a document feeder; the stand-in has none.
		/// </summary>
		public static bool HasFeeder()
		{
			return false;
		}

		/// <summary>
		/// Records the auto feed option.
		/// </summary>
		public static bool SetAutoFeed(bool enable)
		{
			autoFeed = enable;
			return true;
		}

		/// <summary>
		/// Records the auto scan option.
		/// </summary>
		public static bool SetAutoScan(bool enable)
		{
			autoScan = enable;
			return true;
		}

		/// <summary>
		/// Closes the scanner.
		/// </summary>
		public static void CloseSource()
		{
			sourceOpen = false;
		}

		#endregion

		#region Acquire

		/// <summary>
		/// Scans into a TIFF file: the stand-in writes one blank page (A4 at 100 dpi).
		/// </summary>
		/// <param name="hwnd">The window the scanner's dialog belongs to</param>
		/// <param name="fileName">The TIFF file to write</param>
		public static void AcquireMultipageFile(IntPtr hwnd, string fileName)
		{
			if (!sourceOpen)
			{
				SetError(1, "No source is open.");
				return;
			}
			try
			{
				using (Bitmap page = new Bitmap(827, 1169))
				{
					page.SetResolution(100, 100);
					using (Graphics graphics = Graphics.FromImage(page))
					{
						graphics.Clear(Color.White);
					}
					page.Save(fileName, ImageFormat.Tiff);
				}
			}
			catch (Exception exception)
			{
				SetError(2, exception.Message);
			}
		}

		#endregion

		#region Errors

		/// <summary>
		/// Gets the code of the last error, 0 when the last scan went well.
		/// </summary>
		public static int LastErrorCode()
		{
			return lastErrorCode;
		}

		/// <summary>
		/// Shows the last error after a text of the caller.
		/// </summary>
		public static void ReportLastError(string text)
		{
			MessageBox.Show(text + Environment.NewLine + lastErrorText, appTitle);
		}

		/// <summary>
		/// Keeps an error for LastErrorCode and ReportLastError.
		/// </summary>
		private static void SetError(int code, string text)
		{
			lastErrorCode = code;
			lastErrorText = text;
		}

		#endregion
	}
}
