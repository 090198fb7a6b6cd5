/*
 * Asks whether dropped items should be imported under the named destination. It returns Yes for a
 * plain import, Retry for importing and changing properties, and No from the No button. SkipPrompt
 * exposes the "don't ask again" checkbox for the caller to read after the dialog closes.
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
	public class ImportDroppedItemsDialog : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label questionLabel;
		private System.Windows.Forms.Button yesButton;
		private System.Windows.Forms.Button noButton;
		private System.Windows.Forms.CheckBox skipPromptCheckBox;
		private System.Windows.Forms.Button yesAndChangeButton;

		private System.ComponentModel.Container components = null;

		public ImportDroppedItemsDialog(string destinationName)
		{
			this.InitializeComponent();

			IStringProvider stringProvider = StringProviderFactory.GetStringProvider("SendToJalteTor");
			stringProvider.ResourceBaseLocation = @"Localization";

			Localizer localizer = new Localizer(stringProvider);
			localizer.TranslateForm(this);

			// The translated question is used as a format string, with the destination name as
			// {0}.
			this.questionLabel.Text = string.Format(this.questionLabel.Text, destinationName);
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Disposes the components container only when one exists, since the field starts as
			// null.
			if( disposing && components != null )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.questionLabel = new System.Windows.Forms.Label();
			this.yesButton = new System.Windows.Forms.Button();
			this.yesAndChangeButton = new System.Windows.Forms.Button();
			this.noButton = new System.Windows.Forms.Button();
			this.skipPromptCheckBox = new System.Windows.Forms.CheckBox();
			this.SuspendLayout();
			// 
			// questionLabel
			// 
			this.questionLabel.AutoEllipsis = true;
			this.questionLabel.Location = new System.Drawing.Point(16, 9);
			this.questionLabel.Name = "questionLabel";
			this.questionLabel.Size = new System.Drawing.Size(355, 38);
			this.questionLabel.TabIndex = 0;
			this.questionLabel.Text = "Do you want to import the dropped items under x ?";
			// 
			// yesButton
			// 
			this.yesButton.Location = new System.Drawing.Point(8, 49);
			this.yesButton.Name = "yesButton";
			this.yesButton.Size = new System.Drawing.Size(56, 23);
			this.yesButton.TabIndex = 1;
			this.yesButton.Text = "&Yes";
			this.yesButton.Click += new System.EventHandler(this.yesButton_Click);
			// 
			// yesAndChangeButton
			// 
			this.yesAndChangeButton.AutoEllipsis = true;
			this.yesAndChangeButton.Location = new System.Drawing.Point(71, 49);
			this.yesAndChangeButton.Name = "yesAndChangeButton";
			this.yesAndChangeButton.Size = new System.Drawing.Size(228, 25);
			this.yesAndChangeButton.TabIndex = 2;
			this.yesAndChangeButton.Text = "Yes and &change properties";
			this.yesAndChangeButton.Click += new System.EventHandler(this.yesAndChangeButton_Click);
			// 
			// noButton
			// 
			this.noButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.noButton.Location = new System.Drawing.Point(306, 49);
			this.noButton.Name = "noButton";
			this.noButton.Size = new System.Drawing.Size(56, 23);
			this.noButton.TabIndex = 3;
			this.noButton.Text = "&No";
			this.noButton.Click += new System.EventHandler(this.noButton_Click);
			// 
			// skipPromptCheckBox
			// 
			this.skipPromptCheckBox.AutoEllipsis = true;
			this.skipPromptCheckBox.Location = new System.Drawing.Point(16, 74);
			this.skipPromptCheckBox.Name = "skipPromptCheckBox";
			this.skipPromptCheckBox.Size = new System.Drawing.Size(355, 38);
			this.skipPromptCheckBox.TabIndex = 4;
			this.skipPromptCheckBox.Text = "In the future import items without prompting me";
			// 
			// ImportDroppedItemsDialog
			// 
			this.AcceptButton = this.yesButton;
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.CancelButton = this.noButton;
			this.ClientSize = new System.Drawing.Size(370, 112);
			this.Controls.Add(this.skipPromptCheckBox);
			this.Controls.Add(this.noButton);
			this.Controls.Add(this.yesAndChangeButton);
			this.Controls.Add(this.yesButton);
			this.Controls.Add(this.questionLabel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "ImportDroppedItemsDialog";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Import dropped items";
			this.ResumeLayout(false);
		}
		#endregion

		#region event handlers

		private void yesButton_Click(object sender, System.EventArgs e)
		{
			this.DialogResult = DialogResult.Yes;
			this.Close();
		}

		/// <summary>
		/// Sets No here, even though the button's own DialogResult is Cancel.
		/// </summary>
		private void noButton_Click(object sender, System.EventArgs e)
		{
			this.DialogResult = DialogResult.No;
			this.Close();
		}

		/// <summary>
		/// Retry is used here to signal import plus property change.
		/// </summary>
		private void yesAndChangeButton_Click(object sender, System.EventArgs e)
		{
			this.DialogResult = DialogResult.Retry;
			this.Close();
		}

		#endregion

		#region properties

		/// <summary>
		/// Read after the dialog closes; it reflects the checkbox whichever button closed the
		/// dialog.
		/// </summary>
		internal bool SkipPrompt
		{
			get { return this.skipPromptCheckBox.Checked; }
		}
		#endregion
	}
}
