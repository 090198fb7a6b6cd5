using System.Windows.Forms;
using JalteTor.Common.Utils;
using JalteTor.Common.Gdf.Entities;

namespace JalteTor.Common.SendTo.OfficeAddin
{
    public enum JalteTorBarMode
    {
        /// <summary>
        /// Indicates all buttons are allowed
        /// </summary>
        Normal,
        /// <summary>
        /// Indicates Outlook Explorer mode where only minimal buttons are allowed
        /// </summary>
        OutlookExplorer,
        /// <summary>
        /// Indicates a standard Outlook Inspector mode
        /// </summary>
        Email,
        /// <summary>
        /// Indicates a Word editor is hosting an Outlook item
        /// </summary>
        WordMail
    }
}
