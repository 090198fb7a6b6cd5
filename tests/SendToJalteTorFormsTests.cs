/*
 * Drives the send-to dialogs and the import-items control through their private event handlers,
 * then asserts on what they show and on what reaches the stored preferences or the import items.
 * Each test builds a fresh SendToJalteTorEnvironment and shows the form before touching it.
 * Buttons are pressed by calling handler methods by name through UI.Call, and any dialog a handler
 * opens is answered inside a UI.WithDialogs callback. Settings tests read preferences after the
 * form's using block ends, so the assertions see what an OK press wrote.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using JalteTor.Common.Localization;
using JalteTor.Common.SendTo.Entities;
using JalteTor.Common.SendTo.Mail;
using JalteTor.Common.SendTo.UI.WindowsApplication.Controls;
using JalteTor.Common.SendTo.UI.WindowsApplication.Forms;
using Xunit;

namespace JalteTor.Tests
{
	/// <summary>SendToJalteTor's dialogs and import-items control over the platform stand-in, signed in as anna.</summary>
	public class SendToJalteTorFormsTests
	{
		/// <summary>
		/// Depth-first, pre-order search that returns the first node whose text starts with the
		/// given prefix, or null when none does. A prefix match lets a short name find a user node
		/// whose text also carries an address in parentheses.
		/// </summary>
		private static TreeNode Node(TreeNodeCollection nodes, string text)
		{
			foreach (TreeNode node in nodes)
			{
				if (node.Text.StartsWith(text))
					return node;
				// Recursing before moving on to the next sibling means a match deep under an
				// earlier node wins over a later top-level node.
				TreeNode child = Node(node.Nodes, text);
				if (child != null)
					return child;
			}
			return null;
		}

		#region RecipientsForm

		[Fact]
		public void CheckedUsersAndResolvedGroupsGoToTheirFieldAndOKNeedsAnAddress()
		{
			using (SendToJalteTorEnvironment environment = new SendToJalteTorEnvironment())
			using (RecipientsForm form = new RecipientsForm(environment.Platform))
			{
				form.Show();
				TreeView tree = UI.Get<TreeView>(form, "recipientsTreeView");
				// Only the second level is compared, since the top-level nodes are flattened away:
				// the group comes first, then the users, each labelled with name and address.
				Assert.Equal(new[] { "Case workers", "Anna Berg (anna.berg@jaltetor.example.com)", "Bjorn Dahl (bjorn.dahl@jaltetor.example.com)" },
					tree.Nodes.Cast<TreeNode>().SelectMany(n => n.Nodes.Cast<TreeNode>()).Select(n => n.Text));

				// OK with neither To nor CC filled leaves DialogResult at None, so the form would
				// stay open.
				UI.Call(form, "okButton_Click");
				Assert.Equal(DialogResult.None, form.DialogResult);

				Node(tree.Nodes, "Anna").Checked = true;
				// The assertion below shows that this press also clears the check, so the next CC
				// press sees only the group.
				UI.Call(form, "toButton_Click");
				Node(tree.Nodes, "Case workers").Checked = true;
				// A checked group expands to its members' addresses joined with "; ". CC therefore
				// lists both users, even though one of them is already in To.
				UI.Call(form, "ccButton_Click");
				Assert.Equal("anna.berg@jaltetor.example.com", form.RecipientsTo);
				Assert.Equal("anna.berg@jaltetor.example.com; bjorn.dahl@jaltetor.example.com", form.RecipientsCC);
				Assert.False(Node(tree.Nodes, "Anna").Checked);

				// Once To holds an address, OK sets DialogResult.OK.
				UI.Call(form, "okButton_Click");
				Assert.Equal(DialogResult.OK, form.DialogResult);
			}
		}

		[Fact]
		public void AllOrganisationsGroupsUsersAndGroupsByOrganisation()
		{
			using (SendToJalteTorEnvironment environment = new SendToJalteTorEnvironment())
			using (RecipientsForm form = new RecipientsForm(environment.Platform))
			{
				form.Show();
				UI.Get<CheckBox>(form, "allOrganizationsCheckBox").Checked = true;
				TreeView tree = UI.Get<TreeView>(form, "recipientsTreeView");
				// Each second-level node is an organisation. Its children are reduced to names by
				// cutting the text at the first '(' and trimming, which drops the address suffix.
				Assert.Equal(new[] { "Head Office: Case workers", "North Branch: Reception", "Head Office: Anna Berg, Bjorn Dahl", "North Branch: Carla Eng, David Fors" },
					tree.Nodes.Cast<TreeNode>().SelectMany(n => n.Nodes.Cast<TreeNode>()).Select(o =>
						o.Text + ": " + string.Join(", ", o.Nodes.Cast<TreeNode>().Select(n => n.Text.Split('(')[0].Trim()))));
			}
		}

		#endregion

		#region SettingsForm

		[Fact]
		public void SettingsShowTheStoredPreferencesAndSaveThemOnlyOnAValidOK()
		{
			using (SendToJalteTorEnvironment environment = new SendToJalteTorEnvironment())
			{
				// Set before the form is built, so the check box can be seen to load the stored
				// value.
				environment.Preferences.SkipDropPrompt = true;
				using (SettingsForm form = new SettingsForm())
				{
					form.PlatformExtension = environment.Platform;
					form.Show();
					Assert.True(UI.Get<CheckBox>(form, "skipDropPromptCheckBox").Checked);
					Assert.False(UI.Get<CheckBox>(form, "dontClearAfterImportCheckBox").Checked);
					// Both boxes are flipped, so a save would invert both stored values.
					UI.Get<CheckBox>(form, "skipDropPromptCheckBox").Checked = false;
					UI.Get<CheckBox>(form, "dontClearAfterImportCheckBox").Checked = true;

					// An empty server is refused with a message, and nothing is stored
					TextBox server = UI.Get<TextBox>(UI.Get<Control>(form, "connectionSettingsControl"), "serverTextBox");
					server.Text = "";
					// Exactly one message box appears and is dismissed. The form's own result
					// stays None and the preference keeps its old value.
					Assert.Single(UI.WithDialogs(() => UI.Call(form, "btnOK_Click"), message => message.DialogResult = DialogResult.OK));
					Assert.Equal(DialogResult.None, form.DialogResult);
					Assert.True(environment.Preferences.SkipDropPrompt);

					// The environment folder serves as a server that passes validation.
					server.Text = environment.Folder;
					UI.Call(form, "btnOK_Click");
					Assert.Equal(DialogResult.OK, form.DialogResult);
				}
				// Read after disposal: the values written by the valid OK outlast the form.
				Assert.False(environment.Preferences.SkipDropPrompt);
				Assert.True(environment.Preferences.SkipClearAfterImport);
				// Language is expected as "en", a value this test never set.
				Assert.Equal("en", environment.Preferences.Language);
			}
		}

		[Fact]
		public void ProxyValuesAreStoredOnlyWhenTheProxyDialogWasOpened()
		{
			using (SendToJalteTorEnvironment environment = new SendToJalteTorEnvironment())
			{
				// A stored type and host let the first form show that a plain OK leaves them
				// alone.
				environment.Preferences.ProxyType = "Bypass";
				environment.Preferences.ProxyHost = "old.example";
				using (SettingsForm form = new SettingsForm())
				{
					form.PlatformExtension = environment.Platform;
					form.Show();
					// OK without opening the proxy dialog keeps the stored type.
					UI.Call(form, "btnOK_Click");
				}
				Assert.Equal("Bypass", environment.Preferences.ProxyType);

				using (SettingsForm form = new SettingsForm())
				{
					form.PlatformExtension = environment.Platform;
					form.Show();
					string shown = null;
					UI.WithDialogs(() => UI.Call(form, "proxySettingsButton_Click"), proxy =>
					{
						ProxySettingsForm proxySettings = (ProxySettingsForm)proxy;
						TextBox host = UI.Get<TextBox>(proxySettings, "hostNameTextBox");
						// Records the loaded type and whether the host box is enabled, before and
						// after switching to Manual. The expected "Bypass False True" shows the
						// box is disabled for Bypass and enabled for Manual.
						shown = proxySettings.SelectedProxyType + " " + host.Enabled;
						proxySettings.SelectedProxyType = ProxySettingsForm.ProxyType.Manual;
						shown += " " + host.Enabled;
						proxySettings.HostName = "proxy.example";
						proxySettings.Port = 3128;
						// The proxy dialog is closed with OK, then the settings OK follows, and
						// only then are the proxy values expected in the preferences.
						proxySettings.DialogResult = DialogResult.OK;
					});
					UI.Call(form, "btnOK_Click");
					Assert.Equal("Bypass False True", shown);
				}
				// The port is compared boxed as an int, so Equal matches only if ProxyPort yields
				// an int equal to 3128.
				Assert.Equal(new object[] { "Manual", "proxy.example", 3128 },
					new object[] { environment.Preferences.ProxyType, environment.Preferences.ProxyHost, environment.Preferences.ProxyPort });
			}
		}

		[Fact]
		public void TestConnectionTellsNoDataWrongPasswordOrSuccess()
		{
			using (SendToJalteTorEnvironment environment = new SendToJalteTorEnvironment())
			using (SettingsForm form = new SettingsForm())
			{
				form.PlatformExtension = environment.Platform;
				form.Show();
				Control connection = UI.Get<Control>(form, "connectionSettingsControl");
				// Sets server and password and presses Test connection. It then returns the
				// caption of the single message box that press opens, after dismissing it.
				Func<string, string, string> test = delegate(string server, string password)
				{
					UI.Get<TextBox>(connection, "serverTextBox").Text = server;
					UI.Get<TextBox>(connection, "passwordTextBox").Text = password;
					return UI.WithDialogs(() => UI.Call(form, "testConnectionButton_Click"), message => message.DialogResult = DialogResult.OK).Single().Text;
				};
				// A missing subfolder gives the could-not-connect caption. The real folder with a
				// wrong password gives authentication failed, and the right password succeeds.
				Assert.Equal(UI.Text("String.CouldNotConnectCaption"), test(Path.Combine(environment.Folder, "missing"), "anna"));
				Assert.Equal(UI.Text("String.AuthenticationFailedCaption"), test(environment.Folder, "wrong"));
				Assert.Equal(UI.Text("String.SuccessfulConnectionCaption"), test(environment.Folder, "anna"));
			}
		}

		#endregion

		#region ImportItemPropertiesControl

		/// <summary>
		/// Wires the control with a string provider for SendToJalteTor resources under Localization
		/// and with the platform. It then adds the control to the form and shows that form.
		/// </summary>
		private static ImportItemPropertiesControl ShowControl(Form form, SendToJalteTorEnvironment environment)
		{
			ImportItemPropertiesControl control = new ImportItemPropertiesControl();
			IStringProvider stringProvider = StringProviderFactory.GetStringProvider("SendToJalteTor");
			stringProvider.ResourceBaseLocation = "Localization";
			control.StringProvider = stringProvider;
			control.PlatformExtension = environment.Platform;
			form.Controls.Add(control);
			form.Show();
			return control;
		}

		[Fact]
		public void FilesAndMailsAreListedOnceEach()
		{
			using (SendToJalteTorEnvironment environment = new SendToJalteTorEnvironment())
			using (Form form = new Form())
			{
				ImportItemPropertiesControl control = ShowControl(form, environment);
				string file = environment.AddFile("a.txt");
				environment.AddMail("E1", "Order 42");
				environment.AddMail("E2", " ");
				environment.AddMail("E3", "Minutes");

				// The same path twice plus a nonexistent path go in together. The final comparison
				// shows one item for the file and none for the missing path.
				control.AddFiles(new[] { file, file, Path.Combine(environment.Folder, "missing.txt") });
				// Two mails dragged from Outlook onto the list
				UI.Call(control, "importItemsListView_DragDrop", control, new DragEventArgs(environment.DragMails("E1", "E3"), 0, 0, 0, DragDropEffects.Copy, DragDropEffects.Copy));
				// E1 is offered twice more after the drag, yet the final list holds "Order 42"
				// only once.
				control.AddEmail(new[] { "E1", "E1" }, MailProviderFactory.GetMailProvider("Outlook"));
				// The add e-mail button lists the inbox; the checked mails are added, an empty subject replaced
				UI.WithDialogs(() => UI.Call(control, "addEmailButton_Click"), addEmail =>
				{
					CheckedListBox mails = UI.Get<CheckedListBox>(addEmail, "mailsCheckedListBox");
					// Every mail the dialog lists is checked. The expected set shows that repeats
					// are dropped and that E2's blank subject becomes the no-subject text.
					for (int i = 0; i < mails.Items.Count; i++)
						mails.SetItemChecked(i, true);
					addEmail.DialogResult = DialogResult.OK;
				});

				// Both sides are sorted, so only membership and count matter, not the order in
				// which items were added.
				Assert.Equal(new[] { "a.txt", "Order 42", "Minutes", UI.Text("String.NoSubject") }.OrderBy(s => s),
					control.ImportItems.Select(i => i.Subject).OrderBy(s => s));
			}
		}

		[Fact]
		public void TheSelectedDocumentGetsTheDefaultsAndTheEdits()
		{
			using (SendToJalteTorEnvironment environment = new SendToJalteTorEnvironment())
			using (Form form = new Form())
			{
				ImportItemPropertiesControl control = ShowControl(form, environment);
				control.AddFiles(new[] { environment.AddFile("a.txt") });
				ImportDocument document = (ImportDocument)control.ImportItems.Single();
				// A new document takes default class and status IDs and default custom fields: an
				// empty first field, then Normal and Legal.
				Assert.Equal(new[] { "DC1", "ST1", "", "Normal", "Legal" },
					new[] { document.ClassID, document.StatusID }.Concat(document.CustomFields));

				UI.Get<TextBox>(control, "subjectTextBox").Text = "Contract signed";
				// Picking by display name lets the assertion check the ID carried into the
				// document: class Note is stored as DC4 and status Final as ST2.
				Select(UI.Get<ComboBox>(control, "documentClassComboBox"), "Note");
				Select(UI.Get<ComboBox>(control, "statusComboBox"), "Final");
				UI.Get<TextBox>(control, "field1Text").Text = "R-1";
				Select(UI.Get<ComboBox>(control, "field2ComboBox"), "High");

				// The edits reach the document directly, with no save step, and the third custom
				// field keeps its default.
				Assert.Equal(new[] { "Contract signed", "DC4", "ST2", "R-1", "High", "Legal" },
					new[] { document.Subject, document.ClassID, document.StatusID }.Concat(document.CustomFields));
			}
		}

		private static void Select(ComboBox comboBox, string name)
		{
			// Single throws when no item, or more than one, has the name, which fails the test.
			comboBox.SelectedItem = comboBox.Items.Cast<JalteTor.Common.Gdf.Entities.IDNameTupletType>().Single(v => v.Name == name);
		}

		[Fact]
		public void KeywordsAndTheJournalKeyAreChosenInTheirDialogs()
		{
			using (SendToJalteTorEnvironment environment = new SendToJalteTorEnvironment())
			using (Form form = new Form())
			{
				ImportItemPropertiesControl control = ShowControl(form, environment);
				control.AddFiles(new[] { environment.AddFile("a.txt") });
				AbstractImportItem item = control.ImportItems.Single();

				UI.WithDialogs(() => UI.Call(control, "keywordLookupButton_Click"), keywords =>
				{
					ListBox available = UI.Get<ListBox>(keywords, "availableListBox");
					// The second available keyword is chosen, and the assertion names it Invoice.
					available.SelectedIndex = 1;
					UI.Call(keywords, "addButton_Click");
					keywords.DialogResult = DialogResult.OK;
				});
				Assert.Equal("Invoice", item.Keywords.Single().Name);
				Assert.Equal("Invoice", UI.Get<Label>(control, "keywordsValueLabel").Text);

				string shown = null;
				UI.WithDialogs(() => UI.Call(control, "setJournalKeyButton_Click"), journalKeys =>
				{
					// The dialog title is captured to check that it is the select-journal-key
					// text.
					shown = journalKeys.Text;
					// Inherit is unticked before a node is chosen. The item then stores the node's
					// ID and name and stops inheriting.
					UI.Get<CheckBox>(journalKeys, "inheritCheckBox").Checked = false;
					TreeView tree = UI.Get<TreeView>(journalKeys, "categoryTreeView");
					tree.SelectedNode = Node(tree.Nodes, "1.1 Contracts");
					journalKeys.DialogResult = DialogResult.OK;
				});
				Assert.Equal(UI.Text("String.SelectJournalKey"), shown);
				Assert.Equal(new object[] { false, "J11", "1.1 Contracts" }, new object[] { item.InheritJournalKey, item.JournalKeyID, item.JournalKeyName });

				// Reopened, the dialog shows the key; inheriting again
				UI.WithDialogs(() => UI.Call(control, "setJournalKeyButton_Click"), journalKeys =>
				{
					// On reopening, the tree preselects the item's stored key.
					shown = UI.Get<TreeView>(journalKeys, "categoryTreeView").SelectedNode.Text;
					UI.Get<CheckBox>(journalKeys, "inheritCheckBox").Checked = true;
					journalKeys.DialogResult = DialogResult.OK;
				});
				Assert.Equal("1.1 Contracts", shown);
				Assert.True(item.InheritJournalKey);
			}

			// An item with its own journal key shown first; the platform set again
			using (SendToJalteTorEnvironment environment = new SendToJalteTorEnvironment())
			using (Form form = new Form())
			{
				ImportItemPropertiesControl control = ShowControl(form, environment);
				ImportDocument document = new ImportDocument();
				// Subject and path both get the new file's path.
				document.FilePath = document.Subject = environment.AddFile("a.txt");
				document.InheritJournalKey = false;
				document.JournalKeyName = "1.1 Contracts";
				control.AddFile(document);
				// The label is checked after the platform is set again with the item already
				// listed, and it shows the item's own key name.
				control.PlatformExtension = environment.Platform;
				Assert.Equal("1.1 Contracts", UI.Get<Label>(control, "journalKeyValueLabel").Text);
			}
		}

		[Fact]
		public void AScanAddsTheScannedTiff()
		{
			using (SendToJalteTorEnvironment environment = new SendToJalteTorEnvironment())
			using (Form form = new Form())
			{
				ImportItemPropertiesControl control = ShowControl(form, environment);
				// A scan device is expected to be found before Scan runs.
				Assert.True(control.ScanDeviceFound);
				control.Scan();
				string file = ((ImportDocument)control.ImportItems.Single()).FilePath;
				// Loading the file shows it is a readable image, and RawFormat shows it is TIFF.
				using (Image image = Image.FromFile(file))
				{
					Assert.Equal(ImageFormat.Tiff, image.RawFormat);
				}
				// The delete comes after the image is disposed, because Image.FromFile keeps the
				// file locked until then.
				File.Delete(file);
			}
		}

		#endregion
	}
}
