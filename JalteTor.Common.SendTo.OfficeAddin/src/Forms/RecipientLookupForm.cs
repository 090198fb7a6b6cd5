/*
 * Runs a modal recipient picker with three tabs: clients, target groups and case contacts. The To,
 * Cc and Bcc buttons move the checked or selected entries of the visible tab into the shared
 * recipients list and into the matching read-only text box. Counters kept by the check events
 * drive AdjustAddButtons, so the add buttons enable only while the visible tab has something
 * picked. The group and case contact tabs load on their first visit, using the case ID that the
 * Load handler resolves. Target groups are stored as IDs and are expanded into Bcc members only
 * when OK is pressed, after which the caller reads Recipients.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Threading;
using System.Windows.Forms;
using JalteTor.Common.SendTo.Entities;
using JalteTor.Common.SendTo.Extensions;
using JalteTor.Common.SendTo.UI.WindowsControls;
using JalteTor.Common.SendTo.UI.WindowsControls.Utils;
using JalteTor.Common.Localization;
using JalteTor.Common.Gdf.Entities;
using JalteTor.Common.Utils;
using JalteTor.Common.Settings;

namespace JalteTor.Common.SendTo.OfficeAddin.Forms
{
	/// <summary>
	/// Form to select email recipients in Outlook or Word.
	/// </summary>
	public class RecipientLookupForm : System.Windows.Forms.Form
	{
		/// <summary>
		/// The Load handler passes this to the platform extension to find the case, and caseID
		/// stays null until then.
		/// </summary>
		private string parentRecordID = null;
		/// <summary>
		/// These flags are set before each fetch, so a fetch that throws is not retried on later
		/// visits to the tab.
		/// </summary>
		private bool targetGroupsLoaded = false;
		private bool caseContactsLoaded = false;
		private IStringProvider stringProvider = null;
		private IPlatformExtension platformExtension = null;
		private string caseID = null;
		/// <summary>
		/// Running count of checked client records. recipientLookupControl_Check raises and lowers
		/// it, and an add resets it to zero. On the client tab, AdjustAddButtons enables the
		/// buttons only while it is above zero.
		/// </summary>
		private int checkedRecords = 0;
		/// <summary>
		/// Same kind of count for target group nodes, kept by targetGroupTreeView_AfterCheck.
		/// </summary>
		private int checkedTargetGroups = 0;
		/// <summary>
		/// Category IDs of the groups added so far. ResolveTargetGroups casts them with
		/// ToArray(typeof(string)) and expands them to members only when OK is pressed.
		/// </summary>
		private ArrayList targetGroups = new ArrayList();
		/// <summary>
		/// Each entry is an object[] of display name, e-mail address and the RecipientAddressType
		/// as int. The Recipients property returns this same list.
		/// </summary>
		private ArrayList recipients = new ArrayList();
		private System.Windows.Forms.Button okButton;
		private System.Windows.Forms.Button cancelButton;
		private System.Windows.Forms.Button toButton;
		private System.Windows.Forms.TextBox toTextBox;
		private System.Windows.Forms.Button ccButton;
		private System.Windows.Forms.TextBox ccTextBox;
		private System.Windows.Forms.Button bccButton;
		private System.Windows.Forms.TextBox bccTextBox;
		private DividerPanel dividerPanel;
		private DestinationLookupControl recipientLookupControl;
		private System.Windows.Forms.TreeView targetGroupTreeView;
		private System.Windows.Forms.TabControl recipientTabControl;
		private System.Windows.Forms.TabPage clientTabPage;
		private System.Windows.Forms.TabPage targetGroupTabPage;
		private System.Windows.Forms.TabPage caseContactTabPage;
		private System.Windows.Forms.ListView caseContactListView;
		private System.Windows.Forms.ColumnHeader nameColumnHeader;
		private System.Windows.Forms.ColumnHeader emailColumnHeader;
		private System.Windows.Forms.ColumnHeader typeColumnHeader;

		/// <summary>
		/// Gets the recipients selected in this form.
		/// </summary>
		public ArrayList Recipients
		{
			get { return recipients; }
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="RecipientLookupForm"/> class.
		/// </summary>
		/// <param name="wordMail"><b>true</b> if this is a Word-Mail.</param>
		/// <param name="platformExtension">Platform extension to use.</param>
		public RecipientLookupForm(bool wordMail, IPlatformExtension platformExtension, string parentRecordID)
		{
			this.parentRecordID = parentRecordID;
			this.platformExtension = platformExtension;
			InitializeComponent();
			// The lookup control gets the extension here, but its Initialize and PopulateView
			// calls wait until the Load handler has localized the form.
			this.recipientLookupControl.PlatformExtension = platformExtension;
			this.recipientLookupControl.CheckBoxes = true;

			// disable control as drop target in single-threaded apartment
			if (Thread.CurrentThread.ApartmentState == ApartmentState.STA)
				this.recipientLookupControl.AllowDrop = false;

			// The lookup control's context menu is enabled only when wordMail is true.
			this.recipientLookupControl.EnableContextMenu = wordMail;

			// set thread culture manually since we are in a thread of Outlook main thread
			UserPreferences userPreferences = new UserPreferences(SettingsStoreFactory.GetDefaultSettingsStore());
			userPreferences.SetThreadCulture();

			// The Load handler later hands this provider to the lookup control and the Localizer,
			// so it must exist before the form is shown.
			this.stringProvider = StringProviderFactory.GetStringProvider("SendToJalteTor");
			this.stringProvider.ResourceBaseLocation = "Localization";
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Nothing in InitializeComponent adds to this container, so it stays null and Dispose
		/// skips it.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(RecipientLookupForm));
			this.recipientLookupControl = new JalteTor.Common.SendTo.UI.WindowsControls.DestinationLookupControl();
			this.okButton = new System.Windows.Forms.Button();
			this.cancelButton = new System.Windows.Forms.Button();
			this.toButton = new System.Windows.Forms.Button();
			this.toTextBox = new System.Windows.Forms.TextBox();
			this.ccButton = new System.Windows.Forms.Button();
			this.ccTextBox = new System.Windows.Forms.TextBox();
			this.bccButton = new System.Windows.Forms.Button();
			this.bccTextBox = new System.Windows.Forms.TextBox();
			this.dividerPanel = new JalteTor.Common.SendTo.UI.WindowsControls.DividerPanel();
			this.recipientTabControl = new System.Windows.Forms.TabControl();
			this.clientTabPage = new System.Windows.Forms.TabPage();
			this.targetGroupTabPage = new System.Windows.Forms.TabPage();
			this.targetGroupTreeView = new System.Windows.Forms.TreeView();
			this.caseContactTabPage = new System.Windows.Forms.TabPage();
			this.caseContactListView = new System.Windows.Forms.ListView();
			this.nameColumnHeader = new System.Windows.Forms.ColumnHeader();
			this.emailColumnHeader = new System.Windows.Forms.ColumnHeader();
			this.typeColumnHeader = new System.Windows.Forms.ColumnHeader();
			this.recipientTabControl.SuspendLayout();
			this.clientTabPage.SuspendLayout();
			this.targetGroupTabPage.SuspendLayout();
			this.caseContactTabPage.SuspendLayout();
			this.SuspendLayout();
			// 
			// recipientLookupControl
			// 
			this.recipientLookupControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.recipientLookupControl.CheckBoxes = false;
			this.recipientLookupControl.Location = new System.Drawing.Point(8, 8);
			this.recipientLookupControl.LookupMode = JalteTor.Common.SendTo.UI.WindowsControls.JalteTorLookupMode.Contacts;
			this.recipientLookupControl.Name = "recipientLookupControl";
			this.recipientLookupControl.Size = new System.Drawing.Size(488, 168);
			this.recipientLookupControl.TabIndex = 2;
			this.recipientLookupControl.SelectionChanged += new System.EventHandler(this.recipientLookupControl_SelectionChanged);
			this.recipientLookupControl.Check += new System.Windows.Forms.TreeViewEventHandler(this.recipientLookupControl_Check);
			// 
			// okButton
			// 
			this.okButton.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
			this.okButton.Enabled = false;
			this.okButton.Location = new System.Drawing.Point(352, 328);
			this.okButton.Name = "okButton";
			this.okButton.Size = new System.Drawing.Size(80, 23);
			this.okButton.TabIndex = 9;
			this.okButton.Text = "OK";
			this.okButton.Click += new System.EventHandler(this.okButton_Click);
			// 
			// cancelButton
			// 
			this.cancelButton.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
			this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cancelButton.Location = new System.Drawing.Point(440, 328);
			this.cancelButton.Name = "cancelButton";
			this.cancelButton.Size = new System.Drawing.Size(80, 23);
			this.cancelButton.TabIndex = 10;
			this.cancelButton.Text = "Cancel";
			this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
			// 
			// toButton
			// 
			this.toButton.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
			this.toButton.Enabled = false;
			this.toButton.Location = new System.Drawing.Point(8, 224);
			this.toButton.Name = "toButton";
			this.toButton.Size = new System.Drawing.Size(80, 23);
			this.toButton.TabIndex = 3;
			this.toButton.Text = "To ->";
			this.toButton.Click += new System.EventHandler(this.toButton_Click);
			// 
			// toTextBox
			// 
			this.toTextBox.Anchor = (((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right));
			this.toTextBox.Location = new System.Drawing.Point(96, 224);
			this.toTextBox.Name = "toTextBox";
			this.toTextBox.ReadOnly = true;
			this.toTextBox.Size = new System.Drawing.Size(424, 22);
			this.toTextBox.TabIndex = 4;
			this.toTextBox.Text = "";
			// 
			// ccButton
			// 
			this.ccButton.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
			this.ccButton.Enabled = false;
			this.ccButton.Location = new System.Drawing.Point(8, 256);
			this.ccButton.Name = "ccButton";
			this.ccButton.Size = new System.Drawing.Size(80, 23);
			this.ccButton.TabIndex = 5;
			this.ccButton.Text = "Cc ->";
			this.ccButton.Click += new System.EventHandler(this.ccButton_Click);
			// 
			// ccTextBox
			// 
			this.ccTextBox.Anchor = (((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right));
			this.ccTextBox.Location = new System.Drawing.Point(96, 256);
			this.ccTextBox.Name = "ccTextBox";
			this.ccTextBox.ReadOnly = true;
			this.ccTextBox.Size = new System.Drawing.Size(424, 22);
			this.ccTextBox.TabIndex = 6;
			this.ccTextBox.Text = "";
			// 
			// bccButton
			// 
			this.bccButton.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
			this.bccButton.Enabled = false;
			this.bccButton.Location = new System.Drawing.Point(8, 288);
			this.bccButton.Name = "bccButton";
			this.bccButton.Size = new System.Drawing.Size(80, 23);
			this.bccButton.TabIndex = 7;
			this.bccButton.Text = "Bcc ->";
			this.bccButton.Click += new System.EventHandler(this.bccButton_Click);
			// 
			// bccTextBox
			// 
			this.bccTextBox.Anchor = (((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right));
			this.bccTextBox.Location = new System.Drawing.Point(96, 288);
			this.bccTextBox.Name = "bccTextBox";
			this.bccTextBox.ReadOnly = true;
			this.bccTextBox.Size = new System.Drawing.Size(424, 22);
			this.bccTextBox.TabIndex = 8;
			this.bccTextBox.Text = "";
			// 
			// dividerPanel
			// 
			this.dividerPanel.Anchor = (((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right));
			this.dividerPanel.BorderSide = System.Windows.Forms.Border3DSide.Top;
			this.dividerPanel.Location = new System.Drawing.Point(8, 320);
			this.dividerPanel.Name = "dividerPanel";
			this.dividerPanel.Size = new System.Drawing.Size(512, 8);
			this.dividerPanel.TabIndex = 11;
			// 
			// recipientTabControl
			// 
			this.recipientTabControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.recipientTabControl.Controls.Add(this.clientTabPage);
			this.recipientTabControl.Controls.Add(this.targetGroupTabPage);
			this.recipientTabControl.Controls.Add(this.caseContactTabPage);
			this.recipientTabControl.Location = new System.Drawing.Point(8, 8);
			this.recipientTabControl.Name = "recipientTabControl";
			this.recipientTabControl.SelectedIndex = 0;
			this.recipientTabControl.Size = new System.Drawing.Size(512, 208);
			this.recipientTabControl.TabIndex = 1;
			this.recipientTabControl.SelectedIndexChanged += new System.EventHandler(this.recipientTabControl_SelectedIndexChanged);
			// 
			// clientTabPage
			// 
			this.clientTabPage.Controls.Add(this.recipientLookupControl);
			this.clientTabPage.Location = new System.Drawing.Point(4, 23);
			this.clientTabPage.Name = "clientTabPage";
			this.clientTabPage.Size = new System.Drawing.Size(504, 181);
			this.clientTabPage.TabIndex = 0;
			this.clientTabPage.Text = "Clients";
			// 
			// targetGroupTabPage
			// 
			this.targetGroupTabPage.Controls.Add(this.targetGroupTreeView);
			this.targetGroupTabPage.Location = new System.Drawing.Point(4, 22);
			this.targetGroupTabPage.Name = "targetGroupTabPage";
			this.targetGroupTabPage.Size = new System.Drawing.Size(504, 182);
			this.targetGroupTabPage.TabIndex = 0;
			this.targetGroupTabPage.Text = "Target groups";
			// 
			// targetGroupTreeView
			// 
			this.targetGroupTreeView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.targetGroupTreeView.CheckBoxes = true;
			this.targetGroupTreeView.HideSelection = false;
			this.targetGroupTreeView.ImageIndex = -1;
			this.targetGroupTreeView.Location = new System.Drawing.Point(8, 8);
			this.targetGroupTreeView.Name = "targetGroupTreeView";
			this.targetGroupTreeView.SelectedImageIndex = -1;
			this.targetGroupTreeView.Size = new System.Drawing.Size(488, 169);
			this.targetGroupTreeView.TabIndex = 0;
			this.targetGroupTreeView.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.targetGroupTreeView_AfterCheck);
			this.targetGroupTreeView.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.targetGroupTreeView_AfterSelect);
			// 
			// caseContactTabPage
			// 
			this.caseContactTabPage.Controls.Add(this.caseContactListView);
			this.caseContactTabPage.Location = new System.Drawing.Point(4, 22);
			this.caseContactTabPage.Name = "caseContactTabPage";
			this.caseContactTabPage.Size = new System.Drawing.Size(504, 182);
			this.caseContactTabPage.TabIndex = 1;
			this.caseContactTabPage.Text = "Case contacts";
			// 
			// caseContactListView
			// 
			this.caseContactListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.caseContactListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
																								  this.nameColumnHeader,
																								  this.emailColumnHeader,
																								  this.typeColumnHeader});
			this.caseContactListView.FullRowSelect = true;
			this.caseContactListView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
			this.caseContactListView.HideSelection = false;
			this.caseContactListView.Location = new System.Drawing.Point(8, 8);
			this.caseContactListView.Name = "caseContactListView";
			this.caseContactListView.Size = new System.Drawing.Size(488, 169);
			this.caseContactListView.Sorting = System.Windows.Forms.SortOrder.Ascending;
			this.caseContactListView.TabIndex = 0;
			this.caseContactListView.View = System.Windows.Forms.View.Details;
			this.caseContactListView.SelectedIndexChanged += new System.EventHandler(this.caseContactListView_SelectedIndexChanged);
			// 
			// nameColumnHeader
			// 
			this.nameColumnHeader.Text = "Name";
			this.nameColumnHeader.Width = 205;
			// 
			// emailColumnHeader
			// 
			this.emailColumnHeader.Text = "Email address";
			this.emailColumnHeader.Width = 175;
			// 
			// typeColumnHeader
			// 
			this.typeColumnHeader.Text = "Type";
			this.typeColumnHeader.Width = 104;
			// 
			// RecipientLookupForm
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.CancelButton = this.cancelButton;
			this.ClientSize = new System.Drawing.Size(530, 360);
			this.Controls.Add(this.recipientTabControl);
			this.Controls.Add(this.dividerPanel);
			this.Controls.Add(this.bccTextBox);
			this.Controls.Add(this.ccTextBox);
			this.Controls.Add(this.toTextBox);
			this.Controls.Add(this.bccButton);
			this.Controls.Add(this.ccButton);
			this.Controls.Add(this.toButton);
			this.Controls.Add(this.cancelButton);
			this.Controls.Add(this.okButton);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MinimumSize = new System.Drawing.Size(300, 300);
			this.Name = "RecipientLookupForm";
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Add recipients";
			this.TopMost = true;
			this.Paint += new System.Windows.Forms.PaintEventHandler(this.RecipientLookupForm_Paint);
			this.recipientTabControl.ResumeLayout(false);
			this.clientTabPage.ResumeLayout(false);
			this.targetGroupTabPage.ResumeLayout(false);
			this.caseContactTabPage.ResumeLayout(false);
			this.Load += new System.EventHandler(this.RecipientLookupForm_Load);
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Adds the selected recipients to one of the address lines.
		/// </summary>
		/// <param name="type">Recipient address type</param>
		private void AddRecipient(RecipientAddressType type)
		{
			object[] recipient;
			// Display text for this batch. For example, picking "Smith" and then "Lee" builds
			// "Smith; Lee", which is appended after a "; " when the box already has text.
			string caption = "";
			// if the clients tab is visible
			if (this.recipientTabControl.SelectedIndex == 0)
			{
				JalteTor.Common.SendTo.Entities.RecordViewData.RecordsRow[] records = recipientLookupControl.GetCheckedRecords();
				ArrayList clientsWithoutEmail = new ArrayList();
				using (new WaitCursor())
				{
					for (int i = 0; i < records.Length; ++i)
					{
						bool clientHasNoEmailAddress;
						// The out flag is true only when no address exists. If the user cancels
						// the choice dialog, the address is empty and the flag is false, so the
						// client is skipped without being listed in the warning.
						string emailAddress = this.SelectClientEmailAddress(records[i].ID, records[i].Caption, records[i].EmailAddress, out clientHasNoEmailAddress);
						if (clientHasNoEmailAddress)
							clientsWithoutEmail.Add(records[i].Caption);

						if (emailAddress.Length > 0)
						{
							recipient = new object[] { records[i].Name, emailAddress, (int)type };
							caption = (caption == "") ? records[i].Caption : caption + "; " + records[i].Caption;
							recipients.Add(recipient);
						}
					}
					// The checks are cleared and the counter is set to zero, so AdjustAddButtons
					// disables the buttons until new records are checked.
					recipientLookupControl.ClearChecked();
					checkedRecords = 0;
					AdjustAddButtons();
				}
				// Clients with no address at all are reported together in one message, each on its
				// own line after " - ".
				if (clientsWithoutEmail.Count > 0)
				{
					string clientCaptions = "";
					for (int i = 0; i < clientsWithoutEmail.Count; ++i)
						clientCaptions += "\n - " + clientsWithoutEmail[i].ToString();

					MessageBox.Show(this, this.stringProvider.GetString("String.RecipientsWithNoEmailAddress") + clientCaptions,
						this.stringProvider.GetString("String.UnableToAddAllRecipients"), MessageBoxButtons.OK, MessageBoxIcon.Information);
				}
			}
			// if the target groups tab is visible
			else if (this.recipientTabControl.SelectedTab == this.targetGroupTabPage)
			{
				// GetCheckedNodes walks each root depth-first, so checked groups are found at any
				// nesting level.
				ArrayList nodes = new ArrayList();
				foreach( TreeNode node in targetGroupTreeView.Nodes )
					nodes.AddRange( GetCheckedNodes( node ) );
				
				for (int i = 0; i < nodes.Count; ++i)
				{
					TreeNode node = (TreeNode)nodes[i];
					// Only the category ID is kept here, and members are fetched for all groups at
					// once when OK is pressed. Group names are shown in brackets, for example
					// "[Press]; [Partners]".
					this.targetGroups.Add(((JalteTor.Common.SendTo.Entities.CategoryViewData.CategoriesRow)node.Tag).ID);
					caption = (caption == "") ? "[" + node.Text + "]" : caption + "; [" + node.Text + "]";
				}
				// target groups are always add as BCC
				type = RecipientAddressType.BCC;
				foreach( TreeNode node in targetGroupTreeView.Nodes )
					Uncheck(node);
				
				// Set to zero once every node has been unchecked, so the next selection starts
				// counting from nothing.
				this.checkedTargetGroups = 0;
				AdjustAddButtons();
			}
			// if the case contacts tab is visible
			else if (this.recipientTabControl.SelectedTab == this.caseContactTabPage)
			{
				// With nothing selected, nothing is added and the text boxes and OK button stay as
				// they were.
				if (this.caseContactListView.SelectedItems.Count == 0)
					return;

				foreach (ListViewItem item in this.caseContactListView.SelectedItems)
				{
					// contact tag holds contact entity type and id
					object[] itemTag = (object[])item.Tag;
					string entityType = itemTag[0].ToString();
					string entityID = itemTag[1].ToString();
	
					// if contact is a client, open select email address form
					string emailAddress = "";
					// For these three entity types, itemTag[1] is passed as the ID to
					// SelectClientEmailAddress, which may show the choice dialog. The address in
					// the list is used only when multiple addresses are unsupported.
					if (entityType.Equals("Company") || entityType.Equals("Contact") || entityType.Equals("Individual"))
					{
						bool clientHasNoEmailAddress;
						emailAddress = this.SelectClientEmailAddress(entityID, item.Text, item.SubItems[1].Text, out clientHasNoEmailAddress);
					}
					// if contact is 'client's own' or anyone else, add email address of list item
					else
					{
						emailAddress = item.SubItems[1].Text;
					}
					if (emailAddress.Length > 0)
					{
						recipient = new object[] { item.Text, emailAddress, (int)type };
						caption = (caption == "") ? item.Text : caption + "; " + item.Text;
						this.recipients.Add(recipient);
					}
				}
				// Clearing the selection stops a second click from adding the same contacts again,
				// and AdjustAddButtons then disables the buttons.
				this.caseContactListView.SelectedItems.Clear();
				AdjustAddButtons();
			}

			// write address to text box
			{
				TextBox textBox = null;
				switch (type)
				{
					case RecipientAddressType.TO:
						textBox = toTextBox;
						break;
					case RecipientAddressType.CC:
						textBox = ccTextBox;
						break;
					case RecipientAddressType.BCC:
						textBox = bccTextBox;
						break;
					default:
						textBox = toTextBox;
						break;
				}
				// An empty caption, for example when every pick lacked an address, leaves the box
				// and the OK button unchanged. OK becomes enabled only once something has been
				// written to a box.
				if (caption.Length > 0)
				{
					if ( textBox.Text.Length > 0 )
						textBox.Text += "; ";
					textBox.Text += caption;
					okButton.Enabled = true;
				}
			}
		}

		/// <summary>
		/// Selects one of the email addresses of a client/person.
		/// </summary>
		/// <param name="clientID">Id of the client/person in JalteTor DB</param>
		/// <param name="clientName">Display name of the client/person</param>
		/// <param name="clientEmail">Primary e-mail address</param>
		/// <param name="clientHasNoEmailAddress"><b>true</b> if the client/person has no email address</param>
		/// <returns>The e-mail address of the client or <b>null</b> if there is no e-mail address available.</returns>
		private string SelectClientEmailAddress(string clientID, string clientName, string clientEmail, out bool clientHasNoEmailAddress)
		{
			// if we are not in multi email address mode, use the e-mail address of the
			// person object from GDF and close the form
			if (!this.platformExtension.QuerySupport("MultipleEmailAddresses"))
			{
				// Without multiple-address support, the primary address is returned exactly as
				// passed, possibly null or empty, and no lookup or dialog takes place.
				if (clientEmail == null || clientEmail == "")
					clientHasNoEmailAddress = true;
				else
					clientHasNoEmailAddress = false;
				return clientEmail;
			}

			string emailAddress = "";
			ArrayList emailAddresses = new ArrayList();

			// get all available e-mail addresses for this client
			string preferredEmailAddress;
			string[] clientEmails;
			try
			{
				// The platform returns all addresses, and the out parameter gives the preferred
				// one. Each list entry pairs an address with a flag telling whether it equals the
				// preferred one.
				clientEmails = platformExtension.GetEmailAddresses(clientID, out preferredEmailAddress);
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.ToString(), Connect.ADDIN_TITLE);
				// On failure the error is shown and an empty address is returned with the flag
				// false, so the caller skips this client without listing it as having no address.
				clientHasNoEmailAddress = false;
				return "";
			}
			foreach (string email in clientEmails)
				emailAddresses.Add( new object[] { email, email.Equals(preferredEmailAddress) } );

			// let user choose email address if there are several email addresses available
			if (emailAddresses.Count == 1)
			{
				// A single address is taken without asking the user.
				emailAddress = ((object[])emailAddresses[0])[0].ToString();
			}
			else if (emailAddresses.Count > 1)
			{
				// With two or more addresses the user picks one. Cancelling leaves emailAddress
				// empty, so nothing is added for this client.
				using (SelectEmailAddressForm selectEmailAddressForm = new SelectEmailAddressForm(clientName, emailAddresses, platformExtension.ActiveConfiguration))
					if (selectEmailAddressForm.ShowDialog(this) == DialogResult.OK)
						emailAddress = selectEmailAddressForm.SelectedEmailAddress;
			}
			// Worked cases: zero addresses give "" and true; one gives that address and false;
			// three with the dialog cancelled give "" and false.
			clientHasNoEmailAddress = (emailAddresses.Count == 0);
			return emailAddress;
		}

		/// <summary>
		/// Adjusts state of buttons "To ->" etc.
		/// </summary>
		private void AdjustAddButtons()
		{
			bool addButtonEnabled;
			// The buttons follow the visible tab. Clients use the checked-record counter, target
			// groups allow only Bcc, and case contacts use the list selection.
			if (this.recipientTabControl.SelectedIndex == 0)
			{
				addButtonEnabled = (checkedRecords > 0);
				this.toButton.Enabled = this.ccButton.Enabled = this.bccButton.Enabled = addButtonEnabled;
			}
			else if (this.recipientTabControl.SelectedTab == this.targetGroupTabPage)
			{
				addButtonEnabled = (this.checkedTargetGroups > 0);
				// Group members are always added as blind copies, so To and Cc stay disabled on
				// this tab.
				this.toButton.Enabled = this.ccButton.Enabled = false;
				this.bccButton.Enabled = addButtonEnabled;
			}
			else if (this.recipientTabControl.SelectedTab == this.caseContactTabPage)
			{
				this.toButton.Enabled = this.ccButton.Enabled = this.bccButton.Enabled = (this.caseContactListView.SelectedItems.Count > 0);
			}
		}

		/// <summary>
		/// Loads target groups in target group tree view.
		/// </summary>
		private void LoadTargetGroups()
		{
			if (this.targetGroupsLoaded)
				return;
			else
				this.targetGroupsLoaded = true;

			// load target groups
			using (new WaitCursor())
			{
				CategoryViewData categoryViewData = null;
				try
				{
					categoryViewData = this.platformExtension.GetTargetGroupCategories();
				}
				catch (Exception ex)
				{
					MessageBox.Show(ex.ToString(), Connect.ADDIN_TITLE);
					return;
				}
				// Builds the tree from the root (a null parent). AddRecipient later casts each
				// checked node's Tag to CategoriesRow, so every node must carry that row.
				TreeViewUtils.CreateCategoryHierarchy(this.targetGroupTreeView.Nodes, categoryViewData, null);
			}
		}

		/// <summary>
		/// Loads objects in case contacts list view.
		/// </summary>
		private void LoadCaseContacts()
		{
			if (this.caseContactsLoaded)
				return;
			else
				this.caseContactsLoaded = true;

			// load case contacts
			using (new WaitCursor())
			{
				EmailRecipientData recipientData = null;
				try
				{
					// caseID is set in the Load handler, and this tab is removed when caseID is
					// empty, so this runs only with a resolved case.
					recipientData = this.platformExtension.GetCaseRecipients(this.caseID);
				}
				catch (Exception ex)
				{
					MessageBox.Show(ex.ToString(), Connect.ADDIN_TITLE);
					return;
				}
				this.caseContactListView.Items.Clear();
	
				for (int i = 0; i < recipientData.Recipients.Count; i++)
				{
					string name = recipientData.Recipients[i].Name;
					string email = recipientData.Recipients[i].EmailAddress;
					// The type column text comes from a resource key built from the entity type.
					// For example, type "Company" looks up "String.CaseRecipientTypes.Company".
					string typeKey = "String.CaseRecipientTypes." + recipientData.Recipients[i].EntityType;
					string type = this.stringProvider.GetString(typeKey);
					ListViewItem item = new ListViewItem(new string[] { name, email, type });
					// The tag keeps the entity type and ID so AddRecipient can decide whether to
					// ask the user to choose an address.
					item.Tag = new object[] { recipientData.Recipients[i].EntityType, recipientData.Recipients[i].ID };
					this.caseContactListView.Items.Add(item);
				}
			}
		}

		/// <summary>
		/// Expands email addresses of all target groups in BCC recipients list.
		/// </summary>
		private void ResolveTargetGroups()
		{
			// Called only from okButton_Click, and nothing is fetched when no groups were added.
			if (this.targetGroups.Count > 0)
			{
				using (new WaitCursor())
				{
					EmailRecipientData recipientData = null;
					try
					{
						// All collected group IDs are passed in a single call.
						recipientData = this.platformExtension.GetTargetGroupMembers((string[])this.targetGroups.ToArray(typeof(string)));
					}
					catch (Exception ex)
					{
						MessageBox.Show(ex.ToString(), Connect.ADDIN_TITLE);
						// If the fetch fails, the error is shown and no members are added, but
						// okButton_Click still closes the form with OK.
						return;
					}

					ArrayList recipientIDs = new ArrayList();
					// Worked case: member A (ID 1, a@x), A again (ID 1) from a second group, and B
					// with a blank address give one Bcc entry, for A only. Duplicates are checked
					// by ID only within this call, not against recipients added directly.
					for (int i = 0; i < recipientData.Recipients.Count; i++)
					{
						// only add email recipients with an email address
						if (recipientData.Recipients[i].EmailAddress.Trim().Length > 0
							// only add a recipient once
							&& !recipientIDs.Contains(recipientData.Recipients[i].ID))
						{
							recipientIDs.Add(recipientData.Recipients[i].ID);
							object[] recipient = new object[] { recipientData.Recipients[i].Name, recipientData.Recipients[i].EmailAddress,
																	(int)RecipientAddressType.BCC };
							this.recipients.Add(recipient);
						}
					}
				}
			}
		}

		/// <summary>
		/// Recursively clears a node and all its descendants, whether or not they were checked.
		/// </summary>
		private void Uncheck(TreeNode node)
		{
			node.Checked = false;
			foreach( TreeNode child in node.Nodes )
				Uncheck( child );
		}

		/// <summary>
		/// Returns the checked nodes of this subtree in pre-order, so a checked node comes before
		/// its checked descendants.
		/// </summary>
		private ArrayList GetCheckedNodes(TreeNode node)
		{
			ArrayList checkedNodes = new ArrayList();
			if (node.Checked)
				checkedNodes.Add(node);
			foreach (TreeNode child in node.Nodes)
				checkedNodes.AddRange(GetCheckedNodes(child));
			
			return checkedNodes;
		}

		private void okButton_Click(object sender, System.EventArgs e)
		{
			// Groups are expanded before the result is set, so a caller that reads Recipients
			// after OK sees the members.
			this.ResolveTargetGroups();
			this.DialogResult = DialogResult.OK;
			Close();
		}

		private void cancelButton_Click(object sender, System.EventArgs e)
		{
			this.DialogResult = DialogResult.Cancel;
			Close();
		}

		private void RecipientLookupForm_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			// TopMost is true only until the first paint, so the form opens above other windows
			// and afterwards behaves as a normal window.
			if (this.TopMost)
				this.TopMost = false;
		}

		private void toButton_Click(object sender, System.EventArgs e)
		{
			try
			{
				this.AddRecipient(RecipientAddressType.TO);
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.ToString(), Connect.ADDIN_TITLE);
			}
		}

		private void ccButton_Click(object sender, System.EventArgs e)
		{
			try
			{
				this.AddRecipient(RecipientAddressType.CC);
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.ToString(), Connect.ADDIN_TITLE);
			}
		}

		private void bccButton_Click(object sender, System.EventArgs e)
		{
			try
			{
				this.AddRecipient(RecipientAddressType.BCC);
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.ToString(), Connect.ADDIN_TITLE);
			}
		}

		private void recipientLookupControl_SelectionChanged(object sender, System.EventArgs e)
		{
			this.AdjustAddButtons();
		}

		private void recipientTabControl_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (this.recipientTabControl.SelectedTab == this.targetGroupTabPage)
				this.LoadTargetGroups();
			else if (this.recipientTabControl.SelectedTab == this.caseContactTabPage)
				this.LoadCaseContacts();

			this.AdjustAddButtons();
		}

		private void recipientLookupControl_Check(object sender, System.Windows.Forms.TreeViewEventArgs e)
		{
			// Counts each check and uncheck event, so the counter stays correct only if every
			// change raises this event.
			if (e.Node.Checked)
				this.checkedRecords++;
			else
				this.checkedRecords--;
			this.AdjustAddButtons();
		}

		private void targetGroupTreeView_AfterSelect(object sender, System.Windows.Forms.TreeViewEventArgs e)
		{
			this.AdjustAddButtons();
		}

		private void targetGroupTreeView_AfterCheck(object sender, System.Windows.Forms.TreeViewEventArgs e)
		{
			// Worked case: checking a group that has children runs this handler twice. The count
			// goes up by one, then setting Checked to false runs it again and takes the count back
			// down, so only leaf groups stay checked and counted.
			if (e.Node.Checked)
			{
				this.checkedTargetGroups++;
				if (e.Node.Nodes.Count != 0)
					e.Node.Checked = false;
			}
			else
				this.checkedTargetGroups--;

			this.AdjustAddButtons();
		}

		private void caseContactListView_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			this.AdjustAddButtons();
		}

		private void RecipientLookupForm_Load(object sender, System.EventArgs e)
		{
			// Without an extension no tab is removed, nothing is localized and the lookup control
			// is never populated.
			if (this.platformExtension != null)
			{
				// remove target groups tab if target groups are unsupported
				if (!platformExtension.QuerySupport("TargetGroups"))
				{
					// Removes the tab at index 1, which is the target group tab, and returns to
					// the client tab.
					recipientTabControl.TabPages.RemoveAt(1);
					recipientTabControl.SelectedIndex = 0;
				}

				// remove case contact tab if there is no case available or case contacts are not supported
				this.caseID = platformExtension.ResolveCaseID(this.parentRecordID);
				// The case contacts tab is always the last one, so removing the last page removes
				// it whichever tabs remain.
				if (this.caseID == null || this.caseID == "")
				{
					recipientTabControl.TabPages.RemoveAt(recipientTabControl.TabPages.Count - 1);
					recipientTabControl.SelectedIndex = 0;
				}

				// load application icon and localize form
				this.Icon = platformExtension.GetIcon("ProductIcon");
				this.recipientLookupControl.StringProvider = this.stringProvider;
				Localizer localizer = new Localizer(this.stringProvider);
				localizer.TranslateForm(this);

				// This translations require the resource provider in the lookup control
				// to be set. Therefore we set them after 'Translate Form'.
				this.nameColumnHeader.Text = this.stringProvider.GetString("RecipientLookupForm.nameColumnHeader.Text");
				this.emailColumnHeader.Text = this.stringProvider.GetString("RecipientLookupForm.emailColumnHeader.Text");
				this.typeColumnHeader.Text = this.stringProvider.GetString("RecipientLookupForm.typeColumnHeader.Text");

				// initialize lookup control and populate list only after the parent
				// extension has been set-up completely
				this.recipientLookupControl.Initialize(true);
				this.recipientLookupControl.PopulateView(false);
			}
		}
	}
}
