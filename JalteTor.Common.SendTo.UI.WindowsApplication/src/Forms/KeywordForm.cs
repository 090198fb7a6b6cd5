/*
 * Moves keywords between the available list and the selected list. SelectedKeywords fills the
 * selected list before the dialog is shown and reads it back after OK; on load the available list
 * gets every keyword that is not selected (compared by ID).
 */
#region using

using System;
using System.Drawing;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using JalteTor.Common.Gdf.Entities;
using JalteTor.Common.Localization;
using JalteTor.Common.SendTo.Extensions;

#endregion

namespace JalteTor.Common.SendTo.UI.WindowsApplication.Forms
{
	/// <summary>
	/// Dialog for choosing the keywords of an import item.
	/// </summary>
	public class KeywordForm : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label availableLabel;
		private System.Windows.Forms.ListBox availableListBox;
		private System.Windows.Forms.Button addButton;
		private System.Windows.Forms.Button removeButton;
		private System.Windows.Forms.Label selectedLabel;
		private System.Windows.Forms.ListBox selectedListBox;
		private System.Windows.Forms.Button okButton;
		private System.Windows.Forms.Button cancelButton;

		private System.ComponentModel.Container components = null;

		/// <summary>
		/// All keywords of the platform, selected or not.
		/// </summary>
		private List<IDNameTupletType> availableKeywords = new List<IDNameTupletType>();
		/// <summary>
		/// Used for the form's icon when the form loads.
		/// </summary>
		private IPlatformExtension platformExtension;

		#region Constructors

		public KeywordForm()
		{
			this.InitializeComponent();

			IStringProvider stringProvider = StringProviderFactory.GetStringProvider("SendToJalteTor");
			stringProvider.ResourceBaseLocation = @"Localization";

			Localizer localizer = new Localizer(stringProvider);
			localizer.TranslateForm(this);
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
			this.availableLabel = new System.Windows.Forms.Label();
			this.availableListBox = new System.Windows.Forms.ListBox();
			this.addButton = new System.Windows.Forms.Button();
			this.removeButton = new System.Windows.Forms.Button();
			this.selectedLabel = new System.Windows.Forms.Label();
			this.selectedListBox = new System.Windows.Forms.ListBox();
			this.okButton = new System.Windows.Forms.Button();
			this.cancelButton = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// availableLabel
			// 
			this.availableLabel.Location = new System.Drawing.Point(12, 9);
			this.availableLabel.Name = "availableLabel";
			this.availableLabel.Size = new System.Drawing.Size(170, 20);
			this.availableLabel.TabIndex = 0;
			this.availableLabel.Text = "Available keywords:";
			// 
			// availableListBox
			// 
			this.availableListBox.DisplayMember = "Name";
			this.availableListBox.IntegralHeight = false;
			this.availableListBox.Location = new System.Drawing.Point(12, 32);
			this.availableListBox.Name = "availableListBox";
			this.availableListBox.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
			this.availableListBox.Size = new System.Drawing.Size(170, 220);
			this.availableListBox.TabIndex = 1;
			// 
			// addButton
			// 
			this.addButton.Location = new System.Drawing.Point(190, 110);
			this.addButton.Name = "addButton";
			this.addButton.Size = new System.Drawing.Size(36, 23);
			this.addButton.TabIndex = 2;
			this.addButton.Text = ">";
			this.addButton.Click += new System.EventHandler(this.addButton_Click);
			// 
			// removeButton
			// 
			this.removeButton.Location = new System.Drawing.Point(190, 140);
			this.removeButton.Name = "removeButton";
			this.removeButton.Size = new System.Drawing.Size(36, 23);
			this.removeButton.TabIndex = 3;
			this.removeButton.Text = "<";
			this.removeButton.Click += new System.EventHandler(this.removeButton_Click);
			// 
			// selectedLabel
			// 
			this.selectedLabel.Location = new System.Drawing.Point(234, 9);
			this.selectedLabel.Name = "selectedLabel";
			this.selectedLabel.Size = new System.Drawing.Size(170, 20);
			this.selectedLabel.TabIndex = 4;
			this.selectedLabel.Text = "Selected keywords:";
			// 
			// selectedListBox
			// 
			this.selectedListBox.DisplayMember = "Name";
			this.selectedListBox.IntegralHeight = false;
			this.selectedListBox.Location = new System.Drawing.Point(234, 32);
			this.selectedListBox.Name = "selectedListBox";
			this.selectedListBox.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
			this.selectedListBox.Size = new System.Drawing.Size(170, 220);
			this.selectedListBox.TabIndex = 5;
			// 
			// okButton
			// 
			this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.okButton.Location = new System.Drawing.Point(248, 262);
			this.okButton.Name = "okButton";
			this.okButton.Size = new System.Drawing.Size(75, 23);
			this.okButton.TabIndex = 6;
			this.okButton.Text = "OK";
			// 
			// cancelButton
			// 
			this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cancelButton.Location = new System.Drawing.Point(329, 262);
			this.cancelButton.Name = "cancelButton";
			this.cancelButton.Size = new System.Drawing.Size(75, 23);
			this.cancelButton.TabIndex = 7;
			this.cancelButton.Text = "Cancel";
			// 
			// KeywordForm
			// 
			this.AcceptButton = this.okButton;
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.CancelButton = this.cancelButton;
			this.ClientSize = new System.Drawing.Size(416, 297);
			this.Controls.Add(this.availableLabel);
			this.Controls.Add(this.availableListBox);
			this.Controls.Add(this.addButton);
			this.Controls.Add(this.removeButton);
			this.Controls.Add(this.selectedLabel);
			this.Controls.Add(this.selectedListBox);
			this.Controls.Add(this.okButton);
			this.Controls.Add(this.cancelButton);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "KeywordForm";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Keywords";
			this.Load += new System.EventHandler(this.KeywordForm_Load);
			this.ResumeLayout(false);
		}
		#endregion

