using System;
using System.Windows.Forms;

namespace JalteTor.Common.SendTo.UI.WindowsControls
{
	/// <summary>
	/// Shows the wait cursor until disposed: <c>using (new WaitCursor()) { ... }</c>.
	/// </summary>
	public class WaitCursor : IDisposable
	{
		#region Fields

		private Cursor previousCursor;

		#endregion

		#region Construction

		/// <summary>
		/// Shows the wait cursor.
		/// </summary>
		public WaitCursor()
		{
			this.previousCursor = Cursor.Current;
			Cursor.Current = Cursors.WaitCursor;
		}

		#endregion

		#region Public Methods

		/// <summary>
		/// Shows the cursor that was shown before.
		/// </summary>
		public void Dispose()
		{
			Cursor.Current = this.previousCursor;
		}

		#endregion
	}
}
