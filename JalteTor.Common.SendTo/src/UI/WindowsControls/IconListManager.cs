using System;
using System.Collections;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace JalteTor.Common.SendTo.UI.WindowsControls
{
	/// <summary>
	/// Adds the icons of files to a small and a large image list, once per kind of file (file extension).
	/// An icon has the same index in both lists; the images the lists already hold (such as the e-mail
	/// icon at index 0) keep theirs.
	/// </summary>
	public class IconListManager
	{
		#region Fields

		private ImageList smallImageList;
		private ImageList largeImageList;
		/// <summary>
		/// Index of the icon of each file extension (lower case).
		/// </summary>
		private Hashtable extensionIndexes = new Hashtable();

		#endregion

		#region Construction

		/// <summary>
		/// Initializes a new instance over two image lists. The large list gets the images of the small
		/// list that it lacks, so that both lists have the same indexes.
		/// </summary>
		/// <param name="smallImageList">The list of small icons</param>
		/// <param name="largeImageList">The list of large icons</param>
		public IconListManager(ImageList smallImageList, ImageList largeImageList)
		{
			this.smallImageList = smallImageList;
			this.largeImageList = largeImageList;
			while (this.largeImageList.Images.Count < this.smallImageList.Images.Count)
				this.largeImageList.Images.Add(this.smallImageList.Images[this.largeImageList.Images.Count]);
		}

		#endregion

		#region Public Methods

		/// <summary>
		/// Gets the index of the icon of a file, adding the icon to both lists for the first file of its kind.
		/// When the system has no icon for the file, the default application icon is used.
		/// </summary>
		/// <param name="filePath">The path of the file</param>
		/// <returns>The index of the icon in both lists</returns>
		public int AddFileIcon(string filePath)
		{
			string extension = Path.GetExtension(filePath).ToLower();
			if (this.extensionIndexes.ContainsKey(extension))
				return (int)this.extensionIndexes[extension];

			Icon icon = null;
			try
			{
				icon = Icon.ExtractAssociatedIcon(filePath);
			}
			catch (Exception)
			{
				// no associated icon (missing file, or a system without file icons)
			}
			if (icon == null)
				icon = SystemIcons.Application;

			int index = this.smallImageList.Images.Count;
			this.smallImageList.Images.Add(icon);
			this.largeImageList.Images.Add(icon);
			this.extensionIndexes[extension] = index;
			return index;
		}

		#endregion
	}
}
