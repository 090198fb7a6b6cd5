/*
 * Edits how the program reaches the platform through a proxy: the system's default proxy, no
 * proxy, or a manual proxy with host, port and optional credentials. The host, port, user name
 * and password boxes are enabled only while Manual is chosen. The caller reads the values after
 * the dialog closes with OK.
 */
#region using

using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using JalteTor.Common.Localization;

#endregion

namespace JalteTor.Common.SendTo.UI.WindowsApplication.Forms
{
	/// <summary>
	/// Dialog for the proxy settings.
	/// </summary>
	public class ProxySettingsForm : System.Windows.Forms.Form
	{
		/// <summary>
		/// The ways of reaching the platform; stored by name in the user preferences.
		/// </summary>
		public enum ProxyType
		{
			/// <summary>
			/// The system's default proxy.
			/// </summary>
			Default,
			/// <summary>
			/// No proxy.
			/// </summary>
			Bypass,
			/// <summary>
			/// The proxy given by host, port and credentials.
			/// </summary>
			Manual
		}

		private System.Windows.Forms.RadioButton defaultRadioButton;
		private System.Windows.Forms.RadioButton bypassRadioButton;
		private System.Windows.Forms.RadioButton manualRadioButton;
		private System.Windows.Forms.Label hostNameLabel;
		private System.Windows.Forms.TextBox hostNameTextBox;
		private System.Windows.Forms.Label portLabel;
		private System.Windows.Forms.NumericUpDown portNumericUpDown;
		private System.Windows.Forms.Label userNameLabel;
		private System.Windows.Forms.TextBox userNameTextBox;
		private System.Windows.Forms.Label passwordLabel;
		private System.Windows.Forms.TextBox passwordTextBox;
		private System.Windows.Forms.Button okButton;
		private System.Windows.Forms.Button cancelButton;

		private System.ComponentModel.Container components = null;

		#region Constructors

