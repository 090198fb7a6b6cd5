/*
 * The main window: a destination lookup above the items to import. ProcessArguments fills it from
 * the command line that the Office add-in passes. Import sends the items with the recipients chosen
 * through Notify to the selected destination. Items dropped on a destination are added to the list
 * and, after ImportDroppedItemsDialog (unless the user chose to skip it), imported there, left to
 * edit with that destination selected, or taken off the list again. After an import the imported
 * items leave the list unless the user keeps them, imported mails are deleted when the user wants
 * that, files passed with deleteFiles=1 are deleted, and exitFlag=1 ends the program.
 */
#region using

using System;
using System.Drawing;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Text;
using System.Windows.Forms;
using JalteTor.Common.Gdf.Entities;
using JalteTor.Common.Localization;
using JalteTor.Common.Settings;
using JalteTor.Common.Utils;
using JalteTor.Common.SendTo.Entities;
using JalteTor.Common.SendTo.Extensions;
using JalteTor.Common.SendTo.Mail;
using JalteTor.Common.SendTo.UI.WindowsControls;
using JalteTor.Common.SendTo.UI.WindowsApplication.Controls;

#endregion

namespace JalteTor.Common.SendTo.UI.WindowsApplication.Forms
{
	/// <summary>
	/// The main window: a destination lookup and the items to import there.
	/// </summary>
	public class MainForm : System.Windows.Forms.Form
	{
		private JalteTor.Common.SendTo.UI.WindowsControls.DestinationLookupControl destinationLookupControl;
		private JalteTor.Common.SendTo.UI.WindowsApplication.Controls.ImportItemPropertiesControl importItemPropertiesControl;
		private System.Windows.Forms.Button importButton;
		private System.Windows.Forms.Button settingsButton;
		private System.Windows.Forms.Button notifyButton;

		private System.ComponentModel.Container components = null;

		private IPlatformExtension platformExtension;
		private UserPreferences userPreferences;

		/// <summary>
		/// The addresses chosen with Notify; they go with the next import and are then cleared.
		/// </summary>
		private string recipientsTo = "";
		private string recipientsCC = "";
		private string recipientsBCC = "";

		/// <summary>
		/// The files named on the command line; with deleteFiles=1 they are deleted once imported.
		/// </summary>
		private List<string> argumentFiles = new List<string>();
		private bool deleteFiles;
		private bool exitFlag;

		#region Constructors

