using System;
using System.Collections;
using System.Windows.Forms;
using JalteTor.Common.Localization;

namespace JalteTor.Common.SendTo.OfficeAddin.Forms
{
	/// <summary>
	/// Form to choose one of the e-mail addresses of a client.
	/// </summary>
	public class SelectEmailAddressForm : System.Windows.Forms.Form
	{
		private IStringProvider stringProvider = null;
		private string clientName;
		private string activeConfiguration;
		private System.Windows.Forms.Label emailAddressLabel;
		private System.Windows.Forms.ListBox emailAddressListBox;
		private System.Windows.Forms.Button okButton;
		private System.Windows.Forms.Button cancelButton;

		/// <summary>
		/// Gets the chosen e-mail address.
		/// </summary>
		public string SelectedEmailAddress
		{
			get { return (string)this.emailAddressListBox.SelectedItem; }
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="SelectEmailAddressForm"/> class.
		/// </summary>
		/// <param name="clientName">Display name of the client</param>
		/// <param name="emailAddresses">Each entry an object[] of an address and whether it is the preferred one</param>
		/// <param name="activeConfiguration">Name of the platform configuration in use</param>
		public SelectEmailAddressForm(string clientName, ArrayList emailAddresses, string activeConfiguration)
		{
			this.clientName = clientName;
			this.activeConfiguration = activeConfiguration;
			InitializeComponent();

			// the preferred address is selected
			foreach (object[] emailAddress in emailAddresses)
			{
				int index = this.emailAddressListBox.Items.Add(emailAddress[0]);
				if ((bool)emailAddress[1] || this.emailAddressListBox.SelectedIndex == -1)
					this.emailAddressListBox.SelectedIndex = index;
			}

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
			this.emailAddressLabel = new System.Windows.Forms.Label();
			this.emailAddressListBox = new System.Windows.Forms.ListBox();
			this.okButton = new System.Windows.Forms.Button();
			this.cancelButton = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// emailAddressLabel
			// 
			this.emailAddressLabel.Location = new System.Drawing.Point(8, 8);
			this.emailAddressLabel.Name = "emailAddressLabel";
			this.emailAddressLabel.Size = new System.Drawing.Size(336, 32);
			this.emailAddressLabel.TabIndex = 0;
			this.emailAddressLabel.Text = "{0} has several e-mail addresses. Select the one to use:";
			// 
			// emailAddressListBox
			// 
			this.emailAddressListBox.Location = new System.Drawing.Point(8, 40);
			this.emailAddressListBox.Name = "emailAddressListBox";
			this.emailAddressListBox.Size = new System.Drawing.Size(336, 95);
			this.emailAddressListBox.TabIndex = 1;
			this.emailAddressListBox.DoubleClick += new System.EventHandler(this.okButton_Click);
			// 
			// okButton
			// 
			this.okButton.Location = new System.Drawing.Point(176, 144);
			this.okButton.Name = "okButton";
			this.okButton.Size = new System.Drawing.Size(80, 23);
			this.okButton.TabIndex = 2;
			this.okButton.Text = "OK";
			this.okButton.Click += new System.EventHandler(this.okButton_Click);
			// 
			// cancelButton
			// 
			this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cancelButton.Location = new System.Drawing.Point(264, 144);
			this.cancelButton.Name = "cancelButton";
			this.cancelButton.Size = new System.Drawing.Size(80, 23);
			this.cancelButton.TabIndex = 3;
			this.cancelButton.Text = "Cancel";
			// 
			// SelectEmailAddressForm
			// 
			this.AcceptButton = this.okButton;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.CancelButton = this.cancelButton;
			this.ClientSize = new System.Drawing.Size(352, 176);
			this.Controls.Add(this.emailAddressLabel);
			this.Controls.Add(this.emailAddressListBox);
			this.Controls.Add(this.okButton);
			this.Controls.Add(this.cancelButton);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "SelectEmailAddressForm";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Select e-mail address - {0}";
			this.Load += new System.EventHandler(this.SelectEmailAddressForm_Load);
			this.ResumeLayout(false);

		}
		#endregion

		private void okButton_Click(object sender, System.EventArgs e)
		{
			if (this.emailAddressListBox.SelectedIndex == -1)
				return;
			this.DialogResult = DialogResult.OK;
			Close();
		}

		private void SelectEmailAddressForm_Load(object sender, System.EventArgs e)
		{
			// localize form; the texts name the client and the configuration
			Localizer localizer = new Localizer(this.stringProvider);
			localizer.TranslateForm(this);
			this.emailAddressLabel.Text = String.Format(this.emailAddressLabel.Text, this.clientName);
			this.Text = String.Format(this.Text, this.activeConfiguration);
		}
	}
}
