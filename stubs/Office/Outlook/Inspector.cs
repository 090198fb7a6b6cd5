// Stands in for Outlook's inspectors (Microsoft.Office.Interop.Outlook): the windows that show one item. An item's
// Display (or Inspectors.Add) opens one and raises NewInspector. Its editor is Outlook's own (IsWordMail() false), or,
// after EditInWord, a window of Word (a WordMail window: activating it activates the inspector). Activate and
// Close are both methods and events: as in Outlook, the events are reached through InspectorEvents_10_Event,
// e.g. ((InspectorEvents_10_Event)inspector).Close += handler.
using System.Collections;
using System.Collections.Generic;
using Microsoft.Office.Core;
using Word = Microsoft.Office.Interop.Word;

namespace Microsoft.Office.Interop.Outlook
{
	#region Inspectors

	/// <summary>
	/// Outlook's open inspectors.
	/// </summary>
	public class Inspectors : IEnumerable
	{
		private List<Inspector> inspectors = new List<Inspector>();
		private Inspector active;

		internal Inspectors()
		{
		}

		/// <summary>
		/// Raised when an inspector is opened.
		/// </summary>
		public event InspectorsEvents_NewInspectorEventHandler NewInspector;

		/// <summary>
		/// Opens an inspector on an item, raises NewInspector and activates it.
		/// </summary>
		public Inspector Add(object Item)
		{
			OutlookItem item = (OutlookItem)Item;
			Inspector inspector = item.GetInspector;
			inspectors.Add(inspector);
			if (NewInspector != null)
			{
				NewInspector(inspector);
			}
			inspector.Activate();
			return inspector;
		}

		internal bool Contains(Inspector inspector)
		{
			return inspectors.Contains(inspector);
		}

		internal Inspector Active
		{
			get { return active != null && inspectors.Contains(active) ? active : null; }
			set { active = value; }
		}

		internal void Remove(Inspector inspector)
		{
			inspectors.Remove(inspector);
		}

		public IEnumerator GetEnumerator()
		{
			return new List<Inspector>(inspectors).GetEnumerator();
		}
	}

	#endregion

	#region Inspector

	/// <summary>
	/// The events of an inspector.
	/// </summary>
	public interface InspectorEvents_10_Event
	{
		event InspectorEvents_10_ActivateEventHandler Activate;
		event InspectorEvents_10_DeactivateEventHandler Deactivate;
		event InspectorEvents_10_CloseEventHandler Close;
	}

	/// <summary>
	/// A window showing an item.
	/// </summary>
	public class Inspector : InspectorEvents_10_Event
	{
		private OutlookItem item;
		private CommandBars commandBars = new CommandBars();
		private Word.Window wordEditor;
		private InspectorEvents_10_ActivateEventHandler activateHandlers;
		private InspectorEvents_10_CloseEventHandler closeHandlers;

		internal Inspector(OutlookItem item)
		{
			this.item = item;
		}

		#region Events

		event InspectorEvents_10_ActivateEventHandler InspectorEvents_10_Event.Activate
		{
			add { activateHandlers += value; }
			remove { activateHandlers -= value; }
		}

		event InspectorEvents_10_CloseEventHandler InspectorEvents_10_Event.Close
		{
			add { closeHandlers += value; }
			remove { closeHandlers -= value; }
		}


		public event InspectorEvents_10_DeactivateEventHandler Deactivate;

		#endregion

		/// <summary>
		/// Gets the item shown (a MailItem, AppointmentItem or NoteItem).
		/// </summary>
		public object CurrentItem
		{
			get { return item; }
		}

		public CommandBars CommandBars
		{
			get { return commandBars; }
		}

		/// <summary>
		/// Gets whether Word edits the item.
		/// </summary>
		public bool IsWordMail()
		{
			return wordEditor != null;
		}

		/// <summary>
		/// Lets Word edit the item, as Outlook does when Word is its e-mail editor (stand-in only; before Display):
		/// opens a document in Word whose window, showing the mail envelope, is this inspector's editor.
		/// </summary>
		public Word.Document EditInWord(Word.Application word)
		{
			Word.Document document = word.Documents.Add();
			wordEditor = document.ActiveWindow;
			wordEditor.Inspector = this;
			return document;
		}

		/// <summary>
		/// Makes the inspector the active one (deactivating the one before) and raises Activate.
		/// </summary>
		public void Activate()
		{
			Inspector previous = _Application.inspectors.Active;
			_Application.inspectors.Active = this;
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
		/// Closes the inspector and raises Close.
		/// </summary>
		public void Close(OlInspectorClose SaveMode)
		{
			_Application.inspectors.Remove(this);
			item.OpenInspector = null;
			if (closeHandlers != null)
			{
				closeHandlers();
			}
		}
	}

	#endregion
}
