/*
 * Keeps a set of files and e-mails to import in a hashtable keyed by each item's Key. A list view
 * mirrors that set, and each list item carries the same key in its Tag. An editing panel shows the
 * single selected item's properties and writes edits back to it. Items arrive through AddFiles,
 * AddEmail, drag and drop or Scan, and all of these end in AddFileFromImportItem or
 * AddMailFromImportItem, which ignore keys already present. Setting PlatformExtension localizes
 * and lays out the panel, but Localize needs StringProvider as well. The updatingProperties flag
 * keeps the edit handlers from writing back while UpdateItemProperties fills the controls.
 */
#region Using Directives

using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using System.IO;
using System.Diagnostics;

using JalteTor.Common;
using JalteTor.Common.SendTo;
using JalteTor.Common.SendTo.Entities;
using JalteTor.Common.SendTo.Extensions;
using JalteTor.Common.SendTo.Mail;
using JalteTor.Common.Gdf.Entities;
using JalteTor.Common.Localization;
using JalteTor.Common.Utils;
using JalteTor.Common.SendTo.UI.WindowsControls;
using JalteTor.Common.SendTo.UI.WindowsApplication.Forms;

using Dosadi.EZTwain;

#endregion

namespace JalteTor.Common.SendTo.UI.WindowsApplication.Controls
{
	/// <summary>
	/// Control for adding import items and editing their properties.
	/// </summary>
	public class ImportItemPropertiesControl : System.Windows.Forms.UserControl
	{
		private System.Windows.Forms.Label journalKeyMandatoryLabel;
		private System.Windows.Forms.Label subjectMandatoryLabel;
		private System.Windows.Forms.Label journalKeyLabel;
		private System.Windows.Forms.Button keywordLookupButton;
		private System.Windows.Forms.Label keywordsValueLabel;
		private System.Windows.Forms.Label keywordsLabel;
		private System.Windows.Forms.Button setJournalKeyButton;
		private System.Windows.Forms.Label journalKeyValueLabel;
		private System.Windows.Forms.ComboBox statusComboBox;
		private System.Windows.Forms.Label statusLabel;
		private System.Windows.Forms.ComboBox documentClassComboBox;
		private System.Windows.Forms.Label documentClassLabel;
		private System.Windows.Forms.Label subjectLabel;
        private System.Windows.Forms.TextBox subjectTextBox;
		private JalteTor.Common.SendTo.UI.WindowsControls.ImageButton removeItemButton;
		private JalteTor.Common.SendTo.UI.WindowsControls.ImageButton viewItemButton;
		private System.Windows.Forms.ListView importItemsListView;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

		/// <summary>
		/// Filled lazily by AvailableKeywords on first use and reused afterwards; it stays null
		/// until a keyword dialog is opened.
		/// </summary>
		List<IDNameTupletType> availableKeywords;
		private System.Windows.Forms.ColumnHeader nameColumnHeader;
		private JalteTor.Common.SendTo.UI.WindowsControls.ImageButton addEmailButton;
		private JalteTor.Common.SendTo.UI.WindowsControls.ImageButton addFileButton;

		/// <summary>
		/// Maps an item's Key to the item; the list view item's Tag holds the same key, which is
		/// how a selection in the list is turned back into an item, so both must be changed
		/// together.
		/// </summary>
		Hashtable importItems = new Hashtable();

		/// <summary>
		/// Adds per-file icons to the small and large image lists of the list view; it is created
		/// in the constructor because those lists exist only after InitializeComponent.
		/// </summary>
		IconListManager iconListManager;

		/// <summary>
		/// True while UpdateItemProperties is writing item values into the controls, so the
		/// TextChanged and SelectedIndexChanged handlers skip copying those same values back into
		/// the item.
		/// </summary>
		bool updatingProperties;
		private System.Windows.Forms.ComboBox field1ComboBox;
		private System.Windows.Forms.TextBox field1Text;
		private System.Windows.Forms.Label field1Label;
		private System.Windows.Forms.ComboBox field2ComboBox;
		private System.Windows.Forms.TextBox field2Text;
		private System.Windows.Forms.Label field2Label;
		private System.Windows.Forms.ComboBox field3ComboBox;
		private System.Windows.Forms.TextBox field3Text;
		private System.Windows.Forms.Label field3Label;
		private System.Windows.Forms.ContextMenu itemContextMenu;
		private System.Windows.Forms.MenuItem viewItemContextMenuItem;
		private System.Windows.Forms.MenuItem removeItemContextMenuItem;
		private System.Windows.Forms.ImageList smallImageList;
		private System.Windows.Forms.ImageList largeImageList;
		private JalteTor.Common.SendTo.UI.WindowsControls.ImageButton scanButton;
		private System.Windows.Forms.ImageList buttonImageList;
		private System.Windows.Forms.ToolTip toolTip;

		/// <summary>
		/// Supplies feature queries, value lists and custom field definitions; most members use it
		/// without a null check, so it must be set before items are shown or keywords, classes,
		/// statuses or journal keys are used.
		/// </summary>
		IPlatformExtension platformExtension;
		/// <summary>
		/// Source of localized texts such as the no-subject placeholder and the inherited journal
		/// key tip; adding an e-mail or showing an item with an inherited journal key dereferences
		/// it.
		/// </summary>
		IStringProvider stringProvider;
		/// <summary>
		/// Custom field definitions fetched again on every ShowHideCustomFields call.
		/// </summary>
		CustomField[] customFields;

		/// <summary>
		/// Starts true and is cleared only by the constructor when EZTwain reports no default
		/// source.
		/// </summary>
		bool scanDeviceFound = true;

		/// <summary>
		/// Sets the String Provider
		/// </summary>
		public IStringProvider StringProvider
		{
			// Localize does nothing until both this and PlatformExtension are set, so whichever of
			// the two is assigned last triggers the translation.
			set
			{
				stringProvider = value;
				Localize();
			}
		}

		/// <summary>
		/// ScanDeviceFound
		/// </summary>
		public bool ScanDeviceFound
		{
			get
			{
				return scanDeviceFound;
			}
		}

		/// <summary>
		/// Gets the import items
		/// </summary>
		public AbstractImportItem[] ImportItems
		{
			// Copies the hashtable values into a new array of the same size, so the order follows
			// the hashtable's enumeration and not the order shown in the list view.
			get
			{
				AbstractImportItem[] importItemArray = new AbstractImportItem[importItems.Count];
				int index = 0;
				foreach (AbstractImportItem importItem in importItems.Values)
				{
					importItemArray[index] = importItem;
					index++;
				}
				return importItemArray;
			}
		}

		/// <summary>
		/// Sets the platform extension
		/// </summary>
		public IPlatformExtension PlatformExtension
		{
			get
			{
				return platformExtension;
			}
			// Each assignment runs Localize and then InitializeUI, so assigning again
			// re-translates, re-processes the context menu and rebuilds the custom fields.
			set
			{
				platformExtension = value;
				Localize();
				InitializeUI();
			}
		}

		/// <summary>
		/// Gets the Available Keywords
		/// </summary>
		List<IDNameTupletType> AvailableKeywords
		{
			// The platform is asked at most once: an unsupported Keywords feature caches an empty
			// list, which is non-null and so is returned on every later call.
			get
			{
				if (availableKeywords == null)
				{
					if (platformExtension.QuerySupport("Keywords"))
					{
						ListType keywordList = PlatformExtension.GetKeywords();
						availableKeywords = new List<IDNameTupletType>(keywordList.ListEntries.Count);
						foreach (IDNameTupletType keyword in keywordList.ListEntries)
						{
							availableKeywords.Add(keyword);
						}
					}
					else
					{
						availableKeywords = new List<IDNameTupletType>(0);
					}
				}
				return availableKeywords;
			}
		}

		#region Events

		/// <summary>
		/// ImportItemsChanged event
		/// </summary>
		public event EventHandler ImportItemsChanged;

		#endregion

		#region Constructors

		/// <summary>
		/// Constructor
		/// </summary>
		public ImportItemPropertiesControl()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
			// Must follow InitializeComponent, which creates the two image lists passed here.
			iconListManager = new IconListManager(smallImageList, largeImageList);

            // The button pictures are taken by position from buttonImageList: 0 e-mail, 1 file, 2
            // view, 3 remove, 4 scan. Reordering the images in the resource changes which button
            // shows which picture.
            addEmailButton.SetImage(this.buttonImageList.Images[0] as Bitmap);
            addFileButton.SetImage(this.buttonImageList.Images[1] as Bitmap);
			viewItemButton.SetImage(buttonImageList.Images[2] as Bitmap);
			removeItemButton.SetImage(buttonImageList.Images[3] as Bitmap);
			this.scanButton.SetImage(this.buttonImageList.Images[4] as Bitmap);

			EZTwain.SetVendorKey("VENDOR_NAME_PLACEHOLDER", 0);

			// Receives the name of the default TWAIN source; 32 characters are reserved before the
			// call fills it.
			StringBuilder sourceName = new StringBuilder();
			sourceName.EnsureCapacity(32);

