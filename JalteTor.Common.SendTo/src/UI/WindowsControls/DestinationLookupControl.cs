using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using JalteTor.Common.Localization;
using JalteTor.Common.Settings;
using JalteTor.Common.SendTo.Entities;
using JalteTor.Common.SendTo.Extensions;

namespace JalteTor.Common.SendTo.UI.WindowsControls
{
	/// <summary>
	/// Looks up the platform's records of a lookup mode (cases, or clients with their e-mail addresses)
	/// by a search text and shows them in a tree, one node per record with the record in its Tag.
	/// Items dropped on a record are reported by <see cref="ItemsDropped"/> unless AllowDrop is off.
	/// </summary>
	public class DestinationLookupControl : System.Windows.Forms.UserControl
	{
		#region Fields

		private System.Windows.Forms.ComboBox lookupModeComboBox;
		private System.Windows.Forms.TextBox searchTextBox;
		private System.Windows.Forms.Button searchButton;
		private System.Windows.Forms.TreeView recordTreeView;
		private System.Windows.Forms.ContextMenu recordContextMenu;
		private System.Windows.Forms.MenuItem openMenuItem;
		private System.Windows.Forms.MenuItem newCaseMenuItem;

		private IPlatformExtension platformExtension;
		private IStringProvider stringProvider;
		private JalteTorLookupMode lookupMode = JalteTorLookupMode.Cases;

		#endregion

		#region Events

		/// <summary>
		/// Raised when another record (or none) is selected.
		/// </summary>
		public event EventHandler SelectionChanged;

		/// <summary>
		/// Raised for each check and uncheck of a record; e.Node.Checked tells which.
		/// </summary>
		public event TreeViewEventHandler Check;

		/// <summary>
		/// Raised when items are dropped on a record.
		/// </summary>
		public event DestinationDropEventHandler ItemsDropped;

		#endregion

		#region Construction

		/// <summary>
		/// Initializes a new instance.
		/// </summary>
		public DestinationLookupControl()
		{
			InitializeComponent();
		}

		#endregion

		#region Properties

		/// <summary>
		/// Gets or sets the platform whose records are looked up.
		/// </summary>
		public IPlatformExtension PlatformExtension
		{
			get { return this.platformExtension; }
			set { this.platformExtension = value; }
		}

		/// <summary>
		/// Sets the provider of the texts and translates the control's texts with it.
		/// Set it before <see cref="Initialize"/>, which names the lookup modes.
		/// </summary>
		public IStringProvider StringProvider
		{
			set
			{
				this.stringProvider = value;
				Localizer localizer = new Localizer(value);
				localizer.TranslateControl(this);
				localizer.TranslateMenu(this, this.recordContextMenu);
			}
		}

		/// <summary>
		/// Gets or sets the kind of records looked up. A change after <see cref="Initialize"/> searches
		/// at once when the user prefers to search automatically, and empties the tree otherwise.
		/// </summary>
		public JalteTorLookupMode LookupMode
		{
			get { return this.lookupMode; }
			set
			{
				if (this.lookupModeComboBox.Items.Count > 0)
					this.lookupModeComboBox.SelectedIndex = (int)value;
				else
					this.lookupMode = value;
			}
		}

		/// <summary>
		/// Gets or sets the text searched for.
		/// </summary>
		public string SearchText
		{
			get { return this.searchTextBox.Text; }
			set { this.searchTextBox.Text = value; }
		}

		/// <summary>
		/// Sets whether the records have check boxes.
		/// </summary>
		public bool CheckBoxes
		{
			set { this.recordTreeView.CheckBoxes = value; }
		}

		/// <summary>
		/// Sets whether the records offer a context menu (open the platform, new case).
		/// </summary>
		public bool EnableContextMenu
		{
			set { this.recordTreeView.ContextMenu = value ? this.recordContextMenu : null; }
		}

		/// <summary>
		/// Gets the selected record, or <b>null</b>.
		/// </summary>
		public RecordViewData.RecordsRow SelectedRecord
		{
			get
			{
				if (this.recordTreeView.SelectedNode == null)
					return null;
				return (RecordViewData.RecordsRow)this.recordTreeView.SelectedNode.Tag;
			}
		}

		/// <summary>
		/// Gets or sets whether items can be dropped on the records.
		/// </summary>
		public override bool AllowDrop
		{
			get { return base.AllowDrop; }
			set
			{
				base.AllowDrop = value;
				if (this.recordTreeView != null)
					this.recordTreeView.AllowDrop = value;
			}
		}

		#endregion

		#region Public Methods

		/// <summary>
		/// Prepares the view: fills the list of lookup modes (in the language of the string provider)
		/// and selects the lookup mode set.
		/// </summary>
		/// <param name="lockLookupMode"><b>true</b> to keep the lookup mode set: the user cannot choose another</param>
		public void Initialize(bool lockLookupMode)
		{
			this.lookupModeComboBox.Items.Clear();
			foreach (string modeName in Enum.GetNames(typeof(JalteTorLookupMode)))
				this.lookupModeComboBox.Items.Add(GetText(modeName));
			this.lookupModeComboBox.SelectedIndex = (int)this.lookupMode;
			this.lookupModeComboBox.Enabled = !lockLookupMode;
		}

