/*
 * Shows the user's preferences, edits them and writes them back through a UserPreferences object
 * built over the default settings store. On load, Initialize translates the form, fills the
 * controls from stored values and embeds the connection control supplied by PlatformExtension.
 * Choosing a mail source creates that provider's settings control once and caches it by name. OK
 * validates the connection settings, then SaveSettings writes every control back, lets each cached
 * provider control and the connection control save themselves, and copies proxy values only if the
 * proxy dialog was opened. PlatformExtension must be assigned before the form loads, or no
 * connection control is created.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Net;
using System.Resources;
using System.Threading;
using System.Windows.Forms;
using JalteTor.Common.Localization;
using JalteTor.Common.Settings;
using JalteTor.Common.SendTo.UI.WindowsControls;
using JalteTor.Common.SendTo.Extensions;
using JalteTor.Common.SendTo.Mail;
using JalteTor.Common.Utils;

namespace JalteTor.Common.SendTo.UI.WindowsApplication.Forms
{
	/// <summary>
	/// Summary description for SettingsForm.
	/// </summary>
	public class SettingsForm : Form
	{
		/// <summary>
		/// The same store backs userPreferences and is handed to every embedded settings control,
		/// so all of them read and write one place.
		/// </summary>
		private ISettingsStore settingsStore;
		private UserPreferences userPreferences;
		private IStringProvider stringProvider;
		private IPlatformExtension platformExtension;
		private ConnectionSettingsControlBase connectionSettingsControl;
		/// <summary>
		/// Keyed by the provider name shown in mailSourceComboBox. Each control is created at most
		/// once and stays in settingsControlPanel, only hidden when another provider is chosen, so
		/// SaveSettings can still save every provider visited during this dialog.
		/// </summary>
		private Dictionary<string, MailProviderSettingsControlBase> mailProviderSettingsControls =
			new Dictionary<string, MailProviderSettingsControlBase>();
		/// <summary>
		/// Created on the first click of the proxy button and kept afterwards. While it is null,
		/// SaveSettings leaves the stored proxy preferences alone and TestConnection leaves
		/// WebRequest.DefaultWebProxy unchanged.
		/// </summary>
		private ProxySettingsForm proxySettingsForm;
		/// <summary>
		/// Set only by SaveSettings from the connection control's result, so it stays false if OK
		/// never succeeds.
		/// </summary>
		private bool connectionSettingsChanged = false;
		/// <summary>
		/// Each button's Tag holds a file extension such as ".ics", which is the value stored in
		/// OutlookAppointmentFileFormat; LoadSettings and SaveSettings map between Tag and
		/// preference through this array.
		/// </summary>
		private RadioButton[] appointmentFormatRadioButtons;
		
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		private TabPage tabConnection;
		private GroupBox sortingGroupBox;
		private RadioButton subjectRadioButton;
		private RadioButton numberRadioButton;
		private RadioButton caseTypeRadioButton;
		private RadioButton involvedPartyRadioButton;
		private ComboBox mailSourceComboBox;
		private Label mailSourceLabel;
		private CheckBox autoImportRepliesCheckBox;
		private CheckBox dontClearAfterImportCheckBox;
		private Panel settingsControlPanel;
		private CheckBox removeEmailAfterImportCheckBox;
		private Button btnCancel;
		private Button btnOK;
		private TabControl tabControl;
		private TabPage tabMailSource;
		private TabPage tabGeneral;
		private ComboBox cbLanguage;
		private Label lblLanguage;
		private GroupBox otherGroupBox;
		private FlowLayoutPanel connectionFlowLayoutPanel;
		private Button testConnectionButton;
		private Button proxySettingsButton;
		private Panel connectionControlPanel;
		private CheckBox automaticSearchCheckBox;
		private GroupBox outlookAppointmentGroupBox;
		private RadioButton vCalRadioButton;
		private RadioButton iCalRadioButton;
		private RadioButton rtfRadioButton;
		private Label appointmentFormatLabel;
		private CheckBox skipDropPromptCheckBox;

		#region Construction and Destruction

		/// <summary>
		/// Initializes a new instance of the SettingsForm form.
		/// </summary>
		public SettingsForm()
		{
			// Required designer support.
			this.InitializeComponent();

			this.settingsStore = SettingsStoreFactory.GetDefaultSettingsStore();
			this.userPreferences = new UserPreferences(settingsStore);

			// Must follow InitializeComponent, because the radio button fields are still null
			// before it runs.
			this.appointmentFormatRadioButtons = new RadioButton[] { 
				this.rtfRadioButton, this.vCalRadioButton, this.iCalRadioButton
			};
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (this.components != null) this.components.Dispose();
				// The proxy form is not registered in components, so it has to be disposed here on
				// its own.
				if (this.proxySettingsForm != null) this.proxySettingsForm.Dispose();
			}
			base.Dispose(disposing);
		}
		#endregion Construction and Destruction

		#region Implementation

		#region Properties

		/// <summary>
		/// Boolean property that indicates whether connection settings were changed or not.
		/// </summary>
		public bool ConnectionSettingsChanged
		{
			get
			{
				return this.connectionSettingsChanged;
			}
		}

		/// <summary>
		/// The platform extension used for connection settings, product name and icon.
		/// </summary>
		public IPlatformExtension PlatformExtension
		{
			get
			{
				return this.platformExtension;
			}
			set
			{
				this.platformExtension = value;
				// A null extension leaves the button visible as designed; otherwise it is shown
				// only when the extension reports "ProxyConfiguration" support.
				if (this.platformExtension != null)
					this.proxySettingsButton.Visible =
						this.platformExtension.QuerySupport("ProxyConfiguration");
			}
		}

		#endregion

		#region Methods

		#region Public Methods

		/// <summary>
		/// Method that allows the caller to open the connection settings tab page.
		/// </summary>
		public void OpenConnectionTab()
		{
			// Index 2 is tabConnection, the third page added to tabControl in InitializeComponent;
			// reordering the pages changes which one opens here.
			this.tabControl.SelectedIndex = 2;   //open Connection settings page;
		}

		/// <summary>
		/// Method that applies the stored thread culture and proxy settings.
		/// </summary>
		public static void ApplySettings()
		{
			// Builds its own UserPreferences over the default store, so startup code can apply the
			// stored culture and proxy without creating the form.
			UserPreferences userPreferences =
				new UserPreferences(SettingsStoreFactory.GetDefaultSettingsStore());
			userPreferences.SetThreadCulture();
			userPreferences.ApplyProxySettings();
		}

		#endregion Public Methods

		#region Private methods

		#region Initialization 

		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(SettingsForm));
			this.btnCancel = new System.Windows.Forms.Button();
			this.btnOK = new System.Windows.Forms.Button();
			this.tabControl = new System.Windows.Forms.TabControl();
			this.tabGeneral = new System.Windows.Forms.TabPage();
			this.outlookAppointmentGroupBox = new System.Windows.Forms.GroupBox();
			this.vCalRadioButton = new System.Windows.Forms.RadioButton();
			this.iCalRadioButton = new System.Windows.Forms.RadioButton();
			this.rtfRadioButton = new System.Windows.Forms.RadioButton();
			this.appointmentFormatLabel = new System.Windows.Forms.Label();
			this.sortingGroupBox = new System.Windows.Forms.GroupBox();
			this.caseTypeRadioButton = new System.Windows.Forms.RadioButton();
			this.involvedPartyRadioButton = new System.Windows.Forms.RadioButton();
			this.subjectRadioButton = new System.Windows.Forms.RadioButton();
			this.numberRadioButton = new System.Windows.Forms.RadioButton();
			this.otherGroupBox = new System.Windows.Forms.GroupBox();
			this.automaticSearchCheckBox = new System.Windows.Forms.CheckBox();
			this.skipDropPromptCheckBox = new System.Windows.Forms.CheckBox();
			this.dontClearAfterImportCheckBox = new System.Windows.Forms.CheckBox();
			this.cbLanguage = new System.Windows.Forms.ComboBox();
			this.lblLanguage = new System.Windows.Forms.Label();
			this.tabMailSource = new System.Windows.Forms.TabPage();
			this.removeEmailAfterImportCheckBox = new System.Windows.Forms.CheckBox();
			this.settingsControlPanel = new System.Windows.Forms.Panel();
			this.autoImportRepliesCheckBox = new System.Windows.Forms.CheckBox();
			this.mailSourceComboBox = new System.Windows.Forms.ComboBox();
			this.mailSourceLabel = new System.Windows.Forms.Label();
			this.tabConnection = new System.Windows.Forms.TabPage();
			this.connectionFlowLayoutPanel = new System.Windows.Forms.FlowLayoutPanel();
			this.connectionControlPanel = new System.Windows.Forms.Panel();
			this.testConnectionButton = new System.Windows.Forms.Button();
			this.proxySettingsButton = new System.Windows.Forms.Button();
			this.tabControl.SuspendLayout();
			this.tabGeneral.SuspendLayout();
			this.outlookAppointmentGroupBox.SuspendLayout();
			this.sortingGroupBox.SuspendLayout();
			this.otherGroupBox.SuspendLayout();
			this.tabMailSource.SuspendLayout();
			this.tabConnection.SuspendLayout();
			this.connectionFlowLayoutPanel.SuspendLayout();
			this.SuspendLayout();
			// 
			// btnCancel
			// 
			this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(344, 464);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(88, 23);
			this.btnCancel.TabIndex = 1;
			this.btnCancel.Text = "Cancel";
			// 
			// btnOK
			// 
			this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnOK.Location = new System.Drawing.Point(248, 464);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(88, 23);
			this.btnOK.TabIndex = 0;
			this.btnOK.Text = "OK";
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// tabControl
			// 
			this.tabControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.tabControl.Controls.Add(this.tabGeneral);
			this.tabControl.Controls.Add(this.tabMailSource);
			this.tabControl.Controls.Add(this.tabConnection);
			this.tabControl.Location = new System.Drawing.Point(8, 8);
			this.tabControl.Name = "tabControl";
			this.tabControl.SelectedIndex = 0;
			this.tabControl.Size = new System.Drawing.Size(424, 448);
			this.tabControl.TabIndex = 0;
			// 
			// tabGeneral
			// 
			this.tabGeneral.Controls.Add(this.outlookAppointmentGroupBox);
			this.tabGeneral.Controls.Add(this.sortingGroupBox);
			this.tabGeneral.Controls.Add(this.otherGroupBox);
			this.tabGeneral.Location = new System.Drawing.Point(4, 22);
			this.tabGeneral.Name = "tabGeneral";
			this.tabGeneral.Size = new System.Drawing.Size(416, 422);
			this.tabGeneral.TabIndex = 0;
			this.tabGeneral.Text = "General";
			this.tabGeneral.UseVisualStyleBackColor = true;
			// 
			// outlookAppointmentGroupBox
			// 
			this.outlookAppointmentGroupBox.Controls.Add(this.vCalRadioButton);
			this.outlookAppointmentGroupBox.Controls.Add(this.iCalRadioButton);
			this.outlookAppointmentGroupBox.Controls.Add(this.rtfRadioButton);
			this.outlookAppointmentGroupBox.Controls.Add(this.appointmentFormatLabel);
			this.outlookAppointmentGroupBox.Location = new System.Drawing.Point(3, 287);
			this.outlookAppointmentGroupBox.Name = "outlookAppointmentGroupBox";
			this.outlookAppointmentGroupBox.Size = new System.Drawing.Size(410, 132);
			this.outlookAppointmentGroupBox.TabIndex = 2;
			this.outlookAppointmentGroupBox.TabStop = false;
			this.outlookAppointmentGroupBox.Text = "Outlook calendar appointment file format";
			// 
			// vCalRadioButton
			// 
			this.vCalRadioButton.AutoSize = true;
			this.vCalRadioButton.Location = new System.Drawing.Point(11, 104);
			this.vCalRadioButton.Name = "vCalRadioButton";
			this.vCalRadioButton.Size = new System.Drawing.Size(141, 17);
			this.vCalRadioButton.TabIndex = 3;
			this.vCalRadioButton.Tag = ".vcs";
			this.vCalRadioButton.Text = "vCalendar Format (*.vcs)";
			this.vCalRadioButton.UseVisualStyleBackColor = true;
			// 
			// iCalRadioButton
			// 
			this.iCalRadioButton.AutoSize = true;
			this.iCalRadioButton.Location = new System.Drawing.Point(11, 80);
			this.iCalRadioButton.Name = "iCalRadioButton";
			this.iCalRadioButton.Size = new System.Drawing.Size(133, 17);
			this.iCalRadioButton.TabIndex = 2;
			this.iCalRadioButton.Tag = ".ics";
			this.iCalRadioButton.Text = "iCalendar Format (*.ics)";
			this.iCalRadioButton.UseVisualStyleBackColor = true;
			// 
			// rtfRadioButton
			// 
			this.rtfRadioButton.AutoSize = true;
			this.rtfRadioButton.Checked = true;
			this.rtfRadioButton.Location = new System.Drawing.Point(11, 56);
			this.rtfRadioButton.Name = "rtfRadioButton";
			this.rtfRadioButton.Size = new System.Drawing.Size(131, 17);
			this.rtfRadioButton.TabIndex = 1;
			this.rtfRadioButton.TabStop = true;
			this.rtfRadioButton.Tag = ".rtf";
			this.rtfRadioButton.Text = "Rich Text Format (*.rtf)";
			this.rtfRadioButton.UseVisualStyleBackColor = true;
			// 
			// appointmentFormatLabel
			// 
			this.appointmentFormatLabel.AutoEllipsis = true;
			this.appointmentFormatLabel.Location = new System.Drawing.Point(8, 21);
			this.appointmentFormatLabel.Name = "appointmentFormatLabel";
			this.appointmentFormatLabel.Size = new System.Drawing.Size(396, 38);
			this.appointmentFormatLabel.TabIndex = 0;
			this.appointmentFormatLabel.Text = "When importing appointments from Outlook, use the following file format:";
			// 
			// sortingGroupBox
			// 
			this.sortingGroupBox.Controls.Add(this.caseTypeRadioButton);
			this.sortingGroupBox.Controls.Add(this.involvedPartyRadioButton);
			this.sortingGroupBox.Controls.Add(this.subjectRadioButton);
			this.sortingGroupBox.Controls.Add(this.numberRadioButton);
			this.sortingGroupBox.Location = new System.Drawing.Point(3, 2);
			this.sortingGroupBox.Name = "sortingGroupBox";
			this.sortingGroupBox.Size = new System.Drawing.Size(410, 122);
			this.sortingGroupBox.TabIndex = 0;
			this.sortingGroupBox.TabStop = false;
			this.sortingGroupBox.Text = "Sort cases by";
			// 
			// caseTypeRadioButton
			// 
			this.caseTypeRadioButton.AutoSize = true;
			this.caseTypeRadioButton.Location = new System.Drawing.Point(11, 95);
			this.caseTypeRadioButton.Name = "caseTypeRadioButton";
			this.caseTypeRadioButton.Size = new System.Drawing.Size(49, 17);
			this.caseTypeRadioButton.TabIndex = 4;
			this.caseTypeRadioButton.Text = "Type";
			this.caseTypeRadioButton.UseVisualStyleBackColor = true;
			// 
			// involvedPartyRadioButton
			// 
			this.involvedPartyRadioButton.AutoSize = true;
			this.involvedPartyRadioButton.Location = new System.Drawing.Point(11, 71);
			this.involvedPartyRadioButton.Name = "involvedPartyRadioButton";
			this.involvedPartyRadioButton.Size = new System.Drawing.Size(92, 17);
			this.involvedPartyRadioButton.TabIndex = 3;
			this.involvedPartyRadioButton.Text = "Involved party";
			this.involvedPartyRadioButton.UseVisualStyleBackColor = true;
			// 
			// subjectRadioButton
			// 
			this.subjectRadioButton.AutoSize = true;
			this.subjectRadioButton.Location = new System.Drawing.Point(11, 46);
			this.subjectRadioButton.Name = "subjectRadioButton";
			this.subjectRadioButton.Size = new System.Drawing.Size(61, 17);
			this.subjectRadioButton.TabIndex = 2;
			this.subjectRadioButton.Text = "Subject";
			this.subjectRadioButton.UseVisualStyleBackColor = true;
			// 
			// numberRadioButton
			// 
			this.numberRadioButton.AutoSize = true;
			this.numberRadioButton.Checked = true;
			this.numberRadioButton.Location = new System.Drawing.Point(11, 22);
			this.numberRadioButton.Name = "numberRadioButton";
			this.numberRadioButton.Size = new System.Drawing.Size(62, 17);
			this.numberRadioButton.TabIndex = 1;
			this.numberRadioButton.TabStop = true;
			this.numberRadioButton.Text = "Number";
			this.numberRadioButton.UseVisualStyleBackColor = true;
			// 
			// otherGroupBox
			// 
			this.otherGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
			this.otherGroupBox.Controls.Add(this.automaticSearchCheckBox);
			this.otherGroupBox.Controls.Add(this.skipDropPromptCheckBox);
			this.otherGroupBox.Controls.Add(this.dontClearAfterImportCheckBox);
			this.otherGroupBox.Controls.Add(this.cbLanguage);
			this.otherGroupBox.Controls.Add(this.lblLanguage);
			this.otherGroupBox.Location = new System.Drawing.Point(3, 127);
			this.otherGroupBox.Name = "otherGroupBox";
			this.otherGroupBox.Size = new System.Drawing.Size(410, 156);
			this.otherGroupBox.TabIndex = 1;
			this.otherGroupBox.TabStop = false;
			this.otherGroupBox.Text = "Other";
			// 
			// automaticSearchCheckBox
			// 
			this.automaticSearchCheckBox.AutoEllipsis = true;
			this.automaticSearchCheckBox.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
			this.automaticSearchCheckBox.Checked = true;
			this.automaticSearchCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
			this.automaticSearchCheckBox.Location = new System.Drawing.Point(11, 114);
			this.automaticSearchCheckBox.Name = "automaticSearchCheckBox";
			this.automaticSearchCheckBox.Size = new System.Drawing.Size(388, 38);
			this.automaticSearchCheckBox.TabIndex = 4;
			this.automaticSearchCheckBox.Text = "Perform search automatically when selecting a new view";
			this.automaticSearchCheckBox.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			// 
			// skipDropPromptCheckBox
			// 
			this.skipDropPromptCheckBox.AutoEllipsis = true;
			this.skipDropPromptCheckBox.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
			this.skipDropPromptCheckBox.Location = new System.Drawing.Point(11, 79);
			this.skipDropPromptCheckBox.Name = "skipDropPromptCheckBox";
			this.skipDropPromptCheckBox.Size = new System.Drawing.Size(388, 38);
			this.skipDropPromptCheckBox.TabIndex = 3;
			this.skipDropPromptCheckBox.Text = "Don\'t prompt when dropping items directly to a destination";
			this.skipDropPromptCheckBox.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			// 
			// dontClearAfterImportCheckBox
			// 
			this.dontClearAfterImportCheckBox.AutoEllipsis = true;
			this.dontClearAfterImportCheckBox.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
			this.dontClearAfterImportCheckBox.Location = new System.Drawing.Point(11, 43);
			this.dontClearAfterImportCheckBox.Name = "dontClearAfterImportCheckBox";
			this.dontClearAfterImportCheckBox.Size = new System.Drawing.Size(388, 38);
			this.dontClearAfterImportCheckBox.TabIndex = 2;
			this.dontClearAfterImportCheckBox.Text = "Never clear window after import";
			this.dontClearAfterImportCheckBox.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			// 
			// cbLanguage
			// 
			this.cbLanguage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbLanguage.Location = new System.Drawing.Point(122, 14);
			this.cbLanguage.Name = "cbLanguage";
			this.cbLanguage.Size = new System.Drawing.Size(282, 21);
			this.cbLanguage.TabIndex = 1;
			// 
			// lblLanguage
			// 
			this.lblLanguage.Location = new System.Drawing.Point(8, 17);
			this.lblLanguage.Name = "lblLanguage";
			this.lblLanguage.Size = new System.Drawing.Size(110, 19);
			this.lblLanguage.TabIndex = 0;
			this.lblLanguage.Text = "Language:";
			// 
			// tabMailSource
			// 
			this.tabMailSource.Controls.Add(this.removeEmailAfterImportCheckBox);
			this.tabMailSource.Controls.Add(this.settingsControlPanel);
			this.tabMailSource.Controls.Add(this.autoImportRepliesCheckBox);
			this.tabMailSource.Controls.Add(this.mailSourceComboBox);
			this.tabMailSource.Controls.Add(this.mailSourceLabel);
			this.tabMailSource.Location = new System.Drawing.Point(4, 22);
			this.tabMailSource.Name = "tabMailSource";
			this.tabMailSource.Size = new System.Drawing.Size(416, 422);
			this.tabMailSource.TabIndex = 1;
			this.tabMailSource.Text = "Mail source";
			this.tabMailSource.UseVisualStyleBackColor = true;
			// 
			// removeEmailAfterImportCheckBox
			// 
			this.removeEmailAfterImportCheckBox.AutoSize = true;
			this.removeEmailAfterImportCheckBox.Location = new System.Drawing.Point(11, 34);
			this.removeEmailAfterImportCheckBox.Name = "removeEmailAfterImportCheckBox";
			this.removeEmailAfterImportCheckBox.Size = new System.Drawing.Size(212, 17);
			this.removeEmailAfterImportCheckBox.TabIndex = 3;
			this.removeEmailAfterImportCheckBox.Text = "Remove e-mail from mailbox after import";
			this.removeEmailAfterImportCheckBox.UseVisualStyleBackColor = true;
			// 
			// settingsControlPanel
			// 
			this.settingsControlPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.settingsControlPanel.Location = new System.Drawing.Point(6, 58);
			this.settingsControlPanel.Name = "settingsControlPanel";
			this.settingsControlPanel.Size = new System.Drawing.Size(407, 366);
			this.settingsControlPanel.TabIndex = 4;
			// 
			// autoImportRepliesCheckBox
			// 
			this.autoImportRepliesCheckBox.AutoSize = true;
			this.autoImportRepliesCheckBox.Location = new System.Drawing.Point(224, 35);
			this.autoImportRepliesCheckBox.Name = "autoImportRepliesCheckBox";
			this.autoImportRepliesCheckBox.Size = new System.Drawing.Size(182, 17);
			this.autoImportRepliesCheckBox.TabIndex = 2;
			this.autoImportRepliesCheckBox.Text = "Automatically import e-mail replies";
			this.autoImportRepliesCheckBox.UseVisualStyleBackColor = true;
			this.autoImportRepliesCheckBox.Visible = false;
			// 
			// mailSourceComboBox
			// 
			this.mailSourceComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.mailSourceComboBox.FormattingEnabled = true;
			this.mailSourceComboBox.Location = new System.Drawing.Point(137, 6);
			this.mailSourceComboBox.Name = "mailSourceComboBox";
			this.mailSourceComboBox.Size = new System.Drawing.Size(183, 21);
			this.mailSourceComboBox.TabIndex = 1;
			this.mailSourceComboBox.SelectedIndexChanged += new System.EventHandler(this.mailSourceComboBox_SelectedIndexChanged);
			// 
			// mailSourceLabel
			// 
			this.mailSourceLabel.AutoSize = true;
			this.mailSourceLabel.Location = new System.Drawing.Point(8, 9);
			this.mailSourceLabel.Name = "mailSourceLabel";
			this.mailSourceLabel.Size = new System.Drawing.Size(64, 13);
			this.mailSourceLabel.TabIndex = 0;
			this.mailSourceLabel.Text = "Mail source:";
			// 
			// tabConnection
			// 
			this.tabConnection.Controls.Add(this.connectionFlowLayoutPanel);
			this.tabConnection.Location = new System.Drawing.Point(4, 22);
			this.tabConnection.Name = "tabConnection";
			this.tabConnection.Padding = new System.Windows.Forms.Padding(3);
			this.tabConnection.Size = new System.Drawing.Size(416, 422);
			this.tabConnection.TabIndex = 2;
			this.tabConnection.Text = "Connection";
			this.tabConnection.UseVisualStyleBackColor = true;
			// 
			// connectionFlowLayoutPanel
			// 
			this.connectionFlowLayoutPanel.Controls.Add(this.connectionControlPanel);
			this.connectionFlowLayoutPanel.Controls.Add(this.testConnectionButton);
			this.connectionFlowLayoutPanel.Controls.Add(this.proxySettingsButton);
			this.connectionFlowLayoutPanel.Location = new System.Drawing.Point(6, 6);
			this.connectionFlowLayoutPanel.Name = "connectionFlowLayoutPanel";
			this.connectionFlowLayoutPanel.Size = new System.Drawing.Size(404, 457);
			this.connectionFlowLayoutPanel.TabIndex = 0;
			// 
			// connectionControlPanel
			// 
			this.connectionControlPanel.Location = new System.Drawing.Point(3, 3);
			this.connectionControlPanel.Name = "connectionControlPanel";
			this.connectionControlPanel.Size = new System.Drawing.Size(401, 39);
			this.connectionControlPanel.TabIndex = 1;
			// 
			// testConnectionButton
			// 
			this.testConnectionButton.AutoSize = true;
			this.testConnectionButton.Location = new System.Drawing.Point(3, 48);
			this.testConnectionButton.Name = "testConnectionButton";
			this.testConnectionButton.Size = new System.Drawing.Size(119, 27);
			this.testConnectionButton.TabIndex = 2;
			this.testConnectionButton.Text = "Test connection";
			this.testConnectionButton.UseVisualStyleBackColor = true;
			this.testConnectionButton.Click += new System.EventHandler(this.testConnectionButton_Click);
			// 
			// proxySettingsButton
			// 
			this.proxySettingsButton.AutoSize = true;
			this.proxySettingsButton.Location = new System.Drawing.Point(128, 48);
			this.proxySettingsButton.Name = "proxySettingsButton";
			this.proxySettingsButton.Size = new System.Drawing.Size(119, 27);
			this.proxySettingsButton.TabIndex = 3;
			this.proxySettingsButton.Text = "Proxy settings...";
			this.proxySettingsButton.UseVisualStyleBackColor = true;
			this.proxySettingsButton.Click += new System.EventHandler(this.proxySettingsButton_Click);
			// 
			// SettingsForm
			// 
			this.AcceptButton = this.btnOK;
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(442, 495);
			this.Controls.Add(this.tabControl);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.btnCancel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "SettingsForm";
			this.ShowInTaskbar = false;
			this.Text = "SendToJalteTor - Settings";
			this.Load += new System.EventHandler(this.SettingsForm_Load);
			this.tabControl.ResumeLayout(false);
			this.tabGeneral.ResumeLayout(false);
			this.outlookAppointmentGroupBox.ResumeLayout(false);
			this.outlookAppointmentGroupBox.PerformLayout();
			this.sortingGroupBox.ResumeLayout(false);
			this.sortingGroupBox.PerformLayout();
			this.otherGroupBox.ResumeLayout(false);
			this.tabMailSource.ResumeLayout(false);
			this.tabMailSource.PerformLayout();
			this.tabConnection.ResumeLayout(false);
			this.connectionFlowLayoutPanel.ResumeLayout(false);
			this.connectionFlowLayoutPanel.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion Initialization

		private void SwitchMailProviderSettingsControls()
		{
			string currentMailProviderName = mailSourceComboBox.SelectedItem.ToString();
			if (string.IsNullOrEmpty(currentMailProviderName))
				return;

			// Every cached control is hidden first, so only the selected provider's control is
			// visible in the shared panel.
			foreach (MailProviderSettingsControlBase mpsc in mailProviderSettingsControls.Values)
				if (mpsc.Visible)
					mpsc.Visible = false;

			if (!mailProviderSettingsControls.ContainsKey(currentMailProviderName))
			{
				// First selection of a provider: its control gets the string provider and settings
				// store before it is docked into the panel and cached under the same name.
				IMailProvider mailProvider = MailProviderFactory.GetMailProvider(currentMailProviderName);

				MailProviderSettingsControlBase msc = mailProvider.GetSettingsControl();
				msc.StringProvider = this.stringProvider;
				msc.SettingsStore = this.settingsStore;
				msc.Dock = DockStyle.Fill;
				this.settingsControlPanel.Controls.Add(msc);

				mailProviderSettingsControls.Add(currentMailProviderName, msc);
			}

			mailProviderSettingsControls[currentMailProviderName].Visible = true;
		}

		/// <summary>
		/// Initialization method for all controls of the SettingsForm. This is called when the form loads.
		/// </summary>
		private void Initialize()
		{
			// The string provider is created before LoadSettings runs, because LoadSettings reads
			// the supported cultures from it and its mail source selection builds provider
			// controls that receive this.stringProvider.
			this.stringProvider = StringProviderFactory.GetStringProvider("SendToJalteTor");
			this.stringProvider.ResourceBaseLocation = "Localization";
			Localizer localizer = new Localizer(this.stringProvider);
			localizer.TranslateForm(this);
			// The translated title is used as a format string, with the product name as its single
			// argument.
			if (this.platformExtension != null)
				this.Text = string.Format(this.Text, this.platformExtension.ProductName);

			if (this.platformExtension != null)
				this.Icon = this.platformExtension.GetIcon("ProductIcon");

			LoadSettings();

			#region Connection initialization

			// Connection
			if (this.PlatformExtension != null)
			{
				this.connectionSettingsControl =
					this.PlatformExtension.GetConnectionSettingsControl();
				this.connectionSettingsControl.StringProvider = this.stringProvider;
				this.connectionSettingsControl.SettingsStore = this.settingsStore;
				// The panel takes the control's height so the flow layout places the test and
				// proxy buttons just below it, while the control is stretched to the panel's
				// width.
				this.connectionControlPanel.Height = this.connectionSettingsControl.Height;
				this.connectionSettingsControl.Width = this.connectionControlPanel.Width;
				this.connectionControlPanel.Controls.Add(this.connectionSettingsControl);
			}
			#endregion Connection initialization
		}

		/// <summary>
		/// Comparison for Array.Sort, so the language list appears in alphabetical order of display
		/// names.
		/// </summary>
		private static int CompareCultureDisplayNames(CultureInfo a, CultureInfo b)
		{
			return a.DisplayName.CompareTo(b.DisplayName);
		}

		private void LoadSettings()
		{
			#region General

			// A value matching none of these cases leaves numberRadioButton checked, as set in the
			// designer.
			switch (userPreferences.CaseViewSortColumn)
			{
				case CaseViewSortColumns.Number:
					this.numberRadioButton.Checked = true;
					break;
				case CaseViewSortColumns.CaseType:
					this.caseTypeRadioButton.Checked = true;
					break;
				case CaseViewSortColumns.InvolvedParty:
					this.involvedPartyRadioButton.Checked = true;
					break;
				case CaseViewSortColumns.Subject:
					this.subjectRadioButton.Checked = true;
					break;
			}

			this.skipDropPromptCheckBox.Checked = userPreferences.SkipDropPrompt;
			this.automaticSearchCheckBox.Checked = userPreferences.SearchAutomatically;
			this.dontClearAfterImportCheckBox.Checked = userPreferences.SkipClearAfterImport;
			this.autoImportRepliesCheckBox.Checked = userPreferences.CheckForEmailResponses;
			this.removeEmailAfterImportCheckBox.Checked = userPreferences.DeleteMailAfterImport;

			// The first button whose Tag equals the stored extension is checked; if none matches,
			// rtfRadioButton stays checked from the designer.
			foreach (RadioButton rb in this.appointmentFormatRadioButtons)
			{
				if (rb.Tag.ToString() == userPreferences.OutlookAppointmentFileFormat)
				{
					rb.Checked = true;
					break;
				}
			}

			#region Language

			CultureInfo[] availableCultures = this.stringProvider.GetSupportedCultures();
			Array.Sort(availableCultures, CompareCultureDisplayNames);

			// The combo box holds CultureInfo objects directly and shows their DisplayName.
			this.cbLanguage.DisplayMember = "DisplayName";
			this.cbLanguage.ValueMember = "TwoLetterISOLanguageName";
			string currentLanguage = userPreferences.Language;

			foreach (CultureInfo ci in availableCultures)
			{
				this.cbLanguage.Items.Add(ci);

				// Matches on the two-letter code: a stored "de" selects the culture whose
				// TwoLetterISOLanguageName is "de". The loop does not stop, so if several cultures
				// share a code, the last one wins.
				if (!string.IsNullOrEmpty(currentLanguage) &&
					currentLanguage == ci.TwoLetterISOLanguageName)
					this.cbLanguage.SelectedItem = ci;
			}

			// Fallback order: stored language, then the thread's UI culture, then the default
			// input language's culture if the list contains it, else the fallback culture.
			if (this.cbLanguage.SelectedItem == null)
			{
				// set the current thread's ui culture as selection
				foreach (CultureInfo ci in this.cbLanguage.Items)
				{
					if (ci.TwoLetterISOLanguageName ==
						Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName)
					{
						this.cbLanguage.SelectedItem = ci;
						break;
					}
				}

				// if after that the selected item is still null, we set the
				// client's default culture as selection
				if (this.cbLanguage.SelectedItem == null)
				{
					CultureInfo defaultCulture =
						new CultureInfo(this.stringProvider.FallbackCultureName);

					if (this.cbLanguage.Items.Contains(
						InputLanguage.DefaultInputLanguage.Culture))
						this.cbLanguage.SelectedItem =
							InputLanguage.DefaultInputLanguage.Culture;
					else
						this.cbLanguage.SelectedItem = defaultCulture;
				}
			}
			#endregion Language

			#region Mail source

			// Each provider's name is listed and the stored one is selected; if none matches, the
			// default provider's name is selected. Every selection raises SelectedIndexChanged,
			// which builds that provider's settings control at once.
			string[] names = MailProviderFactory.GetRegisteredMailProviders();
			foreach (string name in names)
			{
				this.mailSourceComboBox.Items.Add(name);
				if (name == userPreferences.MailProviderName)
					this.mailSourceComboBox.SelectedItem = name;
			}
			// if after that, the selection is still null, the default one is selected
			if (mailSourceComboBox.SelectedIndex == -1)
				this.mailSourceComboBox.SelectedItem =
					MailProviderFactory.GetDefaultMailProvider().Name;
			#endregion Mail source
			#endregion
		}

		private void SaveSettings()
		{
			#region General

			// If no sort button is checked, the stored sort column is left as it was.
			if (numberRadioButton.Checked)
				userPreferences.CaseViewSortColumn =
					CaseViewSortColumns.Number;
			else if (caseTypeRadioButton.Checked)
				userPreferences.CaseViewSortColumn =
					CaseViewSortColumns.CaseType;
			else if (involvedPartyRadioButton.Checked)
				userPreferences.CaseViewSortColumn =
					CaseViewSortColumns.InvolvedParty;
			else if (subjectRadioButton.Checked)
				userPreferences.CaseViewSortColumn =
					CaseViewSortColumns.Subject;

			// Stored as the two-letter code, which is the form LoadSettings matches against.
			userPreferences.Language =
				((CultureInfo)this.cbLanguage.SelectedItem).TwoLetterISOLanguageName;

			userPreferences.SkipDropPrompt = this.skipDropPromptCheckBox.Checked;
			userPreferences.SearchAutomatically = this.automaticSearchCheckBox.Checked;
			userPreferences.MailProviderName = this.mailSourceComboBox.SelectedItem.ToString();
			userPreferences.DeleteMailAfterImport = this.removeEmailAfterImportCheckBox.Checked;
			userPreferences.SkipClearAfterImport = this.dontClearAfterImportCheckBox.Checked;
			userPreferences.CheckForEmailResponses = this.autoImportRepliesCheckBox.Checked;
            
			foreach (RadioButton rb in this.appointmentFormatRadioButtons)
			{
				if (rb.Checked)
				{
					userPreferences.OutlookAppointmentFileFormat = rb.Tag.ToString();
					break;
				}
			}

			// Only providers whose controls were created during this dialog are saved; the others
			// keep their stored values.
			foreach (MailProviderSettingsControlBase mpsc in this.mailProviderSettingsControls.Values)
				if (mpsc != null)
					mpsc.SaveSettings();

			if (this.connectionSettingsControl != null)
				this.connectionSettingsChanged = this.connectionSettingsControl.SaveSettings();

			if (proxySettingsForm != null)
			{
				// The enum name is stored, such as "Manual", and AssignProxySettingsToForm reads
				// it back case-insensitively. Host, port and credentials are written only for
				// Manual, so choosing Bypass or Default keeps the earlier manual values in the
				// store.
				this.userPreferences.ProxyType = proxySettingsForm.SelectedProxyType.ToString();
				if (proxySettingsForm.SelectedProxyType == ProxySettingsForm.ProxyType.Manual)
				{
					userPreferences.ProxyHost = proxySettingsForm.HostName;
					userPreferences.ProxyPort = proxySettingsForm.Port;
					userPreferences.ProxyUserName = proxySettingsForm.UserName;
					userPreferences.ProxyPassword = proxySettingsForm.Password;
				}
			}

			#endregion General
		}

		private void TestConnection()
		{
			if (this.connectionSettingsControl != null)
			{
				// The current default proxy is saved so the temporary proxy used for the test can
				// be put back afterwards.
				IWebProxy currentDefaultProxy = null;

				if (this.proxySettingsForm != null)
				{
					currentDefaultProxy = WebRequest.DefaultWebProxy;

					// Bypass sends the request with no proxy. Manual builds a proxy from host and
					// port, using the entered credentials when a user name is given and the
					// default credentials otherwise. Any other type uses
					// UserPreferences.DefaultWebProxy with the default credentials.
					if (proxySettingsForm.SelectedProxyType == ProxySettingsForm.ProxyType.Bypass)
						WebRequest.DefaultWebProxy = null;
					else if (proxySettingsForm.SelectedProxyType == ProxySettingsForm.ProxyType.Manual)
					{
						WebProxy currentProxySettings =
							new WebProxy(proxySettingsForm.HostName, proxySettingsForm.Port);
						if (proxySettingsForm.UserName != "")
							currentProxySettings.Credentials = new NetworkCredential(
								proxySettingsForm.UserName, proxySettingsForm.Password);
						else
							currentProxySettings.Credentials = CredentialCache.DefaultCredentials;
						WebRequest.DefaultWebProxy = currentProxySettings;
					}
					else
					{
						WebRequest.DefaultWebProxy = UserPreferences.DefaultWebProxy;
						WebRequest.DefaultWebProxy.Credentials = CredentialCache.DefaultCredentials;
					}
				}

				bool connected;
				bool authenticated;
				string message;

				// The test runs synchronously on the UI thread; WaitCursor shows a busy cursor
				// until the using block ends.
				using (new WaitCursor())
					this.PlatformExtension.TestConnection(connectionSettingsControl,
						out connected, out authenticated, out message);

				// Checks are ordered: a connection failure is reported first with the extension's
				// message, then an authentication failure, and only otherwise success.
				if (!connected)
					MessageBox.Show(this,
						string.Format(
						this.stringProvider.GetString("String.CouldNotConnect"),
						this.platformExtension.JalteTorPlatformName, message),
						this.stringProvider.GetString("String.CouldNotConnectCaption"),
						MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				else if (!authenticated)
					MessageBox.Show(this,
						string.Format(
						this.stringProvider.GetString("String.AuthenticationFailed"),
						this.platformExtension.JalteTorPlatformName),
						this.stringProvider.GetString("String.AuthenticationFailedCaption"),
						MessageBoxButtons.OK, MessageBoxIcon.Stop);
				else
					MessageBox.Show(this,
						string.Format(this.stringProvider.GetString("String.SuccessfulConnection"),
						new object[] { }),
						this.stringProvider.GetString("String.SuccessfulConnectionCaption"),
						MessageBoxButtons.OK, MessageBoxIcon.Information);

				// Puts back the proxy saved before the test, so the test changes nothing for the
				// rest of the application.
				if (this.proxySettingsForm != null)
					WebRequest.DefaultWebProxy = currentDefaultProxy;
			}
		}

		private void AdjustProxySettings()
		{
			// The first open seeds the dialog from stored preferences; later opens reuse the same
			// instance, which still holds the values from the last confirmed edit.
			if (this.proxySettingsForm == null)
			{
				this.proxySettingsForm = new ProxySettingsForm();
				AssignProxySettingsToForm(this.userPreferences, this.proxySettingsForm);
			}

			// The dialog's properties change while the user edits them even if they then cancel,
			// so a snapshot is taken here and restored on any result other than OK; only confirmed
			// values reach SaveSettings and TestConnection.
			ProxySettingsForm.ProxyType oldType = this.proxySettingsForm.SelectedProxyType;
			string oldHostName = this.proxySettingsForm.HostName;
			string oldPassword = this.proxySettingsForm.Password;
			int oldPort = this.proxySettingsForm.Port;
			string oldUserName = this.proxySettingsForm.UserName;

			if (this.proxySettingsForm.ShowDialog() != DialogResult.OK)
			{
				this.proxySettingsForm.SelectedProxyType = oldType;
				this.proxySettingsForm.HostName = oldHostName;
				this.proxySettingsForm.Password = oldPassword;
				this.proxySettingsForm.Port = oldPort;
				this.proxySettingsForm.UserName = oldUserName;
			}
		}

		private void AssignProxySettingsToForm(UserPreferences userPreferences, ProxySettingsForm proxySettingsForm)
		{
			// Any value other than "manual" or "bypass", in any letter case, maps to Default.
			if (userPreferences.ProxyType.ToLower() == "manual")
				proxySettingsForm.SelectedProxyType = ProxySettingsForm.ProxyType.Manual;
			else if (userPreferences.ProxyType.ToLower() == "bypass")
				proxySettingsForm.SelectedProxyType = ProxySettingsForm.ProxyType.Bypass;
			else
				proxySettingsForm.SelectedProxyType = ProxySettingsForm.ProxyType.Default;

			proxySettingsForm.HostName = userPreferences.ProxyHost;
			proxySettingsForm.Password = userPreferences.ProxyPassword;
			proxySettingsForm.Port = userPreferences.ProxyPort;
			proxySettingsForm.UserName = userPreferences.ProxyUserName;
		}

		#endregion Private methods

		#endregion Methods

		#region Event handlers

		private void btnOK_Click(object sender, EventArgs e)
		{
			// DialogResult is set only when validation passes; setting it closes the modal dialog,
			// so invalid settings keep the form open.
			if (connectionSettingsControl.ValidateConnectionSettings())
			{
				SaveSettings();
				DialogResult = DialogResult.OK;
			}

			OpenConnectionTab();
		}

		private void SettingsForm_Load(object sender, EventArgs e)
		{
			try
			{
				// Any exception during initialization is logged and swallowed, so the form still
				// appears with whatever was set up before the failure.
				Initialize();
			}
			catch(Exception ex)
			{
				Logger.Error(ex);
			}
		}

		private void mailSourceComboBox_SelectedIndexChanged(object sender, EventArgs e)
		{
			try
			{
				// As in the other handlers, a failure is logged and the dialog stays usable
				// instead of crashing the application.
				SwitchMailProviderSettingsControls();
			}
			catch(Exception ex)
			{
				Logger.Error(ex);
			}
		}

		private void testConnectionButton_Click(object sender, EventArgs e)
		{
			try
			{
				TestConnection();
			}
			catch(Exception ex)
			{
				Logger.Error(ex);
			}
		}

		private void proxySettingsButton_Click(object sender, EventArgs e)
		{
			try
			{
				AdjustProxySettings();
			}
			catch(Exception ex)
			{
				Logger.Error(ex);
			}
		}
		#endregion Event handlers

		#endregion Implementation
	}
}
