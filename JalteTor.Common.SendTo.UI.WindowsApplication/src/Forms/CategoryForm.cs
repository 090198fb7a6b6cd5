/*
 * Shows a tree of categories, such as the journal keys, that a delegate loads when the form loads,
 * with the category whose caption is the current value selected. A check box lets the item inherit
 * the category of its destination instead; while it is checked the tree is disabled. After OK the
 * caller reads InheritJournalKey and the chosen CategoriesRow (null when no category is selected).
 */
#region using

using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using JalteTor.Common.Localization;
using JalteTor.Common.SendTo.Entities;
using JalteTor.Common.SendTo.Extensions;
using JalteTor.Common.SendTo.UI.WindowsControls.Utils;

#endregion

namespace JalteTor.Common.SendTo.UI.WindowsApplication.Forms
{
	/// <summary>
	/// Dialog for choosing a category from a tree.
	/// </summary>
	public class CategoryForm : System.Windows.Forms.Form
	{
		/// <summary>
		/// Loads the categories to show.
		/// </summary>
		public delegate CategoryViewData GetCategoryDataDelegate();

		private System.Windows.Forms.TreeView categoryTreeView;
		private System.Windows.Forms.CheckBox inheritCheckBox;
		private System.Windows.Forms.Button okButton;
		private System.Windows.Forms.Button cancelButton;

		private System.ComponentModel.Container components = null;

		private GetCategoryDataDelegate getCategoryData;
		/// <summary>
		/// The caption of the category to select when the form loads.
		/// </summary>
		private string currentValue;
		/// <summary>
		/// The category of the node last selected; kept here because the tree may drop its
		/// selection when the dialog closes.
		/// </summary>
		private CategoryViewData.CategoriesRow categoriesRow;
		/// <summary>
		/// Used for the form's icon when the form loads.
		/// </summary>
		private IPlatformExtension platformExtension;

		#region Constructors

		/// <summary>
		/// Initializes the dialog.
		/// </summary>
		/// <param name="title">The title of the dialog</param>
		/// <param name="getCategoryData">Loads the categories</param>
		/// <param name="currentValue">The caption of the category selected at first</param>
		/// <param name="allowInherit">Whether the inherit check box is shown</param>
		/// <param name="inheritJournalKey">Whether the inherit check box is checked at first</param>
		public CategoryForm(string title, GetCategoryDataDelegate getCategoryData, string currentValue, bool allowInherit, bool inheritJournalKey)
		{
			this.InitializeComponent();

			IStringProvider stringProvider = StringProviderFactory.GetStringProvider("SendToJalteTor");
			stringProvider.ResourceBaseLocation = @"Localization";

			Localizer localizer = new Localizer(stringProvider);
			localizer.TranslateForm(this);

			this.Text = title;
			this.getCategoryData = getCategoryData;
			this.currentValue = currentValue;
			this.inheritCheckBox.Visible = allowInherit;
			this.inheritCheckBox.Checked = allowInherit && inheritJournalKey;
			this.categoryTreeView.Enabled = !this.inheritCheckBox.Checked;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing && components != null )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#endregion

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.categoryTreeView = new System.Windows.Forms.TreeView();
			this.inheritCheckBox = new System.Windows.Forms.CheckBox();
			this.okButton = new System.Windows.Forms.Button();
			this.cancelButton = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// categoryTreeView
			// 
			this.categoryTreeView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.categoryTreeView.HideSelection = false;
			this.categoryTreeView.Location = new System.Drawing.Point(12, 12);
			this.categoryTreeView.Name = "categoryTreeView";
			this.categoryTreeView.Size = new System.Drawing.Size(320, 250);
			this.categoryTreeView.TabIndex = 0;
			this.categoryTreeView.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.categoryTreeView_AfterSelect);
			// 
			// inheritCheckBox
			// 
			this.inheritCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.inheritCheckBox.Location = new System.Drawing.Point(12, 268);
			this.inheritCheckBox.Name = "inheritCheckBox";
			this.inheritCheckBox.Size = new System.Drawing.Size(320, 20);
			this.inheritCheckBox.TabIndex = 1;
			this.inheritCheckBox.Text = "Inherit the journal key of the destination";
			this.inheritCheckBox.CheckedChanged += new System.EventHandler(this.inheritCheckBox_CheckedChanged);
			// 
			// okButton
			// 
			this.okButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.okButton.Location = new System.Drawing.Point(176, 296);
			this.okButton.Name = "okButton";
			this.okButton.Size = new System.Drawing.Size(75, 23);
			this.okButton.TabIndex = 2;
			this.okButton.Text = "OK";
			// 
			// cancelButton
			// 
			this.cancelButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cancelButton.Location = new System.Drawing.Point(257, 296);
			this.cancelButton.Name = "cancelButton";
			this.cancelButton.Size = new System.Drawing.Size(75, 23);
			this.cancelButton.TabIndex = 3;
			this.cancelButton.Text = "Cancel";
			// 
			// CategoryForm
			// 
			this.AcceptButton = this.okButton;
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.CancelButton = this.cancelButton;
			this.ClientSize = new System.Drawing.Size(344, 331);
			this.Controls.Add(this.categoryTreeView);
			this.Controls.Add(this.inheritCheckBox);
			this.Controls.Add(this.okButton);
			this.Controls.Add(this.cancelButton);
			this.MinimizeBox = false;
			this.Name = "CategoryForm";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Categories";
			this.Load += new System.EventHandler(this.CategoryForm_Load);
			this.ResumeLayout(false);
		}
		#endregion

		#region properties

		/// <summary>
		/// Sets the platform extension, which gives the form its icon.
		/// </summary>
		public IPlatformExtension PlatformExtension
		{
			set { this.platformExtension = value; }
		}

		/// <summary>
		/// Gets whether the item inherits the category of its destination.
		/// </summary>
		public bool InheritJournalKey
		{
			get { return this.inheritCheckBox.Checked; }
		}

		/// <summary>
		/// Gets the selected category, or <b>null</b> when none is selected.
		/// </summary>
		public CategoryViewData.CategoriesRow CategoriesRow
		{
			get { return this.categoriesRow; }
		}

		#endregion

		#region support

		/// <summary>
		/// Finds the node of the category with the given caption, depth first.
		/// </summary>
		private TreeNode FindNode(TreeNodeCollection nodes, string caption)
		{
			foreach (TreeNode node in nodes)
			{
				if (((CategoryViewData.CategoriesRow)node.Tag).Caption == caption)
					return node;
				TreeNode childNode = this.FindNode(node.Nodes, caption);
				if (childNode != null)
					return childNode;
			}
			return null;
		}

		#endregion

		#region event handlers

		/// <summary>
		/// Loads the categories and selects the current one.
		/// </summary>
		private void CategoryForm_Load(object sender, System.EventArgs e)
		{
			if (this.platformExtension != null)
				this.Icon = this.platformExtension.GetIcon("ProductIcon");

			TreeViewUtils.CreateCategoryHierarchy(this.categoryTreeView.Nodes, this.getCategoryData(), null);
			this.categoryTreeView.SelectedNode = this.FindNode(this.categoryTreeView.Nodes, this.currentValue);
		}

		private void categoryTreeView_AfterSelect(object sender, System.Windows.Forms.TreeViewEventArgs e)
		{
			this.categoriesRow = (CategoryViewData.CategoriesRow)e.Node.Tag;
		}

		private void inheritCheckBox_CheckedChanged(object sender, System.EventArgs e)
		{
			this.categoryTreeView.Enabled = !this.inheritCheckBox.Checked;
		}

		#endregion
	}
}