		public ProxySettingsForm()
		{
			this.InitializeComponent();

			IStringProvider stringProvider = StringProviderFactory.GetStringProvider("SendToJalteTor");
			stringProvider.ResourceBaseLocation = @"Localization";

			Localizer localizer = new Localizer(stringProvider);
			localizer.TranslateForm(this);

			this.EnableManualSettings();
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
			this.defaultRadioButton = new System.Windows.Forms.RadioButton();
			this.bypassRadioButton = new System.Windows.Forms.RadioButton();
			this.manualRadioButton = new System.Windows.Forms.RadioButton();
			this.hostNameLabel = new System.Windows.Forms.Label();
			this.hostNameTextBox = new System.Windows.Forms.TextBox();
			this.portLabel = new System.Windows.Forms.Label();
			this.portNumericUpDown = new System.Windows.Forms.NumericUpDown();
			this.userNameLabel = new System.Windows.Forms.Label();
			this.userNameTextBox = new System.Windows.Forms.TextBox();
			this.passwordLabel = new System.Windows.Forms.Label();
			this.passwordTextBox = new System.Windows.Forms.TextBox();
			this.okButton = new System.Windows.Forms.Button();
			this.cancelButton = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.portNumericUpDown)).BeginInit();
			this.SuspendLayout();
			// 
			// defaultRadioButton
			// 
			this.defaultRadioButton.Checked = true;
			this.defaultRadioButton.Location = new System.Drawing.Point(12, 9);
			this.defaultRadioButton.Name = "defaultRadioButton";
			this.defaultRadioButton.Size = new System.Drawing.Size(300, 20);
			this.defaultRadioButton.TabIndex = 0;
			this.defaultRadioButton.TabStop = true;
			this.defaultRadioButton.Text = "Use the system's proxy settings";
			// 
			// bypassRadioButton
			// 
			this.bypassRadioButton.Location = new System.Drawing.Point(12, 32);
			this.bypassRadioButton.Name = "bypassRadioButton";
			this.bypassRadioButton.Size = new System.Drawing.Size(300, 20);
			this.bypassRadioButton.TabIndex = 1;
			this.bypassRadioButton.Text = "Connect directly (no proxy)";
			// 
			// manualRadioButton
			// 
			this.manualRadioButton.Location = new System.Drawing.Point(12, 55);
			this.manualRadioButton.Name = "manualRadioButton";
			this.manualRadioButton.Size = new System.Drawing.Size(300, 20);
			this.manualRadioButton.TabIndex = 2;
			this.manualRadioButton.Text = "Use this proxy:";
			this.manualRadioButton.CheckedChanged += new System.EventHandler(this.manualRadioButton_CheckedChanged);
			// 
			// hostNameLabel
			// 
			this.hostNameLabel.Location = new System.Drawing.Point(30, 84);
			this.hostNameLabel.Name = "hostNameLabel";
			this.hostNameLabel.Size = new System.Drawing.Size(90, 20);
			this.hostNameLabel.TabIndex = 3;
			this.hostNameLabel.Text = "Host:";
			// 
			// hostNameTextBox
			// 
			this.hostNameTextBox.Location = new System.Drawing.Point(124, 81);
			this.hostNameTextBox.Name = "hostNameTextBox";
			this.hostNameTextBox.Size = new System.Drawing.Size(188, 20);
			this.hostNameTextBox.TabIndex = 4;
			// 
			// portLabel
			// 
			this.portLabel.Location = new System.Drawing.Point(30, 110);
			this.portLabel.Name = "portLabel";
			this.portLabel.Size = new System.Drawing.Size(90, 20);
			this.portLabel.TabIndex = 5;
			this.portLabel.Text = "Port:";
			// 
			// portNumericUpDown
			// 
			this.portNumericUpDown.Location = new System.Drawing.Point(124, 107);
			this.portNumericUpDown.Maximum = new decimal(new int[] {
																	   65535,
																	   0,
																	   0,
																	   0});
			this.portNumericUpDown.Name = "portNumericUpDown";
			this.portNumericUpDown.Size = new System.Drawing.Size(80, 20);
			this.portNumericUpDown.TabIndex = 6;
			// 
			// userNameLabel
			// 
			this.userNameLabel.Location = new System.Drawing.Point(30, 136);
			this.userNameLabel.Name = "userNameLabel";
			this.userNameLabel.Size = new System.Drawing.Size(90, 20);
			this.userNameLabel.TabIndex = 7;
			this.userNameLabel.Text = "User name:";
			// 
			// userNameTextBox
			// 
			this.userNameTextBox.Location = new System.Drawing.Point(124, 133);
			this.userNameTextBox.Name = "userNameTextBox";
			this.userNameTextBox.Size = new System.Drawing.Size(188, 20);
			this.userNameTextBox.TabIndex = 8;
			// 
			// passwordLabel
			// 
			this.passwordLabel.Location = new System.Drawing.Point(30, 162);
			this.passwordLabel.Name = "passwordLabel";
			this.passwordLabel.Size = new System.Drawing.Size(90, 20);
			this.passwordLabel.TabIndex = 9;
			this.passwordLabel.Text = "Password:";
			// 
			// passwordTextBox
			// 
			this.passwordTextBox.Location = new System.Drawing.Point(124, 159);
			this.passwordTextBox.Name = "passwordTextBox";
			this.passwordTextBox.PasswordChar = '*';
			this.passwordTextBox.Size = new System.Drawing.Size(188, 20);
			this.passwordTextBox.TabIndex = 10;
			// 
			// okButton
			// 
			this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.okButton.Location = new System.Drawing.Point(156, 194);
			this.okButton.Name = "okButton";
			this.okButton.Size = new System.Drawing.Size(75, 23);
			this.okButton.TabIndex = 11;
			this.okButton.Text = "OK";
			// 
			// cancelButton
			// 
			this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cancelButton.Location = new System.Drawing.Point(237, 194);
			this.cancelButton.Name = "cancelButton";
			this.cancelButton.Size = new System.Drawing.Size(75, 23);
			this.cancelButton.TabIndex = 12;
			this.cancelButton.Text = "Cancel";
			// 
			// ProxySettingsForm
			// 
			this.AcceptButton = this.okButton;
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.CancelButton = this.cancelButton;
			this.ClientSize = new System.Drawing.Size(324, 229);
			this.Controls.Add(this.defaultRadioButton);
			this.Controls.Add(this.bypassRadioButton);
			this.Controls.Add(this.manualRadioButton);
			this.Controls.Add(this.hostNameLabel);
			this.Controls.Add(this.hostNameTextBox);
			this.Controls.Add(this.portLabel);
			this.Controls.Add(this.portNumericUpDown);
			this.Controls.Add(this.userNameLabel);
			this.Controls.Add(this.userNameTextBox);
			this.Controls.Add(this.passwordLabel);
			this.Controls.Add(this.passwordTextBox);
			this.Controls.Add(this.okButton);
			this.Controls.Add(this.cancelButton);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "ProxySettingsForm";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Proxy settings";
			((System.ComponentModel.ISupportInitialize)(this.portNumericUpDown)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion

		#region properties

		/// <summary>
		/// Gets or sets the chosen way of reaching the platform.
		/// </summary>
		public ProxyType SelectedProxyType
		{
			get
			{
				if (this.manualRadioButton.Checked)
					return ProxyType.Manual;
				if (this.bypassRadioButton.Checked)
					return ProxyType.Bypass;
				return ProxyType.Default;
			}
			set
			{
				this.manualRadioButton.Checked = value == ProxyType.Manual;
				this.bypassRadioButton.Checked = value == ProxyType.Bypass;
				this.defaultRadioButton.Checked = value == ProxyType.Default;
			}
		}

		/// <summary>
		/// Gets or sets the host of the manual proxy.
		/// </summary>
		public string HostName
		{
			get { return this.hostNameTextBox.Text; }
			set { this.hostNameTextBox.Text = value; }
		}

		/// <summary>
		/// Gets or sets the port of the manual proxy.
		/// </summary>
		public int Port
		{
			get { return (int)this.portNumericUpDown.Value; }
			set { this.portNumericUpDown.Value = value; }
		}

		/// <summary>
		/// Gets or sets the user name for the manual proxy; empty when the default credentials are used.
		/// </summary>
		public string UserName
		{
			get { return this.userNameTextBox.Text; }
			set { this.userNameTextBox.Text = value; }
		}

		/// <summary>
		/// Gets or sets the password for the manual proxy.
		/// </summary>
		public string Password
		{
			get { return this.passwordTextBox.Text; }
			set { this.passwordTextBox.Text = value; }
		}

		#endregion

		#region support

		/// <summary>
		/// Enables the host, port and credential boxes only for a manual proxy.
		/// </summary>
		private void EnableManualSettings()
		{
			bool manual = this.manualRadioButton.Checked;
			this.hostNameTextBox.Enabled = manual;
			this.portNumericUpDown.Enabled = manual;
			this.userNameTextBox.Enabled = manual;
			this.passwordTextBox.Enabled = manual;
		}

		#endregion

		#region event handlers

		private void manualRadioButton_CheckedChanged(object sender, System.EventArgs e)
		{
			this.EnableManualSettings();
		}

		#endregion
	}
}
