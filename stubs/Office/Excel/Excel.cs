// Stands in for Excel (Microsoft.Office.Interop.Excel), which the add-in reaches only by name:
// Name, Version, CommandBars, LanguageSettings, ActiveWorkbook, Workbooks.Add(template) and the workbook's file members.
using System.Collections;
using Microsoft.Office.Core;

namespace Microsoft.Office.Interop.Excel
{
	/// <summary>
	/// Excel.
	/// </summary>
	public class Application : StandInApplication
	{
		private Workbooks workbooks;

		public Application()
		{
			workbooks = new Workbooks(this);
		}

		public override string Name
		{
			get { return "Microsoft Excel"; }
		}

		public Workbooks Workbooks
		{
			get { return workbooks; }
		}

		/// <summary>
		/// Gets the active workbook; throws when none is open.
		/// </summary>
		public Workbook ActiveWorkbook
		{
			get { return (Workbook)Active; }
		}
	}

	/// <summary>
	/// Excel's open workbooks.
	/// </summary>
	public class Workbooks : IEnumerable
	{
		private Application application;

		internal Workbooks(Application application)
		{
			this.application = application;
		}

		/// <summary>
		/// Opens a new, unsaved workbook based on a template file (its text is copied in) and activates it.
		/// </summary>
		public Workbook Add(object Template)
		{
			Workbook workbook = new Workbook();
			application.Open(workbook, "Book", Template);
			return workbook;
		}

		public IEnumerator GetEnumerator()
		{
			return new ArrayList(application.OpenDocuments).GetEnumerator();
		}
	}

	/// <summary>
	/// An Excel workbook.
	/// </summary>
	public class Workbook : StandInDocument
	{
	}
}
