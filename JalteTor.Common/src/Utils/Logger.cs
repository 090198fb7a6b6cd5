using System;
using System.Diagnostics;
using System.IO;

namespace JalteTor.Common.Utils
{
	/// <summary>
	/// Writes warnings and errors to the log file in the user's application-data folder and to the trace.
	/// </summary>
	public static class Logger
	{
		#region Public Methods

		/// <summary>
		/// Logs a warning.
		/// </summary>
		/// <param name="message">The message to log</param>
		public static void Warning(string message)
		{
			Write("Warning", message);
		}

		/// <summary>
		/// Logs an exception as a warning.
		/// </summary>
		/// <param name="exception">The exception to log</param>
		public static void Warning(Exception exception)
		{
			Write("Warning", exception.ToString());
		}

		/// <summary>
		/// Logs an error.
		/// </summary>
		/// <param name="message">The message to log</param>
		public static void Error(string message)
		{
			Write("Error", message);
		}

		/// <summary>
		/// Logs an exception as an error.
		/// </summary>
		/// <param name="exception">The exception to log</param>
		public static void Error(Exception exception)
		{
			Write("Error", exception.ToString());
		}

		#endregion

		#region Properties

		/// <summary>
		/// Gets the path of the log file: JalteTor\JalteTor.log in the user's application-data folder.
		/// </summary>
		private static string LogFile
		{
			get
			{
				return Path.Combine(Path.Combine(
					Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "JalteTor"), "JalteTor.log");
			}
		}

		#endregion

		#region Private Methods

		/// <summary>
		/// Writes one line to the trace and to the log file. The callers log from their catch blocks,
		/// so a log file that cannot be written is only reported to the trace.
		/// </summary>
		private static void Write(string level, string message)
		{
			string line = string.Format("{0:yyyy-MM-dd HH:mm:ss} {1}: {2}", DateTime.Now, level, message);
			Trace.WriteLine(line);
			try
			{
				Directory.CreateDirectory(Path.GetDirectoryName(LogFile));
				File.AppendAllText(LogFile, line + Environment.NewLine);
			}
			catch (Exception ex)
			{
				Trace.WriteLine("Cannot write the log file " + LogFile + ": " + ex.Message);
			}
		}

		#endregion
	}
}
