using System;
using System.IO;

namespace JalteTor.Common.SendTo.Entities
{
	/// <summary>
	/// A file to import.
	/// </summary>
	[Serializable]
	public class ImportDocument : AbstractImportItem
	{
		private string filePath;
		private string classID;
		private string statusID;

		/// <summary>
		/// Gets the full path of the file.
		/// </summary>
		public override string Key
		{
			get { return "file:" + Path.GetFullPath(filePath); }
		}

		public string FilePath
		{
			get { return filePath; }
			set { filePath = value; }
		}

		/// <summary>
		/// Gets or sets the ID of the document class.
		/// </summary>
		public string ClassID
		{
			get { return classID; }
			set { classID = value; }
		}

		/// <summary>
		/// Gets or sets the ID of the document status.
		/// </summary>
		public string StatusID
		{
			get { return statusID; }
			set { statusID = value; }
		}
	}
}