			// A failed query or an empty name hides the scan button and clears ScanDeviceFound.
			// InitializeUI can also hide the button later, but nothing in this control shows it
			// again.
			if (!EZTwain.GetDefaultSourceName(sourceName) || sourceName.ToString().Length == 0)
			{
				scanButton.Visible = false;
				scanDeviceFound = false;
			}
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing)
		{
			// The container owns the image lists and the tooltip created in InitializeComponent,
			// so disposing it releases them too.
			if( disposing )
			{
				if( components != null )
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		#endregion

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ImportItemPropertiesControl));
			this.journalKeyMandatoryLabel = new System.Windows.Forms.Label();
			this.subjectMandatoryLabel = new System.Windows.Forms.Label();
			this.journalKeyLabel = new System.Windows.Forms.Label();
			this.keywordLookupButton = new System.Windows.Forms.Button();
			this.keywordsValueLabel = new System.Windows.Forms.Label();
			this.keywordsLabel = new System.Windows.Forms.Label();
			this.statusComboBox = new System.Windows.Forms.ComboBox();
			this.statusLabel = new System.Windows.Forms.Label();
			this.documentClassComboBox = new System.Windows.Forms.ComboBox();
			this.documentClassLabel = new System.Windows.Forms.Label();
			this.subjectLabel = new System.Windows.Forms.Label();
			subjectTextBox = new System.Windows.Forms.TextBox();
			this.importItemsListView = new System.Windows.Forms.ListView();
			this.nameColumnHeader = new System.Windows.Forms.ColumnHeader();
			this.largeImageList = new System.Windows.Forms.ImageList(this.components);
			this.smallImageList = new System.Windows.Forms.ImageList(this.components);
			this.itemContextMenu = new System.Windows.Forms.ContextMenu();
			this.viewItemContextMenuItem = new System.Windows.Forms.MenuItem();
			this.removeItemContextMenuItem = new System.Windows.Forms.MenuItem();
			this.buttonImageList = new System.Windows.Forms.ImageList(this.components);
			this.toolTip = new System.Windows.Forms.ToolTip(this.components);
			this.field1ComboBox = new System.Windows.Forms.ComboBox();
			this.field1Label = new System.Windows.Forms.Label();
			this.field2ComboBox = new System.Windows.Forms.ComboBox();
			this.field2Label = new System.Windows.Forms.Label();
			this.field3ComboBox = new System.Windows.Forms.ComboBox();
			this.field3Label = new System.Windows.Forms.Label();
			this.scanButton = new JalteTor.Common.SendTo.UI.WindowsControls.ImageButton();
			this.removeItemButton = new JalteTor.Common.SendTo.UI.WindowsControls.ImageButton();
			this.viewItemButton = new JalteTor.Common.SendTo.UI.WindowsControls.ImageButton();
			this.addEmailButton = new JalteTor.Common.SendTo.UI.WindowsControls.ImageButton();
			this.addFileButton = new JalteTor.Common.SendTo.UI.WindowsControls.ImageButton();
			this.field1Text = new System.Windows.Forms.TextBox();
			this.field2Text = new System.Windows.Forms.TextBox();
			this.field3Text = new System.Windows.Forms.TextBox();
			this.setJournalKeyButton = new System.Windows.Forms.Button();
			this.journalKeyValueLabel = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// journalKeyMandatoryLabel
			// 
			this.journalKeyMandatoryLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.journalKeyMandatoryLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.journalKeyMandatoryLabel.ForeColor = System.Drawing.Color.Red;
			this.journalKeyMandatoryLabel.Location = new System.Drawing.Point(235, 92);
			this.journalKeyMandatoryLabel.Name = "journalKeyMandatoryLabel";
			this.journalKeyMandatoryLabel.Size = new System.Drawing.Size(9, 20);
			this.journalKeyMandatoryLabel.TabIndex = 80;
			this.journalKeyMandatoryLabel.Text = "*";
			this.journalKeyMandatoryLabel.Visible = false;
			// 
			// subjectMandatoryLabel
			// 
			this.subjectMandatoryLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.subjectMandatoryLabel.AutoEllipsis = true;
			this.subjectMandatoryLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.subjectMandatoryLabel.ForeColor = System.Drawing.Color.Red;
			this.subjectMandatoryLabel.Location = new System.Drawing.Point(234, 0);
			this.subjectMandatoryLabel.Name = "subjectMandatoryLabel";
			this.subjectMandatoryLabel.Size = new System.Drawing.Size(9, 20);
			this.subjectMandatoryLabel.TabIndex = 79;
			this.subjectMandatoryLabel.Text = "*";
			// 
			// journalKeyLabel
			// 
			this.journalKeyLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.journalKeyLabel.AutoEllipsis = true;
			this.journalKeyLabel.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(73)), ((System.Byte)(153)));
			this.journalKeyLabel.Location = new System.Drawing.Point(245, 92);
			this.journalKeyLabel.Name = "journalKeyLabel";
			this.journalKeyLabel.Size = new System.Drawing.Size(95, 20);
			this.journalKeyLabel.TabIndex = 72;
			this.journalKeyLabel.Text = "Journal key:";
			this.journalKeyLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.journalKeyLabel.Visible = false;
			// 
			// keywordLookupButton
			// 
			this.keywordLookupButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.keywordLookupButton.Enabled = false;
			this.keywordLookupButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.keywordLookupButton.Location = new System.Drawing.Point(512, 68);
			this.keywordLookupButton.Name = "keywordLookupButton";
			this.keywordLookupButton.Size = new System.Drawing.Size(24, 21);
			this.keywordLookupButton.TabIndex = 71;
			this.keywordLookupButton.Text = "...";
			this.keywordLookupButton.Visible = false;
			this.keywordLookupButton.Click += new System.EventHandler(this.keywordLookupButton_Click);
			// 
			// keywordsValueLabel
			// 
			this.keywordsValueLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.keywordsValueLabel.ForeColor = System.Drawing.Color.Gray;
			this.keywordsValueLabel.Location = new System.Drawing.Point(344, 68);
			this.keywordsValueLabel.Name = "keywordsValueLabel";
			this.keywordsValueLabel.Size = new System.Drawing.Size(168, 21);
			this.keywordsValueLabel.TabIndex = 78;
			this.keywordsValueLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.keywordsValueLabel.Visible = false;
			// 
			// keywordsLabel
			// 
			this.keywordsLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.keywordsLabel.AutoEllipsis = true;
			this.keywordsLabel.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(73)), ((System.Byte)(153)));
			this.keywordsLabel.Location = new System.Drawing.Point(245, 69);
			this.keywordsLabel.Name = "keywordsLabel";
			this.keywordsLabel.Size = new System.Drawing.Size(95, 20);
			this.keywordsLabel.TabIndex = 77;
			this.keywordsLabel.Text = "Keywords:";
			this.keywordsLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.keywordsLabel.Visible = false;
			// 
			// statusComboBox
			// 
			this.statusComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.statusComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.statusComboBox.Enabled = false;
			this.statusComboBox.Location = new System.Drawing.Point(344, 45);
			this.statusComboBox.Name = "statusComboBox";
			this.statusComboBox.Size = new System.Drawing.Size(192, 24);
			this.statusComboBox.TabIndex = 70;
			this.statusComboBox.SelectedIndexChanged += new System.EventHandler(this.statusComboBox_SelectedIndexChanged);
			// 
			// statusLabel
			// 
			this.statusLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.statusLabel.AutoEllipsis = true;
			this.statusLabel.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(73)), ((System.Byte)(153)));
			this.statusLabel.Location = new System.Drawing.Point(245, 46);
			this.statusLabel.Name = "statusLabel";
			this.statusLabel.Size = new System.Drawing.Size(95, 20);
			this.statusLabel.TabIndex = 76;
			this.statusLabel.Text = "Status:";
			this.statusLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// documentClassComboBox
			// 
			this.documentClassComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.documentClassComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.documentClassComboBox.Enabled = false;
			this.documentClassComboBox.Location = new System.Drawing.Point(344, 22);
			this.documentClassComboBox.Name = "documentClassComboBox";
			this.documentClassComboBox.Size = new System.Drawing.Size(192, 24);
			this.documentClassComboBox.TabIndex = 69;
			this.documentClassComboBox.SelectedIndexChanged += new System.EventHandler(this.documentClassComboBox_SelectedIndexChanged);
			// 
			// documentClassLabel
			// 
			this.documentClassLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.documentClassLabel.AutoEllipsis = true;
			this.documentClassLabel.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(73)), ((System.Byte)(153)));
			this.documentClassLabel.Location = new System.Drawing.Point(245, 23);
			this.documentClassLabel.Name = "documentClassLabel";
			this.documentClassLabel.Size = new System.Drawing.Size(95, 20);
			this.documentClassLabel.TabIndex = 68;
			this.documentClassLabel.Text = "Class:";
			this.documentClassLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// subjectLabel
			// 
			this.subjectLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.subjectLabel.AutoEllipsis = true;
			this.subjectLabel.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(73)), ((System.Byte)(153)));
			this.subjectLabel.Location = new System.Drawing.Point(244, 0);
			this.subjectLabel.Name = "subjectLabel";
			this.subjectLabel.Size = new System.Drawing.Size(95, 20);
			this.subjectLabel.TabIndex = 67;
			this.subjectLabel.Text = "Subject:";
			this.subjectLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			
			// 
			// subjectTextBox
			// 
			this.subjectTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.subjectTextBox.Enabled = false;
			this.subjectTextBox.Location = new System.Drawing.Point(344, 0);
			this.subjectTextBox.Name = "subjectTextBox";
			this.subjectTextBox.Size = new System.Drawing.Size(192, 22);
			this.subjectTextBox.TabIndex = 67;
			this.subjectTextBox.TextChanged += new System.EventHandler(this.subjectTextBox_TextChanged);
			// 
			// importItemsListView
			// 
			this.importItemsListView.AllowDrop = true;
			this.importItemsListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.importItemsListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
																								  this.nameColumnHeader});
			this.importItemsListView.FullRowSelect = true;
			this.importItemsListView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
			this.importItemsListView.HideSelection = false;
			this.importItemsListView.LargeImageList = this.largeImageList;
			this.importItemsListView.Location = new System.Drawing.Point(34, 0);
			this.importItemsListView.Name = "importItemsListView";
			this.importItemsListView.Size = new System.Drawing.Size(200, 150);
			this.importItemsListView.SmallImageList = this.smallImageList;
			this.importItemsListView.TabIndex = 64;
			this.importItemsListView.UseCompatibleStateImageBehavior = false;
			this.importItemsListView.View = System.Windows.Forms.View.Details;
			this.importItemsListView.Resize += new System.EventHandler(this.importItemsListView_Resize);
			this.importItemsListView.SelectedIndexChanged += new System.EventHandler(this.importItemsListView_SelectedIndexChanged);
			this.importItemsListView.MouseUp += new System.Windows.Forms.MouseEventHandler(this.importItemsListView_MouseUp);
			this.importItemsListView.DragDrop += new System.Windows.Forms.DragEventHandler(this.importItemsListView_DragDrop);
			this.importItemsListView.DragEnter += new System.Windows.Forms.DragEventHandler(this.importItemsListView_DragEnter);
			this.importItemsListView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.importItemsListView_KeyDown);
			// 
			// nameColumnHeader
			// 
			this.nameColumnHeader.Text = "Name";
			this.nameColumnHeader.Width = 196;
			// 
			// largeImageList
			// 
			this.largeImageList.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
			this.largeImageList.ImageSize = new System.Drawing.Size(32, 32);
			this.largeImageList.TransparentColor = System.Drawing.Color.Transparent;
			// 
			// smallImageList
			// 
			this.smallImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("smallImageList.ImageStream")));
			this.smallImageList.TransparentColor = System.Drawing.Color.Transparent;
			this.smallImageList.Images.SetKeyName(0, "emailIcon.png");
			// 
			// itemContextMenu
			// 
			this.itemContextMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																							this.viewItemContextMenuItem,
																							this.removeItemContextMenuItem});
			// 
			// viewItemContextMenuItem
			// 
			this.viewItemContextMenuItem.Index = 0;
			this.viewItemContextMenuItem.Text = "View item";
			this.viewItemContextMenuItem.Click += new System.EventHandler(this.viewItemContextMenuItem_Click);
			// 
			// removeItemContextMenuItem
			// 
			this.removeItemContextMenuItem.Index = 1;
			this.removeItemContextMenuItem.Text = "Remove item";
			this.removeItemContextMenuItem.Click += new System.EventHandler(this.removeItemContextMenuItem_Click);
			// 
			// buttonImageList
			// 
			this.buttonImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("buttonImageList.ImageStream")));
			this.buttonImageList.TransparentColor = System.Drawing.Color.Transparent;
			this.buttonImageList.Images.SetKeyName(0, "");
			this.buttonImageList.Images.SetKeyName(1, "");
			this.buttonImageList.Images.SetKeyName(2, "");
			this.buttonImageList.Images.SetKeyName(3, "");
			this.buttonImageList.Images.SetKeyName(4, "");
			// 
			// field1ComboBox
			// 
			this.field1ComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.field1ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.field1ComboBox.Enabled = false;
			this.field1ComboBox.Location = new System.Drawing.Point(344, 114);
			this.field1ComboBox.Name = "field1ComboBox";
			this.field1ComboBox.Size = new System.Drawing.Size(192, 24);
			this.field1ComboBox.TabIndex = 82;
			this.field1ComboBox.Visible = false;
			this.field1ComboBox.SelectedIndexChanged += new System.EventHandler(this.field1ComboBox_SelectedIndexChanged);
			// 
			// field1Label
			// 
			this.field1Label.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.field1Label.AutoEllipsis = true;
			this.field1Label.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(73)), ((System.Byte)(153)));
			this.field1Label.Location = new System.Drawing.Point(244, 115);
			this.field1Label.Name = "field1Label";
			this.field1Label.Size = new System.Drawing.Size(95, 20);
			this.field1Label.TabIndex = 81;
			this.field1Label.Text = "Field 1:";
			this.field1Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.field1Label.Visible = false;
			// 
			// field2ComboBox
			// 
			this.field2ComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.field2ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.field2ComboBox.Enabled = false;
			this.field2ComboBox.Location = new System.Drawing.Point(344, 136);
			this.field2ComboBox.Name = "field2ComboBox";
			this.field2ComboBox.Size = new System.Drawing.Size(192, 24);
			this.field2ComboBox.TabIndex = 85;
			this.field2ComboBox.Visible = false;
			this.field2ComboBox.SelectedIndexChanged += new System.EventHandler(this.field1ComboBox_SelectedIndexChanged);
			// 
			// field2Label
			// 
			this.field2Label.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.field2Label.AutoEllipsis = true;
			this.field2Label.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(73)), ((System.Byte)(153)));
			this.field2Label.Location = new System.Drawing.Point(244, 137);
			this.field2Label.Name = "field2Label";
			this.field2Label.Size = new System.Drawing.Size(95, 20);
			this.field2Label.TabIndex = 84;
			this.field2Label.Text = "Field 2:";
			this.field2Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.field2Label.Visible = false;
			// 
			// field3ComboBox
			// 
			this.field3ComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.field3ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.field3ComboBox.Enabled = false;
			this.field3ComboBox.Location = new System.Drawing.Point(344, 158);
			this.field3ComboBox.Name = "field3ComboBox";
			this.field3ComboBox.Size = new System.Drawing.Size(192, 24);
			this.field3ComboBox.TabIndex = 88;
			this.field3ComboBox.Visible = false;
			this.field3ComboBox.SelectedIndexChanged += new System.EventHandler(this.field1ComboBox_SelectedIndexChanged);
			// 
			// field3Label
			// 
			this.field3Label.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.field3Label.AutoEllipsis = true;
			this.field3Label.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(73)), ((System.Byte)(153)));
			this.field3Label.Location = new System.Drawing.Point(244, 159);
			this.field3Label.Name = "field3Label";
			this.field3Label.Size = new System.Drawing.Size(95, 20);
			this.field3Label.TabIndex = 87;
			this.field3Label.Text = "Field 3:";
			this.field3Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.field3Label.Visible = false;
			// 
			// scanButton
			// 
			this.scanButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.scanButton.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(227)), ((System.Byte)(233)), ((System.Byte)(238)));
			this.scanButton.Location = new System.Drawing.Point(0, 64);
			this.scanButton.Name = "scanButton";
			this.scanButton.Size = new System.Drawing.Size(28, 26);
			this.scanButton.TabIndex = 63;
			this.scanButton.Click += new System.EventHandler(this.scanButton_Click);
			// 
			// removeItemButton
			// 
			this.removeItemButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.removeItemButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.removeItemButton.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(227)), ((System.Byte)(233)), ((System.Byte)(238)));
			this.removeItemButton.Location = new System.Drawing.Point(70, 158);
			this.removeItemButton.Name = "removeItemButton";
			this.removeItemButton.Size = new System.Drawing.Size(28, 26);
			this.removeItemButton.TabIndex = 66;
			this.removeItemButton.Click += new System.EventHandler(this.removeItemButton_Click);
			// 
			// viewItemButton
			// 
			this.viewItemButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.viewItemButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.viewItemButton.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(227)), ((System.Byte)(233)), ((System.Byte)(238)));
			this.viewItemButton.Location = new System.Drawing.Point(34, 158);
			this.viewItemButton.Name = "viewItemButton";
			this.viewItemButton.Size = new System.Drawing.Size(28, 26);
			this.viewItemButton.TabIndex = 65;
			this.viewItemButton.Click += new System.EventHandler(this.viewItemButton_Click);
			// 
			// addEmailButton
			// 
			this.addEmailButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.addEmailButton.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(227)), ((System.Byte)(233)), ((System.Byte)(238)));
			this.addEmailButton.Location = new System.Drawing.Point(0, 32);
			this.addEmailButton.Name = "addEmailButton";
			this.addEmailButton.Size = new System.Drawing.Size(28, 26);
			this.addEmailButton.TabIndex = 62;
			this.addEmailButton.Click += new System.EventHandler(this.addEmailButton_Click);
			// 
			// addFileButton
			// 
			this.addFileButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.addFileButton.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(227)), ((System.Byte)(233)), ((System.Byte)(238)));
			this.addFileButton.Location = new System.Drawing.Point(0, 0);
			this.addFileButton.Name = "addFileButton";
			this.addFileButton.Size = new System.Drawing.Size(28, 26);
			this.addFileButton.TabIndex = 61;
			this.addFileButton.Click += new System.EventHandler(this.addFileButton_Click);
			// 
			// field1Text
			// 
			this.field1Text.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.field1Text.Enabled = false;
			this.field1Text.Location = new System.Drawing.Point(344, 114);
			this.field1Text.Name = "field1Text";
			this.field1Text.Size = new System.Drawing.Size(192, 22);
			this.field1Text.TabIndex = 83;
			this.field1Text.Visible = false;
			this.field1Text.TextChanged += new System.EventHandler(this.field1Text_TextChanged);
			// 
			// field2Text
			// 
			this.field2Text.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.field2Text.Enabled = false;
			this.field2Text.Location = new System.Drawing.Point(344, 137);
			this.field2Text.Name = "field2Text";
			this.field2Text.Size = new System.Drawing.Size(192, 22);
			this.field2Text.TabIndex = 86;
			this.field2Text.Visible = false;
			this.field2Text.TextChanged += new System.EventHandler(this.field1Text_TextChanged);
			// 
			// field3Text
			// 
			this.field3Text.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.field3Text.Enabled = false;
			this.field3Text.Location = new System.Drawing.Point(344, 159);
			this.field3Text.Name = "field3Text";
			this.field3Text.Size = new System.Drawing.Size(192, 22);
			this.field3Text.TabIndex = 89;
			this.field3Text.Visible = false;
			this.field3Text.TextChanged += new System.EventHandler(this.field1Text_TextChanged);
			// 
			// setJournalKeyButton
			// 
			this.setJournalKeyButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.setJournalKeyButton.Enabled = false;
			this.setJournalKeyButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.setJournalKeyButton.Location = new System.Drawing.Point(512, 91);
			this.setJournalKeyButton.Name = "setJournalKeyButton";
			this.setJournalKeyButton.Size = new System.Drawing.Size(24, 21);
			this.setJournalKeyButton.TabIndex = 75;
			this.setJournalKeyButton.Text = "...";
			this.setJournalKeyButton.Visible = false;
			this.setJournalKeyButton.Click += new System.EventHandler(this.setJournalKeyButton_Click);
			// 
			// journalKeyValueLabel
			// 
			this.journalKeyValueLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.journalKeyValueLabel.ForeColor = System.Drawing.Color.Gray;
			this.journalKeyValueLabel.Location = new System.Drawing.Point(344, 91);
			this.journalKeyValueLabel.Name = "journalKeyValueLabel";
			this.journalKeyValueLabel.Size = new System.Drawing.Size(168, 21);
			this.journalKeyValueLabel.TabIndex = 73;
			this.journalKeyValueLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.journalKeyValueLabel.Visible = false;
			// 
			// ImportItemPropertiesControl
			// 
			this.Controls.Add(this.field3ComboBox);
			this.Controls.Add(this.field3Label);
			this.Controls.Add(this.field2Label);
			this.Controls.Add(this.field1Label);
			this.Controls.Add(this.scanButton);
			this.Controls.Add(this.journalKeyMandatoryLabel);
			this.Controls.Add(this.subjectMandatoryLabel);
			this.Controls.Add(this.setJournalKeyButton);
			this.Controls.Add(this.journalKeyValueLabel);
			this.Controls.Add(this.journalKeyLabel);
			this.Controls.Add(this.keywordLookupButton);
			this.Controls.Add(this.keywordsValueLabel);
			this.Controls.Add(this.keywordsLabel);
			this.Controls.Add(this.statusComboBox);
			this.Controls.Add(this.statusLabel);
			this.Controls.Add(this.documentClassComboBox);
			this.Controls.Add(this.documentClassLabel);
			this.Controls.Add(this.subjectLabel);
			this.Controls.Add(subjectTextBox);
			this.Controls.Add(this.removeItemButton);
			this.Controls.Add(this.viewItemButton);
			this.Controls.Add(this.importItemsListView);
			this.Controls.Add(this.addEmailButton);
			this.Controls.Add(this.addFileButton);
			this.Controls.Add(this.field3Text);
			this.Controls.Add(this.field1ComboBox);
			this.Controls.Add(this.field2ComboBox);
			this.Controls.Add(this.field2Text);
			this.Controls.Add(this.field1Text);
			this.Name = "ImportItemPropertiesControl";
			this.Size = new System.Drawing.Size(536, 190);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

        #region Public Methods

		/// <summary>
		/// Clear the ImportItems list
		/// </summary>
		public void ClearImportItems()
		{
			// Empties the hashtable and the list together so keys and list items stay in step.
			// Unlike RemoveSelectedItems, this does not raise ImportItemsChanged.
			importItems.Clear();
			importItemsListView.Items.Clear();
			UpdateItemProperties(false);
		}

		/// <summary>
		/// Remove the selected items
		/// </summary>
		public void RemoveSelectedItems()
		{
			// Each selected entry's Tag key removes the matching item from the hashtable before
			// the list item itself is removed.
			foreach (ListViewItem selectedItem in importItemsListView.SelectedItems)
			{
				importItems.Remove(selectedItem.Tag);
				importItemsListView.Items.Remove(selectedItem);
			}
			// After removal nothing is selected, so the panel is cleared and disabled.
			UpdateItemProperties(false);

			if (ImportItemsChanged != null)
			{
				ImportItemsChanged(this, new EventArgs());
			}
		}

		/// <summary>
		/// Add New Files
		/// </summary>
		public void AddFiles()
		{
			using (OpenFileDialog openFileDialog = new OpenFileDialog())
			{
				openFileDialog.Multiselect = true;
				if (openFileDialog.ShowDialog(this) == DialogResult.OK)
				{
					AddFiles(openFileDialog.FileNames);
				}
			}
			// The file dialog can change the process working directory, so it is reset to the
			// application base directory whether or not files were chosen.
			System.Environment.CurrentDirectory = System.AppDomain.CurrentDomain.BaseDirectory;
			MemoryUtils.FreeMemory();
		}

		/// <summary>
		/// Add New Files
		/// </summary>
		/// <param name="fileNames">The file names</param>
		public void AddFiles(string[] fileNames)
		{
			// Paths that do not exist are skipped silently. For each remaining path the subject
			// defaults to the file name with its extension: "C:\scans\a.tif" becomes "a.tif".
			using (new WaitCursor())
			{
				bool addedItems = false;
				ImportDocument importDocument;
				foreach (string file in fileNames)
				{
					if (System.IO.File.Exists(file))
					{
						importDocument = new ImportDocument();
						importDocument.FilePath = file;
						importDocument.Subject = System.IO.Path.GetFileName(file);
						AddFileFromImportItem(importDocument);
						addedItems = true;
					}
				}
				// Raised once for the whole batch when at least one path existed, even if that
				// path's key was already in the list and so not added again.
				if (addedItems && ImportItemsChanged != null)
				{
					ImportItemsChanged(this, new EventArgs());
				}
			}
		}

		/// <summary>
		/// Add an Email
		/// </summary>
		public void AddEmail()
		{
			// The dialog receives the platform extension, and mails are added from the active mail
			// provider only when the dialog ends with OK and at least one mail ID was selected.
			using (AddEmailForm addEmailForm = new AddEmailForm())
			{
				addEmailForm.PlatformExtension = PlatformExtension;
				if (addEmailForm.ShowDialog(this) == DialogResult.OK)
				{
					if (addEmailForm.SelectedMailIDs.Length > 0)
					{
						AddEmail(addEmailForm.SelectedMailIDs, MailProviderFactory.GetActiveMailProvider());
					}
				}
			}
			MemoryUtils.FreeMemory();
		}

		/// <summary>
		/// Add Email to the list of import items
		/// </summary>
		/// <param name="entryIDs">The entry IDs to add</param>
		/// <param name="mailProvider">The mail provider for the add items</param>
		public void AddEmail(string[] entryIDs, IMailProvider mailProvider)
		{
			// Each entry ID is turned into a summary by the given provider and added under that
			// provider's name. The event is raised even when the array is empty or every ID was
			// already present.
			using (new WaitCursor())
			{
				IDNameTupletType summary;
				foreach (string entryID in entryIDs)
				{
					summary = mailProvider.GetMailSummary(entryID);
					AddMailFromSummary(summary, mailProvider.Name);
				}
				if (ImportItemsChanged != null)
				{
					ImportItemsChanged(this, new EventArgs());
				}
			}
		}

		/// <summary>
		/// Add an email to the list of import emails
		/// </summary>
		/// <param name="email">The email to add</param>
		public void AddEmail(ImportEmail email)
		{
			// A duplicate key is ignored by AddMailFromImportItem, but ImportItemsChanged is still
			// raised.
			AddMailFromImportItem(email);
			if (ImportItemsChanged != null)
			{
				ImportItemsChanged(this, new EventArgs());
			}
		}

		/// <summary>
		/// Add a document to the list of import documents
		/// </summary>
		/// <param name="file">The document to add</param>
		public void AddFile(ImportDocument file)
		{
			// As with AddEmail, a duplicate key adds nothing but the event is still raised.
			AddFileFromImportItem(file);
			if (ImportItemsChanged != null)
			{
				ImportItemsChanged(this, new EventArgs());
			}
		}

		/// <summary>
		/// Open the selected imported items
		/// </summary>
		public void OpenSelectedImportItems()
		{
			IMailProvider mailProvider;
			// Each selected item is opened according to its type. Any other item type, or a null
			// entry from GetSelectedImportItems, is skipped by the type checks.
			foreach (AbstractImportItem importItem in GetSelectedImportItems())
			{
				if (importItem is ImportEmail)
				{
					// E-mails are opened through the currently active mail provider, not through
					// the provider name stored on the item.
					mailProvider = MailProviderFactory.GetActiveMailProvider();
					mailProvider.OpenMailItem(((ImportEmail)importItem).EmailID);
				}
				else if (importItem is ImportDocument)
				{
					// Process.Start on a file path uses the shell, so the document opens in the
					// application associated with its extension.
					System.Diagnostics.Process.Start(((ImportDocument)importItem).FilePath);
				}
			}
		}

		/// <summary>
		/// Scan the selected document
		/// </summary>
		public void Scan()
		{
			// EZTwain logging and acquisition options are set before the source is opened;
			// SetHideUI(false) lets the scanner's own dialog appear.
			EZTwain.LogFile(1);
			EZTwain.SetHideUI(false);
			EZTwain.SetFileAppendFlag(false);
			EZTwain.SetJpegQuality(75);

			// Pages are written to a new temporary TIFF file name, which later becomes the item's
			// path and subject.
			string outFile = FileUtils.GetTemporaryDocumentFileName("tif");

			if (EZTwain.OpenDefaultSource())
			{
				// With a document feeder, auto feed and auto scan are turned on so several sheets
				// can pass in one acquisition. A failed auto-scan call only shows a message, and
				// the scan goes on.
				if (EZTwain.HasFeeder())
				{
					EZTwain.SetAutoFeed(true);
					if (!EZTwain.SetAutoScan(true))
					{
						MessageBox.Show("SetAutoScan(TRUE) failed");
					}
				}

				// All acquired pages go into the one output file, and the source is closed right
				// after the acquisition.
				EZTwain.AcquireMultipageFile(this.Handle, outFile);
				EZTwain.CloseSource();
			}
			// The error code is checked whether or not the source opened; on failure EZTwain
			// reports the error and nothing is added.
			if (EZTwain.LastErrorCode() != 0)
			{
				EZTwain.ReportLastError("Unable to scan.");
			}
			else
			{
				// A scan that produced a file is added through AddFiles, which raises
				// ImportItemsChanged and uses the temporary file name as subject.
				if (File.Exists(outFile))
				{
					string[] filenames = {outFile};
					AddFiles(filenames);
				}
			}
		}

		#endregion

        #region Private Methods

		/// <summary>
		/// Updates the user interface and selected item
		/// </summary>
		public void UpdateUI()
		{
			// Passing true blanks the selected item's three custom field values before they are
			// shown again. Visible combo fields therefore fall back to their default entry, while
			// text fields show an empty string, because their default applies only to null.
			InitializeUI();
			UpdateItemProperties(true);
		}

		/// <summary>
		/// Gets the journal keys
		/// </summary>
		/// <returns>The journal keys</returns>
		private CategoryViewData GetJournalKeys()
		{
			// Used as the loading delegate for the journal key dialog; when journal keys are
			// unsupported it returns an empty CategoryViewData instead of asking the platform.
			if (platformExtension.QuerySupport("JournalKeys"))
			{
				return PlatformExtension.GetJournalKeys();
			}
			return new CategoryViewData();
		}

		/// <summary>
		/// Localize the user interface
		/// </summary>
		private void Localize()
		{
			// Needs both providers: the Localizer uses the string provider, and the button texts
			// below are formatted with the platform name.
			if (stringProvider != null && platformExtension != null)
			{
				Localizer localizer = new Localizer(stringProvider);
				localizer.TranslateControl(this);
				localizer.TranslateMenu(this, this.itemContextMenu);

				// Some special tip handling
				if (!string.IsNullOrEmpty(journalKeyValueLabel.Text) && journalKeyValueLabel.Text == (string)journalKeyValueLabel.Tag)
				{
					journalKeyValueLabel.Text = stringProvider.GetString("String.InheritedJournalKeyTip");
					journalKeyValueLabel.Tag = journalKeyValueLabel.Text;
					toolTip.SetToolTip(journalKeyValueLabel, journalKeyValueLabel.Text);
				}

				// After translation the button texts are format strings; "Add to {0}" with
				// platform name "Archive" becomes "Add to Archive".
				addFileButton.Text = string.Format(addFileButton.Text, platformExtension.JalteTorPlatformName);
				addEmailButton.Text = string.Format(addEmailButton.Text, platformExtension.JalteTorPlatformName);
				scanButton.Text = string.Format(scanButton.Text, platformExtension.JalteTorPlatformName);

				// Tooltip handling
				SetToolTip(addFileButton);
				SetToolTip(addEmailButton);
				SetToolTip(viewItemButton);
				SetToolTip(removeItemButton);
				SetToolTip(scanButton);
			}
		}

		/// <summary>
		/// Initialize the user interface based on the platform extension
		/// </summary>
		private void InitializeUI()
		{
			if (platformExtension != null)
			{
				// Lets the platform change the item context menu before it is first shown.
				platformExtension.ProcessMenu(this.itemContextMenu, "ImportItemContextMenu");

				EZTwain.SetAppTitle(platformExtension.ProductName);				

				// Scanning unsupported by the platform hides the button. A button already hidden
				// for lack of a scanner stays hidden either way.
				if (!platformExtension.QuerySupport("Scanning"))
				{
					scanButton.Visible = false;
				}

				// All journal key controls follow the JournalKeys feature; the red asterisk
				// additionally needs JournalKeysMandatory.
				bool journalKeyIsSupported = platformExtension.QuerySupport("JournalKeys");
				journalKeyMandatoryLabel.Visible = journalKeyIsSupported && platformExtension.JournalKeysMandatory;
				journalKeyLabel.Visible = journalKeyIsSupported;
				journalKeyValueLabel.Visible = journalKeyIsSupported;
				setJournalKeyButton.Visible = journalKeyIsSupported;

				// Keyword controls follow the Keywords feature.
				bool keywordsIsSupported = platformExtension.QuerySupport("Keywords");
				keywordLookupButton.Visible = keywordsIsSupported;
				keywordsLabel.Visible = keywordsIsSupported;
				keywordsValueLabel.Visible = keywordsIsSupported;
				ShowHideCustomFields();
			}
		}

		/// <summary>
		/// Gets the selected import item
		/// </summary>
		/// <returns>The selected import item</returns>
		private AbstractImportItem GetSelectedImportItem()
		{
			// Only the first selected entry is used. The result is null when nothing is selected
			// or when its key is no longer in the hashtable.
			if (importItemsListView.SelectedItems.Count == 0)
			{
				return null;
			}
			string key = (string)importItemsListView.SelectedItems[0].Tag;
			if (!importItems.ContainsKey(key))
			{
				return null;
			}
			return (AbstractImportItem)importItems[key];
		}

		/// <summary>
		/// Gets the selected import items
		/// </summary>
		/// <returns>The selected imput items</returns>
		private AbstractImportItem[] GetSelectedImportItems()
		{
			// The array is sized to the selection; the Hashtable indexer yields null for a missing
			// key, so entries can be null.
			AbstractImportItem[] importItemArray = new AbstractImportItem[importItemsListView.SelectedItems.Count];
			int index = 0;
			foreach (ListViewItem listViewItem in importItemsListView.SelectedItems)
			{
				importItemArray[index] = (AbstractImportItem)importItems[listViewItem.Tag];
				index++;
			}
			return importItemArray;
		}

		/// <summary>
		/// Update The Document Properties
		/// </summary>
		/// <param name="clearCustomFields">Clear the custom fields</param>
		private void UpdateItemProperties(bool clearCustomFields)
		{
			// Set before any control is touched, so the change handlers fired by the assignments
			// below leave the item alone.
			updatingProperties = true;
			using (new WaitCursor())
			try
			{
				// The panel is filled only for exactly one selected item; no selection or several
				// selected items take the else branch, which clears and disables it.
				if (importItemsListView.SelectedItems.Count == 1)
				{
					AbstractImportItem importItem = GetSelectedImportItem();

					if (clearCustomFields)
					{
						importItem.CustomFields[0] = "";
						importItem.CustomFields[1] = "";
						importItem.CustomFields[2] = "";
					}

					subjectTextBox.Text = importItem.Subject;
					subjectTextBox.Enabled = true;

					// Names are joined with ", " and the trailing two characters removed: keywords
					// A and B give "A, B, ", which becomes "A, B".
					string keywordText = "";
					if (importItem.Keywords != null && importItem.Keywords.Count > 0)
					{
						foreach (IDNameTupletType keyword in importItem.Keywords)
						{
							keywordText = keywordText + keyword.Name + ", ";
						}
						keywordText = keywordText.Substring(0, keywordText.Length - 2);
					}
					keywordsValueLabel.Text = keywordText;
					toolTip.SetToolTip(keywordsValueLabel, keywordText);
					keywordLookupButton.Enabled = true;

					// For an inherited key the label shows the tip, and the same text goes into
					// Tag so that Localize can recognize it and translate it again later.
					if (importItem.InheritJournalKey)
					{
						journalKeyValueLabel.Text = stringProvider.GetString("String.InheritedJournalKeyTip");
						journalKeyValueLabel.Tag = journalKeyValueLabel.Text;
					}
					else
					{
						journalKeyValueLabel.Text = importItem.JournalKeyName;
					}
					toolTip.SetToolTip(journalKeyValueLabel, journalKeyValueLabel.Text);
					setJournalKeyButton.Enabled = true;

					// Visible combo fields may write their default name back into the item through
					// the ref argument. Otherwise the combo selection is cleared and the text box,
					// if shown, is filled instead.
					if (this.field1ComboBox.Visible)
					{
						SetSelectedItem(this.field1ComboBox, ref importItem.CustomFields[0]);
					}
					else
					{
						this.field1ComboBox.SelectedItem = null;
						if (this.field1Text.Visible)
						{
							SetCustomFieldTextValue(this.field1Text, ref importItem.CustomFields[0]);
						}
					}

					if (this.field2ComboBox.Visible)
					{
						SetSelectedItem(this.field2ComboBox, ref importItem.CustomFields[1]);
					}
					else
					{
						this.field2ComboBox.SelectedItem = null;
						if (this.field2Text.Visible)
						{
							SetCustomFieldTextValue(this.field2Text, ref importItem.CustomFields[1]);
						}
					}

					if (this.field3ComboBox.Visible)
					{
						SetSelectedItem(this.field3ComboBox, ref importItem.CustomFields[2]);
					}
					else
					{
						this.field3ComboBox.SelectedItem = null;
						if (this.field3Text.Visible)
						{
							SetCustomFieldTextValue(this.field3Text, ref importItem.CustomFields[2]);
						}
					}

					if (importItem is ImportDocument)
					{
						ImportDocument importDocument = (ImportDocument)importItem;

						// The class combo is loaded only when empty. Both the no-document branch
						// and the no-selection branch empty it, so the platform is asked again for
						// the next document shown.
						if (platformExtension.QuerySupport("DocumentClasses"))
						{
							if (documentClassComboBox.Items.Count == 0)
							{
								PopulateDocumentClasses();
							}
							// A stored ClassID selects the matching entry. If nothing matches, the
							// combo keeps its current selection.
							if (importDocument.ClassID != null)
							{
								foreach (IDNameTupletType documentClass in documentClassComboBox.Items)
								{
									if (documentClass.ID == importDocument.ClassID)
									{
										documentClassComboBox.SelectedItem = documentClass;
										break;
									}
								}
							}
							else if (documentClassComboBox.SelectedItem != null)
							{
								importDocument.ClassID = ((IDNameTupletType)documentClassComboBox.SelectedItem).ID;
							}
							documentClassComboBox.Enabled = true;
						}
						// Statuses follow the same pattern as classes but are not gated by a
						// feature query, so the platform is always asked for them.
						if (statusComboBox.Items.Count == 0)
						{
							PopulateStatuses();
						}
						if (importDocument.StatusID != null)
						{
							foreach (IDNameTupletType statusValue in statusComboBox.Items)
							{
								if (statusValue.ID == importDocument.StatusID)
								{
									statusComboBox.SelectedItem = statusValue;
									break;
								}
							}
						}
						else if (statusComboBox.SelectedItem != null)
						{
							importDocument.StatusID = ((IDNameTupletType)statusComboBox.SelectedItem).ID;
						}
						statusComboBox.Enabled = true;
					}
					else
					{
						// E-mails have no class or status, so both combos are emptied and
						// disabled.
						documentClassComboBox.Items.Clear();
						documentClassComboBox.Enabled = false;
						statusComboBox.Items.Clear();
						statusComboBox.Enabled = false;
					}
				}
				else
				{
					// The custom field controls are emptied and disabled here but keep their
					// visibility, which only ShowHideCustomFields changes.
					subjectTextBox.Text = "";
					subjectTextBox.Enabled = false;

					documentClassComboBox.Items.Clear();
					documentClassComboBox.Enabled = false;
					statusComboBox.Items.Clear();
					statusComboBox.Enabled = false;

					keywordsValueLabel.Text = "";
					toolTip.SetToolTip(keywordsValueLabel, "");
					keywordLookupButton.Enabled = false;
					
					journalKeyValueLabel.Text = "";
					toolTip.SetToolTip(journalKeyValueLabel, "");
					setJournalKeyButton.Enabled = false;

					this.field1Text.Text = "";
					this.field1Text.Enabled = false;
					this.field2Text.Text = "";
					this.field2Text.Enabled = false;
					this.field3Text.Text = "";
					this.field3Text.Enabled = false;
					this.field1ComboBox.SelectedItem = null;
					this.field1ComboBox.Enabled = false;
					this.field2ComboBox.SelectedItem = null;
					this.field2ComboBox.Enabled = false;
					this.field3ComboBox.SelectedItem = null;
					this.field3ComboBox.Enabled = false;
				}
			}
			finally
			{
				// Cleared only after every control has been written, or when filling fails, so
				// later user edits are saved again.
				updatingProperties = false;
			}
		}

		/// <summary>
		/// Sets the text box with a custom field value
		/// </summary>
		/// <param name="textBox">The text box</param>
		/// <param name="selectedItemValue">The selected item</param>
		private void SetCustomFieldTextValue(System.Windows.Forms.TextBox textBox, ref string selectedItemValue)
		{
			// A null value takes the default stored in Tag by PopulateCustomField and writes it
			// back into the item through the ref argument, so the item holds what is shown. An
			// empty string is shown as is.
			textBox.Enabled = true;

			if (selectedItemValue == null)
			{
				textBox.Text = (string)textBox.Tag;
				selectedItemValue = textBox.Text;
			}
			else
			{
				textBox.Text = selectedItemValue;
			}
		}

		/// <summary>
		/// Sets the selected item in the combo box
		/// </summary>
		/// <param name="comboBox">The combo box to update</param>
		/// <param name="selectedText">The selected item text</param>
		private void SetSelectedItem(System.Windows.Forms.ComboBox comboBox, ref string selectedText)
		{
			comboBox.Enabled = true;

			// An empty or null value with a default entry in Tag selects that entry and stores its
			// name in the item through the ref argument.
			if (string.IsNullOrEmpty(selectedText) && comboBox.Tag != null)
			{
				comboBox.SelectedItem = comboBox.Tag;
				selectedText = ((IDNameTupletType)comboBox.Tag).Name;
			}

			// Selects the entry whose Name equals the value, for example a stored "B" selects the
			// item named B. When no name matches, the previous selection stays.
			foreach (IDNameTupletType item in comboBox.Items)
			{
				if (item.Name == selectedText)
				{
					comboBox.SelectedItem = item;
					break;
				}
			}
		}

		/// <summary>
		/// Populate the document classes
		/// </summary>
		private void PopulateDocumentClasses()
		{
			ListType documentTypes = PlatformExtension.GetDocumentTypes();
			PopulateDropDownList(documentClassComboBox, documentTypes);
		}

		/// <summary>
		/// Populate the document statuses
		/// </summary>
		private void PopulateStatuses()
		{
			ListType documentStatuses = PlatformExtension.GetDocumentStatuses();
			PopulateDropDownList(statusComboBox, documentStatuses);
		}
		
		/// <summary>
		/// Populate the drop down list
		/// </summary>
		/// <param name="comboBox">The combobox to populate</param>
		/// <param name="list">The list items to load in the drop down</param>
		private void PopulateDropDownList(ComboBox comboBox, ListType list)
		{
			// Items are IDNameTupletType objects shown by Name; the combo is rebuilt from scratch
			// on every call.
			comboBox.Items.Clear();
			comboBox.DisplayMember = "Name";
			comboBox.ValueMember = "ID";

			// Array.Sort with a key array reorders values in step with names: names [b, a] with
			// values [X, Y] become [a, b] and [Y, X].
			string[] names = new string[list.ListEntries.Count];
			IDNameTupletType[] values = new IDNameTupletType[list.ListEntries.Count];
			for (int index = 0; index < names.Length; index++)
			{
				names[index] = list.ListEntries[index].Name;
				values[index] = list.ListEntries[index];
			}
			Array.Sort(names, values);

			// Selects the entry whose ID equals the list's default ID. When none matches, index 0
			// is selected, so the list must hold at least one entry.
			foreach (IDNameTupletType value in values)
			{
				comboBox.Items.Add(value);
				if (value.ID == list.DefaultValue.ID)
				{
					comboBox.SelectedItem = value;
				}
			}
			if (comboBox.SelectedItem == null)
			{
				comboBox.SelectedIndex = 0;
			}
		}

		/// <summary>
		/// Add Dropped Emails
		/// </summary>
		/// <param name="providerName">The provider that generated the dropped email event</param>
		/// <param name="dragEventArguments">The drag event arguments</param>
		private void AddDroppedEmail(string providerName, DragEventArgs dragEventArguments)
		{
			using (new WaitCursor())
			{
				// The provider is found by the name that FindMailProviderForDroppedItem returned
				// for this drop, and that provider reads the summaries from the drag data.
				IMailProvider mailProvider = MailProviderFactory.GetMailProvider(providerName);
				IDNameTupletType[] dragEmails = mailProvider.GetDroppedMailSummaries(dragEventArguments);
				foreach (IDNameTupletType dragEmail in dragEmails)
				{
					AddMailFromSummary(dragEmail, mailProvider.Name);
				}
				// Raised only when the drop yielded at least one summary, even if all of them were
				// already listed.
				if (dragEmails.Length > 0 && ImportItemsChanged != null)
				{
					ImportItemsChanged(this, new EventArgs());
				}
			}
		}

		/// <summary>
		/// Add Mail From Summary
		/// </summary>
		/// <param name="summary">A mail summary</param>
		/// <param name="mailProviderName">The mail provider name</param>
		private void AddMailFromSummary(IDNameTupletType summary, string mailProviderName)
		{
			// The summary's ID becomes the mail entry ID and its Name becomes the subject.
			ImportEmail importEmail = new ImportEmail();
			importEmail.EmailID = summary.ID;
			importEmail.Subject = summary.Name;
			importEmail.MailProviderName = mailProviderName;
			AddMailFromImportItem(importEmail);
		}

		/// <summary>
		/// Add Mail From Import Item
		/// </summary>
		/// <param name="importEmail">An import email item</param>
		private void AddMailFromImportItem(ImportEmail importEmail)
		{
			// Items whose key is already present are ignored entirely, including the subject
			// fix-up below.
			if (!importItems.ContainsKey(importEmail.Key))
			{
				importItems.Add(importEmail.Key, importEmail);
				// A null or whitespace-only subject is replaced by the localized no-subject text
				// before the list entry is created.
				if (importEmail.Subject == null || importEmail.Subject.Trim().Length == 0)
				{
					importEmail.Subject = stringProvider.GetString("String.NoSubject");
				}
				ListViewItem listViewItem = new ListViewItem(new string[] {importEmail.Subject});
				// Image 0 of the small image list is the e-mail icon loaded from the resources.
				listViewItem.ImageIndex = 0;
				listViewItem.Tag = importEmail.Key;
				importItemsListView.Items.Add(listViewItem);
				// The first item added to an empty list is selected, which raises
				// SelectedIndexChanged and fills the panel.
				if (importItemsListView.Items.Count == 1)
				{
					listViewItem.Selected = true;
				}
			}
		}

		/// <summary>
		/// Add File From Import Item
		/// </summary>
		/// <param name="importItem">The import item to add to the list</param>
		private void AddFileFromImportItem(ImportDocument importItem)
		{
			if (!importItems.ContainsKey(importItem.Key))
			{
				importItems.Add(importItem.Key, importItem);
				ListViewItem listViewItem = new ListViewItem(new string[] {importItem.Subject});
				// The icon index comes from iconListManager for this file path, instead of the
				// fixed e-mail icon.
				listViewItem.ImageIndex = iconListManager.AddFileIcon(importItem.FilePath);
				listViewItem.Tag = importItem.Key;
				importItemsListView.Items.Add(listViewItem);
				if (importItemsListView.Items.Count == 1)
				{
					listViewItem.Selected = true;
				}
			}
		}

		/// <summary>
		/// Sets the keywords on the selected import item
		/// </summary>
		private void SetKeywords()
		{
			// Works on the first selected item only and does nothing when none is selected.
			AbstractImportItem importItem = GetSelectedImportItem();
			if (importItem == null)
			{
				return;
			}
			using (KeywordForm keywordForm = new KeywordForm())
			{
				keywordForm.AvailableKeywords = this.AvailableKeywords;
				keywordForm.PlatformExtension = PlatformExtension;
				// Existing keywords are passed only when there are some, so the dialog keeps its
				// own starting state otherwise.
				if (importItem.Keywords != null && importItem.Keywords.Count > 0)
				{
					keywordForm.SelectedKeywords = importItem.Keywords;
				}
				// On OK the item's keywords are replaced and the panel refreshed.
				// ImportItemsChanged is not raised here.
				if (keywordForm.ShowDialog(this) == DialogResult.OK)
				{
					importItem.Keywords = keywordForm.SelectedKeywords;
					UpdateItemProperties(false);
				}
			}
		}

		/// <summary>
		/// Sets the journal key on the selected import item
		/// </summary>
		private void SetJournalKey()
		{
			AbstractImportItem importItem = GetSelectedImportItem();
			if (importItem == null)
			{
				return;
			}
			// The dialog gets a localized title, GetJournalKeys to load the keys, the text
			// currently shown, a fixed true flag and the item's inherit setting.
			using (CategoryForm categoryForm = new CategoryForm(stringProvider.GetString("String.SelectJournalKey"), new CategoryForm.GetCategoryDataDelegate(GetJournalKeys), journalKeyValueLabel.Text, true, importItem.InheritJournalKey))
			{
				categoryForm.PlatformExtension = this.PlatformExtension;
				if (categoryForm.ShowDialog(this) == DialogResult.OK)
				{
					// Inheriting sets the flag and the tip text, and Tag records the tip for
					// Localize. Otherwise the chosen row's caption and ID are stored, or both are
					// cleared when no row was chosen.
					if (categoryForm.InheritJournalKey)
					{
						importItem.InheritJournalKey = true;
						journalKeyValueLabel.Text = stringProvider.GetString("String.InheritedJournalKeyTip");
						journalKeyValueLabel.Tag = journalKeyValueLabel.Text;
					}
					else
					{
						importItem.InheritJournalKey = false;
						if (categoryForm.CategoriesRow != null)
						{
							importItem.JournalKeyName = journalKeyValueLabel.Text = categoryForm.CategoriesRow.Caption;
							importItem.JournalKeyID = categoryForm.CategoriesRow.ID;
						}
						else
						{
							importItem.JournalKeyID = "";
							importItem.JournalKeyName = journalKeyValueLabel.Text = "";
						}
					}
					toolTip.SetToolTip(journalKeyValueLabel, journalKeyValueLabel.Text);

					// Raised only after OK; cancelling leaves the item and label unchanged.
					if (ImportItemsChanged != null)
					{
						ImportItemsChanged(this, new EventArgs());
					}
				}
			}
		}

		/// <summary>
		/// Set Tooltip on a button text
		/// </summary>
		/// <param name="button">The button to align the tooltip with</param>
		private void SetToolTip(ImageButton button)
		{
			// The button text is moved into the tooltip and then cleared, so the image button
			// shows only its picture.
			toolTip.SetToolTip(button, button.Text);
			button.Text = "";
		}

		/// <summary>
		/// Show the custom fields
		/// </summary>
		private void ShowHideCustomFields()
		{
			// Every slot is hidden first, so a field the platform no longer defines stays hidden
			// after a rebuild.
			this.field1Label.Visible = false;
			this.field1Text.Visible = false;
			this.field1ComboBox.Visible = false;
			this.field2Label.Visible = false;
			this.field2Text.Visible = false;
			this.field2ComboBox.Visible = false;
			this.field3Label.Visible = false;
			this.field3Text.Visible = false;
			this.field3ComboBox.Visible = false;



			this.customFields = platformExtension.GetCustomFields();
			// Definitions are placed by FieldNumber into slots 1 to 3; any other number is
			// ignored.
			foreach (CustomField field in customFields)
			{
				switch (field.FieldNumber)
				{
					case 1:
						PopulateCustomField(field, this.field1ComboBox, this.field1Text, this.field1Label);
						break;
					case 2:
						PopulateCustomField(field, this.field2ComboBox, this.field2Text, this.field2Label);
						break;
					case 3:
						PopulateCustomField(field, this.field3ComboBox, this.field3Text, this.field3Label);
						break;
				}
			}
		}

		/// <summary>
		/// Populates a custom field
		/// </summary>
		/// <param name="field">The custom field definition</param>
		/// <param name="comboField">The combo box used for fields with a value list</param>
		/// <param name="textField">The text box used for free text fields</param>
		/// <param name="captionField">The label showing the field caption</param>
		private void PopulateCustomField(CustomField field, ComboBox comboField, TextBox textField, Label captionField)
		{
			captionField.Visible = true;
			captionField.Text = field.Caption;

			// A combo is used only when the field is marked as one and has at least one value; a
			// combo field without values falls back to the text box.
			if (field.FieldIsComboBox && field.Values != null && field.Values.Length > 0)
			{
				comboField.Visible = true;
				comboField.Items.Clear();
				comboField.DisplayMember = "Name";

				for (int index = 0; index < field.Values.Length; index++)
				{
					// Items were cleared just before, so Items[index] is the value just added. The
					// entry whose Name equals DefaultValue becomes the combo's default, kept in
					// Tag.
					comboField.Items.Add(field.Values[index]);
					if (field.Values[index].Name == field.DefaultValue)
					{
						comboField.Tag = comboField.Items[index];
					}
				}
			}
			else
			{
				textField.Visible = true;
				// The text box's Tag holds the default string that SetCustomFieldTextValue uses
				// for items with no value.
				textField.Tag = field.DefaultValue;
			}
		}

        #endregion

        #region Event Handlers

		/// <summary>
		/// Event handler that is invoked when the add file button is clicked
		/// </summary>
		/// <param name="sender">Event sender</param>
		/// <param name="e">Event arguments</param>
		private void addFileButton_Click(object sender, System.EventArgs e)
		{
			// Exceptions are logged, not shown, so a failing action leaves the control as it was.
			try
			{
				AddFiles();
			}
			catch (Exception ex)
			{
				Logger.Error(ex);
			}
		}

		/// <summary>
		/// Event handler that is invoked when the selected index changes in the import items list view
		/// </summary>
		/// <param name="sender">Event sender</param>
		/// <param name="e">Event arguments</param>
		private void importItemsListView_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			try
			{
				UpdateItemProperties(false);
			}
			catch (Exception ex)
			{
				Logger.Error(ex);
			}
		}

		/// <summary>
		/// Event handler that is invoked when the text in the subject control changes
		/// </summary>
		/// <param name="sender">Event sender</param>
		/// <param name="e">Event arguments</param>
		private void subjectTextBox_TextChanged(object sender, System.EventArgs e)
		{
			// Every change in the box is written to the selected item and ImportItemsChanged is
			// raised, except while UpdateItemProperties is filling the box.
			if (!updatingProperties)
			{
				try
				{
					AbstractImportItem importItem = GetSelectedImportItem();
					if (importItem != null)
					{
						importItem.Subject = subjectTextBox.Text;
						if (ImportItemsChanged != null)
						{
							ImportItemsChanged(this, new EventArgs());
						}
					}
				}
				catch (Exception ex)
				{
					Logger.Error(ex);
				}
			}
		}

		/// <summary>
		/// Event handler that is invoked when the remove item button is clicked
		/// </summary>
		/// <param name="sender">Event sender</param>
		/// <param name="e">Event arguments</param>
		private void removeItemButton_Click(object sender, System.EventArgs e)
		{
			try
			{
				RemoveSelectedItems();
			}
			catch (Exception ex)
			{
				Logger.Error(ex);
			}
		}

		/// <summary>
		/// Event handler that is invoked when the view item button is clicked
		/// </summary>
		/// <param name="sender">Event sender</param>
		/// <param name="e">Event arguments</param>
		private void viewItemButton_Click(object sender, System.EventArgs e)
		{
			try
			{
				OpenSelectedImportItems();
			}
			catch (Exception ex)
			{
				Logger.Error(ex);
			}
		}

		/// <summary>
		/// Event handler that is invoked when the selected index changes on the document class combo box
		/// </summary>
		/// <param name="sender">Event sender</param>
		/// <param name="e">Event arguments</param>
		private void documentClassComboBox_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (!updatingProperties)
			{
				try
				{
					AbstractImportItem importItem = GetSelectedImportItem();
					// The class is written back only for a document with a selected entry; e-mails
					// are left alone.
					if (importItem != null && importItem is ImportDocument && documentClassComboBox.SelectedItem != null)
					{
						IDNameTupletType selectedListItem = (IDNameTupletType)documentClassComboBox.SelectedItem;
						((ImportDocument)importItem).ClassID = selectedListItem.ID;
					}
				}
				catch (Exception ex)
				{
					Logger.Error(ex);
				}
			}
		}

		/// <summary>
		/// Event handler that is invoked when the selected index changes on the document status combo box
		/// </summary>
		/// <param name="sender">Event sender</param>
		/// <param name="e">Event arguments</param>
		private void statusComboBox_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (!updatingProperties)
			{
				try
				{
					AbstractImportItem importItem = GetSelectedImportItem();
					// As with the class, the status is written only for documents.
					if (importItem != null && importItem is ImportDocument && statusComboBox.SelectedItem != null)
					{
						IDNameTupletType selectedListItem = (IDNameTupletType)statusComboBox.SelectedItem;
						((ImportDocument)importItem).StatusID = selectedListItem.ID;
					}
				}
				catch (Exception ex)
				{
					Logger.Error(ex);
				}
			}
		}

		/// <summary>
		/// Event handler that is invoked when the email add button is pressed
		/// </summary>
		/// <param name="sender">Event sender</param>
		/// <param name="e">Event arguments</param>
		private void addEmailButton_Click(object sender, System.EventArgs e)
		{
			try
			{
				AddEmail();
			}
			catch (Exception ex)
			{
				Logger.Error(ex);
			}
		}

		/// <summary>
		/// Set the keywords on the selected import item
		/// </summary>
		/// <param name="sender">Event sender</param>
		/// <param name="e">Event arguments</param>
		private void keywordLookupButton_Click(object sender, System.EventArgs e)
		{
			try
			{
				SetKeywords();
			}
			catch (Exception ex)
			{
				Logger.Error(ex);
			}
		}

		/// <summary>
		/// Event handler that is invoked when the set journal key button is pressed
		/// </summary>
		/// <param name="sender">Event sender</param>
		/// <param name="e">Event arguments</param>
		private void setJournalKeyButton_Click(object sender, System.EventArgs e)
		{
			try
			{
				SetJournalKey();
			}
			catch (Exception ex)
			{
				Logger.Error(ex);
			}
		}

		/// <summary>
		/// Event handler that is invoked when a key is pressed in the import items list view
		/// </summary>
		/// <param name="sender">Event sender</param>
		/// <param name="e">Event arguments</param>
		private void importItemsListView_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// Delete removes the selected items and Return opens them; other keys are ignored.
			if (e.KeyCode == Keys.Delete)
			{
				try
				{
					RemoveSelectedItems();
				}
				catch (Exception ex)
				{
					Logger.Error(ex);
				}
			}
			else if (e.KeyCode == Keys.Return)
			{
				try
				{
					OpenSelectedImportItems();
				}
				catch (Exception ex)
				{
					Logger.Error(ex);
				}
			}
		}

		/// <summary>
		/// Event handler that is invoked when an item is dragged over the import items list view
		/// </summary>
		/// <param name="sender">Event sender</param>
		/// <param name="e">Event arguments</param>
		private void importItemsListView_DragEnter(object sender, System.Windows.Forms.DragEventArgs e)
		{
			bool dragIsValid = false;
			// Copy is allowed when a mail provider recognizes the dragged data or when it is a
			// file drop; anything else is refused.
			string mailProvider = MailProviderFactory.FindMailProviderForDroppedItem(e);
			if (mailProvider != null)
			{
				dragIsValid = true;
			}

			if (dragIsValid || e.Data.GetDataPresent(DataFormats.FileDrop))
			{
				e.Effect = System.Windows.Forms.DragDropEffects.Copy;
			}
			else
			{
				e.Effect = System.Windows.Forms.DragDropEffects.None;
			}
		}

		/// <summary>
		/// Event handler that is invoked when an item is dropped on the list view
		/// </summary>
		/// <param name="sender">The event sender</param>
		/// <param name="e">The event arguments</param>
		private void importItemsListView_DragDrop(object sender, System.Windows.Forms.DragEventArgs e)
		{
			// A mail provider that recognizes the drop takes precedence over the file-drop format.
			string mailProvider = MailProviderFactory.FindMailProviderForDroppedItem(e);
			if (mailProvider != null)
			{
				try
				{
					AddDroppedEmail(mailProvider, e);
				}
				catch (Exception ex)
				{
					Logger.Error(ex);
				}
			}
			else if (e.Data.GetDataPresent(DataFormats.FileDrop))
			{
				try
				{
					// The dropped paths pass through FileUtils.ProcessFileDrop, and AddFiles then
					// skips any result that is not an existing file.
					string[] droppedList = (string[])e.Data.GetData(DataFormats.FileDrop);
					AddFiles(FileUtils.ProcessFileDrop(droppedList));
				}
				catch (Exception ex)
				{
					Logger.Error(ex);
				}
			}
		}

		/// <summary>
		/// Event handler that is invoked when the list view is resized
		/// </summary>
		/// <param name="sender">Event sender</param>
		/// <param name="e">Event arguments</param>
		private void importItemsListView_Resize(object sender, System.EventArgs e)
		{
			// The single column fills the list minus 21 pixels, for example 200 gives 179. Widths
			// of 21 or less leave the column unchanged.
			if (importItemsListView.Width > 21)
			{
				nameColumnHeader.Width = importItemsListView.Width - 21;
			}
		}

		/// <summary>
		/// Event handler that is invoked when the mouse button is lifted
		/// </summary>
		/// <param name="sender">Event sender</param>
		/// <param name="e">Event arguments</param>
		private void importItemsListView_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// The menu opens only for a right click with something selected, at the mouse position
			// relative to the list view.
			if (e.Button == MouseButtons.Right && importItemsListView.SelectedItems.Count > 0)
			{
				Point currentMousePosition = new Point(e.X, e.Y);
				itemContextMenu.Show(importItemsListView, currentMousePosition);
			}
		}

		/// <summary>
		/// Event handler that is invoked when the user clicks on the view item context menu item
		/// </summary>
		/// <param name="sender">Event sender</param>
		/// <param name="e">Event arguments</param>
		private void viewItemContextMenuItem_Click(object sender, System.EventArgs e)
		{
			try
			{
				OpenSelectedImportItems();
			}
			catch (Exception ex)
			{
				Logger.Error(ex);
			}
		}

		/// <summary>
		/// Event handler that is invoked when the user clicks on the remove item context menu item
		/// </summary>
		/// <param name="sender">Event sender</param>
		/// <param name="e">Event arguments</param>
		private void removeItemContextMenuItem_Click(object sender, System.EventArgs e)
		{
			try
			{
				RemoveSelectedItems();
			}
			catch (Exception ex)
			{
				Logger.Error(ex);
			}
		}

		/// <summary>
		/// Event handler that is invoked when the user clicks on the scan button
		/// </summary>
		/// <param name="sender">Event sender</param>
		/// <param name="e">Event arguments</param>
		private void scanButton_Click(object sender, System.EventArgs e)
		{
			try
			{
				Scan();
			}
			catch (Exception ex)
			{
				Logger.Error(ex);
			}
		}

		/// <summary>
		/// Event handler that is invoked when the text changes in a custom field text box
		/// </summary>
		/// <param name="sender">Event sender</param>
		/// <param name="e">Event arguments</param>
		private void field1Text_TextChanged(object sender, System.EventArgs e)
		{
			if (!updatingProperties)
			{
				try
				{
					AbstractImportItem importItem = GetSelectedImportItem();
					if (importItem != null)
					{
						// One handler serves all three text boxes and picks the slot by the
						// sender's Name, so renaming a box in the designer would stop its value
						// being saved.
						switch (((TextBox)sender).Name)
						{
							case "field1Text":
								importItem.CustomFields[0] = this.field1Text.Text;
								break;
							case "field2Text":
								importItem.CustomFields[1] = this.field2Text.Text;
								break;
							case "field3Text":
								importItem.CustomFields[2] = this.field3Text.Text;
								break;
						}
					}
				}
				catch (Exception ex)
				{
					Logger.Error(ex);
				}
			}
		}

		/// <summary>
		/// Event handler that is invoked when the selected index changes on a custom field combobox
		/// </summary>
		/// <param name="sender">Event sender</param>
		/// <param name="e">Event arguments</param>
		private void field1ComboBox_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (!updatingProperties)
			{
				try
				{
					AbstractImportItem importItem = GetSelectedImportItem();
					if (importItem != null)
					{
						// Shared by all three combos like the text handler above, mapping
						// field1ComboBox to slot 0, field2ComboBox to slot 1 and field3ComboBox to
						// slot 2 by control name.
						switch (((ComboBox)sender).Name)
						{
							case "field1ComboBox":
								importItem.CustomFields[0] = ((IDNameTupletType)field1ComboBox.SelectedItem).Name;
								break;
							case "field2ComboBox":
								importItem.CustomFields[1] = ((IDNameTupletType)field2ComboBox.SelectedItem).Name;
								break;
							case "field3ComboBox":
								importItem.CustomFields[2] = ((IDNameTupletType)field3ComboBox.SelectedItem).Name;
								break;
						}
					}
				}
				catch (Exception ex)
				{
					Logger.Error(ex);
				}
			}
		}

		#endregion
	}
}