		/// <summary>
		/// Initializes the main window for a connected platform.
		/// </summary>
		/// <param name="platformExtension">The platform to import into</param>
		public MainForm(IPlatformExtension platformExtension)
		{
			this.InitializeComponent();

			this.platformExtension = platformExtension;
			this.userPreferences = new UserPreferences(SettingsStoreFactory.GetDefaultSettingsStore());

			IStringProvider stringProvider = StringProviderFactory.GetStringProvider("SendToJalteTor");
			stringProvider.ResourceBaseLocation = @"Localization";

			Localizer localizer = new Localizer(stringProvider);
			localizer.TranslateForm(this);
			this.Text = string.Format(this.Text, platformExtension.ProductName);
			this.Icon = platformExtension.GetIcon("ProductIcon");

			this.destinationLookupControl.PlatformExtension = platformExtension;
			this.destinationLookupControl.StringProvider = stringProvider;
			this.destinationLookupControl.Initialize(false);
			this.importItemPropertiesControl.StringProvider = stringProvider;
			this.importItemPropertiesControl.PlatformExtension = platformExtension;
			this.UpdateImportButton();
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
			this.destinationLookupControl = new JalteTor.Common.SendTo.UI.WindowsControls.DestinationLookupControl();
			this.importItemPropertiesControl = new JalteTor.Common.SendTo.UI.WindowsApplication.Controls.ImportItemPropertiesControl();
			this.importButton = new System.Windows.Forms.Button();
			this.settingsButton = new System.Windows.Forms.Button();
			this.notifyButton = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// destinationLookupControl
			// 
			this.destinationLookupControl.AllowDrop = true;
			this.destinationLookupControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.destinationLookupControl.Location = new System.Drawing.Point(8, 8);
			this.destinationLookupControl.Name = "destinationLookupControl";
			this.destinationLookupControl.Size = new System.Drawing.Size(744, 300);
			this.destinationLookupControl.TabIndex = 0;
			this.destinationLookupControl.SelectionChanged += new System.EventHandler(this.destinationLookupControl_SelectionChanged);
			this.destinationLookupControl.ItemsDropped += new JalteTor.Common.SendTo.UI.WindowsControls.DestinationDropEventHandler(this.destinationLookupControl_ItemsDropped);
			// 
			// importItemPropertiesControl
			// 
			this.importItemPropertiesControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.importItemPropertiesControl.Location = new System.Drawing.Point(8, 318);
			this.importItemPropertiesControl.Name = "importItemPropertiesControl";
			this.importItemPropertiesControl.Size = new System.Drawing.Size(608, 194);
			this.importItemPropertiesControl.TabIndex = 1;
			this.importItemPropertiesControl.ImportItemsChanged += new System.EventHandler(this.importItemPropertiesControl_ImportItemsChanged);
			// 
			// importButton
			// 
			this.importButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.importButton.Location = new System.Drawing.Point(632, 318);
			this.importButton.Name = "importButton";
			this.importButton.Size = new System.Drawing.Size(120, 23);
			this.importButton.TabIndex = 2;
			this.importButton.Text = "Import";
			this.importButton.Click += new System.EventHandler(this.importButton_Click);
			// 
			// settingsButton
			// 
			this.settingsButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.settingsButton.Location = new System.Drawing.Point(632, 459);
			this.settingsButton.Name = "settingsButton";
			this.settingsButton.Size = new System.Drawing.Size(120, 23);
			this.settingsButton.TabIndex = 4;
			this.settingsButton.Text = "Settings...";
			this.settingsButton.Click += new System.EventHandler(this.settingsButton_Click);
			// 
			// notifyButton
			// 
			this.notifyButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.notifyButton.Location = new System.Drawing.Point(632, 349);
			this.notifyButton.Name = "notifyButton";
			this.notifyButton.Size = new System.Drawing.Size(120, 23);
			this.notifyButton.TabIndex = 3;
			this.notifyButton.Text = "Notify...";
			this.notifyButton.Click += new System.EventHandler(this.notifyButton_Click);
			// 
			// MainForm
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(760, 520);
			this.Controls.Add(this.destinationLookupControl);
			this.Controls.Add(this.importItemPropertiesControl);
			this.Controls.Add(this.importButton);
			this.Controls.Add(this.notifyButton);
			this.Controls.Add(this.settingsButton);
			this.MinimumSize = new System.Drawing.Size(600, 480);
			this.Name = "MainForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "SendToJalteTor";
			this.ResumeLayout(false);
		}
		#endregion

		#region Public Methods

		/// <summary>
		/// Takes the arguments that the Office add-in passes: quoted file paths,
		/// outlookID=&lt;EntryID&gt;[|&lt;StoreID&gt;], parameterfile=&lt;path&gt; (a file holding more
		/// arguments), searchParam=&lt;text&gt;, scan, view=&lt;lookup mode&gt;, deleteFiles=1 and exitFlag=1.
		/// </summary>
		/// <param name="args">The arguments</param>
		public void ProcessArguments(string[] args)
		{
			List<string> files = new List<string>();
			List<string> outlookIDs = new List<string>();
			string searchText = null;
			bool scan = false;

			foreach (string arg in args)
			{
				string name = arg;
				string value = "";
				int equalsIndex = arg.IndexOf('=');
				if (equalsIndex > 0)
				{
					name = arg.Substring(0, equalsIndex);
					value = arg.Substring(equalsIndex + 1);
				}

				switch (name.ToLower())
				{
					case "outlookid":
						outlookIDs.Add(value);
						break;
					case "parameterfile":
						this.ProcessArguments(SplitArguments(File.ReadAllText(value)));
						break;
					case "searchparam":
						searchText = value;
						break;
					case "scan":
						scan = true;
						break;
					case "view":
						this.destinationLookupControl.LookupMode = (JalteTorLookupMode)Enum.Parse(typeof(JalteTorLookupMode), value, true);
						break;
					case "deletefiles":
						this.deleteFiles = value == "1";
						break;
					case "exitflag":
						this.exitFlag = value == "1";
						break;
					default:
						files.Add(arg);
						break;
				}
			}

			this.argumentFiles.AddRange(files);
			if (files.Count > 0)
				this.importItemPropertiesControl.AddFiles(files.ToArray());
			if (outlookIDs.Count > 0)
				this.importItemPropertiesControl.AddEmail(outlookIDs.ToArray(), MailProviderFactory.GetMailProvider("Outlook"));
			if (searchText != null)
			{
				this.destinationLookupControl.SearchText = searchText;
				this.destinationLookupControl.Search();
			}
			if (scan)
				this.importItemPropertiesControl.Scan();
		}

