/*
 * Asks for the name under which an unsaved document is sent to the platform, and keeps OK disabled
 * while the box holds only white space. On OK the name is trimmed, invalid file-name characters
 * are replaced, and the result is kept in FileName. On cancel FileName stays empty, so a caller
 * can tell the cases apart by the dialog result or by the empty string.
 */
using System;
using System.Windows.Forms;
using JalteTor.Common.Localization;
using JalteTor.Common.SendTo.Extensions;
using JalteTor.Common.Utils;

namespace JalteTor.Common.SendTo.OfficeAddin.Forms
{
	/// <summary>
	/// Form that asks the name under which a new, never saved document is sent.
	/// </summary>
	public class FileNamePicker : System.Windows.Forms.Form
	{
		private IPlatformExtension platformExtension = null;
		private IStringProvider stringProvider = null;
		/// <summary>
		/// This stays empty unless OK is pressed.
		/// </summary>
		private string fileName = "";
		private System.Windows.Forms.Label fileNameLabel;
		private System.Windows.Forms.TextBox fileNameTextBox;
		private System.Windows.Forms.Button okButton;
		private System.Windows.Forms.Button cancelButton;

		/// <summary>
		/// Gets the file name entered, or an empty string if the form was cancelled.
		/// </summary>
		public string FileName
		{
			get { return fileName; }
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="FileNamePicker"/> class.
		/// </summary>
		/// <param name="platformExtension">Platform extension to use.</param>
		public FileNamePicker(IPlatformExtension platformExtension)
		{
			this.platformExtension = platformExtension;
			InitializeComponent();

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
			this.fileNameLabel = new System.Windows.Forms.Label();
			this.fileNameTextBox = new System.Windows.Forms.TextBox();
			this.okButton = new System.Windows.Forms.Button();
			this.cancelButton = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// fileNameLabel
			// 
			this.fileNameLabel.Location = new System.Drawing.Point(8, 8);
			this.fileNameLabel.Name = "fileNameLabel";
			this.fileNameLabel.Size = new System.Drawing.Size(336, 16);
			this.fileNameLabel.TabIndex = 0;
			this.fileNameLabel.Text = "File name of the document:";
			// 
			// fileNameTextBox
			// 
			this.fileNameTextBox.Location = new System.Drawing.Point(8, 32);
			this.fileNameTextBox.Name = "fileNameTextBox";
			this.fileNameTextBox.Size = new System.Drawing.Size(336, 22);
			this.fileNameTextBox.TabIndex = 1;
			this.fileNameTextBox.Text = "";
			this.fileNameTextBox.TextChanged += new System.EventHandler(this.fileNameTextBox_TextChanged);
			// 
			// okButton
			// 
			this.okButton.Enabled = false;
			this.okButton.Location = new System.Drawing.Point(176, 64);
			this.okButton.Name = "okButton";
			this.okButton.Size = new System.Drawing.Size(80, 23);
			this.okButton.TabIndex = 2;
			this.okButton.Text = "OK";
			this.okButton.Click += new System.EventHandler(this.okButton_Click);
			// 
			// cancelButton
			// 
			this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cancelButton.Location = new System.Drawing.Point(264, 64);
			this.cancelButton.Name = "cancelButton";
			this.cancelButton.Size = new System.Drawing.Size(80, 23);
			this.cancelButton.TabIndex = 3;
			this.cancelButton.Text = "Cancel";
			// 
			// FileNamePicker
			// 
			this.AcceptButton = this.okButton;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.CancelButton = this.cancelButton;
			this.ClientSize = new System.Drawing.Size(352, 96);
			this.Controls.Add(this.fileNameLabel);
			this.Controls.Add(this.fileNameTextBox);
			this.Controls.Add(this.okButton);
			this.Controls.Add(this.cancelButton);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FileNamePicker";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Send to {0}";
			this.TopMost = true;
			this.Load += new System.EventHandler(this.FileNamePicker_Load);
			this.ResumeLayout(false);

		}
		#endregion

		private void fileNameTextBox_TextChanged(object sender, System.EventArgs e)
		{
			// For example, "  " trims to length 0 and disables OK, while " a " enables it.
			this.okButton.Enabled = this.fileNameTextBox.Text.Trim().Length > 0;
		}

		private void okButton_Click(object sender, System.EventArgs e)
		{
			// Trimming and character replacement happen only here, so FileName never holds the raw
			// text of the box.
			this.fileName = FileUtils.ReplaceInvalidFilenameCharacters(this.fileNameTextBox.Text.Trim());
			this.DialogResult = DialogResult.OK;
			Close();
		}

		private void FileNamePicker_Load(object sender, System.EventArgs e)
		{
			// load application icon and localize form; the title names the platform
			this.Icon = platformExtension.GetIcon("ProductIcon");
			Localizer localizer = new Localizer(this.stringProvider);
			localizer.TranslateForm(this);
			// Formatting runs after TranslateForm, so the translated title must keep the {0}
			// placeholder, which becomes the platform name; a malformed brace in it makes
			// String.Format throw.
			this.Text = String.Format(this.Text, platformExtension.JalteTorPlatformName);
		}
	}
}
