/*
 * Connects an Office host to JalteTor as a COM add-in. It adds ribbon and toolbar commands and
 * hands Outlook items or Office documents to SendToJalteTor.exe, which sits next to the add-in
 * assembly. The host calls in through IDTExtensibility2 and IRibbonExtensibility, and the ribbon
 * XML built in GetCustomUI routes its loadImage, getEnabled and onAction callbacks back into
 * RibbonGetImage, Ribbon_GetEnabled and RibbonButtonClick. Outlook inspector and explorer events
 * create wrappers that live in two dictionaries until their close events remove them, and Word
 * window events show, hide or save the add-in's command bars. The send paths build a command line
 * of outlookID entries, appointment file paths and flags, switching to a parameter file when it
 * gets long, while the recipient and attachment lookups check the platform connection first and
 * then write the results of a modal form into the open mail item.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Diagnostics;
using System.Resources;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using System.Xml;

using Extensibility;
using  JalteTor.Common.Gdf.Entities;
using JalteTor.Common.Localization;
using JalteTor.Common.SendTo.Extensions;
using JalteTor.Common.SendTo.Mail;
using JalteTor.Common.SendTo.Outlook;
using JalteTor.Common.SendTo.OfficeAddin.Forms;
using JalteTor.Common.Settings;
using JalteTor.Common.SendTo.Settings;
using JalteTor.Common.Utils;

using Microsoft.Office.Core;
using Microsoft.Office.Interop.Outlook;
using Microsoft.Office.Interop.Word;
using MsOutlook = Microsoft.Office.Interop.Outlook;
using MsWord = Microsoft.Office.Interop.Word;
using OutlookApplication = Microsoft.Office.Interop.Outlook.Application;
using Exception = System.Exception;

using Office = Microsoft.Office.Core;

#pragma warning disable 169
#pragma warning disable 1591

namespace JalteTor.Common.SendTo.OfficeAddin
{
    /// <summary>
    /// The object for implementing an Add-in.
    /// The public class must be named "Connect".
    /// </summary>
    [ProgId("JalteTorProfessionalOfficeAddin.Connect"), Guid("DB5ED5C9-1023-4a15-9B59-0F4788EEECD9")]
    public partial class Connect : Object, Extensibility.IDTExtensibility2, IRibbonExtensibility
	{
        /// <summary>
        /// Set in the constructor to the product name plus " Office Add-in" and used as the caption
        /// of every message box here; if the constructor fails before that assignment it stays
        /// empty.
        /// </summary>
        public static string ADDIN_TITLE = "";
        /// <summary>
        /// Comes from ExtensionFactory and supplies the product and platform names used in labels,
        /// command bar names and user property names, along with the open, create and connect
        /// operations.
        /// </summary>
        private IPlatformExtension platformExtension;
        /// <summary>
        /// Registry-backed store; within this class it is read only by MailSendAction.
        /// </summary>
        private ISettingsStore settingsStore;
        private IStringProvider stringProvider;
        /// <summary>
        /// Built over the default settings store; it applies the thread culture and proxy settings
        /// and provides the appointment file extension used by SaveAppointmentToFile.
        /// </summary>
        private UserPreferences userPreferences;
        /// <summary>
        /// Wraps the host object passed to OnConnection and stays null until then, so the ribbon
        /// callbacks and event handlers rely on OnConnection having run first.
        /// </summary>
        private OfficeApplication officeApplication;
        private object addInInstance;
        private Inspectors outlookInspectors;
        private Explorers outlookExplorers;
        private Items sentItems;
        private JalteTorBar jaltetorBar;
        private JalteTorBar jaltetorEmailBar;
        /// <summary>
        /// Keyed by the mail item's GetHashCode value; entries are added in
        /// outlookInspectors_NewInspector only when the key is absent and removed in
        /// wrapper_OnClose, which keeps each wrapper and its mail item referenced while the window
        /// is open.
        /// </summary>
        private Dictionary<int, InspectorWrapper> activeInspectors = new Dictionary<int, InspectorWrapper>();
        /// <summary>
        /// Keyed by the wrapper's ID; Dictionary.Add throws on a duplicate ID, and
        /// outlookExplorers_NewExplorer catches that and shows it.
        /// </summary>
        private Dictionary<Guid, ExplorerWrapper> activeExplorers = new Dictionary<Guid, ExplorerWrapper>();
        /// <summary>
        /// Set to true in OnConnection for version 12 or later hosts other than Outlook.
        /// </summary>
        private Boolean useOffice2007Ribbon = false;
        private Boolean hasShutdown = false;
        /// <summary>
        /// SendOutlookSelection reads the active explorer's selection through this object; if it is
        /// null, the resulting exception lands in that method's catch and shows the
        /// NavigateToMailFolder message.
        /// </summary>
        private Microsoft.Office.Interop.Outlook.Application outlook;

        /// <summary>
        /// Sets up the extension, settings, culture, strings and proxy in that order; any exception
        /// is shown and swallowed, so COM still gets an instance whose later fields may be null.
        /// </summary>
        public Connect()
        {
            try
            {
                // Needed for version 1.1 controls (the new Windows XP look)
                #pragma warning disable 618
                System.Windows.Forms.Application.EnableVisualStyles();
                #pragma warning restore 618

                // Must come before the title line, which reads ProductName from this extension.
                this.platformExtension = ExtensionFactory.GetExtension();

                ADDIN_TITLE = platformExtension.ProductName + " Office Add-in";

                // Two stores are used: the named registry store for add-in settings, and the
                // default store behind the user preferences.
                this.settingsStore = SettingsStoreFactory.GetSettingsStore("RegistrySettingsStore");
                this.userPreferences = new UserPreferences(SettingsStoreFactory.GetDefaultSettingsStore());
                // The culture is applied before the string provider is created and before any
                // localized string is read.
                this.userPreferences.SetThreadCulture();

                this.stringProvider = StringProviderFactory.GetStringProvider("SendToJalteTor");
                // Set right after creation so every later GetString call resolves against the
                // "Localization" resources.
                this.stringProvider.ResourceBaseLocation = "Localization";

                this.userPreferences.ApplyProxySettings();
            }
            catch (Exception exception)
            {
                // If the failure happened before ADDIN_TITLE was assigned, the box has an empty
                // caption.
                MessageBox.Show(exception.ToString(), ADDIN_TITLE);
            }
        }

        #region IRibbonExtensibility
        // Called after PreloadComplete but before the ribbon is loaded
        public string GetCustomUI(string RibbonID)
        {
            #region Outlook
            // In Outlook, only the mail compose, mail read and appointment ribbon IDs get custom
            // UI, and every other Outlook ribbon ID gets an empty string; in any other host, every
            // RibbonID receives the XML.
            if (officeApplication.Type == OfficeApplicationType.Outlook &&
                Array.IndexOf(new string[] {
                                  "Microsoft.Outlook.Mail.Compose",
                                  "Microsoft.Outlook.Mail.Read",
                                  "Microsoft.Outlook.Appointment" }, RibbonID) == -1)
            {
                return "";
            }
            #endregion

            #region Ribbon XML
            // Building the markup with XmlDocument escapes attribute values such as localized
            // labels when InnerXml is produced.
            XmlDocument xmldoc = new XmlDocument();

            // <customUI>
            XmlElement customUI = xmldoc.CreateElement("customUI");
            // loadImage names RibbonGetImage as the callback that receives each image attribute
            // value set below, such as "send.png".
            customUI.SetAttribute("xmlns", "http://schemas.microsoft.com/office/2006/01/customui");
            customUI.SetAttribute("xmlns:jaltetor", "http://jaltetor/office/2006/01/customui");
            customUI.SetAttribute("loadImage", "RibbonGetImage");
            xmldoc.AppendChild(customUI);

            // <ribbon>
            XmlElement ribbon = xmldoc.CreateElement("ribbon");
            customUI.AppendChild(ribbon);

            // <tabs>
            XmlElement tabs = xmldoc.CreateElement("tabs");
            ribbon.AppendChild(tabs);

            // <tab>
            XmlElement tab = xmldoc.CreateElement("tab");
            // idQ qualifies the tab ID with the jaltetor prefix declared on customUI.
            tab.SetAttribute("idQ", "jaltetor:CommonTab");
            tab.SetAttribute("label", "JalteTor");
            tabs.AppendChild(tab);

            // <group>
            XmlElement group = xmldoc.CreateElement("group");
            group.SetAttribute("id", "JalteTorCommonGroup");
            // The group caption is the platform name, not a localized string.
            group.SetAttribute("label", platformExtension.JalteTorPlatformName);
            tab.AppendChild(group);

            // Open and To button
            group.AppendChild(RibbonButton(xmldoc, "OpenButton", "Button.OpenJalteTor", "jaltetor_net.png", true));
            // Mail compose windows get Add Recipient and, possibly, Add Attachment; read and
            // appointment windows, and all non-Outlook hosts, get the Send button with a
            // getEnabled callback.
            if (RibbonID != "Microsoft.Outlook.Mail.Compose")
            {
                XmlElement button = RibbonButton(xmldoc, "SendButton", "Button.SendToJalteTor", "send.png", true);
                button.SetAttribute("getEnabled", "Ribbon_GetEnabled");
                group.AppendChild(button); 
            }
            else
            {
                group.AppendChild(RibbonButton(xmldoc, "AddRecipientButton", "Button.AddRecipient", "lookup.png", true));

                // The Contains check is case-sensitive, so the attachment button is left out only
                // when the platform name holds "Portal" with exactly that casing.
                if (!platformExtension.JalteTorPlatformName.Contains("Portal"))
                {
                    group.AppendChild(RibbonButton(xmldoc, "AddAttachmentButton", "Button.AddAttachments", "importfile.png", true));
                }
            }

            // New button
            XmlElement menu = xmldoc.CreateElement("menu");
            menu.SetAttribute("id", "NewMenu");
            menu.SetAttribute("label", stringProvider.GetString("Button.New"));
            menu.SetAttribute("itemSize", "normal");
            menu.SetAttribute("image", "create.png");
            menu.SetAttribute("size", "large");
            group.AppendChild(menu);

            menu.AppendChild(RibbonButton(xmldoc, "MenuNewCase", "Button.New.Case", "case.png", false));
            menu.AppendChild(RibbonButton(xmldoc, "MenuNewOrganisation", "Button.New.Organisation", "organisation.png", false));
            menu.AppendChild(RibbonButton(xmldoc, "MenuNewIndividual", "Button.New.Individual", "individual.png", false));

            // InnerXml serializes the whole tree, starting at customUI, as the string handed to
            // the host.
            return xmldoc.InnerXml;
            #endregion
        }

        /// <summary>
        /// Reads two localized strings, labelKey and labelKey + ".Screentip", and formats each with
        /// the platform name as {0}; for "Button.New.Case" it also reads
        /// "Button.New.Case.Screentip". Every button shares onAction RibbonButtonClick, which tells
        /// buttons apart by the id set here.
        /// </summary>
        private XmlElement RibbonButton(XmlDocument ribbonXml, string id, string labelKey, string image, bool isLarge)
        {
            string label = string.Format(stringProvider.GetString(labelKey), platformExtension.JalteTorPlatformName);
            string screenTip = string.Format(stringProvider.GetString(labelKey+ ".Screentip"), platformExtension.JalteTorPlatformName);

            XmlElement button = ribbonXml.CreateElement("button");
            button.SetAttribute("id", id);
            button.SetAttribute("label", label);
            button.SetAttribute("screentip", screenTip);
            if (isLarge)
            {
                button.SetAttribute("size", "large");
            }
            button.SetAttribute("onAction", "RibbonButtonClick");
            button.SetAttribute("image", image);
            return button;
        }

        /// <summary>
        /// Maps an image attribute value onto an embedded resource name. For "send.png" it opens
        /// "JalteTor.Common.SendTo.OfficeAddin.Icons.send.png", or the equivalent under this type's
        /// namespace. A name with no matching resource yields a null stream, and Image.FromStream
        /// then throws.
        /// </summary>
        public stdole.IPictureDisp RibbonGetImage(String name)
        {
            string namespc = GetType().Namespace + ".Icons.";

            Stream iconStream = GetType().Assembly.GetManifestResourceStream(namespc + name);
            using (Image icon = Image.FromStream(iconStream))
            {
                // The picture is converted while the Image is still alive, because the using block
                // disposes it as soon as the return value has been built.
                return AxHostEx.GetIPictureDispFromPicture(icon);
            }
        }

        /// <summary>
        /// The only button this method can disable is SendButton inside an inspector. It returns
        /// false only when the current item is a MailItem whose EntryID is null and whose Sent flag
        /// is true. Explorers, non-mail items and every other button stay enabled.
        /// </summary>
        public Boolean Ribbon_GetEnabled(IRibbonControl control)
        {
            // Disable the "Send to JalteTor" button on a message opened from the Sent Items
            // Default behaviour is to enable a ribbon button
            if (control.Context is Microsoft.Office.Interop.Outlook.Inspector && control.Id == "SendButton")
            {
                // The as cast gives null for appointments and other item types, so they skip the
                // check and keep the button enabled.
                MailItem mailItem = ((Inspector)control.Context).CurrentItem as MailItem;
                if (mailItem != null && mailItem.EntryID == null && mailItem.Sent)
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Dispatches on the button IDs assigned in GetCustomUI; an unrecognized ID does nothing.
        /// For SendButton in Outlook the context must be an Inspector, because it is cast directly.
        /// </summary>
        public void RibbonButtonClick(IRibbonControl control)
        {
            try
            {
                switch (control.Id)
                {
                    case "OpenButton":
                        platformExtension.OpenJalteTor();
                        break;
                    case "SendButton":
                        if (officeApplication.Type == OfficeApplicationType.Outlook)
                        {
                            SendOutlookItem((Inspector)control.Context);
                        }
                        else
                        {
                            SendFile();
                        }
                        break;
                    case "AddRecipientButton":
                        AddRecipients(control.Context);
                        break;
                    case "AddAttachmentButton":
                        AddDocuments(control.Context);
                        break;
                    case "MenuNewCase":
                        platformExtension.CreateItem("Case", null);
                        break;
                    case "MenuNewOrganisation":
                        platformExtension.CreateItem("Company", null);
                        break;
                    case "MenuNewIndividual":
                        platformExtension.CreateItem("Individual", null);
                        break;
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.ToString(), ADDIN_TITLE);
            }
        }

        /// <summary>
        /// Hands the URL to rundll32's url.dll FileProtocolHandler so the shell's registered
        /// handler opens it; with UseShellExecute false rundll32 itself is the started process, and
        /// the URL is appended without quoting.
        /// </summary>
        private void OpenUrl(string url)
        {
            ProcessStartInfo pinfo = new ProcessStartInfo("rundll32.exe", "url.dll,FileProtocolHandler " + url);
            pinfo.UseShellExecute = false;
            Process.Start(pinfo);
        }
        #endregion

        #region Addin Lifecycle

        /// <summary>
        /// Implements the OnConnection method of the IDTExtensibility2 interface.
        /// Receives notification that the Add-in is being loaded.
        /// </summary>
        /// <param name="application">The Office Application object</param>
        /// <param name="connectMode"></param>
        /// <param name="addInInst"></param>
        /// <param name="custom"></param>
        public void OnConnection(Object application, ext_ConnectMode connectMode, Object addInInst, ref System.Array custom)
        {
            // Runs before any other entry point uses officeApplication, so the wrapper is created
            // first.
            officeApplication = new OfficeApplication(application);
            addInInstance = addInInst;

            // Word 12 turns the flag on, Word 11 leaves it off, and Outlook leaves it off at any
            // version.
            if (officeApplication.Version.Major >= 12 && officeApplication.Type != OfficeApplicationType.Outlook)
            {
                useOffice2007Ribbon = true;
            }

            //Run the startup code here when the Add-in is not loaded during the host's startup.
            if (connectMode != ext_ConnectMode.ext_cm_Startup)
            {
                // Any exception from startup is swallowed silently, so loading the add-in after
                // the host has started never fails from here.
                try
                {
                    OnStartupComplete(ref custom);
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// Implements the OnDisconnection method of the IDTExtensibility2 interface.
        /// Receives notification that the Add-in is being offloaded.
        /// </summary>
        /// <param name="disconnectMode"></param>
        /// <param name="custom"></param>
        public void OnDisconnection(ext_DisconnectMode disconnectMode, ref System.Array custom)
        {
            //Run the begin-shutdown code unless the host itself is shutting down.
            if (disconnectMode != ext_DisconnectMode.ext_dm_HostShutdown)
            {
                // For a host shutdown the host has already called OnBeginShutdown itself, so only
                // Shutdown runs here; for any other unload the bars are disposed through
                // OnBeginShutdown.
                OnBeginShutdown(ref custom);
            }
            else
            {
                Shutdown();
            }
        }

        /// <summary>
        /// Implements the OnAddInsUpdate method of the IDTExtensibility2 interface.
        /// Receives notification that the collection of Add-ins has changed.
        /// </summary>
        /// <param name="custom"></param>
        public void OnAddInsUpdate(ref System.Array custom)
        {
        }

        /// <summary>
        /// Disposes whichever of the two command bar objects were created; a null field is simply
        /// skipped.
        /// </summary>
        public void OnBeginShutdown(ref System.Array custom)
        {
            if (jaltetorBar != null)
            {
                jaltetorBar.Dispose();
            }

            if (jaltetorEmailBar != null)
            {
                jaltetorEmailBar.Dispose();
            }
        }

        #endregion

        #region Event Handlers

        #region Outlook Object Handlers
        /// <summary>
        /// Acts according to the item type. Note items are released at once and ignored. Unsent
        /// mail gets an InspectorWrapper that takes ownership of the item. Sent mail and all other
        /// items are released in finally, and non-mail items also have the JalteTor command bar
        /// hidden.
        /// </summary>
        private void outlookInspectors_NewInspector(Inspector Inspector)
        {
            object inspectorItem = Inspector.CurrentItem;
            Boolean releaseInspectorItem = true;

            try
            {
                // After both releases the locals are nulled so that finally, which still runs
                // after this return, does not release the item a second time.
                if (inspectorItem is NoteItem)
                {
                    Marshal.ReleaseComObject(inspectorItem);
                    Marshal.ReleaseComObject(Inspector);
                    inspectorItem = null;
                    Inspector = null;
                    return;
                }

                if (inspectorItem is MailItem)
                {
                    MailItem mailItem = (MailItem)inspectorItem;

                    // Only unsent mail being composed gets a wrapper; an opened received or sent
                    // message falls through to finally with releaseInspectorItem still true.
                    if (!mailItem.Sent)
                    {
                        // UserProperties is 1-based. The loop removes at most one property, named
                        // for example "Sent to " plus the platform name, and breaks right after
                        // Remove, so indexes shifted by the removal are never read.
                        for (int i = 1; i <= mailItem.UserProperties.Count; i++)
                        {
                            if (mailItem.UserProperties[i].Name == "Sent to " + platformExtension.JalteTorPlatformName)
                            {
                                mailItem.UserProperties.Remove(i);
                                break;
                            }
                        }

                        InspectorWrapper inspectorWrapper = new InspectorWrapper(mailItem, officeApplication.Version, platformExtension);
                        inspectorWrapper.OnClose += new InspectorClosedEventHandler(wrapper_OnClose);
                        inspectorWrapper.OnRecipientLookup += new EventHandler(jaltetorEmailBar_OnRecipientLookup);
                        inspectorWrapper.OnAttachmentLookup += new EventHandler(jaltetorEmailBar_OnAttachmentLookup);

                        // If this key is already present, the new wrapper is not stored, but its
                        // event handlers stay attached.
                        int hashCode = mailItem.GetHashCode();
                        if (!activeInspectors.ContainsKey(hashCode))
                        {
                            activeInspectors.Add(hashCode, inspectorWrapper);
                        }

                        // Ownership of the mail item now belongs to the wrapper, so finally must
                        // not release it.
                        releaseInspectorItem = false;
                    }
                }
                else if (inspectorItem != null)
                {
                    #region Hide custom toolbar
                    // CommandBars is read late-bound on the Inspector. The loop hides the first
                    // bar whose name matches either the normal or the " Email" name and then
                    // stops, so at most one bar is hidden per inspector.
                    CommandBars commandBars = (CommandBars)Inspector.GetType().InvokeMember(
                         "CommandBars",
                         BindingFlags.GetProperty,
                         null, Inspector, null);

                    foreach (CommandBar commandBar in commandBars)
                    {
                        if (commandBar.Name == platformExtension.JalteTorPlatformName ||
                            commandBar.Name == platformExtension.JalteTorPlatformName + " Email")
                        {
                            commandBar.Visible = false;
                            break;
                        }
                    }
                    #endregion
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.ToString(), ADDIN_TITLE);
            }
            finally
            {
                // Also runs after an exception, but never for an item handed to a wrapper, because
                // the flag was cleared.
                if (releaseInspectorItem == true && inspectorItem != null)
                {
                    Marshal.ReleaseComObject(inspectorItem);
                    inspectorItem = null;
                    // Force the GC to cleanup and remove the stale WordEditor objects. 
                    // Without this, Outlook will popup with messages saying it needs to close.
                    GC.WaitForPendingFinalizers();
                }
            }
        }

        /// <summary>
        /// The hash code must be the same value used as the key in outlookInspectors_NewInspector;
        /// an unknown value is ignored, and the wrapper's handlers are not detached here.
        /// </summary>
        private void wrapper_OnClose(int hashCode)
        {
            try
            {
                if (activeInspectors.ContainsKey(hashCode))
                {
                    activeInspectors.Remove(hashCode);
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.ToString(), ADDIN_TITLE);
            }
        }

        /// <summary>
        /// If the wrapper's ID is already a key, Add throws after the handlers are attached; the
        /// exception is shown and the wrapper stays untracked.
        /// </summary>
        private void outlookExplorers_NewExplorer(MsOutlook.Explorer Explorer)
        {
            try
            {
                ExplorerWrapper explorerWrapper = new ExplorerWrapper(Explorer, officeApplication.Version, this.platformExtension, this.stringProvider);
                explorerWrapper.OnClose += new ExplorerClosedEventHandler(explorerWrapper_OnClose);
                explorerWrapper.OnSendToJalteTor += new EventHandler(jaltetorBar_OnSendToJalteTor);
                activeExplorers.Add(explorerWrapper.ID, explorerWrapper);
            }
            catch (Exception e)
            {
                MessageBox.Show(e.ToString(), ADDIN_TITLE);
            }
        }

        /// <summary>
        /// Detaches both handlers before dropping the entry so the closed wrapper no longer calls
        /// back into this object; removing with a new delegate instance works because delegates
        /// compare by target and method.
        /// </summary>
        private void explorerWrapper_OnClose(Guid explorerID)
        {
            try
            {
                if (activeExplorers.ContainsKey(explorerID))
                {
                    ExplorerWrapper explorerWrapper = activeExplorers[explorerID];
                    explorerWrapper.OnClose -= new ExplorerClosedEventHandler(explorerWrapper_OnClose);
                    explorerWrapper.OnSendToJalteTor -= new EventHandler(jaltetorBar_OnSendToJalteTor);
                    activeExplorers.Remove(explorerID);
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.ToString(), ADDIN_TITLE);
            }
        }
        #endregion

        #region Word Object Handlers
        /// <summary>
        /// Shows exactly one of the two bars. The normal bar receives true when the active item is
        /// not WordMail, and the " Email" bar receives true when it is. adjust is 1 for major
        /// versions 10 and 11 and 0 otherwise, so Word 11 editing a mail passes 1, hides the normal
        /// bar and shows the email bar.
        /// </summary>
        private void word_WindowActivate(MsWord.Document Doc, MsWord.Window Wn)
        {
            try
            {
                CommandBars commandBars = officeApplication.CommandBars;
                int adjust = 0;
                if (officeApplication.Version.Major == 10 || officeApplication.Version.Major == 11)
                {
                    adjust = 1;
                }

                int visibilityChangesDone = 0;

                foreach (CommandBar commandBar in commandBars)
                {
                    if (commandBar.Name == platformExtension.JalteTorPlatformName)
                    {
                        JalteTorBar.SetCommandBarVisibility(commandBar, !officeApplication.ActiveItem.IsWordMail, adjust, JalteTorBarMode.Normal);

                        visibilityChangesDone++;
                    }

                    if (commandBar.Name == platformExtension.JalteTorPlatformName + " Email")
                    {
                        JalteTorBar.SetCommandBarVisibility(commandBar, officeApplication.ActiveItem.IsWordMail, adjust, JalteTorBarMode.WordMail);

                        visibilityChangesDone++;
                    }

                    // Both bars have been handled once the counter reaches two, so the rest of the
                    // collection is skipped.
                    if (visibilityChangesDone == 2)
                    {
                        break;
                    }
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.ToString(), ADDIN_TITLE);
            }
        }

        /// <summary>
        /// Saves the position settings of both bars, using the same version-based adjust rule as
        /// activation; with no early exit, the whole collection is scanned.
        /// </summary>
        private void word_WindowDeactivate(MsWord.Document Doc, MsWord.Window Wn)
        {
            try
            {
                CommandBars commandBars = officeApplication.CommandBars;
                int adjust = 0;
                if (officeApplication.Version.Major == 10 || officeApplication.Version.Major == 11)
                {
                    adjust = 1;
                }

                foreach (CommandBar commandBar in commandBars)
                {
                    if (commandBar.Name == platformExtension.JalteTorPlatformName)
                    {
                        JalteTorBar.SaveCommandBarSettings(commandBar, adjust, JalteTorBarMode.Normal);
                    }

                    if (commandBar.Name == platformExtension.JalteTorPlatformName + " Email")
                    {
                        JalteTorBar.SaveCommandBarSettings(commandBar, adjust, JalteTorBarMode.WordMail);
                    }
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.ToString(), ADDIN_TITLE);
            }
        }
        #endregion

        #region Event Handlers
        /// <summary>
        /// Raised by an explorer wrapper's Send button; any failure is shown rather than passed
        /// back to Outlook.
        /// </summary>
        private void jaltetorBar_OnSendToJalteTor(object sender, EventArgs e)
        {
            try
            {
                SendToJalteTor();
            }
            catch (Exception generalException)
            {
                MessageBox.Show(generalException.ToString(), ADDIN_TITLE);
            }
        }

        /// <summary>
        /// The sender, normally the InspectorWrapper raising the event, is passed on so
        /// AddRecipients can take its mail item.
        /// </summary>
        void jaltetorEmailBar_OnRecipientLookup(object sender, EventArgs e)
        {
            try
            {
                AddRecipients(sender);
            }
            catch (Exception generalException)
            {
                MessageBox.Show(generalException.ToString(), ADDIN_TITLE);
            }
        }

        /// <summary>
        /// Works the same way as the recipient lookup, passing the raising wrapper to AddDocuments.
        /// </summary>
        void jaltetorEmailBar_OnAttachmentLookup(object sender, EventArgs e)
        {
            try
            {
                AddDocuments(sender);
            }
            catch (Exception generalException)
            {
                MessageBox.Show(generalException.ToString(), ADDIN_TITLE);
            }
        }
        #endregion

        /// <summary>
        /// Resolves the mail item from the sender. An InspectorWrapper gives its MailItem, and a
        /// ribbon Inspector gives its CurrentItem cast to MailItem, which throws for other item
        /// types. Any other sender creates a new Outlook Application and uses its active inspector.
        /// COM objects are released at the end only in that last case, because the other objects
        /// belong to the wrapper or the host.
        /// </summary>
        private void AddDocuments(object sender)
        {
            // This function will support 2 senders, which are a mail item (from the custom toolbar)
            // or a ribbon-inspector object (from the ribbon).

            // Get the active mail item.
            MailItem mailItem;
            OutlookApplication officeObject = null;
            Boolean newOutlookObject = false;

            if (sender is InspectorWrapper)
            {
                InspectorWrapper wrapper = (InspectorWrapper)sender;
                mailItem = wrapper.MailItem;
            }
            else
            {
                if (sender is Inspector)
                {
                    mailItem = (MailItem)((Inspector)sender).CurrentItem;
                }
                else
                {
                    officeObject = new OutlookApplication();

                    mailItem = (MailItem)officeObject.ActiveInspector().CurrentItem;
                    newOutlookObject = true;
                }
            }

            // The inspector is taken from the mail item rather than from the sender so that all
            // three sender kinds follow the same path.
            Microsoft.Office.Interop.Outlook.Inspector inspector = mailItem.GetInspector;

            // Determine whether the item is edited with Word.
            Boolean isWordMail = inspector.IsWordMail();

            // Show the file-lookup form.
            ArrayList documents = null;
            // The form is created before the connection check, so the using block disposes it on
            // the early return as well.
            using (AttachmentLookupForm lookupForm = new AttachmentLookupForm(isWordMail, this.platformExtension))
            {
                // ConnectionEstablished has already shown the reason, so this branch only releases
                // the objects this method created itself.
                if (!ConnectionEstablished())
                {
                    if (newOutlookObject)
                    {
                        Marshal.FinalReleaseComObject(inspector);
                        Marshal.FinalReleaseComObject(mailItem);
                        Marshal.FinalReleaseComObject(officeObject);
                    }
                    return;
                }

                DialogResult dlgResult = lookupForm.ShowDialog();

                if (dlgResult == DialogResult.OK)
                {
                    // Each entry is an object array holding a file path at index 0 and a display
                    // name at index 1.
                    documents = lookupForm.Documents;
                }
            }

            Attachments _attachments = null;

            if (documents != null && documents.Count > 0)
            {
                string path;
                string desc;

                // Each file is attached by value at position Count + 1, that is after the existing
                // attachments, and is then deleted, with its folder removed once it is empty. With
                // two files in one folder, the folder survives the first pass and is deleted on
                // the second.
                foreach (object[] doc in documents)
                {
                    path = doc[0].ToString();
                    desc = doc[1].ToString();

                    try
                    {
                        _attachments = mailItem.Attachments;
                        _attachments.Add(path,                                      //source
                                OlAttachmentType.olByValue,                         //type
                                (_attachments.Count + 1),                           //position
                                desc);                                              //name to display

                        File.Delete(path);

                        String dirName = Path.GetDirectoryName(path);

                        String[] remainingFiles = Directory.GetFiles(dirName);
                        if (remainingFiles == null || remainingFiles.Length == 0)
                        {
                            Directory.Delete(dirName);
                        }
                    }
                    catch (IOException)
                    {
                        // Something has gone wrong moving the document
                        MessageBox.Show(this.stringProvider.GetString("Connect.PathInvalid"), Connect.ADDIN_TITLE);
                        // Returns at once, so later documents are not attached and the release
                        // block at the end does not run.
                        return;
                    }

                }

                // Only for non-WordMail editing: the active explorer is minimized, falling back to
                // the host object when no Outlook object was created here, and any failure is
                // ignored.
                if (!isWordMail)
                {
                    if (officeObject == null)
                    {
                        officeObject = (OutlookApplication)officeApplication.ApplicationObject;
                    }

                    try
                    {
                        MsOutlook.Explorer explorer = officeObject.ActiveExplorer();
                        explorer.WindowState = OlWindowState.olMinimized;
                    }
                    catch (Exception)
                    {
                    }
                }
            }

            // Releases are limited to objects obtained through the Outlook Application created in
            // this method.
            if (newOutlookObject)
            {
                Marshal.FinalReleaseComObject(inspector);

                if(_attachments!=null)
                    Marshal.FinalReleaseComObject(_attachments);

                Marshal.FinalReleaseComObject(mailItem);

                if (officeObject != null)
                    Marshal.FinalReleaseComObject(officeObject);

                inspector = null;
                _attachments = null;
                mailItem = null;
                officeObject = null;
            }
        }

        /// <summary>
        /// Resolves the mail item and decides on releasing COM objects in the same three-way way as
        /// AddDocuments, then passes the item's JalteTorParentID header to the lookup form.
        /// </summary>
        private void AddRecipients(object sender)
        {
            // This function will support 2 senders, which are a mail item (from the custom toolbar)
            // or a ribbon-inspector object (from the ribbon).

            // Get the active mail item.
            MailItem mailItem;
            OutlookApplication officeObject = null;
            Boolean newOutlookObject = false;

            if (sender is InspectorWrapper)
            {
                InspectorWrapper wrapper = (InspectorWrapper)sender;
                mailItem = wrapper.MailItem;
            }
            else
            {
                if (sender is Inspector)
                {
                    mailItem = (MailItem)((Inspector)sender).CurrentItem;
                }
                else
                {
                    officeObject = new OutlookApplication();

                    mailItem = (MailItem)officeObject.ActiveInspector().CurrentItem;
                    newOutlookObject = true;
                }
            }

            Microsoft.Office.Interop.Outlook.Inspector inspector = mailItem.GetInspector;

            // Determine whether the item is edited with Word.
            Boolean isWordMail = inspector.IsWordMail();

            string parentID;
            try
            {
                // GetCustomHeader throws when the Redemption type is not registered; the value
                // itself may be null, and it is passed on to the form unchanged.
                parentID = GetCustomHeader(mailItem, "JalteTorParentID", this.stringProvider);
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, Connect.ADDIN_TITLE);

                if (newOutlookObject)
                {
                    Marshal.FinalReleaseComObject(inspector);
                    Marshal.FinalReleaseComObject(mailItem);

                    if (officeObject != null)
                        Marshal.FinalReleaseComObject(officeObject);

                    inspector = null;
                    mailItem = null;
                    officeObject = null;
                }

                return;
            }

            // Show the lookup form.
            ArrayList recipients = null;
            using (RecipientLookupForm lookupForm = new RecipientLookupForm(isWordMail, this.platformExtension, parentID))
            {
                if (!ConnectionEstablished())
                {
                    if (newOutlookObject)
                    {
                        Marshal.FinalReleaseComObject(inspector);
                        Marshal.FinalReleaseComObject(mailItem);
                        Marshal.FinalReleaseComObject(officeObject);
                    }
                    return;
                }

                DialogResult dlgResult = lookupForm.ShowDialog();

                if (dlgResult == DialogResult.OK)
                {
                    recipients = lookupForm.Recipients;
                }
            }

            Recipients _recipients = null;

            // Nothing is added and no window is minimized when the form was cancelled or returned
            // an empty list.
            if (recipients != null && recipients.Count > 0)
            {
                _recipients = mailItem.Recipients;

                string contactName;
                string emailAddress;
                int type;

                foreach (object[] recipient in recipients)
                {
                    contactName = recipient[0].ToString();
                    emailAddress = recipient[1].ToString();
                    // The form's index is shifted by one into OlMailRecipientType, so 0 becomes 1
                    // (olTo), 1 becomes 2 (olCC) and 2 becomes 3 (olBCC).
                    type = (int)recipient[2] + 1;

                    // Name and address are combined into the quoted display form, so a name A and
                    // address B become "\"A\" <B>", which Resolve then checks against the address
                    // books.
                    Recipient outRecipient = _recipients.Add("\"" + contactName + "\" <" + emailAddress + ">");
                    outRecipient.Type = type;
                    outRecipient.Resolve();

                    // Each Recipient is released only when this method created its own Outlook
                    // object, matching the release rule at the end.
                    if (newOutlookObject)
                    {
                        Marshal.ReleaseComObject(outRecipient);
                    }
                }

                // As with attachments, the active explorer is minimized only outside WordMail, and
                // any failure is ignored.
                if (!isWordMail)
                {
                    if (officeObject == null)
                    {
                        officeObject = (OutlookApplication)officeApplication.ApplicationObject;
                    }

                    try
                    {
                        MsOutlook.Explorer explorer = officeObject.ActiveExplorer();
                        explorer.WindowState = OlWindowState.olMinimized;
                    }
                    catch (Exception)
                    {
                    }
                }

                
            }

            if (newOutlookObject)
            {
                Marshal.FinalReleaseComObject(inspector);

                if(_recipients!=null)
                    Marshal.FinalReleaseComObject(_recipients);

                Marshal.FinalReleaseComObject(mailItem);

                if (officeObject != null)
                    Marshal.FinalReleaseComObject(officeObject);

                inspector = null;
                _recipients = null;
                mailItem = null;
                officeObject = null;
            }
        }

        /// <summary>
        /// The explorer toolbar path: in Outlook it sends the current selection, and in any other
        /// host it sends the active document.
        /// </summary>
        private void SendToJalteTor()
        {
            #region Outlook
            if (officeApplication.Type == OfficeApplicationType.Outlook)
            {
                SendOutlookSelection();
                return;
            }
            #endregion

            #region Office Document
            SendFile();
            #endregion
        }

        /// <summary>
        /// The ribbon path for a single open item. A mail item sends "outlookID=" plus its EntryID,
        /// with a search string from DetermineSearchString. An appointment is first saved to a
        /// file, which is sent as a quoted path with an empty search. Any other item type leaves
        /// the parameter null, and nothing is started.
        /// </summary>
        private void SendOutlookItem(Microsoft.Office.Interop.Outlook.Inspector inspector)
        {
            // determine whether we are sending a mail or an appointment item
            string sendToJalteTorParameter = null;
            string searchParam = "";

            if (inspector.CurrentItem is MailItem)
            {

                MailItem mailItem = (MailItem)inspector.CurrentItem;

                sendToJalteTorParameter = "outlookID=" + mailItem.EntryID;
                searchParam = DetermineSearchString(mailItem);
            }
            else if (inspector.CurrentItem is AppointmentItem)
            {
                string filePath = SaveAppointmentToFile((AppointmentItem)inspector.CurrentItem);

                sendToJalteTorParameter = "\"" + filePath + "\"";
            }

            // searchParam is null only when DetermineSearchString could not create the Redemption
            // object; in that case nothing is started.
            if (sendToJalteTorParameter != null && searchParam != null)
            {
                StartSendToJalteTor(sendToJalteTorParameter, searchParam);
            }
        }

        /// <summary>
        /// Builds a single command line for all selected items. Selection is 1-based, and only
        /// items whose MessageClass exactly matches one of the listed names and that are MailItems,
        /// or that are "IPM.Appointment", contribute. Every other selected item is skipped without
        /// a message.
        /// </summary>
        private void SendOutlookSelection()
        {
            MsOutlook.Selection currentSelection = null;
            string importItemParmeters = "";
            string searchText = "";

            try
            {
                currentSelection = outlook.ActiveExplorer().Selection;

                if (currentSelection == null)
                {
                    return;
                }

                //check have they actually selected a mail item 
                if (currentSelection.Count == 0)
                {
                    MessageBox.Show(String.Format(this.stringProvider.GetString("Connect.NoMailSelected"), platformExtension.JalteTorPlatformName), Connect.ADDIN_TITLE);
                    return;
                }

                string[] messageClassList = new string[] {
                "IPM.Note",
                "IPM.NOTE.SECURE.SIGN",
                "IPM.NOTE.SECURE",
                "IPM.Note.SMIME.MultipartSigned"
                };

                bool isFirstMailItem = true;

                // Itterate through all mail items selected
                for (int i = 1; i <= currentSelection.Count; i++)
                {
                    object selectedItem = currentSelection[i];

                    // MessageClass is read late-bound because a selection can hold any Outlook
                    // item type.
                    string messageClass = (String)selectedItem.GetType().InvokeMember("MessageClass", BindingFlags.GetProperty, null, selectedItem, null);

                    if (Array.IndexOf(messageClassList, messageClass) != -1 && selectedItem is MailItem)
                    {
                        string entryID = (String)selectedItem.GetType().InvokeMember("EntryID", BindingFlags.GetProperty, null, selectedItem, null);

                        // When a store ID is available it is appended after a '|', giving
                        // "outlookID=<entry>|<store>".
                        string storeID = OutlookMailUtils.GetStoreID(selectedItem);
                        if (!string.IsNullOrEmpty(storeID))
                        {
                            entryID = entryID + "|" + storeID;
                        }

                        importItemParmeters += " outlookID=" + entryID.Trim();

                        // The first mail item sets the search text and every later mail item
                        // clears it, so one selected mail keeps its sender or recipient search,
                        // while two or more end with an empty search; appointments do not change
                        // it.
                        if (isFirstMailItem)
                        {
                            searchText = DetermineSearchString((MailItem)selectedItem);
                            isFirstMailItem = false;
                        }
                        else
                        {
                            searchText = "";
                        }
                    }
                    else if (messageClass == "IPM.Appointment")
                    {
                        string filePath = SaveAppointmentToFile((AppointmentItem)selectedItem);

                        importItemParmeters += " \"" + filePath + "\"";
                    }
                    
                }
            }
            catch (Exception)
            {
                // No items selected!
                MessageBox.Show(String.Format(this.stringProvider.GetString("Connect.NavigateToMailFolder"), platformExtension.JalteTorPlatformName), Connect.ADDIN_TITLE);
                return;
            }
            finally
            {
                // Runs on every exit, including the early returns inside try, so the selection is
                // always released once obtained.
                if (currentSelection != null)
                {
                    Marshal.FinalReleaseComObject(currentSelection);
                    currentSelection = null;
                }
            }
            
            // null comes only from DetermineSearchString failing to create the Redemption object.
            // A selection with no matching items still reaches this call, with an empty parameter
            // list.
            if (searchText != null)
            {
                StartSendToJalteTor(importItemParmeters, searchText);
            }
        }

        /// <summary>
        /// Uses the trimmed subject, or "Appointment" when the subject is empty, with invalid
        /// filename characters replaced. It appends "0" until the name is free in the temporary
        /// folder: if "Meeting.ics" exists, "Meeting0.ics" is tried, then "Meeting00.ics". The full
        /// path of the saved file is returned.
        /// </summary>
        private string SaveAppointmentToFile(AppointmentItem appointment)
        {
            string filename = appointment.Subject;

            if (filename == null || filename.Trim().Length == 0)
            {
                filename = "Appointment";
            }

            filename = FileUtils.ReplaceInvalidFilenameCharacters(filename.Trim());
            // The preference value includes the leading dot, as the ".ics" and ".vcs" cases below
            // show.
            string extension = this.userPreferences.OutlookAppointmentFileFormat;
            string newFile = Path.Combine(FileUtils.TemporaryFolder, filename + extension);

            while (File.Exists(newFile))
            {
                filename += "0";
                newFile = Path.Combine(FileUtils.TemporaryFolder, filename + extension);
            }

            Microsoft.Office.Interop.Outlook.OlSaveAsType olSaveAsTypeValue;
            // ".ics" saves as iCal and ".vcs" as vCal; any other configured extension saves as RTF
            // while keeping that extension in the filename.
            switch (extension)
            {
                case ".ics":
                    olSaveAsTypeValue = OlSaveAsType.olICal;
                    break;
                case ".vcs":
                    olSaveAsTypeValue = OlSaveAsType.olVCal;
                    break;
                default:
                    olSaveAsTypeValue = OlSaveAsType.olRTF;
                    break;
            }
            appointment.SaveAs(newFile, olSaveAsTypeValue);

            return newFile;
        }

        /// <summary>
        /// Checks that the executable exists, appends the exit and delete-files flags, and adds the
        /// cleaned search text as one quoted "name=value" argument. It then starts the executable
        /// with this command line, or with a single parameter-file argument when the line is long.
        /// </summary>
        private void StartSendToJalteTor(String importItemParameters, String searchText)
        {
            String sendToJalteTorPath = JalteTorCommonPath;

            if (!File.Exists(sendToJalteTorPath))
            {
                MessageBox.Show(String.Format(this.stringProvider.GetString("Connect.CannotFindApplication"), platformExtension.ProductName, sendToJalteTorPath), Connect.ADDIN_TITLE);
                return;
            }

            importItemParameters = importItemParameters.Trim() + String.Format(" {0}=1 {1}=1", Constants.EXITFLAG_ARGUMENT, Constants.ARGUMENT_DELETEFILES);

            // Quotes are stripped because the search argument is itself wrapped in quotes; text
            // that is empty after trimming adds no argument at all.
            searchText = searchText.Replace("\"", string.Empty).Trim();
            if (searchText.Length > 0)
            {
                importItemParameters += String.Format(" \"{0}={1}\"", Constants.SEARCHTEXT_ARGUMENT, searchText);
            }

            // The limit shrinks as the executable path grows: a 60-character path allows 2020
            // characters of parameters, and anything longer is written to a file.
            if (importItemParameters.Length > (2080 - sendToJalteTorPath.Length))
            {
                // If the command line parameter length might be too long to actually pass to the Applications Main(),
                // add the parameters to a text file and pass it via a single parameter instead.
                string parametersPath = "";
                try
                {
                    // GetTempFileName creates a uniquely named empty file, which the writer then
                    // overwrites because append is false.
                    parametersPath = Path.GetTempFileName();

                    using (TextWriter writer = new StreamWriter(parametersPath, false))
                    {
                        writer.Write(importItemParameters);
                    }
                }
                catch (Exception exception)
                {
                    Logger.Error(stringProvider.GetString("String.UnableToCreateParametersFile") + Environment.NewLine + exception.Message);
                    // If the file cannot be written, the error is only logged and no process is
                    // started.
                    return;
                }
                
                importItemParameters = String.Format("\"{0}={1}\"", Constants.ARGUMENT_PARAMETERFILE, parametersPath);
            }

            System.Diagnostics.Process.Start(sendToJalteTorPath, importItemParameters);
        }

        /// <summary>
        /// Determine the search string to use based on the sender defaulting to the recipient if there is no sender.
        /// </summary>
        /// <param name="mailItem">To determine the search string for</param>
        /// <returns>The search string that will be used when OpenJalteTor is launched</returns>
        private String DetermineSearchString(MailItem mailItem)
        {
            // determine the search name to pass
            String searchName = "";

            // Returns null after an error box when the Redemption ProgID is not registered. It
            // returns an empty string when the direction is neither incoming nor outgoing, or when
            // no single To recipient is found. An incoming mail uses the sender's extracted name,
            // falling back to the sender's SMTP address. An outgoing mail uses the To recipient's
            // name or address only when exactly one To recipient exists.
            Type type = Type.GetTypeFromProgID("JalteTor.JalteTorSafeMailItem");
            if (type == null)
            {
                MessageBox.Show(this.stringProvider.GetString("String.JalteTorRedemptionNotRegistered"),
                    platformExtension.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return null;
            }

            Redemption.SafeMailItem safeMailItem = (Redemption.SafeMailItem)Activator.CreateInstance(type);
            // The Redemption wrapper is bound to the Outlook item so the sender and recipient data
            // can be read through it.
            safeMailItem.Item = mailItem;

            CommunicationCodeType emailType = OutlookMailUtils.GetEmailDirection(safeMailItem);

            if (emailType == CommunicationCodeType.Incomming)
            {
                if(safeMailItem.SenderName != null)
                {
                    searchName = AbstractMailProvider.ExtractName(safeMailItem.SenderName);
                }

                if (searchName.Trim().Length == 0 && safeMailItem.Sender != null)
                {
                    searchName = OutlookMailUtils.GetSmtpAddress(safeMailItem.Sender);
                }
            }
            else if (emailType == CommunicationCodeType.Outgoing)
            {
                Boolean messageForSingleRecipient = false;
                Redemption.SafeRecipient receiver = null;

                // Redemption collections are 1-based, so Item(i + 1) is used; CC and BCC
                // recipients are ignored. To A plus CC B yields A, while To A plus To B clears the
                // flag and yields an empty string.
                for (int i = 0; i < safeMailItem.Recipients.Count; i++)
                {
                    Redemption.SafeRecipient recipient = safeMailItem.Recipients.Item(i + 1);
                    if (recipient.Type == (int)OlMailRecipientType.olTo)
                    {
                        if (receiver == null)
                        {
                            receiver = recipient;
                            messageForSingleRecipient = true;
                        }
                        else 
                        {
                            messageForSingleRecipient = false;
                        }
                    }
                }

                if (messageForSingleRecipient)
                {
                    if (receiver.Name != null)
                    {
                        searchName = AbstractMailProvider.ExtractName(receiver.Name);
                    }

                    if (searchName.Trim().Length == 0)
                    {
                        searchName = OutlookMailUtils.GetSmtpAddress(receiver);
                    }
                }
            }

            // The Redemption wrapper is released before returning; the mail item itself remains
            // with the caller.
            Marshal.ReleaseComObject(safeMailItem);

            return searchName;
        }

        /// <summary>
        /// Sends the active Office document. It refuses when the executable is missing, when no
        /// document is open, or when the document is a WordMail edit pane. A document that has
        /// never been saved is named through FileNamePicker and saved into the add-in's temporary
        /// folder. A saved document with pending changes is saved again, and its full path is then
        /// passed to the executable.
        /// </summary>
        private void SendFile()
        {
            // determine whether JalteTor Common is installed
            String sendToJalteTorPath = JalteTorCommonPath;

            if (!File.Exists(sendToJalteTorPath))
            {
                MessageBox.Show(String.Format(this.stringProvider.GetString("Connect.CannotFindApplication"), platformExtension.ProductName, sendToJalteTorPath), Connect.ADDIN_TITLE);
                return;
            }

            // get the document
            OfficeItem mailDoc = officeApplication.ActiveItem;
            if (mailDoc == null)
            {
                MessageBox.Show(String.Format(this.stringProvider.GetString("Connect.NoDocumentOpened"),
                    platformExtension.JalteTorPlatformName), Connect.ADDIN_TITLE);

                return;
            }

            // do not allow sending from inside a Word Mail edit pane
            if (mailDoc.IsWordMail)
            {
                MessageBox.Show(String.Format(this.stringProvider.GetString("Connect.UseSendButton"),
                    platformExtension.JalteTorPlatformName), Connect.ADDIN_TITLE);
                return;
            }

            // determine the full path of the file
            String fileName = "";

            // An empty Path means the document has never been saved to disk.
            if (mailDoc.Path.Length == 0)
            {
                using (FileNamePicker fileNameForm = new FileNamePicker(this.platformExtension))
                {
                    // prompt for the filename
                    fileNameForm.ShowDialog();

                    // do not continue to attach the document if the user cancels
                    if (fileNameForm.FileName.Length == 0)
                    {
                        // The picker signals cancel with an empty FileName, and in that case
                        // nothing is saved.
                        return;
                    }

                    // store the document in the destination directory
                    mailDoc.SaveAs(this.GetTemporaryDirectory() + fileNameForm.FileName);
                }

                // if the user cancelled (since calling SaveAs will open the Save As dialog box
                if (!mailDoc.Saved)
                {
                    return;
                }

                // get the fullname, where the item will still be open and where it should still be stored
                fileName = mailDoc.FullName;

                // if there is an existing file with the same name, try to open it (close the current document object first)
                if (File.Exists(fileName))
                {
                    // The original document object is closed, and mailDoc now refers to the item
                    // reopened from the saved file.
                    mailDoc.Close();
                    mailDoc = officeApplication.OpenItemUnsaved(fileName);
                }
            }
            else
            {
                // if document is not saved, then save
                if (mailDoc.Saved == false)
                {
                    mailDoc.Save();
                }

                // get the fullname
                fileName = mailDoc.FullName;
            }

            // start item transfer exe
            if (File.Exists(fileName))
            {
                // The path is quoted so names with spaces stay one argument; "exitFlag=1" is
                // written literally here rather than built from the constants used in
                // StartSendToJalteTor.
                System.Diagnostics.Process.Start(sendToJalteTorPath, "\"" + fileName + "\" exitFlag=1");
            }
            else
            {
                // An empty name means no path was ever obtained; a non-empty one means the file
                // was not on disk.
                if (fileName.Length == 0)
                {
                    MessageBox.Show(String.Format(this.stringProvider.GetString("Connect.SaveDocument"), platformExtension.JalteTorPlatformName), Connect.ADDIN_TITLE);
                }
                else
                {
                    MessageBox.Show(String.Format(this.stringProvider.GetString("Connect.CouldNotSendFile"), fileName, platformExtension.JalteTorPlatformName), Connect.ADDIN_TITLE);
                }
            }
        }
        #endregion

        #region batch file receiver
        /// <summary>
        /// Items added to the Sent Items folder that are not MailItems are ignored; errors from a
        /// mail item are shown.
        /// </summary>
        private void sentItems_ItemAdd(object Item)
        {
            if (Item is MailItem)
            {
                try
                {
                    SendNewEmail((MailItem)Item);
                }
                catch (Exception e)
                {
                    MessageBox.Show(e.ToString(), ADDIN_TITLE);
                }
            }
        }

        /// <summary>
        /// Does nothing when the item's "SendToJalteTor" header reads "true". Otherwise
        /// MailSendAction decides: Prompt asks a Yes/No question, Send proceeds, and any other
        /// value sends nothing. The executable receives the EntryID without a store ID, unlike the
        /// selection path.
        /// </summary>
        private void SendNewEmail(MailItem mailItem)
        {
            // don't send the email if it has already been sent
            String sentStatus;
            try
            {
                // A missing Redemption registration makes GetCustomHeader throw; its message is
                // shown and the mail is not sent.
                sentStatus = GetCustomHeader(mailItem, "SendToJalteTor", this.stringProvider);
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, Connect.ADDIN_TITLE);
                return;
            }

            if (sentStatus != null && sentStatus == "true")
            {
                return;
            }

            Boolean sendMail = false;

            // determine whether the mail item should be sent
            if (this.MailSendAction == OnMailSendActions.Prompt)
            {
                sendMail = System.Windows.Forms.DialogResult.Yes == System.Windows.Forms.MessageBox.Show(
                     String.Format(this.stringProvider.GetString("Connect.StoreEmail"),mailItem.Subject,this.platformExtension.JalteTorPlatformName),
                     Connect.ADDIN_TITLE, System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question,
                     System.Windows.Forms.MessageBoxDefaultButton.Button1);
            }
            else if (this.MailSendAction == OnMailSendActions.Send)
            {
                sendMail = true;
            }

            if (sendMail)
            {
                string sendToJalteTorPath = this.JalteTorCommonPath;

                if (!File.Exists(sendToJalteTorPath))
                {
                    MessageBox.Show(String.Format(this.stringProvider.GetString("Connect.CannotFindApplication"), platformExtension.ProductName, sendToJalteTorPath), Connect.ADDIN_TITLE);
                    return;
                }

                System.Diagnostics.Process.Start(sendToJalteTorPath, "outlookID=" + mailItem.EntryID + " exitFlag=1");
            }
        }
        #endregion

        #region Accessors
        /// <summary>
        /// Shows at most one message: a warning with the extension's message when the connection
        /// fails, or an error when it connects but authentication fails. It returns true only when
        /// both succeed.
        /// </summary>
        private Boolean ConnectionEstablished()
        {
            bool connected;
            bool authenticated;
            string message;
            this.platformExtension.Connect(out connected, out authenticated, out message);

            if (!connected)
            {
                MessageBox.Show(
                        String.Format(stringProvider.GetString("String.CouldNotConnect"), this.platformExtension.JalteTorPlatformName, message),
                        stringProvider.GetString("String.CouldNotConnectCaption"),
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Warning);
            }
            else if (!authenticated)
            {
                MessageBox.Show(
                        String.Format(stringProvider.GetString("String.AuthenticationFailed"), this.platformExtension.JalteTorPlatformName),
                        stringProvider.GetString("String.AuthenticationFailedCaption"),
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
            }

            return connected ? authenticated : false;
        }

        /// <summary>
        /// Uses TEMP, then TMP, then "C:\", makes sure the result ends in a backslash, and appends
        /// a fixed subfolder, which is created when missing. The result ends in a backslash, so
        /// SendFile can append a filename directly.
        /// </summary>
        private String GetTemporaryDirectory()
        {
            String dir = Environment.ExpandEnvironmentVariables("%TEMP%");
            if (dir.Length == 0)
            {
                dir = Environment.ExpandEnvironmentVariables("%TMP%");
            }

            if (dir.Length == 0)
            {
                dir = "C:\\";
            }

            if (!dir.EndsWith("\\"))
            {
                dir += "\\";
            }

            dir += "~S2GPN\\";

            if (!Directory.Exists(dir))
            {
                Directory.CreateDirectory(dir);
            }

            return dir;
        }

        /// <summary>
        /// Returns the given value from the mail item.
        /// </summary>
        /// <param name="mailItem">The mail item to get the header value from.</param>
        /// <param name="headerName">The name of the header value.</param>
        /// <param name="stringProvider">For getting a localized error message (if it fails).</param>
        /// <returns>The mail items header value, or <b>null</b> if it could not be retrieved.</returns>
        private static String GetCustomHeader(MailItem mailItem, String headerName, IStringProvider stringProvider)
        {
            // Throws rather than returning null when the Redemption ProgID is not registered; both
            // callers catch this and show the message. The named property ID is looked up in the
            // given property set, the type bits are ORed in, and the field is read and cast to a
            // string.
            Type type = Type.GetTypeFromProgID("JalteTor.JalteTorSafeMailItem");
            if (type == null)
            {
                throw new Exception(stringProvider.GetString("String.JalteTorRedemptionNotRegistered"));
            }

            // Inializes Redemption
            Redemption.SafeMailItem safeMailItem = (Redemption.SafeMailItem)Activator.CreateInstance(type);
            safeMailItem.Item = mailItem;

            // Worked example: if the lookup returned 0x80010000, OR-ing with 30 (0x1E) gives
            // 0x8001001E.
            int id = safeMailItem.GetIDsFromNames("{00020386-0000-0000-C000-000000000046}", headerName);
            id = id | 30; // Mark the property as a string value (PT_STRING8)

            // Get the field
            string value = (String)safeMailItem.get_Fields(id);

            Marshal.ReleaseComObject(safeMailItem); // Release

            return value;
        }

        /// <summary>
        /// Reads the "Outlook_WatchSentFolder" setting with a default of "0" and casts its integer
        /// to the enum. Non-numeric text makes Convert.ToInt32 throw a FormatException. A number
        /// outside the enum's named values is cast without error but matches neither Prompt nor
        /// Send in SendNewEmail.
        /// </summary>
        private OnMailSendActions MailSendAction
        {
            get
            {
                string defaultValue = "0";
                string text = this.settingsStore.ReadSetting("Outlook_WatchSentFolder", defaultValue)
                    .ToString();
                return (OnMailSendActions)Convert.ToInt32(text);
            }
        }

        /// <summary>
        /// Resolves SendToJalteTor.exe in the folder holding the executing add-in assembly; every
        /// launch path first checks that this file exists.
        /// </summary>
        private string JalteTorCommonPath
        {
            get
            {
                String addInPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                string path = Path.Combine(addInPath, "SendToJalteTor.exe");
                return path;
            }
        }
        #endregion
    }
}
#pragma warning restore 1591
#pragma warning restore 169
