/*
 * Lets the user search platform documents by text, check some of them in a list, and on OK have
 * each checked document written as a file into a new temporary folder. A search replaces the list
 * and leaves OK disabled until an item is checked. Each item's Tag carries the record ID from the
 * search to the file fetch. After the form closes with OK, the paths and display names are read
 * through Documents.
 */
using System;
using System.Collections;
using System.IO;
using System.Windows.Forms;
using JalteTor.Common.Localization;
using JalteTor.Common.SendTo.Entities;
using JalteTor.Common.SendTo.Extensions;
using JalteTor.Common.SendTo.UI.WindowsControls;
using JalteTor.Common.Utils;

namespace JalteTor.Common.SendTo.OfficeAddin.Forms
{
	/// <summary>
	/// Form to find platform documents and attach them to an e-mail in Outlook or Word.
	/// </summary>
	public class AttachmentLookupForm : System.Windows.Forms.Form
	{
		private IPlatformExtension platformExtension = null;
		private IStringProvider stringProvider = null;
		/// <summary>
		/// Each entry is an object[] of the file path and the display name.
		/// </summary>
		private ArrayList documents = new ArrayList();
		private System.Windows.Forms.TextBox searchTextBox;
		private System.Windows.Forms.Button searchButton;
		private System.Windows.Forms.ListView documentListView;
		private System.Windows.Forms.ColumnHeader captionColumnHeader;
		private System.Windows.Forms.Button okButton;
		private System.Windows.Forms.Button cancelButton;

		/// <summary>
		/// Gets the chosen documents, each an object[] of the path of its temporary file and its display name.
		/// </summary>
		public ArrayList Documents
		{
			get { return documents; }
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="AttachmentLookupForm"/> class.
		/// </summary>
		/// <param name="wordMail"><b>true</b> if this is a Word-Mail.</param>
		/// <param name="platformExtension">Platform extension to use.</param>
		public AttachmentLookupForm(bool wordMail, IPlatformExtension platformExtension)
		{
			this.platformExtension = platformExtension;
			InitializeComponent();

			// a Word-Mail window would hide the form
			this.TopMost = wordMail;

			// The string provider is read only in the Load handler, so it is set up before
			// localization runs.
			this.stringProvider = StringProviderFactory.GetStringProvider("SendToJalteTor");
			this.stringProvider.ResourceBaseLocation = "Localization";
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.searchTextBox = new System.Windows.Forms.TextBox();
			this.searchButton = new System.Windows.Forms.Button();
			this.documentListView = new System.Windows.Forms.ListView();
			this.captionColumnHeader = new System.Windows.Forms.ColumnHeader();
			this.okButton = new System.Windows.Forms.Button();
			this.cancelButton = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// searchTextBox
			// 
			this.searchTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.searchTextBox.Location = new System.Drawing.Point(8, 8);
			this.searchTextBox.Name = "searchTextBox";
			this.searchTextBox.Size = new System.Drawing.Size(336, 22);
			this.searchTextBox.TabIndex = 0;
			this.searchTextBox.Text = "";
			// 
			// searchButton
			// 
			this.searchButton.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
			this.searchButton.Location = new System.Drawing.Point(352, 8);
			this.searchButton.Name = "searchButton";
			this.searchButton.Size = new System.Drawing.Size(80, 23);
			this.searchButton.TabIndex = 1;
			this.searchButton.Text = "Search";
			this.searchButton.Click += new System.EventHandler(this.searchButton_Click);
			// 
			// documentListView
			// 
			this.documentListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.documentListView.CheckBoxes = true;
			this.documentListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
																								  this.captionColumnHeader});
			this.documentListView.FullRowSelect = true;
			this.documentListView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
			this.documentListView.Location = new System.Drawing.Point(8, 40);
			this.documentListView.Name = "documentListView";
			this.documentListView.Size = new System.Drawing.Size(424, 192);
			this.documentListView.TabIndex = 2;
			this.documentListView.View = System.Windows.Forms.View.Details;
			this.documentListView.ItemChecked += new System.Windows.Forms.ItemCheckedEventHandler(this.documentListView_ItemChecked);
			// 
			// captionColumnHeader
			// 
			this.captionColumnHeader.Text = "Document";
			this.captionColumnHeader.Width = 400;
			// 
			// okButton
			// 
			this.okButton.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
			this.okButton.Enabled = false;
			this.okButton.Location = new System.Drawing.Point(264, 240);
			this.okButton.Name = "okButton";
			this.okButton.Size = new System.Drawing.Size(80, 23);
			this.okButton.TabIndex = 3;
			this.okButton.Text = "OK";
			this.okButton.Click += new System.EventHandler(this.okButton_Click);
			// 
			// cancelButton
			// 
			this.cancelButton.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
			this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cancelButton.Location = new System.Drawing.Point(352, 240);
			this.cancelButton.Name = "cancelButton";
			this.cancelButton.Size = new System.Drawing.Size(80, 23);
			this.cancelButton.TabIndex = 4;
			this.cancelButton.Text = "Cancel";
			// 
			// AttachmentLookupForm
			// 
			this.AcceptButton = this.searchButton;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.CancelButton = this.cancelButton;
			this.ClientSize = new System.Drawing.Size(440, 272);
			this.Controls.Add(this.searchTextBox);
			this.Controls.Add(this.searchButton);
			this.Controls.Add(this.documentListView);
			this.Controls.Add(this.okButton);
			this.Controls.Add(this.cancelButton);
			this.MinimumSize = new System.Drawing.Size(300, 200);
			this.Name = "AttachmentLookupForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Add attachments";
			this.Load += new System.EventHandler(this.AttachmentLookupForm_Load);
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Lists the platform documents whose caption holds the search text.
		/// </summary>
		private void searchButton_Click(object sender, System.EventArgs e)
		{
			using (new WaitCursor())
			{
				// The search text is trimmed, so leading or trailing spaces do not change the
				// query; an empty box is passed on as an empty string.
				RecordViewData recordViewData = this.platformExtension.SearchDocuments(this.searchTextBox.Text.Trim());
				// Clearing drops the previous results together with any checks on them.
				this.documentListView.Items.Clear();
				for (int i = 0; i < recordViewData.Records.Count; i++)
				{
					ListViewItem item = new ListViewItem(recordViewData.Records[i].Caption);
					// okButton_Click later casts this Tag to string and passes it to
					// GetDocumentFile.
					item.Tag = recordViewData.Records[i].ID;
					this.documentListView.Items.Add(item);
				}
			}
			// The fresh list has nothing checked, so OK starts disabled.
			this.okButton.Enabled = false;
		}

