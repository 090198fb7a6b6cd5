/*
 * Stands in for the connection settings control of the JalteTor platform extension (the platform
 * server is not rebuilt here). It edits the server - the data file of the stand-in platform, or the
 * folder that holds it - and the user name and password of the sign-in. The values come from and go
 * to the settings store that SettingsForm hands over; unstored values default to the data file
 * beside the assembly and its first user.
 */
#region using

using System;
using System.Windows.Forms;
using JalteTor.Common.Settings;
using JalteTor.Common.SendTo.UI.WindowsControls;

#endregion

namespace JalteTor.Stubs.JalteTorPlatform
{
	/// <summary>
	/// Edits the server, user name and password of the stand-in platform.
	/// </summary>
	public class JalteTorConnectionSettingsControl : ConnectionSettingsControlBase
	{
		private System.Windows.Forms.Label serverLabel;
		private System.Windows.Forms.TextBox serverTextBox;
		private System.Windows.Forms.Label userNameLabel;
		private System.Windows.Forms.TextBox userNameTextBox;
		private System.Windows.Forms.Label passwordLabel;
		private System.Windows.Forms.TextBox passwordTextBox;

		private System.ComponentModel.Container components = null;

		public JalteTorConnectionSettingsControl()
		{
			this.InitializeComponent();
		}

		#region Properties

		/// <summary>
		/// Gets or sets the store; setting it shows the stored values.
		/// </summary>
		public override ISettingsStore SettingsStore
		{
			get { return base.SettingsStore; }
			set
			{
				base.SettingsStore = value;
				this.serverTextBox.Text = JalteTorPlatformExtension.ReadServer(value);
				this.userNameTextBox.Text = JalteTorPlatformExtension.ReadUserName(value);
				this.passwordTextBox.Text = JalteTorPlatformExtension.ReadPassword(value);
			}
		}

		/// <summary>
		/// Gets the server shown.
		/// </summary>
		internal string Server
		{
			get { return this.serverTextBox.Text.Trim(); }
		}

		/// <summary>
		/// Gets the user name shown.
		/// </summary>
		internal string UserName
		{
			get { return this.userNameTextBox.Text.Trim(); }
		}

		/// <summary>
		/// Gets the password shown.
		/// </summary>
		internal string Password
		{
			get { return this.passwordTextBox.Text; }
		}

		#endregion

		#region Methods

		/// <summary>
		/// Stores each value shown that differs from the stored one.
		/// </summary>
		/// <returns><b>true</b> when a value changed</returns>
		public override bool SaveSettings()
		{
			bool changed = false;
			if (this.Server != JalteTorPlatformExtension.ReadServer(this.SettingsStore))
			{
				this.SettingsStore.WriteSetting(JalteTorPlatformExtension.ServerSetting, this.Server);
				changed = true;
			}
			if (this.UserName != JalteTorPlatformExtension.ReadUserName(this.SettingsStore))
			{
				this.SettingsStore.WriteSetting(JalteTorPlatformExtension.UserNameSetting, this.UserName);
				changed = true;
			}
			if (this.Password != JalteTorPlatformExtension.ReadPassword(this.SettingsStore))
			{
				this.SettingsStore.WriteSetting(JalteTorPlatformExtension.PasswordSetting, this.Password);
				changed = true;
			}
			return changed;
		}

		/// <summary>
		/// Tells whether a server is given; says so when not.
		/// </summary>
		public override bool ValidateConnectionSettings()
		{
			if (this.Server.Length == 0)
			{
				MessageBox.Show(this, "Enter the server: the location of the JalteTor data.", this.serverLabel.Text,
					MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				this.serverTextBox.Focus();
				return false;
			}
			return true;
		}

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
		}

		#endregion

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.serverLabel = new System.Windows.Forms.Label();
			this.serverTextBox = new System.Windows.Forms.TextBox();
			this.userNameLabel = new System.Windows.Forms.Label();
			this.userNameTextBox = new System.Windows.Forms.TextBox();
			this.passwordLabel = new System.Windows.Forms.Label();
			this.passwordTextBox = new System.Windows.Forms.TextBox();
			this.SuspendLayout();
			// 
			// serverLabel
			// 
			this.serverLabel.Location = new System.Drawing.Point(0, 3);
			this.serverLabel.Name = "serverLabel";
			this.serverLabel.Size = new System.Drawing.Size(80, 20);
			this.serverLabel.TabIndex = 0;
			this.serverLabel.Text = "Server:";
			// 
			// serverTextBox
			// 
			this.serverTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
				| System.Windows.Forms.AnchorStyles.Right)));
			this.serverTextBox.Location = new System.Drawing.Point(86, 0);
			this.serverTextBox.Name = "serverTextBox";
			this.serverTextBox.Size = new System.Drawing.Size(254, 20);
			this.serverTextBox.TabIndex = 1;
			// 
			// userNameLabel
			// 
			this.userNameLabel.Location = new System.Drawing.Point(0, 29);
			this.userNameLabel.Name = "userNameLabel";
			this.userNameLabel.Size = new System.Drawing.Size(80, 20);
			this.userNameLabel.TabIndex = 2;
			this.userNameLabel.Text = "User name:";
			// 
			// userNameTextBox
			// 
			this.userNameTextBox.Location = new System.Drawing.Point(86, 26);
			this.userNameTextBox.Name = "userNameTextBox";
			this.userNameTextBox.Size = new System.Drawing.Size(150, 20);
			this.userNameTextBox.TabIndex = 3;
			// 
			// passwordLabel
			// 
			this.passwordLabel.Location = new System.Drawing.Point(0, 55);
			this.passwordLabel.Name = "passwordLabel";
			this.passwordLabel.Size = new System.Drawing.Size(80, 20);
			this.passwordLabel.TabIndex = 4;
			this.passwordLabel.Text = "Password:";
			// 
			// passwordTextBox
			// 
			this.passwordTextBox.Location = new System.Drawing.Point(86, 52);
			this.passwordTextBox.Name = "passwordTextBox";
			this.passwordTextBox.PasswordChar = '*';
			this.passwordTextBox.Size = new System.Drawing.Size(150, 20);
			this.passwordTextBox.TabIndex = 5;
			// 
			// JalteTorConnectionSettingsControl
			// 
			this.Controls.Add(this.passwordTextBox);
			this.Controls.Add(this.passwordLabel);
			this.Controls.Add(this.userNameTextBox);
			this.Controls.Add(this.userNameLabel);
			this.Controls.Add(this.serverTextBox);
			this.Controls.Add(this.serverLabel);
			this.Name = "JalteTorConnectionSettingsControl";
			this.Size = new System.Drawing.Size(340, 75);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
