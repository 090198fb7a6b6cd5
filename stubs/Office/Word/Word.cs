// Stands in for Word (Microsoft.Office.Interop.Word): the host Application with its documents and windows,
// and the events WindowActivate and WindowDeactivate that a window's activation raises. A WordMail window (opened by
// Outlook's Inspector.EditInWord) shows the mail envelope; activating it activates its Outlook inspector.
using System.Collections;
using Microsoft.Office.Core;
using Outlook = Microsoft.Office.Interop.Outlook;

namespace Microsoft.Office.Interop.Word
{
	public delegate void ApplicationEvents4_WindowActivateEventHandler(Document Doc, Window Wn);
	public delegate void ApplicationEvents4_WindowDeactivateEventHandler(Document Doc, Window Wn);

	/// <summary>
	/// The events of Word's Application.
	/// </summary>
	public interface ApplicationEvents4_Event
	{
		event ApplicationEvents4_WindowActivateEventHandler WindowActivate;
		event ApplicationEvents4_WindowDeactivateEventHandler WindowDeactivate;
	}

	/// <summary>
	/// Word.
	/// </summary>
	public class Application : StandInApplication, ApplicationEvents4_Event
	{
		private Documents documents;
		private Document activeDocument;

		public Application()
		{
			documents = new Documents(this);
		}

		public event ApplicationEvents4_WindowActivateEventHandler WindowActivate;
		public event ApplicationEvents4_WindowDeactivateEventHandler WindowDeactivate;

		public override string Name
		{
			get { return "Microsoft Word"; }
		}

		public Documents Documents
		{
			get { return documents; }
		}

		/// <summary>
		/// Gets the active document; throws when none is open.
		/// </summary>
		public Document ActiveDocument
		{
			get { return (Document)Active; }
		}

		internal override void Activate(StandInDocument document)
		{
			Document previous = activeDocument;
			if (previous == document)
			{
				return;
			}
			if (previous != null && WindowDeactivate != null)
			{
				WindowDeactivate(previous, previous.ActiveWindow);
			}
			base.Activate(document);
			activeDocument = (Document)document;
			if (WindowActivate != null)
			{
				WindowActivate(activeDocument, activeDocument.ActiveWindow);
			}
		}

		internal override void Close(StandInDocument document)
		{
			if (activeDocument == document)
			{
				activeDocument = null;
			}
			base.Close(document);
		}
	}

	/// <summary>
	/// Word's open documents.
	/// </summary>
	public class Documents : IEnumerable
	{
		private Application application;

		internal Documents(Application application)
		{
			this.application = application;
		}

		/// <summary>
		/// Opens a new, unsaved document based on a template file (its text is copied in) and activates its window.
		/// </summary>
		public Document Add(object Template)
		{
			Document document = new Document();
			application.Open(document, "Document", Template);
			return document;
		}

		/// <summary>
		/// Opens a new, empty document and activates its window.
		/// </summary>
		public Document Add()
		{
			return Add(null);
		}

		public IEnumerator GetEnumerator()
		{
			return new ArrayList(application.OpenDocuments).GetEnumerator();
		}
	}

	/// <summary>
	/// A Word document.
	/// </summary>
	public class Document : StandInDocument
	{
		private Window window;

		public Document()
		{
			window = new Window(this);
		}

		/// <summary>
		/// Gets the document's window.
		/// </summary>
		public Window ActiveWindow
		{
			get { return window; }
		}

		/// <summary>
		/// Activates the document's window.
		/// </summary>
		public void Activate()
		{
			window.Activate();
		}
	}

	/// <summary>
	/// The window of a Word document.
	/// </summary>
	public class Window
	{
		private Document document;
		private Outlook.Inspector inspector;

		internal Window(Document document)
		{
			this.document = document;
		}

		/// <summary>
		/// Gets whether the window shows a mail envelope: true when it edits the mail of an Outlook inspector (WordMail).
		/// </summary>
		public bool EnvelopeVisible
		{
			get { return inspector != null; }
		}

		/// <summary>
		/// Sets the Outlook inspector whose editor the window is.
		/// </summary>
		internal Outlook.Inspector Inspector
		{
			set { inspector = value; }
		}

		/// <summary>
		/// Activates the window: Word raises WindowDeactivate for the window that was active and WindowActivate for this
		/// one; a WordMail window's inspector becomes Outlook's active inspector.
		/// </summary>
		public void Activate()
		{
			document.Host.Activate(document);
			if (inspector != null)
			{
				inspector.Activate();
			}
		}
	}
}