		/// <summary>
		/// Fills the tree with the platform's records of the lookup mode; cases are sorted by the
		/// user's preferred column. Checked records are unchecked first.
		/// </summary>
		/// <param name="useSearchText"><b>true</b>: the records matching the search text;
		/// <b>false</b>: all records of the lookup mode</param>
		public void PopulateView(bool useSearchText)
		{
			RecordViewData records;
			using (new WaitCursor())
			{
				records = this.platformExtension.SearchRecords(this.lookupMode, useSearchText ? this.searchTextBox.Text : "");
			}

			ClearView();
			this.recordTreeView.BeginUpdate();
			if (this.lookupMode == JalteTorLookupMode.Cases)
			{
				UserPreferences userPreferences = new UserPreferences(SettingsStoreFactory.GetDefaultSettingsStore());
				DataView view = new DataView(records.Records);
				view.Sort = userPreferences.CaseViewSortColumn.ToString();
				foreach (DataRowView rowView in view)
					AddRecordNode((RecordViewData.RecordsRow)rowView.Row);
			}
			else
			{
				foreach (RecordViewData.RecordsRow row in records.Records.Rows)
					AddRecordNode(row);
			}
			this.recordTreeView.EndUpdate();
		}

		/// <summary>
		/// Shows the records that match the search text.
		/// </summary>
		public void Search()
		{
			PopulateView(true);
		}

		/// <summary>
		/// Gets the checked records.
		/// </summary>
		public RecordViewData.RecordsRow[] GetCheckedRecords()
		{
			ArrayList records = new ArrayList();
			foreach (TreeNode node in this.recordTreeView.Nodes)
			{
				if (node.Checked)
					records.Add(node.Tag);
			}
			return (RecordViewData.RecordsRow[])records.ToArray(typeof(RecordViewData.RecordsRow));
		}

		/// <summary>
		/// Unchecks all records; <see cref="Check"/> is raised for each.
		/// </summary>
		public void ClearChecked()
		{
			foreach (TreeNode node in this.recordTreeView.Nodes)
			{
				if (node.Checked)
					node.Checked = false;
			}
		}

		#endregion

		#region Private Methods

		/// <summary>
		/// Empties the tree; checked records are unchecked first, so that owners counting the checks stay right.
		/// </summary>
		private void ClearView()
		{
			ClearChecked();
			this.recordTreeView.Nodes.Clear();
			if (this.SelectionChanged != null)
				this.SelectionChanged(this, EventArgs.Empty);
		}

		/// <summary>
		/// Adds a node for a record: a client with its e-mail address, a case with its number, type,
		/// involved party and subject.
		/// </summary>
		private void AddRecordNode(RecordViewData.RecordsRow row)
		{
			string text;
			if (this.lookupMode == JalteTorLookupMode.Cases)
				text = string.Format("{0} - {1} - {2} - {3}", row.Number, row.CaseType, row.InvolvedParty, row.Subject);
			else if (row.EmailAddress != null && row.EmailAddress != "")
				text = row.Caption + " <" + row.EmailAddress + ">";
			else
				text = row.Caption;

			TreeNode node = new TreeNode(text);
			node.Tag = row;
			this.recordTreeView.Nodes.Add(node);
		}

		/// <summary>
		/// Gets the text "DestinationLookupControl.&lt;name&gt;.Text", or the name when there is none.
		/// </summary>
		private string GetText(string name)
		{
			string text = null;
			if (this.stringProvider != null)
				text = this.stringProvider.GetString("DestinationLookupControl." + name + ".Text");
			return (text == null) ? name : text;
		}

		#endregion

		#region Event Handlers

		private void lookupModeComboBox_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (this.lookupModeComboBox.SelectedIndex < 0 || (int)this.lookupMode == this.lookupModeComboBox.SelectedIndex)
				return;

			this.lookupMode = (JalteTorLookupMode)this.lookupModeComboBox.SelectedIndex;
			UserPreferences userPreferences = new UserPreferences(SettingsStoreFactory.GetDefaultSettingsStore());
			if (userPreferences.SearchAutomatically)
				Search();
			else
				ClearView();
		}

