using System;
using System.Windows.Forms;
using System.Globalization;
using System.Reflection;
using JalteTor.Common.Utils;
using JalteTor.Common.SendTo;
using JalteTor.Common.SendTo.UI.WindowsControls;
using JalteTor.Common.SendTo.Outlook;
using JalteTor.Common.Gdf.Entities;
using Microsoft.Office.Core;

namespace JalteTor.Common.SendTo.OfficeAddin
{
    public enum OfficeApplicationType
    {
        Unknown,
        Excel,
        Outlook,
        Powerpoint,
        Word
    }

    /// <summary>
    /// Wrapper for Office applications onto which a JalteTor cmd-bar will be added
    /// in order to use the abstracted code above
    /// </summary>
    public class OfficeApplication
    {
        private CultureInfo culture;

        /// <summary>
        /// The wrapped Office application object
        /// </summary>
        public object ApplicationObject;

        /// <summary>
        /// Constructor for an OfficeApplication Wrapper
        /// </summary>
        /// <param name="application">The Office application object (e.g. in Excel => Globals.ThisAddIn.Application)</param>
        public OfficeApplication(object application)
        {
            ApplicationObject = application;
            culture = new CultureInfo(LanguageSettings.LanguageID[MsoAppLanguageID.msoLanguageIDUI]);
        }
        /// <summary>
        /// Name of the Office application
        /// Could be Excel, Powerpoint, Word or Outlook
        /// </summary>
        public string Name { get { return (string)ApplicationObject.GetType().InvokeMember("Name", BindingFlags.GetProperty, null, ApplicationObject, null, culture); } }

        /// <summary>
        /// Type of the Office application
        /// </summary>
        /// <returns>The OfficeApplicationType for that OfficeApplication</returns>
        public OfficeApplicationType Type
        {
            get
            {
                OfficeApplicationType type = OfficeApplicationType.Unknown;
                switch(Name)
                {
                    case "Microsoft Excel"      : type = OfficeApplicationType.Excel; break;
                    case "Outlook"               : type = OfficeApplicationType.Outlook; break;
                    case "Microsoft PowerPoint" : type = OfficeApplicationType.Powerpoint; break;
                    case "Microsoft Word"       : type = OfficeApplicationType.Word; break;
                }
                return type;
            }
        }

        /// <summary>
        /// Get the Command Bars of the Office application
        /// </summary>
        public CommandBars CommandBars
        {
            get {
                if (Type == OfficeApplicationType.Outlook) {
                    object activeExplorer = ApplicationObject.GetType().InvokeMember("ActiveExplorer", BindingFlags.GetProperty, null, ApplicationObject, null, culture);
                    if (activeExplorer != null)
                        return (CommandBars)activeExplorer.GetType().InvokeMember("CommandBars", BindingFlags.GetProperty, null, activeExplorer, null, culture);
                    else return null;
                } else
                    return (CommandBars)ApplicationObject.GetType().InvokeMember("CommandBars", BindingFlags.GetProperty, null, ApplicationObject, null, culture);
            }
        }

        /// <summary>
        /// Get the version of the Office application
        /// </summary>
        public Version Version
        {
            get { return new Version((string)ApplicationObject.GetType().InvokeMember("Version", BindingFlags.GetProperty, null, ApplicationObject, null, culture)); }
        }

        /// <summary>
        /// Get the language settings of the Office application
        /// </summary>
        public LanguageSettings LanguageSettings { get { return (LanguageSettings)ApplicationObject.GetType().InvokeMember("LanguageSettings", BindingFlags.GetProperty, null, ApplicationObject, null); } }

        /// <summary>
        /// Get the Active Item of the Office application
        /// </summary>
        /// <returns>An OfficeItem itemwhich can be a Workbook, Presentation or Document</returns>
        public OfficeItem ActiveItem
        {
            get
            {
                string itemName = null;
                switch(Type)
                {
                    case OfficeApplicationType.Excel     : itemName = "ActiveWorkbook";     break;
                    case OfficeApplicationType.Powerpoint: itemName = "ActivePresentation"; break;
                    case OfficeApplicationType.Word      : itemName = "ActiveDocument";     break;
                }
                if (string.IsNullOrEmpty(itemName)) throw new Exception("The ActiveItem property only applies to Excel, Powerpoint and Word applications");
                object item = null;
                try
                {
                    item = ApplicationObject.GetType().InvokeMember(itemName, BindingFlags.GetProperty, null, ApplicationObject, null, culture);
                }
                catch (TargetInvocationException e) { Logger.Warning("Getting active item failed: " + e.ToString()); }
                if (item != null) return new OfficeItem(this, item, culture); else return null;
            }
        }

        /// <summary>
        /// Open an Office application's item in its native application while keeping it in an
        /// unsaved state as when it was opened by the user. This is only done for Word,
        /// Excel and Powerpoint.
        /// </summary>
        /// <param name="filePath">The filePath of the item to reopen</param>
        /// <returns>The item which was opened</returns>
        public OfficeItem OpenItemUnsaved(string filePath)
        {
            object item = null;
            switch (Type)
            {
                case OfficeApplicationType.Excel:
                    object workbooks = ApplicationObject.GetType().InvokeMember("Workbooks", BindingFlags.GetProperty, null, ApplicationObject, null, culture);
                    item = workbooks.GetType().InvokeMember("Add", BindingFlags.InvokeMethod, null, workbooks, new object[] { filePath }, culture);
                    break;
                case OfficeApplicationType.Powerpoint:
                    object presentations = ApplicationObject.GetType().InvokeMember("Presentations", BindingFlags.GetProperty, null, ApplicationObject, null, culture);
                    item = presentations.GetType().InvokeMember("Add", BindingFlags.InvokeMethod, null, presentations, null, culture);
                    item.GetType().InvokeMember("ApplyTemplate", BindingFlags.InvokeMethod, null, item, new object[] { filePath }, culture);
                    object slides = item.GetType().InvokeMember("Slides", BindingFlags.GetProperty, null, item, null, culture);
                    slides.GetType().InvokeMember("InsertFromFile", BindingFlags.InvokeMethod, null, slides, new object[] { filePath, 0 }, culture);
                    break;
                case OfficeApplicationType.Word:
                    object documents = ApplicationObject.GetType().InvokeMember("Documents", BindingFlags.GetProperty, null, ApplicationObject, null, culture);
                    item = documents.GetType().InvokeMember("Add", BindingFlags.InvokeMethod, null, documents, new object[] { filePath }, culture);
                    break;
            }
            if (item != null) { OfficeItem officeItem = new OfficeItem(this, item, culture); officeItem.Saved = false; return officeItem; }
            else throw new Exception("This method only applies to Excel, Powerpoint and Word applications");
        }
    }
}