		private void documentListView_ItemChecked(object sender, System.Windows.Forms.ItemCheckedEventArgs e)
		{
			// OK follows the count of checked items, so unchecking the last one disables it again.
			this.okButton.Enabled = this.documentListView.CheckedItems.Count > 0;
		}

		/// <summary>
		/// Writes the checked documents as files into a new temporary folder; the caller attaches and deletes them.
		/// </summary>
		private void okButton_Click(object sender, System.EventArgs e)
		{
			using (new WaitCursor())
			{
				// Each click makes a new folder named by a GUID in "N" format (32 hex digits, no
				// hyphens), which keeps the files of one lookup apart from those of any other.
				string folder = Path.Combine(FileUtils.TemporaryFolder, Guid.NewGuid().ToString("N"));
				Directory.CreateDirectory(folder);
				foreach (ListViewItem item in this.documentListView.CheckedItems)
				{
					// GetDocumentFile gets the target folder and returns the path it wrote; that
					// path and the caption shown in the list form each entry.
					string path = this.platformExtension.GetDocumentFile((string)item.Tag, folder);
					this.documents.Add(new object[] { path, item.Text });
				}
			}
			// DialogResult is set to OK before Close, so a ShowDialog caller can tell this case
			// apart from Cancel, which the designer maps to DialogResult.Cancel.
			this.DialogResult = DialogResult.OK;
			Close();
		}

		/// <summary>
		/// The icon and translated texts are applied on Load, after the constructor has set up
		/// stringProvider.
		/// </summary>
		private void AttachmentLookupForm_Load(object sender, System.EventArgs e)
		{
			// load application icon and localize form
			this.Icon = platformExtension.GetIcon("ProductIcon");
			Localizer localizer = new Localizer(this.stringProvider);
			localizer.TranslateForm(this);
		}
	}
}