		#region properties

		/// <summary>
		/// Sets all keywords of the platform.
		/// </summary>
		public List<IDNameTupletType> AvailableKeywords
		{
			set { this.availableKeywords = value; }
		}

		/// <summary>
		/// Sets the platform extension, which gives the form its icon.
		/// </summary>
		public IPlatformExtension PlatformExtension
		{
			set { this.platformExtension = value; }
		}

		/// <summary>
		/// Gets or sets the selected keywords, in the order of the selected list.
		/// </summary>
		public List<IDNameTupletType> SelectedKeywords
		{
			get
			{
				List<IDNameTupletType> keywords = new List<IDNameTupletType>(this.selectedListBox.Items.Count);
				foreach (IDNameTupletType keyword in this.selectedListBox.Items)
				{
					keywords.Add(keyword);
				}
				return keywords;
			}
			set
			{
				this.selectedListBox.Items.Clear();
				foreach (IDNameTupletType keyword in value)
				{
					this.selectedListBox.Items.Add(keyword);
				}
			}
		}

		#endregion

		#region support

		/// <summary>
		/// Tells whether a keyword with the same ID is in the selected list.
		/// </summary>
		private bool IsSelected(IDNameTupletType keyword)
		{
			foreach (IDNameTupletType selectedKeyword in this.selectedListBox.Items)
			{
				if (selectedKeyword.ID == keyword.ID)
					return true;
			}
			return false;
		}

		/// <summary>
		/// Moves the highlighted keywords of one list to the other.
		/// </summary>
		private void MoveSelectedItems(ListBox source, ListBox target)
		{
			object[] items = new object[source.SelectedItems.Count];
			source.SelectedItems.CopyTo(items, 0);
			foreach (object item in items)
			{
				source.Items.Remove(item);
				target.Items.Add(item);
			}
		}

		#endregion

		#region event handlers

		/// <summary>
		/// Lists the keywords that are not selected.
		/// </summary>
		private void KeywordForm_Load(object sender, System.EventArgs e)
		{
			if (this.platformExtension != null)
				this.Icon = this.platformExtension.GetIcon("ProductIcon");

			foreach (IDNameTupletType keyword in this.availableKeywords)
			{
				if (!this.IsSelected(keyword))
					this.availableListBox.Items.Add(keyword);
			}
		}

		private void addButton_Click(object sender, System.EventArgs e)
		{
			this.MoveSelectedItems(this.availableListBox, this.selectedListBox);
		}

		private void removeButton_Click(object sender, System.EventArgs e)
		{
			this.MoveSelectedItems(this.selectedListBox, this.availableListBox);
		}

		#endregion
	}
}
