/*
 * Hooks the Add-in into its Office host once the host has loaded, and unhooks it again on
 * shutdown. For Outlook it listens for new inspectors, new explorers and mail added to Sent Items,
 * and passes the explorer that is already open to the same handler used for new explorers. For
 * Word, Excel and PowerPoint before major version 12 it creates JalteTor command bars, and for
 * Word it also follows window activation. The collections and bars are kept in fields, and
 * Shutdown reads those same fields to remove the handlers; a flag makes Shutdown act only once.
 */
using System;
using System.Windows.Forms;
using Microsoft.Office.Interop.Outlook;
using MsWord = Microsoft.Office.Interop.Word;
using OutlookApplication = Microsoft.Office.Interop.Outlook.Application;
using Exception = System.Exception;

namespace JalteTor.Common.SendTo.OfficeAddin
{
    /// <summary>
    /// The start-up and shutdown of the Add-in: hooks it to the host's events and creates its command bars.
    /// </summary>
    public partial class Connect
    {
        #region Addin Startup and Shutdown

        /// <summary>
        /// Implements the OnStartupComplete method of the IDTExtensibility2 interface.
        /// Receives notification that the host application has completed loading.
        /// </summary>
        /// <param name="custom"></param>
        public void OnStartupComplete(ref System.Array custom)
        {
            // Any failure during start-up is shown to the user with its full text instead of being
            // passed back to the host.
            try
            {
                if (officeApplication.Type == OfficeApplicationType.Outlook)
                {
                    outlook = (OutlookApplication)officeApplication.ApplicationObject;

                    // The Inspectors collection is kept in a field rather than a local, so the
                    // object whose event is hooked stays referenced while the handler should fire;
                    // Shutdown unhooks through the same field.
                    outlookInspectors = outlook.Inspectors;
                    outlookInspectors.NewInspector += new InspectorsEvents_NewInspectorEventHandler(outlookInspectors_NewInspector);

                    outlookExplorers = outlook.Explorers;
                    outlookExplorers.NewExplorer += new ExplorersEvents_NewExplorerEventHandler(outlookExplorers_NewExplorer);

                    // the explorer that was opened before the Add-in was loaded
                    if (outlook.ActiveExplorer() != null)
                    {
                        // NewExplorer fires only for explorers opened later, so this call gives
                        // the existing explorer the same handling.
                        outlookExplorers_NewExplorer(outlook.ActiveExplorer());
                    }

                    // ItemAdd on the items of the default Sent Items folder fires for each mail
                    // added there.
                    sentItems = outlook.Session.GetDefaultFolder(OlDefaultFolders.olFolderSentMail).Items;
                    sentItems.ItemAdd += new ItemsEvents_ItemAddEventHandler(sentItems_ItemAdd);
                    // Outlook gets no JalteTor bar here and none of the Word hooks below.
                    return;
                }

                // Word, Excel and PowerPoint before the ribbon
                if (officeApplication.Version.Major < 12)
                {
                    // Hosts older than major version 12 get the Normal bar with the Send button;
                    // the tag is empty, whereas per-inspector bars are tagged with their mail's
                    // hash code.
                    jaltetorBar = new JalteTorBar(officeApplication.CommandBars, JalteTorBarMode.Normal, officeApplication.Version, platformExtension, "");
                    jaltetorBar.OnSendToJalteTor += new EventHandler(jaltetorBar_OnSendToJalteTor);

                    if (officeApplication.Type == OfficeApplicationType.Word)
                    {
                        // JalteTorBar shows a bar only when its mode is not WordMail, so this bar
                        // is created hidden.
                        jaltetorEmailBar = new JalteTorBar(officeApplication.CommandBars, JalteTorBarMode.WordMail, officeApplication.Version, platformExtension, "");
                        jaltetorEmailBar.OnRecipientLookup += new EventHandler(jaltetorEmailBar_OnRecipientLookup);
                        jaltetorEmailBar.OnAttachmentLookup += new EventHandler(jaltetorEmailBar_OnAttachmentLookup);
                    }
                }

                // This runs for every Word version, ribbon or not, so the window handlers are
                // attached even when no bar was created.
                if (officeApplication.Type == OfficeApplicationType.Word)
                {
                    MsWord.ApplicationEvents4_Event word = (MsWord.ApplicationEvents4_Event)officeApplication.ApplicationObject;
                    word.WindowActivate += new MsWord.ApplicationEvents4_WindowActivateEventHandler(word_WindowActivate);
                    word.WindowDeactivate += new MsWord.ApplicationEvents4_WindowDeactivateEventHandler(word_WindowDeactivate);
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.ToString(), ADDIN_TITLE);
            }
        }

        /// <summary>
        /// Unhooks the Add-in from the host's events when the host shuts down.
        /// </summary>
        private void Shutdown()
        {
            // Every call after the first returns at once, so handlers are never removed twice.
            if (hasShutdown)
            {
                return;
            }
            hasShutdown = true;

            if (outlook != null)
            {
                // Removing a new delegate works because delegates compare equal when their target
                // and method match.
                outlookInspectors.NewInspector -= new InspectorsEvents_NewInspectorEventHandler(outlookInspectors_NewInspector);
                outlookExplorers.NewExplorer -= new ExplorersEvents_NewExplorerEventHandler(outlookExplorers_NewExplorer);
                sentItems.ItemAdd -= new ItemsEvents_ItemAddEventHandler(sentItems_ItemAdd);
                // Emptying these lists drops the references to the wrappers they hold.
                activeInspectors.Clear();
                activeExplorers.Clear();
                outlookInspectors = null;
                outlookExplorers = null;
                sentItems = null;
                outlook = null;
            }

            if (jaltetorBar != null)
            {
                jaltetorBar.OnSendToJalteTor -= new EventHandler(jaltetorBar_OnSendToJalteTor);
                jaltetorBar = null;
            }

            if (jaltetorEmailBar != null)
            {
                jaltetorEmailBar.OnRecipientLookup -= new EventHandler(jaltetorEmailBar_OnRecipientLookup);
                jaltetorEmailBar.OnAttachmentLookup -= new EventHandler(jaltetorEmailBar_OnAttachmentLookup);
                jaltetorEmailBar = null;
            }

            // The Word event object is fetched again from ApplicationObject to detach the handlers
            // added at start-up.
            if (officeApplication != null && officeApplication.Type == OfficeApplicationType.Word)
            {
                MsWord.ApplicationEvents4_Event word = (MsWord.ApplicationEvents4_Event)officeApplication.ApplicationObject;
                word.WindowActivate -= new MsWord.ApplicationEvents4_WindowActivateEventHandler(word_WindowActivate);
                word.WindowDeactivate -= new MsWord.ApplicationEvents4_WindowDeactivateEventHandler(word_WindowDeactivate);
            }
        }

        #endregion
    }
}