		#endregion

		#region support

		/// <summary>
		/// Splits a command line at spaces outside double quotes; the quotes are dropped:
		/// <c>"C:\a b.txt" exitFlag=1</c> gives <c>C:\a b.txt</c> and <c>exitFlag=1</c>.
		/// </summary>
		private static string[] SplitArguments(string commandLine)
		{
			List<string> arguments = new List<string>();
			StringBuilder argument = new StringBuilder();
			bool quoted = false;
			bool started = false;
			foreach (char c in commandLine)
			{
				if (c == '"')
				{
					quoted = !quoted;
					started = true;
				}
				else if (char.IsWhiteSpace(c) && !quoted)
				{
					if (started)
						arguments.Add(argument.ToString());
					argument.Length = 0;
					started = false;
				}
				else
				{
					argument.Append(c);
					started = true;
				}
			}
			if (started)
				arguments.Add(argument.ToString());
			return arguments.ToArray();
		}

		/// <summary>
		/// Enables Import when there are items and a destination, and each item has what the
		/// properties panel marks as required: a subject, and a journal key (its own or its
		/// destination's) where the platform makes journal keys mandatory.
		/// </summary>
		private void UpdateImportButton()
		{
			AbstractImportItem[] items = this.importItemPropertiesControl.ImportItems;
			bool journalKeysMandatory = this.platformExtension.QuerySupport("JournalKeys") && this.platformExtension.JournalKeysMandatory;
			bool complete = items.Length > 0;
			foreach (AbstractImportItem item in items)
			{
				if (string.IsNullOrWhiteSpace(item.Subject) ||
					(journalKeysMandatory && !item.InheritJournalKey && string.IsNullOrEmpty(item.JournalKeyID)))
					complete = false;
			}
			this.importButton.Enabled = complete && this.destinationLookupControl.SelectedRecord != null;
		}

		/// <summary>
		/// Sends items with the chosen recipients to a destination, then does what follows an import.
		/// </summary>
		private void Import(AbstractImportItem[] items, string destinationID)
		{
			using (new WaitCursor())
			{
				this.platformExtension.Import(items, destinationID, this.recipientsTo, this.recipientsCC, this.recipientsBCC);
			}
			this.recipientsTo = this.recipientsCC = this.recipientsBCC = "";

			foreach (AbstractImportItem item in items)
			{
				ImportEmail email = item as ImportEmail;
				ImportDocument document = item as ImportDocument;
				if (email != null && this.userPreferences.DeleteMailAfterImport)
					MailProviderFactory.GetMailProvider(email.MailProviderName).DeleteMailItem(email.EmailID);
				if (document != null && this.deleteFiles && this.argumentFiles.Contains(document.FilePath))
					File.Delete(document.FilePath);
			}

			if (!this.userPreferences.SkipClearAfterImport)
				this.RemoveItems(items);

			if (this.exitFlag)
				this.Close();
		}

		/// <summary>
		/// Takes items off the list; the others stay with their properties.
		/// </summary>
		private void RemoveItems(AbstractImportItem[] items)
		{
			Hashtable removedKeys = new Hashtable();
			foreach (AbstractImportItem item in items)
				removedKeys[item.Key] = item;

			AbstractImportItem[] listedItems = this.importItemPropertiesControl.ImportItems;
			this.importItemPropertiesControl.ClearImportItems();
			foreach (AbstractImportItem item in listedItems)
			{
				if (removedKeys.ContainsKey(item.Key))
					continue;
				if (item is ImportDocument)
					this.importItemPropertiesControl.AddFile((ImportDocument)item);
				else
					this.importItemPropertiesControl.AddEmail((ImportEmail)item);
			}
			this.UpdateImportButton();
		}

