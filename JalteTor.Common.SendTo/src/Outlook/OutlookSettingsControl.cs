/*
 * Lets the user pick one of three choices for mail sent from Outlook and keeps it as an integer in
 * a settings store. Assigning SettingsStore reads the stored value and checks the matching button.
 * SaveSettings turns the checked button back into an OnMailSendActions value and writes it, so a
 * store must be assigned before SaveSettings is called. Assigning StringProvider translates the
 * control's texts.
 */
using System;
using System.Windows.Forms;
using JalteTor.Common.Localization;
using JalteTor.Common.Settings;
using JalteTor.Common.SendTo.Mail;
using JalteTor.Common.SendTo.Settings;

namespace JalteTor.Common.SendTo.Outlook
{
	/// <summary>
	/// Edits the Outlook settings: what the add-in does with a mail arriving in Sent Items,
	/// stored as "Outlook_WatchSentFolder" (an OnMailSendActions value).
	/// </summary>
	public class OutlookSettingsControl : MailProviderSettingsControlBase
	{
		#region Fields

		private const string WatchSentFolderSetting = "Outlook_WatchSentFolder";

		private GroupBox sentMailGroupBox;
		private RadioButton doNothingRadioButton;
		private RadioButton promptRadioButton;
		private RadioButton sendRadioButton;

		#endregion

		#region Construction

		/// <summary>
		/// Initializes a new instance.
		/// </summary>
		public OutlookSettingsControl()
		{
			InitializeComponent();
		}

		#endregion

		#region Designer

		private void InitializeComponent()
		{
			this.sentMailGroupBox = new System.Windows.Forms.GroupBox();
			this.doNothingRadioButton = new System.Windows.Forms.RadioButton();
			this.promptRadioButton = new System.Windows.Forms.RadioButton();
			this.sendRadioButton = new System.Windows.Forms.RadioButton();
			this.sentMailGroupBox.SuspendLayout();
			this.SuspendLayout();
			// 
			// sentMailGroupBox
			// 
			this.sentMailGroupBox.Controls.Add(this.doNothingRadioButton);
			this.sentMailGroupBox.Controls.Add(this.promptRadioButton);
			this.sentMailGroupBox.Controls.Add(this.sendRadioButton);
			this.sentMailGroupBox.Location = new System.Drawing.Point(8, 8);
			this.sentMailGroupBox.Name = "sentMailGroupBox";
			this.sentMailGroupBox.Size = new System.Drawing.Size(344, 96);
			this.sentMailGroupBox.TabIndex = 0;
			this.sentMailGroupBox.TabStop = false;
			this.sentMailGroupBox.Text = "When an e-mail has been sent from Outlook";
			// 
			// doNothingRadioButton
			// 
			this.doNothingRadioButton.Checked = true;
			this.doNothingRadioButton.Location = new System.Drawing.Point(16, 20);
			this.doNothingRadioButton.Name = "doNothingRadioButton";
			this.doNothingRadioButton.Size = new System.Drawing.Size(312, 20);
			this.doNothingRadioButton.TabIndex = 0;
			this.doNothingRadioButton.TabStop = true;
			this.doNothingRadioButton.Text = "Do nothing";
			// 
			// promptRadioButton
			// 
			this.promptRadioButton.Location = new System.Drawing.Point(16, 44);
			this.promptRadioButton.Name = "promptRadioButton";
			this.promptRadioButton.Size = new System.Drawing.Size(312, 20);
			this.promptRadioButton.TabIndex = 1;
			this.promptRadioButton.Text = "Ask whether to send it to JalteTor";
			// 
			// sendRadioButton
			// 
			this.sendRadioButton.Location = new System.Drawing.Point(16, 68);
			this.sendRadioButton.Name = "sendRadioButton";
			this.sendRadioButton.Size = new System.Drawing.Size(312, 20);
			this.sendRadioButton.TabIndex = 2;
			this.sendRadioButton.Text = "Send it to JalteTor";
			// 
			// OutlookSettingsControl
			// 
			this.Controls.Add(this.sentMailGroupBox);
			this.Name = "OutlookSettingsControl";
			this.Size = new System.Drawing.Size(360, 112);
			this.sentMailGroupBox.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		#endregion

		#region Properties

		/// <summary>
		/// Sets the provider of the texts and translates the control.
		/// </summary>
		public override IStringProvider StringProvider
		{
			get { return base.StringProvider; }
			set
			{
				base.StringProvider = value;
				// Translation runs on every assignment, after the base has kept the provider.
				new Localizer(value).TranslateControl(this);
			}
		}

		/// <summary>
		/// Sets the store of the settings and shows the stored choice (default: do nothing).
		/// </summary>
		public override ISettingsStore SettingsStore
		{
			get { return base.SettingsStore; }
			set
			{
				base.SettingsStore = value;
				// A missing setting reads as "0". A non-numeric value makes Convert.ToInt32 throw.
				// A number that matches none of the three members leaves every button unchecked.
				OnMailSendActions action = (OnMailSendActions)Convert.ToInt32(value.ReadSetting(WatchSentFolderSetting, "0").ToString());
				this.promptRadioButton.Checked = action == OnMailSendActions.Prompt;
				this.sendRadioButton.Checked = action == OnMailSendActions.Send;
				this.doNothingRadioButton.Checked = action == OnMailSendActions.DoNothing;
			}
		}

		#endregion

		#region Public Methods

		/// <summary>
		/// Stores the choice.
		/// </summary>
		public override void SaveSettings()
		{
			// DoNothing is the fallback, so a control with no button checked saves DoNothing.
			OnMailSendActions action = OnMailSendActions.DoNothing;
			if (this.promptRadioButton.Checked)
			{
				action = OnMailSendActions.Prompt;
			}
			else if (this.sendRadioButton.Checked)
			{
				action = OnMailSendActions.Send;
			}
			// The enum is written as its integer text, the same form the SettingsStore setter
			// parses back.
			this.SettingsStore.WriteSetting(WatchSentFolderSetting, ((int)action).ToString());
		}

		#endregion
	}
}
