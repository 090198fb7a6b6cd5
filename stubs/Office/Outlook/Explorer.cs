// Stands in for Outlook's explorers (Microsoft.Office.Interop.Outlook): the windows that show a folder and the items
// selected in it. The host opens one with Explorers.Add (raising NewExplorer) and Activate, selects items with
// ClearSelection/AddToSelection (raising SelectionChange) and closes it with Close (raising Close).
// Activate and Close are both methods and events: as in Outlook, the events are reached through ExplorerEvents_10_Event,
// e.g. ((ExplorerEvents_10_Event)explorer).Close += handler.
// Drag format: as Outlook's, a drag of the selected items (CreateDragData) carries the DataObject format
// "RenPrivateMessages" and makes the explorer the active one; the items dragged are its selection.
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using Microsoft.Office.Core;

namespace Microsoft.Office.Interop.Outlook
{
	#region Explorers

	/// <summary>
	/// Outlook's open explorers.
	/// </summary>
	public class Explorers : IEnumerable
	{
		private List<Explorer> explorers = new List<Explorer>();
		private Explorer active;

		internal Explorers()
		{
		}

		/// <summary>
		/// Raised when an explorer is opened.
		/// </summary>
		public event ExplorersEvents_NewExplorerEventHandler NewExplorer;

		/// <summary>
		/// Opens an explorer (on a folder, which is not modelled) and raises NewExplorer.
		/// </summary>
		public Explorer Add(object Folder = null)
		{
			Explorer explorer = new Explorer();
			explorers.Add(explorer);
			if (NewExplorer != null)
			{
				NewExplorer(explorer);
			}
			return explorer;
		}

		internal Explorer Active
		{
			get
			{
				if (active != null && explorers.Contains(active))
				{
					return active;
				}
				return explorers.Count > 0 ? explorers[0] : null;
			}
			set { active = value; }
		}

		internal void Remove(Explorer explorer)
		{
			explorers.Remove(explorer);
		}

		public IEnumerator GetEnumerator()
		{
			return new List<Explorer>(explorers).GetEnumerator();
		}
	}

	#endregion

	#region Explorer

	/// <summary>
	/// The events of an explorer.
	/// </summary>
	public interface ExplorerEvents_10_Event
	{
		event ExplorerEvents_10_ActivateEventHandler Activate;
		event ExplorerEvents_10_DeactivateEventHandler Deactivate;
		event ExplorerEvents_10_BeforeFolderSwitchEventHandler BeforeFolderSwitch;
		event ExplorerEvents_10_FolderSwitchEventHandler FolderSwitch;
		event ExplorerEvents_10_SelectionChangeEventHandler SelectionChange;
		event ExplorerEvents_10_CloseEventHandler Close;
	}

	/// <summary>
	/// A window showing a folder.
	/// </summary>
	public class Explorer : ExplorerEvents_10_Event
	{
		private const string DragFormat = "RenPrivateMessages";

		private CommandBars commandBars = new CommandBars();
		private Selection selection = new Selection();
		private OlWindowState windowState = OlWindowState.olNormalWindow;
		private ExplorerEvents_10_ActivateEventHandler activateHandlers;
		private ExplorerEvents_10_CloseEventHandler closeHandlers;

		internal Explorer()
		{
		}

		#region Events

		event ExplorerEvents_10_ActivateEventHandler ExplorerEvents_10_Event.Activate
		{
			add { activateHandlers += value; }
			remove { activateHandlers -= value; }
		}

		event ExplorerEvents_10_CloseEventHandler ExplorerEvents_10_Event.Close
		{
			add { closeHandlers += value; }
			remove { closeHandlers -= value; }
		}

		public event ExplorerEvents_10_DeactivateEventHandler Deactivate;
		public event ExplorerEvents_10_BeforeFolderSwitchEventHandler BeforeFolderSwitch;
		public event ExplorerEvents_10_FolderSwitchEventHandler FolderSwitch;
		public event ExplorerEvents_10_SelectionChangeEventHandler SelectionChange;

		#endregion

		public CommandBars CommandBars
		{
			get { return commandBars; }
		}

		/// <summary>
		/// Gets the selected items.
		/// </summary>
		public Selection Selection
		{
			get { return selection; }
		}

		public OlWindowState WindowState
		{
			get { return windowState; }
			set { windowState = value; }
		}

		/// <summary>
		/// Makes the explorer the active one (deactivating the one before) and raises Activate.
		/// </summary>
		public void Activate()
		{
			Explorer previous = _Application.explorers.Active;
			_Application.explorers.Active = this;
			if (previous != null && previous != this && previous.Deactivate != null)
			{
				previous.Deactivate();
			}
			if (activateHandlers != null)
			{
				activateHandlers();
			}
		}

		/// <summary>
		/// Closes the explorer and raises Close.
		/// </summary>
		public void Close()
		{
			_Application.explorers.Remove(this);
			if (closeHandlers != null)
			{
				closeHandlers();
			}
		}

		/// <summary>
		/// Empties the selection and raises SelectionChange.
		/// </summary>
		public void ClearSelection()
		{
			selection.Clear();
			if (SelectionChange != null)
			{
				SelectionChange();
			}
		}

		/// <summary>
		/// Adds an item to the selection and raises SelectionChange.
		/// </summary>
		public void AddToSelection(object Item)
		{
			selection.Add(Item);
			if (SelectionChange != null)
			{
				SelectionChange();
			}
		}

		/// <summary>
		/// Starts a drag of the selected items: the explorer becomes the active one, and the data carries Outlook's
		/// drag format, with no content of the items (stand-in only).
		/// </summary>
		public DataObject CreateDragData()
		{
			_Application.explorers.Active = this;
			DataObject data = new DataObject();
			data.SetData(DragFormat, new MemoryStream());
			return data;
		}
	}

	/// <summary>
	/// The items selected in an explorer.
	/// </summary>
	public class Selection : IEnumerable
	{
		private List<object> items = new List<object>();

		internal Selection()
		{
		}

		public int Count
		{
			get { return items.Count; }
		}

		/// <summary>
		/// Gets a selected item by its 1-based index.
		/// </summary>
		public object this[int Index]
		{
			get { return items[Index - 1]; }
		}

		internal void Add(object item)
		{
			items.Add(item);
		}

		internal void Clear()
		{
			items.Clear();
		}

		public IEnumerator GetEnumerator()
		{
			return new List<object>(items).GetEnumerator();
		}
	}

	#endregion
}
