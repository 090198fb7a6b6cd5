using System;
using JalteTor.Common.Localization;
using JalteTor.Common.SendTo.Extensions;
using JalteTor.Common.Settings;
using Microsoft.Office.Core;

namespace JalteTor.Common.SendTo.OfficeAddin
{
    /// <summary>
    /// The JalteTor command bar of an Office window without the ribbon, with the buttons that fit its mode.
    /// </summary>
    public class JalteTorBar : IDisposable
    {
        #region Private Member Fields

        private CommandBar commandBar;
        private IPlatformExtension platformExtension;
        private IStringProvider stringProvider;
        private string tag;

        #endregion

        #region Public Events

        /// <summary>
        /// Raised by the Send button.
        /// </summary>
        public event EventHandler OnSendToJalteTor;

        /// <summary>
        /// Raised by the Add recipients button.
        /// </summary>
        public event EventHandler OnRecipientLookup;

        /// <summary>
        /// Raised by the Add attachments button.
        /// </summary>
        public event EventHandler OnAttachmentLookup;

        #endregion

        /// <summary>
        /// Creates the bar, named after the platform (the e-mail bars: + " Email"), in a window's command bars.
        /// </summary>
        /// <param name="commandBars">The command bars of the window</param>
        /// <param name="mode">Which buttons the bar has</param>
        /// <param name="officeVersion">Version of the Office application</param>
        /// <param name="platformExtension">Platform extension to use</param>
        /// <param name="tag">Tells the buttons of this bar from those of the same bar in other windows</param>
        public JalteTorBar(CommandBars commandBars, JalteTorBarMode mode, Version officeVersion, IPlatformExtension platformExtension, string tag)
        {
            this.platformExtension = platformExtension;
            this.tag = tag;
            this.stringProvider = StringProviderFactory.GetStringProvider("SendToJalteTor");
            this.stringProvider.ResourceBaseLocation = "Localization";

            bool emailMode = (mode == JalteTorBarMode.Email || mode == JalteTorBarMode.WordMail);
            string name = platformExtension.JalteTorPlatformName + (emailMode ? " Email" : "");
            commandBar = commandBars.Add(name, MsoBarPosition.msoBarTop, false, true);

            AddButton(commandBar.Controls, "OpenButton", "Button.OpenJalteTor").Click += new _CommandBarButtonEvents_ClickEventHandler(openButton_Click);
            if (!emailMode)
            {
                AddButton(commandBar.Controls, "SendButton", "Button.SendToJalteTor").Click += new _CommandBarButtonEvents_ClickEventHandler(sendButton_Click);
            }
            else
            {
                AddButton(commandBar.Controls, "AddRecipientButton", "Button.AddRecipient").Click += new _CommandBarButtonEvents_ClickEventHandler(recipientButton_Click);
                if (!platformExtension.JalteTorPlatformName.Contains("Portal"))
                {
                    AddButton(commandBar.Controls, "AddAttachmentButton", "Button.AddAttachments").Click += new _CommandBarButtonEvents_ClickEventHandler(attachmentButton_Click);
                }
            }

            // the Outlook explorer has only the minimal buttons
            if (mode != JalteTorBarMode.OutlookExplorer)
            {
                CommandBarPopup menu = (CommandBarPopup)commandBar.Controls.Add(MsoControlType.msoControlPopup, Temporary: true);
                menu.Caption = stringProvider.GetString("Button.New");
                menu.Tag = tag + "NewMenu";
                AddButton(menu.Controls, "MenuNewCase", "Button.New.Case").Click += new _CommandBarButtonEvents_ClickEventHandler(newCaseButton_Click);
                AddButton(menu.Controls, "MenuNewOrganisation", "Button.New.Organisation").Click += new _CommandBarButtonEvents_ClickEventHandler(newOrganisationButton_Click);
                AddButton(menu.Controls, "MenuNewIndividual", "Button.New.Individual").Click += new _CommandBarButtonEvents_ClickEventHandler(newIndividualButton_Click);
            }

            int adjust = (officeVersion.Major == 10 || officeVersion.Major == 11) ? 1 : 0;
            SetCommandBarVisibility(commandBar, mode != JalteTorBarMode.WordMail, adjust, mode);
        }

