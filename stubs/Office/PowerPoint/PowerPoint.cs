// Stands in for PowerPoint (Microsoft.Office.Interop.PowerPoint), which the add-in reaches only by name:
// Name, Version, CommandBars, LanguageSettings, ActivePresentation, Presentations.Add(), the presentation's
// ApplyTemplate(file) and Slides.InsertFromFile(file, index), and its file members.
using System.Collections;
using System.IO;
using Microsoft.Office.Core;

namespace Microsoft.Office.Interop.PowerPoint
{
	/// <summary>
	/// PowerPoint.
	/// </summary>
	public class Application : StandInApplication
	{
		private Presentations presentations;

		public Application()
		{
			presentations = new Presentations(this);
		}

		public override string Name
		{
			get { return "Microsoft PowerPoint"; }
		}

		public Presentations Presentations
		{
			get { return presentations; }
		}

		/// <summary>
		/// Gets the active presentation; throws when none is open.
		/// </summary>
		public Presentation ActivePresentation
		{
			get { return (Presentation)Active; }
		}
	}

	/// <summary>
	/// PowerPoint's open presentations.
	/// </summary>
	public class Presentations : IEnumerable
	{
		private Application application;

		internal Presentations(Application application)
		{
			this.application = application;
		}

		/// <summary>
		/// Opens a new, empty presentation and activates it.
		/// </summary>
		public Presentation Add()
		{
			Presentation presentation = new Presentation();
			application.Open(presentation, "Presentation", null);
			return presentation;
		}

		public IEnumerator GetEnumerator()
		{
			return new ArrayList(application.OpenDocuments).GetEnumerator();
		}
	}

	/// <summary>
	/// A PowerPoint presentation; its text is the text of its slides.
	/// </summary>
	public class Presentation : StandInDocument
	{
		private Slides slides;

		public Presentation()
		{
			slides = new Slides(this);
		}

		public Slides Slides
		{
			get { return slides; }
		}

		/// <summary>
		/// Applies the design of a file (the design is not modelled).
		/// </summary>
		public void ApplyTemplate(string FileName)
		{
		}
	}

	/// <summary>
	/// The slides of a presentation.
	/// </summary>
	public class Slides
	{
		private Presentation presentation;

		internal Slides(Presentation presentation)
		{
			this.presentation = presentation;
		}

		/// <summary>
		/// Inserts the slides of a file (its text) after the slide with the given index (0: at the start).
		/// </summary>
		public void InsertFromFile(string FileName, int Index)
		{
			string text = File.ReadAllText(FileName);
			presentation.Text = Index == 0 ? text + presentation.Text : presentation.Text + text;
		}
	}
}
