using System;
using System.Drawing;
using System.Windows.Forms;

namespace JalteTor.Common.SendTo.UI.WindowsControls
{
	/// <summary>
	/// A button that shows a picture.
	/// </summary>
	public class ImageButton : Button
	{
		#region Public Methods

		/// <summary>
		/// Shows a picture in the middle of the button. A button drawn by the system shows no picture,
		/// so the button is drawn in the standard style from then on.
		/// </summary>
		/// <param name="image">The picture</param>
		public void SetImage(Bitmap image)
		{
			this.FlatStyle = FlatStyle.Standard;
			this.ImageAlign = ContentAlignment.MiddleCenter;
			this.Image = image;
		}

		#endregion
	}
}
