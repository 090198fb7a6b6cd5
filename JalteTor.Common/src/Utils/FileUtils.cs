using System;
using System.Collections.Generic;
using System.IO;

namespace JalteTor.Common.Utils
{
	/// <summary>
	/// File names, the temporary folder and dropped files.
	/// </summary>
	public static class FileUtils
	{
		#region Properties

		/// <summary>
		/// Gets the folder for temporary documents (JalteTor in the user's temporary folder); it is created when missing.
		/// </summary>
		public static string TemporaryFolder
		{
			get
			{
				string folder = Path.Combine(Path.GetTempPath(), "JalteTor");
				Directory.CreateDirectory(folder);
				return folder;
			}
		}

		#endregion

		#region Public Methods

		/// <summary>
		/// Replaces each character that a file name may not contain by an underscore.
		/// </summary>
		/// <param name="fileName">The file name without folder</param>
		/// <returns>The file name that can be used</returns>
		public static string ReplaceInvalidFilenameCharacters(string fileName)
		{
			foreach (char invalid in Path.GetInvalidFileNameChars())
			{
				fileName = fileName.Replace(invalid, '_');
			}
			return fileName;
		}

		/// <summary>
		/// Gets the path of a document in the temporary folder that does not exist yet.
		/// </summary>
		/// <param name="extension">The extension of the file, without the dot, such as "tif"</param>
		/// <returns>The path of the new file, Document&lt;n&gt;.&lt;extension&gt;</returns>
		public static string GetTemporaryDocumentFileName(string extension)
		{
			string folder = TemporaryFolder;
			string fileName;
			int number = 1;
			do
			{
				fileName = Path.Combine(folder, "Document" + number + "." + extension);
				number++;
			}
			while (File.Exists(fileName));
			return fileName;
		}

		/// <summary>
		/// Turns the dropped paths into the files to import: a dropped folder gives all the files in it and in its subfolders.
		/// </summary>
		/// <param name="paths">The dropped files and folders</param>
		/// <returns>The files</returns>
		public static string[] ProcessFileDrop(string[] paths)
		{
			List<string> files = new List<string>();
			foreach (string path in paths)
			{
				if (Directory.Exists(path))
				{
					files.AddRange(Directory.GetFiles(path, "*", SearchOption.AllDirectories));
				}
				else
				{
					files.Add(path);
				}
			}
			return files.ToArray();
		}

		#endregion
	}
}