		private void searchTextBox_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Enter)
			{
				e.Handled = true;
				Search();
			}
		}

		private void searchButton_Click(object sender, System.EventArgs e)
		{
			Search();
		}

		private void recordTreeView_AfterCheck(object sender, System.Windows.Forms.TreeViewEventArgs e)
		{
			if (this.Check != null)
				this.Check(this, e);
		}

		private void recordTreeView_AfterSelect(object sender, System.Windows.Forms.TreeViewEventArgs e)
		{
			if (this.SelectionChanged != null)
				this.SelectionChanged(this, EventArgs.Empty);
		}

		private void recordTreeView_NodeMouseClick(object sender, System.Windows.Forms.TreeNodeMouseClickEventArgs e)
		{
			// the context menu acts on the record clicked
			if (e.Button == MouseButtons.Right)
				this.recordTreeView.SelectedNode = e.Node;
		}

		private void recordTreeView_DragOver(object sender, System.Windows.Forms.DragEventArgs e)
		{
			TreeNode node = this.recordTreeView.GetNodeAt(this.recordTreeView.PointToClient(new Point(e.X, e.Y)));
			if (node == null)
			{
				e.Effect = DragDropEffects.None;
			}
			else
			{
				this.recordTreeView.SelectedNode = node;
				e.Effect = DragDropEffects.Copy;
			}
		}

		private void recordTreeView_DragDrop(object sender, System.Windows.Forms.DragEventArgs e)
		{
			TreeNode node = this.recordTreeView.GetNodeAt(this.recordTreeView.PointToClient(new Point(e.X, e.Y)));
			if (node != null && this.ItemsDropped != null)
				this.ItemsDropped(this, new DestinationDropEventArgs((RecordViewData.RecordsRow)node.Tag, e));
		}

		private void openMenuItem_Click(object sender, System.EventArgs e)
		{
			this.platformExtension.OpenJalteTor();
		}

		private void newCaseMenuItem_Click(object sender, System.EventArgs e)
		{
			RecordViewData.RecordsRow record = this.SelectedRecord;
			this.platformExtension.CreateItem("Case", (record == null) ? null : record.ID);
		}

		#endregion

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.lookupModeComboBox = new System.Windows.Forms.ComboBox();
			this.searchTextBox = new System.Windows.Forms.TextBox();
			this.searchButton = new System.Windows.Forms.Button();
			this.recordTreeView = new System.Windows.Forms.TreeView();
			this.recordContextMenu = new System.Windows.Forms.ContextMenu();
			this.openMenuItem = new System.Windows.Forms.MenuItem();
			this.newCaseMenuItem = new System.Windows.Forms.MenuItem();
			this.SuspendLayout();
			// 
			// lookupModeComboBox
			// 
			this.lookupModeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.lookupModeComboBox.Location = new System.Drawing.Point(0, 1);
			this.lookupModeComboBox.Name = "lookupModeComboBox";
			this.lookupModeComboBox.Size = new System.Drawing.Size(120, 21);
			this.lookupModeComboBox.TabIndex = 0;
			this.lookupModeComboBox.SelectedIndexChanged += new System.EventHandler(this.lookupModeComboBox_SelectedIndexChanged);
			// 
			// searchTextBox
			// 
			this.searchTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.searchTextBox.Location = new System.Drawing.Point(128, 1);
			this.searchTextBox.Name = "searchTextBox";
			this.searchTextBox.Size = new System.Drawing.Size(272, 20);
			this.searchTextBox.TabIndex = 1;
			this.searchTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.searchTextBox_KeyDown);
			// 
			// searchButton
			// 
			this.searchButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.searchButton.Location = new System.Drawing.Point(408, 0);
			this.searchButton.Name = "searchButton";
			this.searchButton.Size = new System.Drawing.Size(80, 23);
			this.searchButton.TabIndex = 2;
			this.searchButton.Text = "Search";
			this.searchButton.Click += new System.EventHandler(this.searchButton_Click);
			// 
			// recordTreeView
			// 
			this.recordTreeView.AllowDrop = true;
			this.recordTreeView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.recordTreeView.HideSelection = false;
			this.recordTreeView.Location = new System.Drawing.Point(0, 28);
			this.recordTreeView.Name = "recordTreeView";
			this.recordTreeView.ShowLines = false;
			this.recordTreeView.ShowRootLines = false;
			this.recordTreeView.Size = new System.Drawing.Size(488, 140);
			this.recordTreeView.TabIndex = 3;
			this.recordTreeView.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.recordTreeView_AfterCheck);
			this.recordTreeView.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.recordTreeView_AfterSelect);
			this.recordTreeView.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.recordTreeView_NodeMouseClick);
			this.recordTreeView.DragEnter += new System.Windows.Forms.DragEventHandler(this.recordTreeView_DragOver);
			this.recordTreeView.DragOver += new System.Windows.Forms.DragEventHandler(this.recordTreeView_DragOver);
			this.recordTreeView.DragDrop += new System.Windows.Forms.DragEventHandler(this.recordTreeView_DragDrop);
			// 
			// recordContextMenu
			// 
			this.recordContextMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
				this.openMenuItem,
				this.newCaseMenuItem});
			// 
			// openMenuItem
			// 
			this.openMenuItem.Index = 0;
			this.openMenuItem.Text = "Open";
			this.openMenuItem.Click += new System.EventHandler(this.openMenuItem_Click);
			// 
			// newCaseMenuItem
			// 
			this.newCaseMenuItem.Index = 1;
			this.newCaseMenuItem.Text = "New case";
			this.newCaseMenuItem.Click += new System.EventHandler(this.newCaseMenuItem_Click);
			// 
			// DestinationLookupControl
			// 
			this.AllowDrop = true;
			this.Controls.Add(this.recordTreeView);
			this.Controls.Add(this.searchButton);
			this.Controls.Add(this.searchTextBox);
			this.Controls.Add(this.lookupModeComboBox);
			this.Name = "DestinationLookupControl";
			this.Size = new System.Drawing.Size(488, 168);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
