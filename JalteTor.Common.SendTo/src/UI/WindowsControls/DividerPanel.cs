using System;
using System.Windows.Forms;

namespace JalteTor.Common.SendTo.UI.WindowsControls
{
	/// <summary>
	/// A thin panel that divides a form by a 3-D line on one of its sides.
	/// </summary>
	public class DividerPanel : Panel
	{
		#region Fields

		private Border3DSide borderSide = Border3DSide.Top;

		#endregion

		#region Properties

		/// <summary>
		/// Sets the side on which the line is drawn.
		/// </summary>
		public Border3DSide BorderSide
		{
			set
			{
				this.borderSide = value;
				this.Invalidate();
			}
		}

		#endregion

		#region Protected Methods

		/// <summary>
		/// Draws the line.
		/// </summary>
		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			ControlPaint.DrawBorder3D(e.Graphics, this.ClientRectangle, Border3DStyle.Etched, this.borderSide);
		}

		#endregion
	}
}
