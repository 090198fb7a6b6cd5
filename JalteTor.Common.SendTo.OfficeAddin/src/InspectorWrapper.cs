using System;
using JalteTor.Common.SendTo.Extensions;
using Microsoft.Office.Interop.Outlook;

namespace JalteTor.Common.SendTo.OfficeAddin
{
    /// <summary>
    /// Wraps the inspector of a mail being written: gives it the JalteTor Email bar when there is no ribbon,
    /// and tells when the inspector closes.
    /// </summary>
    public class InspectorWrapper
    {
        #region Private Member Fields

        private MailItem mailItem;
        private Inspector inspector;
        private int hashCode;
        private JalteTorBar jaltetorEmailBar;

        #endregion

        #region Public Events

        /// <summary>
        /// Raised with the hash code of the mail when the inspector closes.
        /// </summary>
        public event InspectorClosedEventHandler OnClose;

        /// <summary>
        /// Raised, with this wrapper as sender, by the Add recipients button.
        /// </summary>
        public event EventHandler OnRecipientLookup;

        /// <summary>
        /// Raised, with this wrapper as sender, by the Add attachments button.
        /// </summary>
        public event EventHandler OnAttachmentLookup;

        #endregion

        /// <summary>
        /// Wraps the inspector of a mail.
        /// </summary>
        /// <param name="mailItem">The mail being written</param>
        /// <param name="officeVersion">Version of Outlook</param>
        /// <param name="platformExtension">Platform extension to use</param>
        public InspectorWrapper(MailItem mailItem, Version officeVersion, IPlatformExtension platformExtension)
        {
            this.mailItem = mailItem;
            this.hashCode = mailItem.GetHashCode();
            this.inspector = mailItem.GetInspector;

            ((InspectorEvents_10_Event)inspector).Close += new InspectorEvents_10_CloseEventHandler(inspector_Close);

            // without the ribbon the inspector gets the Email bar; a Word-Mail gets Word's
            if (officeVersion.Major < 12 && !inspector.IsWordMail())
            {
                jaltetorEmailBar = new JalteTorBar(inspector.CommandBars, JalteTorBarMode.Email, officeVersion, platformExtension, hashCode.ToString());
                jaltetorEmailBar.OnRecipientLookup += new EventHandler(jaltetorEmailBar_OnRecipientLookup);
                jaltetorEmailBar.OnAttachmentLookup += new EventHandler(jaltetorEmailBar_OnAttachmentLookup);
            }
        }

        #region Public Properties

        /// <summary>
        /// Gets the mail being written.
        /// </summary>
        public MailItem MailItem
        {
            get { return mailItem; }
        }

        #endregion

        private void jaltetorEmailBar_OnRecipientLookup(object sender, EventArgs e)
        {
            if (OnRecipientLookup != null)
            {
                OnRecipientLookup(this, e);
            }
        }

        private void jaltetorEmailBar_OnAttachmentLookup(object sender, EventArgs e)
        {
            if (OnAttachmentLookup != null)
            {
                OnAttachmentLookup(this, e);
            }
        }

        private void inspector_Close()
        {
            ((InspectorEvents_10_Event)inspector).Close -= new InspectorEvents_10_CloseEventHandler(inspector_Close);

            if (jaltetorEmailBar != null)
            {
                jaltetorEmailBar.OnRecipientLookup -= new EventHandler(jaltetorEmailBar_OnRecipientLookup);
                jaltetorEmailBar.OnAttachmentLookup -= new EventHandler(jaltetorEmailBar_OnAttachmentLookup);
            }

            if (OnClose != null)
            {
                OnClose(hashCode);
            }
        }
    }
}
