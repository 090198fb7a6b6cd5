using System;
using System.Windows.Forms;
using JalteTor.Common.SendTo.Entities;

namespace JalteTor.Common.SendTo.UI.WindowsControls
{
	/// <summary>
	/// Handles items dropped on a record of a <see cref="DestinationLookupControl"/>.
	/// </summary>
	public delegate void DestinationDropEventHandler(object sender, DestinationDropEventArgs e);

	/// <summary>
	/// Tells on which record items were dropped, and what was dropped.
	/// </summary>
	public class DestinationDropEventArgs : EventArgs
	{
		#region Fields

		private RecordViewData.RecordsRow record;
		private DragEventArgs dragEventArgs;

		#endregion

		#region Construction

		/// <summary>
		/// Initializes a new instance.
		/// </summary>
		/// <param name="record">The record the items were dropped on</param>
		/// <param name="dragEventArgs">The drop, with the dropped data</param>
		public DestinationDropEventArgs(RecordViewData.RecordsRow record, DragEventArgs dragEventArgs)
		{
			this.record = record;
			this.dragEventArgs = dragEventArgs;
		}

		#endregion

		#region Properties

		/// <summary>
		/// Gets the record the items were dropped on.
		/// </summary>
		public RecordViewData.RecordsRow Record
		{
			get { return this.record; }
		}

		/// <summary>
		/// Gets the drop, with the dropped data.
		/// </summary>
		public DragEventArgs DragEventArgs
		{
			get { return this.dragEventArgs; }
		}

		#endregion
	}
}
