// Stands in for what the hosts Word, Excel and PowerPoint share: the application's name, version, command bars and
// languages, and open documents (Document, Workbook, Presentation) whose text is written to a real file on Save and SaveAs.
// The members are the ones the add-in reaches by name (Type.InvokeMember), so their shapes are kept exact:
// Save(), SaveAs(FileName), Close() and the properties Name, Path, FullName, Saved.
using System;
using System.Collections.Generic;
using System.IO;

namespace Microsoft.Office.Core
{
	/// <summary>
	/// An Office host with documents.
	/// </summary>
	public abstract class StandInApplication
	{
		private string version = "11.0";
		private CommandBars commandBars = new CommandBars();
		private LanguageSettings languageSettings = new LanguageSettings();
		private List<StandInDocument> documents = new List<StandInDocument>();
		private StandInDocument active;
		private int created;

		/// <summary>
		/// Gets the host's name, such as "Microsoft Word".
		/// </summary>
		public abstract string Name { get; }

		/// <summary>
		/// Gets or sets the host's version, such as "11.0" or "14.0".
		/// </summary>
		public string Version
		{
			get { return version; }
			set { version = value; }
		}

		public CommandBars CommandBars
		{
			get { return commandBars; }
		}

		public LanguageSettings LanguageSettings
		{
			get { return languageSettings; }
		}

		internal List<StandInDocument> OpenDocuments
		{
			get { return documents; }
		}

		/// <summary>
		/// Gets the active document; throws when none is open, as the hosts do.
		/// </summary>
		internal StandInDocument Active
		{
			get
			{
				if (active == null)
				{
					throw new InvalidOperationException("No document is open.");
				}
				return active;
			}
		}

		/// <summary>
		/// Opens a new document based on a template file (its text is copied in), and activates it.
		/// </summary>
		internal void Open(StandInDocument document, string prefix, object template)
		{
			created++;
			document.Init(this, prefix + created);
			string templatePath = template as string;
			if (!string.IsNullOrEmpty(templatePath) && File.Exists(templatePath))
			{
				document.Text = File.ReadAllText(templatePath);
			}
			document.Saved = true;
			documents.Add(document);
			Activate(document);
		}

		/// <summary>
		/// Makes a document the active one.
		/// </summary>
		internal virtual void Activate(StandInDocument document)
		{
			active = document;
		}

		internal virtual void Close(StandInDocument document)
		{
			documents.Remove(document);
			if (active == document)
			{
				active = null;
				if (documents.Count > 0)
				{
					Activate(documents[documents.Count - 1]);
				}
			}
		}
	}

	/// <summary>
	/// An open document of an Office host.
	/// </summary>
	public abstract class StandInDocument
	{
		private StandInApplication application;
		private string name;
		private string path = "";
		private string text = "";
		private bool saved = true;

		internal void Init(StandInApplication application, string name)
		{
			this.application = application;
			this.name = name;
		}

		internal StandInApplication Host
		{
			get { return application; }
		}

		/// <summary>
		/// Gets the file name (without folder), or the name of a new document such as "Document1".
		/// </summary>
		public string Name
		{
			get { return name; }
		}

		/// <summary>
		/// Gets the folder of the document's file, "" for a document never saved.
		/// </summary>
		public string Path
		{
			get { return path; }
		}

		/// <summary>
		/// Gets the folder and file name, or the name alone for a document never saved.
		/// </summary>
		public string FullName
		{
			get { return path.Length == 0 ? name : System.IO.Path.Combine(path, name); }
		}

		/// <summary>
		/// Gets or sets whether the document has no unsaved changes.
		/// </summary>
		public bool Saved
		{
			get { return saved; }
			set { saved = value; }
		}

		/// <summary>
		/// Gets or sets the document's content (setting it makes the document unsaved).
		/// </summary>
		public string Text
		{
			get { return text; }
			set
			{
				text = value;
				saved = false;
			}
		}

		/// <summary>
		/// Writes the document to its file; a document never saved stays unsaved.
		/// </summary>
		public void Save()
		{
			if (path.Length > 0)
			{
				Write(FullName);
			}
		}

		/// <summary>
		/// Writes the document to a file, which becomes its file.
		/// </summary>
		public void SaveAs(object FileName)
		{
			string file = System.IO.Path.GetFullPath((string)FileName);
			Write(file);
			path = System.IO.Path.GetDirectoryName(file);
			name = System.IO.Path.GetFileName(file);
		}

		/// <summary>
		/// Closes the document without saving.
		/// </summary>
		public void Close()
		{
			application.Close(this);
		}

		private void Write(string file)
		{
			File.WriteAllText(file, text);
			saved = true;
		}
	}
}
