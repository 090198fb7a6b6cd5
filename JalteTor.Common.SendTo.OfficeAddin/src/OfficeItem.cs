using System;
using System.Globalization;
using System.Reflection;

namespace JalteTor.Common.SendTo.OfficeAddin
{
    /// <summary>
    /// Wrapper for an Office application's item (an Excel workbook, a PowerPoint presentation or a Word document),
    /// reached by reflection as the OfficeApplication reaches its application
    /// </summary>
    public class OfficeItem
    {
        private OfficeApplication application;
        private object item;
        private CultureInfo culture;

        /// <summary>
        /// Constructor for an OfficeItem wrapper
        /// </summary>
        /// <param name="application">The OfficeApplication the item belongs to</param>
        /// <param name="item">The workbook, presentation or document object</param>
        /// <param name="culture">The culture to call the application in</param>
        public OfficeItem(OfficeApplication application, object item, CultureInfo culture)
        {
            this.application = application;
            this.item = item;
            this.culture = culture;
        }

        /// <summary>
        /// The folder the item is stored in; empty if it has never been saved
        /// </summary>
        public string Path { get { return (string)Get("Path"); } }

        /// <summary>
        /// The full path of the item's file
        /// </summary>
        public string FullName { get { return (string)Get("FullName"); } }

        /// <summary>
        /// Whether the item has no unsaved changes
        /// </summary>
        public bool Saved
        {
            get { return (bool)Get("Saved"); }
            set { item.GetType().InvokeMember("Saved", BindingFlags.SetProperty, null, item, new object[] { value }, culture); }
        }

        /// <summary>
        /// Whether the item is an e-mail being written in Word (Word-Mail)
        /// </summary>
        public bool IsWordMail
        {
            get
            {
                if (application.Type != OfficeApplicationType.Word) return false;
                object window = Get("ActiveWindow");
                return (bool)window.GetType().InvokeMember("EnvelopeVisible", BindingFlags.GetProperty, null, window, null, culture);
            }
        }

        /// <summary>
        /// Save the item to its file
        /// </summary>
        public void Save() { Invoke("Save", null); }

        /// <summary>
        /// Save the item to another file, which it is then stored in
        /// </summary>
        /// <param name="fileName">The full path of the new file</param>
        public void SaveAs(string fileName) { Invoke("SaveAs", new object[] { fileName }); }

        /// <summary>
        /// Close the item
        /// </summary>
        public void Close() { Invoke("Close", null); }

        private object Get(string name)
        {
            return item.GetType().InvokeMember(name, BindingFlags.GetProperty, null, item, null, culture);
        }

        private object Invoke(string name, object[] args)
        {
            return item.GetType().InvokeMember(name, BindingFlags.InvokeMethod, null, item, args, culture);
        }
    }
}
