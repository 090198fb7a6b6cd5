/*
 * Lists the mails of the active mail provider with a check box each. On OK the IDs of the checked
 * mails are given by SelectedMailIDs, in the order of the list; the caller adds them as e-mails of
 * that provider.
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
using JalteTor.Common.SendTo.Mail;

#endregion

namespace JalteTor.Common.SendTo.UI.WindowsApplication.Forms
{
	/// <summary>
	/// Dialog for choosing mails to import.
	/// </summary>
	public class AddEmailForm : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label mailsLabel;
		private System.Windows.Forms.CheckedListBox mailsCheckedListBox;
		private System.Windows.Forms.Button okButton;
		private System.Windows.Forms.Button cancelButton;

		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Used for the form's icon when the form loads.
		/// </summary>
		private IPlatformExtension platformExtension;

		#region Constructors

		public AddEmailForm()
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
			this.mailsLabel = new System.Windows.Forms.Label();
			this.mailsCheckedListBox = new System.Windows.Forms.CheckedListBox();
			this.okButton = new System.Windows.Forms.Button();
			this.cancelButton = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// mailsLabel
			// 
			this.mailsLabel.Location = new System.Drawing.Point(12, 9);
			this.mailsLabel.Name = "mailsLabel";
			this.mailsLabel.Size = new System.Drawing.Size(400, 20);
			this.mailsLabel.TabIndex = 0;
			this.mailsLabel.Text = "Check the e-mails to import:";
			// 
			// mailsCheckedListBox
			// 
			this.mailsCheckedListBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.mailsCheckedListBox.CheckOnClick = true;
			this.mailsCheckedListBox.DisplayMember = "Name";
			this.mailsCheckedListBox.IntegralHeight = false;
			this.mailsCheckedListBox.Location = new System.Drawing.Point(12, 32);
			this.mailsCheckedListBox.Name = "mailsCheckedListBox";
			this.mailsCheckedListBox.Size = new System.Drawing.Size(400, 220);
			this.mailsCheckedListBox.TabIndex = 1;
			// 
			// okButton
			// 
			this.okButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.okButton.Location = new System.Drawing.Point(256, 262);
			this.okButton.Name = "okButton";
			this.okButton.Size = new System.Drawing.Size(75, 23);
			this.okButton.TabIndex = 2;
			this.okButton.Text = "OK";
			// 
			// cancelButton
			// 
			this.cancelButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cancelButton.Location = new System.Drawing.Point(337, 262);
			this.cancelButton.Name = "cancelButton";
			this.cancelButton.Size = new System.Drawing.Size(75, 23);
			this.cancelButton.TabIndex = 3;
			this.cancelButton.Text = "Cancel";
			// 
			// AddEmailForm
			// 
			this.AcceptButton = this.okButton;
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.CancelButton = this.cancelButton;
			this.ClientSize = new System.Drawing.Size(424, 297);
			this.Controls.Add(this.mailsLabel);
			this.Controls.Add(this.mailsCheckedListBox);
			this.Controls.Add(this.okButton);
			this.Controls.Add(this.cancelButton);
			this.MinimizeBox = false;
			this.Name = "AddEmailForm";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Add e-mails";
			this.Load += new System.EventHandler(this.AddEmailForm_Load);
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
		/// Gets the IDs of the checked mails.
		/// </summary>
		public string[] SelectedMailIDs
		{
			get
			{
				List<string> mailIDs = new List<string>();
				foreach (IDNameTupletType summary in this.mailsCheckedListBox.CheckedItems)
				{
					mailIDs.Add(summary.ID);
				}
				return mailIDs.ToArray();
			}
		}

		#endregion

		#region event handlers

		/// <summary>
		/// Lists the mails of the active mail provider, all unchecked.
		/// </summary>
		private void AddEmailForm_Load(object sender, System.EventArgs e)
		{
			if (this.platformExtension != null)
				this.Icon = this.platformExtension.GetIcon("ProductIcon");

			IMailProvider mailProvider = MailProviderFactory.GetActiveMailProvider();
			foreach (IDNameTupletType summary in mailProvider.GetMailSummaries())
			{
				this.mailsCheckedListBox.Items.Add(summary);
			}
		}

		#endregion
	}
}
