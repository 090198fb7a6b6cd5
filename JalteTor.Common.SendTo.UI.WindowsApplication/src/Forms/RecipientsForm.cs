/*
 * Shows a checkable tree of notification recipients and lets the user append the e-mail addresses
 * of the checked entries to the To, Cc or Bcc field. On load, the tree is filled from the platform
 * extension's recipient data, sorted so that rows of one entity type, and with all organisations
 * shown also one organisation, come in a row. A counter of checked leaf nodes, kept by the
 * AfterCheck handler, enables the three add buttons. Adding a user group asks the platform for its
 * members. Each add also updates the backing field that the matching property returns, and OK
 * closes the dialog only when one of the three fields is non-empty.
 */
using System;
using System.Data;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using JalteTor.Common.Utils;
using JalteTor.Common.Localization;
using JalteTor.Common.SendTo.Extensions;
using JalteTor.Common.SendTo.Entities;
using JalteTor.Common.SendTo.UI.WindowsControls;

namespace JalteTor.Common.SendTo.UI.WindowsApplication.Forms
{
	public class RecipientsForm : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;

		#region control fields

		private DividerPanel dividerPanel;
		private System.Windows.Forms.TextBox bccTextBox;
		private System.Windows.Forms.TextBox ccTextBox;
		private System.Windows.Forms.TextBox toTextBox;
		private System.Windows.Forms.Button bccButton;
		private System.Windows.Forms.Button ccButton;
		private System.Windows.Forms.Button toButton;
		private System.Windows.Forms.Button cancelButton;
		private System.Windows.Forms.Button okButton;
		private System.Windows.Forms.TreeView recipientsTreeView;
		private System.Windows.Forms.CheckBox allOrganizationsCheckBox;
		#endregion

		/// <summary>
		/// Stored before InitializeComponent runs and used for the icon, the multi-tenant query,
		/// the recipient list and group member lookups.
		/// </summary>
		private IPlatformExtension platformExtension;
		private IStringProvider stringProvider;
		/// <summary>
		/// Number of checked leaf nodes; section and organisation headers are never counted because
		/// AfterCheck refuses to check them.
		/// </summary>
		private int checkedRecipients = 0;

		/// <summary>
		/// Created in the Load handler from the tree's font, so they are only set once the form
		/// loads, before any node is built.
		/// </summary>
		Font boldFont;
		Font boldItalicFont;