		/// <summary>
		/// Adds dropped mails (when a mail provider knows the drop) or dropped files to the list.
		/// </summary>
		private void AddDroppedItems(DragEventArgs dragEventArgs)
		{
			string mailProviderName = MailProviderFactory.FindMailProviderForDroppedItem(dragEventArgs);
			if (mailProviderName != null)
			{
				IMailProvider mailProvider = MailProviderFactory.GetMailProvider(mailProviderName);
				List<string> mailIDs = new List<string>();
				foreach (IDNameTupletType summary in mailProvider.GetDroppedMailSummaries(dragEventArgs))
					mailIDs.Add(summary.ID);
				this.importItemPropertiesControl.AddEmail(mailIDs.ToArray(), mailProvider);
			}
			else if (dragEventArgs.Data.GetDataPresent(DataFormats.FileDrop))
			{
				string[] droppedList = (string[])dragEventArgs.Data.GetData(DataFormats.FileDrop);
				this.importItemPropertiesControl.AddFiles(FileUtils.ProcessFileDrop(droppedList));
			}
		}

		#endregion

		#region event handlers

		private void importButton_Click(object sender, System.EventArgs e)
		{
			try
			{
				this.Import(this.importItemPropertiesControl.ImportItems, this.destinationLookupControl.SelectedRecord.ID);
			}
			catch (Exception ex)
			{
				Logger.Error(ex);
				MessageBox.Show(this, ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Adds the dropped items, then imports them on the record, leaves them to edit (the drag
		/// has selected the record) or takes them off again, as the user answers.
		/// </summary>
		private void destinationLookupControl_ItemsDropped(object sender, DestinationDropEventArgs e)
		{
			try
			{
				Hashtable listedKeys = new Hashtable();
				foreach (AbstractImportItem item in this.importItemPropertiesControl.ImportItems)
					listedKeys[item.Key] = item;

				this.AddDroppedItems(e.DragEventArgs);

				List<AbstractImportItem> droppedItems = new List<AbstractImportItem>();
				foreach (AbstractImportItem item in this.importItemPropertiesControl.ImportItems)
				{
					if (!listedKeys.ContainsKey(item.Key))
						droppedItems.Add(item);
				}
				if (droppedItems.Count == 0)
					return;

				DialogResult answer = DialogResult.Yes;
				if (!this.userPreferences.SkipDropPrompt)
				{
					using (ImportDroppedItemsDialog importDroppedItemsDialog = new ImportDroppedItemsDialog(e.Record.Caption))
					{
						answer = importDroppedItemsDialog.ShowDialog(this);
						this.userPreferences.SkipDropPrompt = importDroppedItemsDialog.SkipPrompt;
					}
				}

				if (answer == DialogResult.Yes)
					this.Import(droppedItems.ToArray(), e.Record.ID);
				else if (answer != DialogResult.Retry)
					this.RemoveItems(droppedItems.ToArray());
			}
			catch (Exception ex)
			{
				Logger.Error(ex);
				MessageBox.Show(this, ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		private void settingsButton_Click(object sender, System.EventArgs e)
		{
			using (SettingsForm settingsForm = new SettingsForm())
			{
				settingsForm.PlatformExtension = this.platformExtension;
				settingsForm.ShowDialog(this);
			}
		}

		private void notifyButton_Click(object sender, System.EventArgs e)
		{
			using (RecipientsForm recipientsForm = new RecipientsForm(this.platformExtension))
			{
				recipientsForm.RecipientsTo = this.recipientsTo;
				recipientsForm.RecipientsCC = this.recipientsCC;
				recipientsForm.RecipientsBCC = this.recipientsBCC;
				if (recipientsForm.ShowDialog(this) == DialogResult.OK)
				{
					this.recipientsTo = recipientsForm.RecipientsTo;
					this.recipientsCC = recipientsForm.RecipientsCC;
					this.recipientsBCC = recipientsForm.RecipientsBCC;
				}
			}
		}

		private void destinationLookupControl_SelectionChanged(object sender, System.EventArgs e)
		{
			this.UpdateImportButton();
		}

		private void importItemPropertiesControl_ImportItemsChanged(object sender, System.EventArgs e)
		{
			this.UpdateImportButton();
		}

		#endregion
	}
}