        private CommandBarButton AddButton(CommandBarControls controls, string id, string labelKey)
        {
            CommandBarButton button = (CommandBarButton)controls.Add(MsoControlType.msoControlButton, Temporary: true);
            button.Caption = string.Format(stringProvider.GetString(labelKey), platformExtension.JalteTorPlatformName);
            button.TooltipText = string.Format(stringProvider.GetString(labelKey + ".Screentip"), platformExtension.JalteTorPlatformName);
            button.Style = MsoButtonStyle.msoButtonCaption;
            button.Tag = tag + id;
            return button;
        }

        /// <summary>
        /// Removes the bar from its window.
        /// </summary>
        public void Dispose()
        {
            if (commandBar != null)
            {
                commandBar.Delete();
                commandBar = null;
            }
        }

        #region Button Handlers

        private void openButton_Click(CommandBarButton Ctrl, ref bool CancelDefault)
        {
            platformExtension.OpenJalteTor();
        }

        private void sendButton_Click(CommandBarButton Ctrl, ref bool CancelDefault)
        {
            if (OnSendToJalteTor != null)
            {
                OnSendToJalteTor(this, EventArgs.Empty);
            }
        }

        private void recipientButton_Click(CommandBarButton Ctrl, ref bool CancelDefault)
        {
            if (OnRecipientLookup != null)
            {
                OnRecipientLookup(this, EventArgs.Empty);
            }
        }

        private void attachmentButton_Click(CommandBarButton Ctrl, ref bool CancelDefault)
        {
            if (OnAttachmentLookup != null)
            {
                OnAttachmentLookup(this, EventArgs.Empty);
            }
        }

        private void newCaseButton_Click(CommandBarButton Ctrl, ref bool CancelDefault)
        {
            platformExtension.CreateItem("Case", null);
        }

        private void newOrganisationButton_Click(CommandBarButton Ctrl, ref bool CancelDefault)
        {
            platformExtension.CreateItem("Company", null);
        }

        private void newIndividualButton_Click(CommandBarButton Ctrl, ref bool CancelDefault)
        {
            platformExtension.CreateItem("Individual", null);
        }

        #endregion

        #region Visibility and Place

        /// <summary>
        /// Shows or hides a JalteTor bar; a shown bar gets back the place stored for its mode.
        /// </summary>
        /// <param name="commandBar">The bar</param>
        /// <param name="visible">Whether to show it</param>
        /// <param name="adjust">What the application adds to the row index (1 in Office XP and 2003)</param>
        /// <param name="mode">The mode of the bar</param>
        public static void SetCommandBarVisibility(CommandBar commandBar, bool visible, int adjust, JalteTorBarMode mode)
        {
            if (visible)
            {
                ISettingsStore settingsStore = SettingsStoreFactory.GetDefaultSettingsStore();
                string prefix = "CommandBar_" + mode + "_";

                commandBar.Position = (MsoBarPosition)Convert.ToInt32(settingsStore.ReadSetting(prefix + "Position", ((int)commandBar.Position).ToString()));
                commandBar.RowIndex = Convert.ToInt32(settingsStore.ReadSetting(prefix + "RowIndex", (commandBar.RowIndex - adjust).ToString())) + adjust;
                commandBar.Left = Convert.ToInt32(settingsStore.ReadSetting(prefix + "Left", commandBar.Left.ToString()));
                commandBar.Top = Convert.ToInt32(settingsStore.ReadSetting(prefix + "Top", commandBar.Top.ToString()));
            }

            commandBar.Visible = visible;
        }

        /// <summary>
        /// Stores the place of a shown JalteTor bar for its mode.
        /// </summary>
        /// <param name="commandBar">The bar</param>
        /// <param name="adjust">What the application adds to the row index (1 in Office XP and 2003)</param>
        /// <param name="mode">The mode of the bar</param>
        public static void SaveCommandBarSettings(CommandBar commandBar, int adjust, JalteTorBarMode mode)
        {
            if (!commandBar.Visible)
            {
                return;
            }

            ISettingsStore settingsStore = SettingsStoreFactory.GetDefaultSettingsStore();
            string prefix = "CommandBar_" + mode + "_";

            settingsStore.WriteSetting(prefix + "Position", ((int)commandBar.Position).ToString());
            settingsStore.WriteSetting(prefix + "RowIndex", (commandBar.RowIndex - adjust).ToString());
            settingsStore.WriteSetting(prefix + "Left", commandBar.Left.ToString());
            settingsStore.WriteSetting(prefix + "Top", commandBar.Top.ToString());
        }

        #endregion
    }
}