		#region clean-up
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
			if (disposing && boldFont != null)
			{
				boldFont.Dispose();
				boldItalicFont.Dispose();
			}
		}
		#endregion

		#region designer

		private void InitializeComponent()
		{
			this.bccTextBox = new System.Windows.Forms.TextBox();
			this.ccTextBox = new System.Windows.Forms.TextBox();
			this.toTextBox = new System.Windows.Forms.TextBox();
			this.bccButton = new System.Windows.Forms.Button();
			this.ccButton = new System.Windows.Forms.Button();
			this.toButton = new System.Windows.Forms.Button();
			this.cancelButton = new System.Windows.Forms.Button();
			this.okButton = new System.Windows.Forms.Button();
			this.recipientsTreeView = new System.Windows.Forms.TreeView();
			this.dividerPanel = new DividerPanel();
			this.allOrganizationsCheckBox = new System.Windows.Forms.CheckBox();
			this.SuspendLayout();
			// 
			// bccTextBox
			// 
			this.bccTextBox.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left )
						| System.Windows.Forms.AnchorStyles.Right ) );
			this.bccTextBox.Location = new System.Drawing.Point(107, 370);
			this.bccTextBox.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			this.bccTextBox.Name = "bccTextBox";
			this.bccTextBox.ReadOnly = true;
			this.bccTextBox.Size = new System.Drawing.Size(503, 22);
			this.bccTextBox.TabIndex = 7;
			// 
			// ccTextBox
			// 
			this.ccTextBox.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left )
						| System.Windows.Forms.AnchorStyles.Right ) );
			this.ccTextBox.Location = new System.Drawing.Point(107, 331);
			this.ccTextBox.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			this.ccTextBox.Name = "ccTextBox";
			this.ccTextBox.ReadOnly = true;
			this.ccTextBox.Size = new System.Drawing.Size(503, 22);
			this.ccTextBox.TabIndex = 5;
			// 
			// toTextBox
			// 
			this.toTextBox.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left )
						| System.Windows.Forms.AnchorStyles.Right ) );
			this.toTextBox.Location = new System.Drawing.Point(107, 292);
			this.toTextBox.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			this.toTextBox.Name = "toTextBox";
			this.toTextBox.ReadOnly = true;
			this.toTextBox.Size = new System.Drawing.Size(503, 22);
			this.toTextBox.TabIndex = 3;
			// 
			// bccButton
			// 
			this.bccButton.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left ) ) );
			this.bccButton.Enabled = false;
			this.bccButton.Location = new System.Drawing.Point(11, 370);
			this.bccButton.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			this.bccButton.Name = "bccButton";
			this.bccButton.Size = new System.Drawing.Size(83, 28);
			this.bccButton.TabIndex = 6;
			this.bccButton.Text = "Bcc ->";
			this.bccButton.Click += new System.EventHandler(this.bccButton_Click);
			// 
			// ccButton
			// 
			this.ccButton.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left ) ) );
			this.ccButton.Enabled = false;
			this.ccButton.Location = new System.Drawing.Point(11, 331);
			this.ccButton.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			this.ccButton.Name = "ccButton";
			this.ccButton.Size = new System.Drawing.Size(83, 28);
			this.ccButton.TabIndex = 4;
			this.ccButton.Text = "Cc ->";
			this.ccButton.Click += new System.EventHandler(this.ccButton_Click);
			// 
			// toButton
			// 
			this.toButton.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left ) ) );
			this.toButton.Enabled = false;
			this.toButton.Location = new System.Drawing.Point(11, 292);
			this.toButton.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			this.toButton.Name = "toButton";
			this.toButton.Size = new System.Drawing.Size(83, 28);
			this.toButton.TabIndex = 2;
			this.toButton.Text = "To ->";
			this.toButton.Click += new System.EventHandler(this.toButton_Click);
			// 
			// cancelButton
			// 
			this.cancelButton.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right ) ) );
			this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cancelButton.Location = new System.Drawing.Point(504, 422);
			this.cancelButton.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			this.cancelButton.Name = "cancelButton";
			this.cancelButton.Size = new System.Drawing.Size(107, 28);
			this.cancelButton.TabIndex = 9;
			this.cancelButton.Text = "Cancel";
			// 
			// okButton
			// 
			this.okButton.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right ) ) );
			this.okButton.Enabled = false;
			this.okButton.Location = new System.Drawing.Point(387, 422);
			this.okButton.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			this.okButton.Name = "okButton";
			this.okButton.Size = new System.Drawing.Size(107, 28);
			this.okButton.TabIndex = 8;
			this.okButton.Text = "OK";
			this.okButton.Click += new System.EventHandler(this.okButton_Click);
			// 
			// recipientsTreeView
			// 
			this.recipientsTreeView.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom )
						| System.Windows.Forms.AnchorStyles.Left )
						| System.Windows.Forms.AnchorStyles.Right ) ) );
			this.recipientsTreeView.BackColor = System.Drawing.SystemColors.Window;
			this.recipientsTreeView.CheckBoxes = true;
			this.recipientsTreeView.HideSelection = false;
			this.recipientsTreeView.Location = new System.Drawing.Point(11, 38);
			this.recipientsTreeView.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			this.recipientsTreeView.Name = "recipientsTreeView";
			this.recipientsTreeView.ShowLines = false;
			this.recipientsTreeView.Size = new System.Drawing.Size(599, 230);
			this.recipientsTreeView.TabIndex = 1;
			this.recipientsTreeView.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.recipientsTreeView_AfterCheck);
			// 
			// dividerPanel
			// 
			this.dividerPanel.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( ( System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left )
						| System.Windows.Forms.AnchorStyles.Right ) ) );
			this.dividerPanel.BorderSide = Border3DSide.Top;
			this.dividerPanel.Location = new System.Drawing.Point(11, 410);
			this.dividerPanel.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			this.dividerPanel.Name = "dividerPanel";
			this.dividerPanel.Size = new System.Drawing.Size(600, 10);
			this.dividerPanel.TabIndex = 20;
			// 
			// allOrganizationsCheckBox
			// 
			this.allOrganizationsCheckBox.AutoSize = true;
			this.allOrganizationsCheckBox.Location = new System.Drawing.Point(11, 10);
			this.allOrganizationsCheckBox.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			this.allOrganizationsCheckBox.Name = "allOrganizationsCheckBox";
			this.allOrganizationsCheckBox.Size = new System.Drawing.Size(242, 21);
			this.allOrganizationsCheckBox.TabIndex = 0;
			this.allOrganizationsCheckBox.Text = "Show users from all organisations";
			this.allOrganizationsCheckBox.UseVisualStyleBackColor = true;
			this.allOrganizationsCheckBox.CheckedChanged += new System.EventHandler(this.allOrganizationsCheckBox_CheckedChanged);
			// 
			// RecipientsForm
			// 
			this.AcceptButton = this.okButton;
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.CancelButton = this.cancelButton;
			this.ClientSize = new System.Drawing.Size(621, 460);
			this.Controls.Add(this.allOrganizationsCheckBox);
			this.Controls.Add(this.recipientsTreeView);
			this.Controls.Add(this.dividerPanel);
			this.Controls.Add(this.bccTextBox);
			this.Controls.Add(this.ccTextBox);
			this.Controls.Add(this.toTextBox);
			this.Controls.Add(this.bccButton);
			this.Controls.Add(this.ccButton);
			this.Controls.Add(this.toButton);
			this.Controls.Add(this.cancelButton);
			this.Controls.Add(this.okButton);
			this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			this.MinimumSize = new System.Drawing.Size(397, 360);
			this.Name = "RecipientsForm";
			this.ShowInTaskbar = false;
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
			this.Text = "Select Recipients";
			this.Load += new System.EventHandler(this.RecipientsForm_Load);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion

		/// <summary>
		/// Backing values for the three address properties, kept in step with the text boxes by the
		/// setters and by AddRecipient.
		/// </summary>
		string recipientsTo = "";
		string recipientsCC = "";
		string recipientsBCC = "";

		public RecipientsForm(IPlatformExtension platformExtension)
		{
			this.platformExtension = platformExtension;

			// Controls must exist before the localizer translates the form's texts.
			InitializeComponent();

			stringProvider = StringProviderFactory.GetStringProvider("SendToJalteTor");
			stringProvider.ResourceBaseLocation = @"Localization";

			Localizer localizer = new Localizer(stringProvider);

			localizer.TranslateForm(this);
		}

		#region properties

		public string RecipientsTo
		{
			get { return recipientsTo; }
			// Setting this before showing the dialog pre-fills the box, and later adds append to
			// that text.
			set
			{
				recipientsTo = value;
				toTextBox.Text = value;
			}
		}

		public string RecipientsCC
		{
			get { return recipientsCC; }
			set
			{
				recipientsCC = value;
				ccTextBox.Text = value;
			}
		}

		public string RecipientsBCC
		{
			get { return recipientsBCC; }
			set
			{
				recipientsBCC = value;
				bccTextBox.Text = value;
			}
		}

		#endregion

		#region support

		/// <summary>
		/// Appends source to the box, adding "; " unless the trimmed text is empty or already ends
		/// with ";", so "a@x" plus "b@y" gives "a@x; b@y".
		/// </summary>
		private void AddSelectedRecipients(TextBox textbox, string source)
		{
			if (source.Length > 0)
			{
				textbox.Text = textbox.Text.Trim();

				if (textbox.Text.Length > 0 && !textbox.Text .EndsWith(";"))
					textbox.Text += @"; ";

				textbox.Text += source;
			}
		}

		private void Uncheck(TreeNode node)
		{
			node.Checked = false;

			foreach (TreeNode childNode in node.Nodes)
			{
				Uncheck(childNode);
			}
		}

		/// <summary>
		/// Forces the counter to zero after unchecking every node, whatever the per-node AfterCheck
		/// updates left it at.
		/// </summary>
		private void ClearChecked()
		{
			foreach (TreeNode node in recipientsTreeView.Nodes)
			{
				Uncheck(node);
			}

			checkedRecipients = 0;
		}

		private ArrayList GetCheckedRecords()
		{
			ArrayList output = new ArrayList();

			foreach (TreeNode node in recipientsTreeView.Nodes)
			{
				output.AddRange(GetCheckedNodes(node));
			}

			return output;
		}

		/// <summary>
		/// Depth-first walk that returns checked nodes in tree order.
		/// </summary>
		private ArrayList GetCheckedNodes(TreeNode node)
		{
			ArrayList output = new ArrayList();

			if (node.Checked)
			{
				output.Add(node);
			}

			foreach (TreeNode childNode in node.Nodes)
			{
				output.AddRange(GetCheckedNodes(childNode));
			}

			return output;
		}

		/// <summary>
		/// Each user with an address adds "; addr" and each group adds its members the same way,
		/// then the leading "; " is cut: users a and b give "; a; b", then "a; b". An existing "c"
		/// or "c;" then becomes "c; a; b". If a group lookup throws, the box and the checks stay
		/// unchanged.
		/// </summary>
		private void AddRecipient(TextBox recipientTextBox)
		{
			string addresses = "";

			using (new WaitCursor())
			{
				ArrayList checkedRows = GetCheckedRecords();

				for (int i = 0; i < checkedRows.Count; i++)
				{
					TreeNode node = (TreeNode)checkedRows[i];

					// Leaf tags hold the data row set in AddRecipientNodes; only leaves can be
					// checked.
					EmailRecipientData.RecipientsRow row = (EmailRecipientData.RecipientsRow)node.Tag;

					if (row.EntityType == "User" && row.EmailAddress.Length > 0)
					{
						addresses += ( "; " + row.EmailAddress );
					}
					else if (row.EntityType == "UserGroup")
					{
						addresses += ResolveUserGroup(row.ID);
					}
				}

				if (addresses.StartsWith("; "))
					addresses = addresses.Remove(0, "; ".Length);

				// Unchecks everything so that the next add starts from an empty selection.
				ClearChecked();
			}

			if (addresses.Length > 0)
			{
				recipientTextBox.Text = recipientTextBox.Text.Trim();

				if (recipientTextBox.Text.Length > 0)
				{
					if (!recipientTextBox.Text.EndsWith(";"))
						recipientTextBox.Text += ";";

					recipientTextBox.Text += " ";
				}

				recipientTextBox.Text += addresses;

				// The backing field is chosen by the box's Name, so renaming a text box would stop
				// its property from updating.
				if (recipientTextBox.Name == "toTextBox")
				{
					recipientsTo = recipientTextBox.Text;
				}
				else if (recipientTextBox.Name == "ccTextBox")
				{
					recipientsCC = recipientTextBox.Text;
				}
				else if (recipientTextBox.Name == "bccTextBox")
				{
					recipientsBCC = recipientTextBox.Text;
				}

				// OK becomes usable only after some address has actually been appended.
				okButton.Enabled = true;
			}
		}

		/// <summary>
		/// adjust buttons based on selection state
		/// </summary>
		private void AdjustAddButtons()
		{
			bool hasRecipients = checkedRecipients > 0;

			toButton.Enabled = ccButton.Enabled = bccButton.Enabled = hasRecipients;
		}

		private void LoadRecipients(bool allOrganizations)
		{
			recipientsTreeView.Nodes.Clear();
			checkedRecipients = 0;

			EmailRecipientData recipientsData = null;

			try
			{
				// On failure the dialog logs the error, closes with Cancel and builds no tree.
				recipientsData = platformExtension.GetNotificationRecipients(allOrganizations);
			}
			catch (System.Exception ex)
			{
				Logger.Error(stringProvider.GetString("String.UnableToGetRecipients") + Environment.NewLine + ex.ToString());
				DialogResult = DialogResult.Cancel;
				Close();
				return;
			}

			DataView recipientsView = new DataView(recipientsData.Recipients);

			// Rows are sorted so that AddRecipientNodes can group consecutive rows, for example
			// "EntityType ASC, AdditionalInfo ASC, Name ASC" when all organisations are shown.
			string sortOrder = @"EntityType ASC, ";
			if (allOrganizations)
				sortOrder += @"AdditionalInfo ASC, ";
			sortOrder += @"Name ASC";

			recipientsView.Sort = sortOrder;

			TreeNode userGroupsNode = new TreeNode();
			userGroupsNode.NodeFont = boldItalicFont;
			userGroupsNode.Text = stringProvider.GetString("String.UserGroupsNodeText");
			userGroupsNode.Tag = "UserGroups";
			userGroupsNode.Expand();

			TreeNode usersNode = new TreeNode();
			usersNode.NodeFont = boldItalicFont;
			usersNode.Text = stringProvider.GetString("String.UsersNodeText");
			usersNode.Tag = "Users";
			usersNode.Expand();

			AddRecipientNodes(recipientsView, userGroupsNode, usersNode, allOrganizations);
		}

		/// <summary>
		/// Without all organisations, leaves go straight under the two section nodes. With all
		/// organisations, a new bold node is started each time AdditionalInfo or EntityType
		/// changes. For example, sorted rows User/A, User/A, User/B give the Users section two
		/// children, A with two leaves and B with one. A section node is added to the tree only if
		/// it has children.
		/// </summary>
		private void AddRecipientNodes(DataView recipients, TreeNode userGroupsNode, TreeNode usersNode, bool allOrganizations)
		{
			if (recipients.Count < 1)
				return;

			string currentAdditionalInfo = "";
			string currentEntityType = "";
			TreeNode additionalInfoNode = null;

			for (int i = 0; i < recipients.Count; i++)
			{
				if (!allOrganizations)
				{
					if (currentEntityType != recipients[i]["EntityType"].ToString())
					{
						currentEntityType = recipients[i]["EntityType"].ToString();

						if (currentEntityType == "UserGroup")
							additionalInfoNode = userGroupsNode;
						else if (currentEntityType == "User")
							additionalInfoNode = usersNode;
					}
				}
				else if (currentAdditionalInfo != recipients[i]["AdditionalInfo"].ToString() || currentEntityType != recipients[i]["EntityType"].ToString())
				{
					currentAdditionalInfo = recipients[i]["AdditionalInfo"].ToString();
					currentEntityType = recipients[i]["EntityType"].ToString();

					additionalInfoNode = new TreeNode();
					additionalInfoNode.Text = currentAdditionalInfo;
					additionalInfoNode.NodeFont = boldFont;
					additionalInfoNode.Expand();

					if (currentEntityType == "UserGroup")
						userGroupsNode.Nodes.Add(additionalInfoNode);
					else if (currentEntityType == "User")
						usersNode.Nodes.Add(additionalInfoNode);
				}

				TreeNode node = new TreeNode();
				node.Text = recipients[i]["Name"].ToString();
				if (currentEntityType == "User")
				{
					node.Text += " (" + recipients[i]["EmailAddress"] + ")";					
				}

				node.Tag = recipients[i].Row;

				additionalInfoNode.Nodes.Add(node);
			}

			if (userGroupsNode.Nodes.Count > 0)
			{
				recipientsTreeView.Nodes.Add(userGroupsNode);
			}

			if (usersNode.Nodes.Count > 0)
			{
				recipientsTreeView.Nodes.Add(usersNode);
			}

			// Each root node's text is assigned again after the node is in the tree.
			foreach (TreeNode node in recipientsTreeView.Nodes)
			{
				node.Text = node.Text;
			}
		}

		/// <summary>
		/// Returns "; addr" for each member with a non-empty address, or "" when there are none.
		/// </summary>
		private string ResolveUserGroup(string userGroupId)
		{
			string addresses = "";
				
			EmailRecipientData memberData = platformExtension.GetUserGroupMembers(userGroupId);

			for (int i = 0; i < memberData.Recipients.Count; i++)
			{
				if (memberData.Recipients[i].EmailAddress.Length > 0)
					addresses += ("; " + memberData.Recipients[i].EmailAddress);
			}

			return addresses;
		}

		#endregion

		#region event handlers

		private void RecipientsForm_Load(object sender, EventArgs e)
		{
			boldFont = new Font(recipientsTreeView.Font, FontStyle.Bold);
			boldItalicFont = new Font(recipientsTreeView.Font, FontStyle.Bold | FontStyle.Italic);

			if (platformExtension != null)
				this.Icon = platformExtension.GetIcon(@"ProductIcon");

			// Without multi-tenant support the checkbox is hidden and the tree grows upward into
			// its place: 38 - 10 = 28, so the height goes from 230 to 258 and the top from 38 to
			// 10.
			if (!platformExtension.QuerySupport(@"MultiTenantSupport"))
			{
				allOrganizationsCheckBox.Visible = false;
				recipientsTreeView.Height += recipientsTreeView.Top - allOrganizationsCheckBox.Top;
				recipientsTreeView.Top = allOrganizationsCheckBox.Top;
			}

			// A hidden checkbox means only the user's own organisation is loaded.
			LoadRecipients(allOrganizationsCheckBox.Visible && allOrganizationsCheckBox.Checked);
		}

		/// <summary>
		/// Checking a node that has children undoes itself; that undo raises AfterCheck again as an
		/// uncheck of a parent, which changes nothing, so the count stays exact.
		/// </summary>
		private void recipientsTreeView_AfterCheck(object sender, TreeViewEventArgs e)
		{
			// ignore 'user' and 'user group' section headers
			if (e.Node.Checked)
			{
				if (e.Node.Nodes.Count == 0)
				{
					checkedRecipients++;
				}
				else
				{
					e.Node.Checked = false;
				}
			}
			else
			{
				if (e.Node.Nodes.Count == 0)
					checkedRecipients -= 1;
			}

			AdjustAddButtons();
		}

		/// <summary>
		/// OK.
		/// </summary>
		private void okButton_Click(object sender, System.EventArgs e)
		{
			// at least one of the email address boxes must be populated.
			if (recipientsTo.Length > 0 || recipientsCC.Length > 0 || recipientsBCC.Length > 0)
			{
				this.DialogResult = DialogResult.OK;
				this.Close();
			}
		}

		/// <summary>
		/// Reloading clears the tree and the counter, so the add buttons are turned off again.
		/// </summary>
		private void allOrganizationsCheckBox_CheckedChanged(object sender, System.EventArgs e)
		{
			LoadRecipients(allOrganizationsCheckBox.Checked);
			AdjustAddButtons();
		}

		/// <summary>
		/// Errors while adding are only logged, and the dialog stays open.
		/// </summary>
		private void toButton_Click(object sender, System.EventArgs e)
		{
			try
			{
				AddRecipient(toTextBox);
			}
			catch (Exception ex)
			{
				Logger.Error(ex.ToString());
			}
		}

		private void ccButton_Click(object sender, System.EventArgs e)
		{
			try
			{
				AddRecipient(ccTextBox);
			}
			catch (Exception ex)
			{
				Logger.Error(ex.ToString());
			}
		}

		private void bccButton_Click(object sender, System.EventArgs e)
		{
			try
			{
				AddRecipient(bccTextBox);
			}
			catch (Exception ex)
			{
				Logger.Error(ex.ToString());
			}
		}
		#endregion
	}
}
