/*
 * Wraps one Outlook explorer window and relays its events to the rest of the add-in. The
 * constructor attaches handlers for the explorer's Activate, BeforeFolderSwitch, FolderSwitch,
 * SelectionChange and Close events. The first of those handlers that finds the explorer's
 * CommandBars non-null builds a JalteTorBar, and the commandBarsCreated flag keeps it from being
 * built again. Send requests from the bar are passed on through OnSendToJalteTor. On Close the
 * wrapper detaches from the explorer and the bar, then raises OnClose with its Guid so an owner
 * can tell which wrapper ended.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using JalteTor.Common.Localization;
using JalteTor.Common.SendTo.Extensions;
using JalteTor.Common.SendTo.Outlook.Exceptions;
using JalteTor.Common.Utils;

namespace JalteTor.Common.SendTo.OfficeAddin
{
    using Outlook = Microsoft.Office.Interop.Outlook;

    public class ExplorerWrapper
    {
        #region Private Member Fields

        private Outlook.Explorer explorer;
        private Guid id;

        /// <summary>
        /// Stays false until CreateCommandBars gets a non-null CommandBars collection; it is set
        /// before the JalteTorBar is constructed, so an exception thrown there still leaves it true
        /// and later events do not try again.
        /// </summary>
        private bool commandBarsCreated;

        /// <summary>
        /// Backing delegates for the explicit event accessors below; each is null until a handler
        /// is added, which is why every raise site checks for null first.
        /// </summary>
        private ExplorerClosedEventHandler closeHandlers;
        private EventHandler sendToJalteTorHandlers;
        private EventHandler activateHandlers;
        private EventHandler beforeFolderSwitchHandlers;
        private EventHandler selectionChangeHandlers;

        /// <summary>
        /// Stays null until CreateCommandBars succeeds, so code that unsubscribes from the bar has
        /// to test it.
        /// </summary>
        private JalteTorBar jalteTorBar;

        private IPlatformExtension platformExtension;
        private IStringProvider stringProvider;
        private System.Version officeVersion;

        #endregion

        #region Public Events

        public event ExplorerClosedEventHandler OnClose
        {
            add
            {
                closeHandlers = (ExplorerClosedEventHandler)Delegate.Combine(closeHandlers, value);
            }
            remove
            {
                closeHandlers = (ExplorerClosedEventHandler)Delegate.Remove(closeHandlers, value);
            }
        }

        public event EventHandler OnSendToJalteTor
        {
            add
            {
                sendToJalteTorHandlers = (EventHandler)Delegate.Combine(sendToJalteTorHandlers, value);
            }
            remove
            {
                sendToJalteTorHandlers = (EventHandler)Delegate.Remove(sendToJalteTorHandlers, value);
            }
        }

        public event EventHandler OnActivate
        {
            add
            {
                activateHandlers = (EventHandler)Delegate.Combine(activateHandlers, value);
            }
            remove
            {
                activateHandlers = (EventHandler)Delegate.Remove(activateHandlers, value);
            }
        }

        public event EventHandler OnBeforeFolderSwitch
        {
            add
            {
                beforeFolderSwitchHandlers = (EventHandler)Delegate.Combine(beforeFolderSwitchHandlers, value);
            }
            remove
            {
                beforeFolderSwitchHandlers = (EventHandler)Delegate.Remove(beforeFolderSwitchHandlers, value);
            }
        }

        public event EventHandler OnSelectionChange
        {
            add
            {
                selectionChangeHandlers = (EventHandler)Delegate.Combine(selectionChangeHandlers, value);
            }
            remove
            {
                selectionChangeHandlers = (EventHandler)Delegate.Remove(selectionChangeHandlers, value);
            }
        }

        #endregion

        #region Public Properties

        public Guid ID
        {
            get
            {
                return id;
            }
        }

        #endregion

        /// <summary>
        /// Wraps an explorer: listens to its events, and creates the JalteTor bar at the first of them.
        /// </summary>
        /// <param name="explorer">The explorer</param>
        /// <param name="officeVersion">Version of Outlook</param>
        /// <param name="platformExtension">Platform extension to use</param>
        /// <param name="stringProvider">Provider of the localized texts</param>
        public ExplorerWrapper(Outlook.Explorer explorer, System.Version officeVersion, IPlatformExtension platformExtension, IStringProvider stringProvider)
        {
            this.explorer = explorer;
            this.officeVersion = officeVersion;
            this.platformExtension = platformExtension;
            this.stringProvider = stringProvider;
            // A fresh Guid per wrapper; its string form is handed to the bar, and the Guid itself
            // is the argument of OnClose.
            this.id = Guid.NewGuid();

            // The events are attached through the ExplorerEvents_10_Event view of the same
            // explorer object.
            Outlook.ExplorerEvents_10_Event explorerEvents = explorer;
            explorerEvents.Activate += new Outlook.ExplorerEvents_10_ActivateEventHandler(explorerEvent_Activate);
            explorerEvents.BeforeFolderSwitch += new Outlook.ExplorerEvents_10_BeforeFolderSwitchEventHandler(explorerEvent_BeforeFolderSwitch);
            explorerEvents.FolderSwitch += new Outlook.ExplorerEvents_10_FolderSwitchEventHandler(explorerEvent_FolderSwitch);
            explorerEvents.SelectionChange += new Outlook.ExplorerEvents_10_SelectionChangeEventHandler(explorerEvent_SelectionChange);
            explorerEvents.Close += new Outlook.ExplorerEvents_10_CloseEventHandler(explorerEvent_Close);
        }

        private void explorerEvent_Activate()
        {
            try
            {
                if (!commandBarsCreated)
                {
                    CreateCommandBars();
                }
            }
            catch (Exception e)
            {
                // A failure while building the bar is shown to the user, and the relay below still
                // runs afterwards.
                MessageBox.Show(e.ToString(), Connect.ADDIN_TITLE);
            }

            if (activateHandlers != null)
            {
                activateHandlers(this, new EventArgs());
            }
        }

        private void explorerEvent_BeforeFolderSwitch(object NewFolder, ref bool Cancel)
        {
            try
            {
                if (!commandBarsCreated)
                {
                    CreateCommandBars();
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.ToString(), Connect.ADDIN_TITLE);
            }

            if (beforeFolderSwitchHandlers != null)
            {
                beforeFolderSwitchHandlers(this, new EventArgs());
            }
        }

        private void explorerEvent_FolderSwitch()
        {
            try
            {
                if (!commandBarsCreated)
                {
                    CreateCommandBars();
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.ToString(), Connect.ADDIN_TITLE);
            }

            // A folder switch is relayed through OnActivate, so the OnActivate subscribers also
            // run after every folder change.
            if (activateHandlers != null)
            {
                activateHandlers(this, new EventArgs());
            }
        }

        private void explorerEvent_SelectionChange()
        {
            try
            {
                if (!commandBarsCreated)
                {
                    CreateCommandBars();
                    // The selection change that first reaches this point is not relayed; this also
                    // holds when CreateCommandBars returns early because CommandBars was null.
                    return;
                }
            }
            catch (RedemptionNotRegisteredException)
            {
                // Unlike the other handlers, failures here are only logged and never shown in a
                // message box, and the relay below still runs afterwards.
                Logger.Warning(stringProvider.GetString("String.JalteTorRedemptionNotRegistered"));
            }
            catch (COMException e)
            {
                Logger.Warning(e);
            }
            catch (Exception e)
            {
                Logger.Warning(e.ToString());
            }

            if (selectionChangeHandlers != null)
            {
                selectionChangeHandlers(this, new EventArgs());
            }
        }

        private void explorerEvent_Close()
        {
            Outlook.ExplorerEvents_10_Event explorerEvents = explorer;
            // Removing with new delegate instances works because delegates compare equal when
            // their target and method match, so each of these lines undoes one line in the
            // constructor.
            explorerEvents.Activate -= new Outlook.ExplorerEvents_10_ActivateEventHandler(explorerEvent_Activate);
            explorerEvents.BeforeFolderSwitch -= new Outlook.ExplorerEvents_10_BeforeFolderSwitchEventHandler(explorerEvent_BeforeFolderSwitch);
            explorerEvents.FolderSwitch -= new Outlook.ExplorerEvents_10_FolderSwitchEventHandler(explorerEvent_FolderSwitch);
            explorerEvents.SelectionChange -= new Outlook.ExplorerEvents_10_SelectionChangeEventHandler(explorerEvent_SelectionChange);
            explorerEvents.Close -= new Outlook.ExplorerEvents_10_CloseEventHandler(explorerEvent_Close);

            if (jalteTorBar != null)
            {
                jalteTorBar.OnSendToJalteTor -= jaltetorBar_OnSendToJalteTor;
            }

            if (closeHandlers != null)
            {
                // The Guid lets a listener that keeps several wrappers find and drop this one.
                closeHandlers(id);
            }
        }

        private void jaltetorBar_OnSendToJalteTor(object sender, EventArgs e)
        {
            if (sendToJalteTorHandlers != null)
            {
                // Passes on the bar's own sender and arguments, not this wrapper, so subscribers
                // see the bar as the source.
                sendToJalteTorHandlers(sender, e);
            }
        }

        private void CreateCommandBars()
        {
            Microsoft.Office.Core.CommandBars commandBars = explorer.CommandBars;
            // Returns without setting the flag, so the next explorer event tries again. For
            // example, an Activate that finds no CommandBars is followed by a FolderSwitch that
            // builds the bar.
            if (commandBars == null)
            {
                return;
            }
            commandBarsCreated = true;

            // The bar is created in explorer mode and given this wrapper's ID string.
            jalteTorBar = new JalteTorBar(commandBars, JalteTorBarMode.OutlookExplorer, officeVersion, platformExtension, ID.ToString());
            jalteTorBar.OnSendToJalteTor += jaltetorBar_OnSendToJalteTor;
        }
    }
}
