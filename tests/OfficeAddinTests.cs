/*
 * Integration tests of the Office add-in's Connect class inside the Outlook, Word and Excel
 * classes the tests use as hosts. Each test builds a fresh environment of platform data and
 * preferences, then loads the add-in through AddInHost the way a host does at startup. It then
 * drives the add-in through ribbon callbacks, command bar buttons, window activation and mail
 * sending. It checks the ribbon XML, bar captions, written files, the platform's log and the
 * command line of the sending program the add-in started. UI.WithDialogs runs an action and
 * returns the forms it showed, handing each to an optional callback; WithoutDialogs turns any
 * dialog into a failure.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using Extensibility;
using JalteTor.Common.Settings;
using JalteTor.Common.SendTo.Entities;
using JalteTor.Common.SendTo.OfficeAddin;
using JalteTor.Common.SendTo.OfficeAddin.Forms;
using JalteTor.Common.SendTo.UI.WindowsControls;
using JalteTor.Common.Utils;
using Microsoft.Office.Core;
using Xunit;
using Outlook = Microsoft.Office.Interop.Outlook;
using Word = Microsoft.Office.Interop.Word;

namespace JalteTor.Tests
{
	/// <summary>
	/// The Office add-in in the Office stand-ins over the platform stand-in: loaded as a host loads it, the user's
	/// actions delivered as the host delivers them.
	/// </summary>
	public class OfficeAddinTests
	{
		/// <summary>
		/// A stand-in Office application with the add-in loaded; closing its windows and unloading it on Dispose.
		/// A message box that the add-in shows unexpectedly is closed after a while, so that no test hangs.
		/// </summary>
		private class AddInHost : IDisposable
		{
			/// <summary>
			/// The add-in instance under test; tests call its ribbon callbacks and read its private
			/// fields directly.
			/// </summary>
			public readonly Connect Connect = new Connect();
			private object application;
			/// <summary>
			/// A Windows Forms timer ticks on the UI thread, and a modal box runs its own message
			/// loop, so the tick can close a box that blocks a test.
			/// </summary>
			private Timer watchdog = new Timer();

			public AddInHost(object application, string version)
			{
				this.application = application;
				watchdog.Interval = 3000;
				watchdog.Tick += delegate
				{
					// Chosen by modality and type name, so the add-in's own dialogs stay open for
					// the test's callbacks; ToList copies the list first, because closing a form
					// changes OpenForms.
					foreach (Form messageBox in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.GetType().Name.Contains("MessageBox")).ToList())
						messageBox.Close();
				};
				watchdog.Start();
				// Set through reflection because the host is held as object; it is set before
				// OnConnection, so the add-in sees this version from its first call.
				application.GetType().GetProperty("Version").SetValue(application, version, null);
				// An empty custom array, passed by ref as the connection calls require.
				Array custom = new object[0];
				// Startup connection followed by OnStartupComplete: the order a host uses when it
				// loads the add-in at start.
				Connect.OnConnection(application, ext_ConnectMode.ext_cm_Startup, null, ref custom);
				Connect.OnStartupComplete(ref custom);
			}

			public void Dispose()
			{
				// An Outlook host's inspectors and explorers are closed first, so the add-in
				// handles their closing while it is still connected; other hosts' windows stay as
				// they are.
				Outlook.Application outlook = application as Outlook.Application;
				if (outlook != null)
				{
					foreach (Outlook.Inspector inspector in outlook.Inspectors)
						inspector.Close(Outlook.OlInspectorClose.olDiscard);
					foreach (Outlook.Explorer explorer in outlook.Explorers)
						explorer.Close();
				}
				watchdog.Dispose();
				Array custom = new object[0];
				// Begin-shutdown, then disconnection with host shutdown: the order a host uses
				// when it exits.
				Connect.OnBeginShutdown(ref custom);
				Connect.OnDisconnection(ext_DisconnectMode.ext_dm_HostShutdown, ref custom);
			}
		}

		/// <summary>
		/// The add-in's callbacks get the control's id and, for an inspector ribbon, the inspector
		/// as context; null context stands for the host's main window.
		/// </summary>
		private class RibbonControl : IRibbonControl
		{
			public RibbonControl(string id, object context) { Id = id; Context = context; }
			public string Id { get; private set; }
			public object Context { get; private set; }
			public string Tag { get { return ""; } }
		}

		private static Outlook.MailItem NewMail(string subject)
		{
			// Created in an Application object separate from the host's; the window tests show
			// that displaying such a mail still reaches the loaded add-in.
			Outlook.MailItem mail = (Outlook.MailItem)new Outlook.Application().CreateItem(Outlook.OlItemType.olMailItem);
			mail.Subject = subject;
			return mail;
		}

		private static string[] Captions(CommandBarControls controls)
		{
			return controls.Cast<CommandBarControl>().Select(c => c.Caption).ToArray();
		}

		/// <summary>
		/// Runs an action of the add-in that should show no dialog; a message box it shows is closed and reported.
		/// </summary>
		private static void WithoutDialogs(Action action)
		{
			// No callback answers the dialogs here, so any dialog that appears fails the test with
			// its caption and text.
			List<Form> dialogs = UI.WithDialogs(action);
			if (dialogs.Count > 0)
				throw new InvalidOperationException("The add-in showed: " + string.Join(" ", dialogs.Select(MessageText)));
		}

		/// <summary>
		/// Gets a message box's caption and text.
		/// </summary>
		private static string MessageText(Form messageBox)
		{
			// Joins the caption with every private string field declared by the box's own type;
			// the assertions on message contents depend on the text being among them.
			return messageBox.Text + ": " + string.Join(" ", messageBox.GetType()
				.GetFields(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.DeclaredOnly)
				.Where(f => f.FieldType == typeof(string)).Select(f => f.GetValue(messageBox)));
		}

		/// <summary>
		/// Waits for the SendToJalteTor.exe that the add-in started (a child of this process whose command line
		/// holds the text), ends it and returns its command line.
		/// </summary>
		private static string StartedProgram(string text)
		{
			// Processes are matched by parent ID, so only programs started by this test process
			// count.
			string self = Process.GetCurrentProcess().Id.ToString();
			// Scans every 100 ms for up to 50 rounds, about five seconds, and returns null if
			// nothing matches.
			for (int i = 0; i < 50; i++, System.Threading.Thread.Sleep(100))
			{
				foreach (string process in Directory.GetDirectories("/proc").Where(p => char.IsDigit(Path.GetFileName(p)[0])))
				{
					try
					{
						// A process that ends between listing and reading loses its files; the
						// IOException is ignored and the process skipped.
						string stat = File.ReadAllText(Path.Combine(process, "stat"));
						// cmdline separates arguments with NUL characters; replacing them with
						// spaces gives one searchable line.
						string commandLine = File.ReadAllText(Path.Combine(process, "cmdline")).Replace('\0', ' ');
						// In /proc/<pid>/stat the fields after the parenthesized command name
						// begin with the state, so index 1 after the last ')' is the parent ID;
						// the last ')' is used because the name itself may contain one.
						if (stat.Substring(stat.LastIndexOf(')') + 2).Split(' ')[1] == self && commandLine.Contains("SendToJalteTor.exe") && commandLine.Contains(text))
						{
							// The started program is ended, so none outlives the test.
							Process.GetProcessById(int.Parse(Path.GetFileName(process))).Kill();
							return commandLine;
						}
					}
					catch (IOException)
					{
					}
				}
			}
			return null;
		}

		#region Ribbon and bars

		[Fact]
		public void RibbonsOfComposeReadAndAppointmentButNoneForTheExplorer()
		{
			using (SendToJalteTorEnvironment environment = new SendToJalteTorEnvironment())
			using (AddInHost host = new AddInHost(new Outlook.Application(), "14.0"))
			{
				XmlDocument compose = new XmlDocument();
				// GetCustomUI returns the ribbon XML for a ribbon ID; the compose ribbon's
				// elements that have an id are listed in document order.
				compose.LoadXml(host.Connect.GetCustomUI("Microsoft.Outlook.Mail.Compose"));
				string[] ids = compose.SelectNodes("//*[@id]").Cast<XmlElement>().Select(e => e.GetAttribute("id")).ToArray();
				Assert.Equal(new[] { "JalteTorCommonGroup", "OpenButton", "AddRecipientButton", "AddAttachmentButton", "NewMenu", "MenuNewCase", "MenuNewOrganisation", "MenuNewIndividual" }, ids);
				// The label is the English text of the add-in's localized resources.
				Assert.Equal("Add recipients", ((XmlElement)compose.SelectSingleNode("//*[@id='AddRecipientButton']")).GetAttribute("label"));

				// the images the ribbon names are embedded (AxHost's conversion of them fails under Mono)
				foreach (XmlElement element in compose.SelectNodes("//*[@image]"))
					using (Image image = Image.FromStream(typeof(Connect).Assembly.GetManifestResourceStream("JalteTor.Common.SendTo.OfficeAddin.Icons." + element.GetAttribute("image"))))
						Assert.Equal(32, image.Width);

				// Read and appointment ribbons offer sending, and have no recipient button.
				foreach (string ribbonID in new[] { "Microsoft.Outlook.Mail.Read", "Microsoft.Outlook.Appointment" })
				{
					string customUI = host.Connect.GetCustomUI(ribbonID);
					Assert.Contains("<button id=\"SendButton\"", customUI);
					Assert.DoesNotContain("AddRecipientButton", customUI);
				}
				// The explorer gets an empty string rather than null, meaning no custom ribbon.
				Assert.Equal("", host.Connect.GetCustomUI("Microsoft.Outlook.Explorer"));
			}
		}

		[Fact]
		public void APortalPlatformOffersNoAttachments()
		{
			using (SendToJalteTorEnvironment environment = new SendToJalteTorEnvironment())
			{
				// Renaming the platform in the data file before the host loads makes the add-in
				// treat it as a portal: attachments go, and the bar's name and first caption
				// follow the new platform name.
				File.WriteAllText(environment.DataFile, File.ReadAllText(environment.DataFile).Replace("PlatformName=\"JalteTor\"", "PlatformName=\"JalteTor Portal\""));
				using (AddInHost host = new AddInHost(new Outlook.Application(), "11.0"))
				{
					Assert.DoesNotContain("AddAttachmentButton", host.Connect.GetCustomUI("Microsoft.Outlook.Mail.Compose"));

					Outlook.MailItem mail = NewMail("Portal");
					mail.Display();
					// Under the 11.0 host the mail's inspector gets a command bar instead of a
					// ribbon.
					CommandBar bar = mail.GetInspector.CommandBars["JalteTor Portal Email"];
					Assert.Equal(new[] { "Open JalteTor Portal", "Add recipients", "New" }, Captions(bar.Controls));
				}
			}
		}

		[Fact]
		public void SendIsDisabledForASentMailWithoutEntryID()
		{
			using (SendToJalteTorEnvironment environment = new SendToJalteTorEnvironment())
			using (AddInHost host = new AddInHost(new Outlook.Application(), "14.0"))
			{
				Outlook.MailItem mail = NewMail("Sent, not stored");
				mail.Sent = true;
				// A sent mail that was never saved has no entry ID, so send is disabled; saving
				// gives it one and enables send, while open stays enabled.
				Assert.False(host.Connect.Ribbon_GetEnabled(new RibbonControl("SendButton", mail.GetInspector)));
				mail.Save();
				Assert.True(host.Connect.Ribbon_GetEnabled(new RibbonControl("SendButton", mail.GetInspector)));
				Assert.True(host.Connect.Ribbon_GetEnabled(new RibbonControl("OpenButton", mail.GetInspector)));
			}
		}

		[Fact]
		public void OpenAndNewItemsReachThePlatformFromBarAndRibbon()
		{
			using (SendToJalteTorEnvironment environment = new SendToJalteTorEnvironment())
			{
				// Excel is driven only through ribbon callbacks with no context; Word 11.0 is
				// driven through its command bar.
				using (AddInHost host = new AddInHost(new Microsoft.Office.Interop.Excel.Application(), "14.0"))
				{
					host.Connect.RibbonButtonClick(new RibbonControl("OpenButton", null));
					host.Connect.RibbonButtonClick(new RibbonControl("MenuNewCase", null));
				}
				Word.Application word = new Word.Application();
				using (AddInHost host = new AddInHost(word, "11.0"))
				{
					CommandBarControls bar = word.CommandBars["JalteTor"].Controls;
					Assert.Equal(new[] { "Open JalteTor", "Send to JalteTor", "New" }, Captions(bar));
					// Bar controls are 1-based: bar[3] is the New popup, and menu[2] and menu[3]
					// are its second and third items; the first item, a new case, was reached
					// through the ribbon.
					CommandBarControls menu = ((CommandBarPopup)bar[3]).Controls;
					((CommandBarButton)menu[2]).Execute();
					((CommandBarButton)menu[3]).Execute();
				}
				// Each log line has a prefix ending in ": "; only the text after it is compared,
				// in call order.
				string[] log = File.ReadAllLines(Path.Combine(environment.Folder, "JalteTorPlatform.log")).Select(l => l.Substring(l.IndexOf(": ") + 2)).ToArray();
				// A new organisation reaches the platform as CreateItem Company.
				Assert.Equal(new[] { "OpenJalteTor", "CreateItem Case", "CreateItem Company", "CreateItem Individual" }, log);
			}
		}

		#endregion

		#region Sending

		[Fact]
		public void TheActiveWordDocumentIsSentSavedOrNamedWhenNew()
		{
			using (SendToJalteTorEnvironment environment = new SendToJalteTorEnvironment())
			{
				Word.Application word = new Word.Application();
				// TEMP is pointed at the environment folder, so files written for an unsaved
				// document land where the test searches; the finally block restores it.
				string temp = Environment.GetEnvironmentVariable("TEMP");
				Environment.SetEnvironmentVariable("TEMP", environment.Folder + "/");
				try
				{
					using (AddInHost host = new AddInHost(word, "14.0"))
					{
						Word.Document document = word.Documents.Add();
						// Saved under a name and then changed, so the document has unsaved changes
						// when it is sent.
						document.SaveAs(Path.Combine(environment.Folder, "Minutes.txt"));
						document.Text = "Changed";
						// Sending a named document saves it without asking, then starts the
						// sending program with its path and exitFlag=1.
						WithoutDialogs(() => host.Connect.RibbonButtonClick(new RibbonControl("SendButton", null)));
						Assert.True(document.Saved);
						Assert.Equal("Changed", File.ReadAllText(document.FullName));
						Assert.EndsWith(" " + document.FullName + " exitFlag=1", StartedProgram("Minutes.txt").Trim());

						// A new document has no file, so sending asks for a name through
						// FileNamePicker, which the callback fills and confirms.
						word.Documents.Add().Text = "New";
						List<Form> dialogs = UI.WithDialogs(() => host.Connect.RibbonButtonClick(new RibbonControl("SendButton", null)),
							f => { f.Controls.Find("fileNameTextBox", true)[0].Text = "Report"; ((Button)f.Controls.Find("okButton", true)[0]).PerformClick(); });
						Assert.IsType<FileNamePicker>(dialogs.Single());
						// The add-in chooses the folder, so the file is searched for by name under
						// the whole folder; Single requires exactly one match.
						string report = Directory.GetFiles(environment.Folder, "*Report", SearchOption.AllDirectories).Single();
						Assert.Equal("New", File.ReadAllText(report));
						Assert.Contains(report, StartedProgram("Report"));
					}
				}
				finally
				{
					Environment.SetEnvironmentVariable("TEMP", temp);
				}
			}
		}

		[Fact]
		public void AnAppointmentIsSentInThePreferredFormat()
		{
			using (SendToJalteTorEnvironment environment = new SendToJalteTorEnvironment())
			{
				// The preferred format decides the extension and the calendar content of the
				// exported file.
				environment.Preferences.OutlookAppointmentFileFormat = ".ics";
				using (AddInHost host = new AddInHost(new Outlook.Application(), "14.0"))
				{
					Outlook.AppointmentItem appointment = (Outlook.AppointmentItem)new Outlook.Application().CreateItem(Outlook.OlItemType.olAppointmentItem);
					appointment.Subject = "Site visit " + Guid.NewGuid().ToString("N");
					// The subject, unique through a Guid, becomes the file name in the add-in's
					// temporary folder.
					string file = Path.Combine(FileUtils.TemporaryFolder, appointment.Subject + ".ics");
					WithoutDialogs(() => host.Connect.RibbonButtonClick(new RibbonControl("SendButton", appointment.GetInspector)));
					Assert.StartsWith("BEGIN:VCALENDAR", File.ReadAllText(file));
					// An exported appointment is passed with deleteFiles=1, unlike the saved Word
					// document.
					Assert.EndsWith(" " + file + " exitFlag=1 deleteFiles=1", StartedProgram(appointment.Subject).Trim());
					File.Delete(file);
				}
			}
		}

		[Fact]
		public void ASelectedAppointmentIsSentInThePreferredFormat()
		{
			using (SendToJalteTorEnvironment environment = new SendToJalteTorEnvironment())
			{
				environment.Preferences.OutlookAppointmentFileFormat = ".vcs";
				using (AddInHost host = new AddInHost(new Outlook.Application(), "11.0"))
				{
					Outlook.AppointmentItem appointment = (Outlook.AppointmentItem)new Outlook.Application().CreateItem(Outlook.OlItemType.olAppointmentItem);
					appointment.Subject = "Site visit " + Guid.NewGuid().ToString("N");
					appointment.Save();
					string file = Path.Combine(FileUtils.TemporaryFolder, appointment.Subject + ".vcs");
					// The explorer gets its bar only when first activated, so it is activated
					// before the button is used.
					Outlook.Explorer explorer = new Outlook.Application().Explorers.Add();
					explorer.Activate();
					explorer.AddToSelection(appointment);
					// Controls[2] is the explorer bar's send button, after the open button.
					List<Form> dialogs = UI.WithDialogs(((CommandBarButton)explorer.CommandBars["JalteTor"].Controls[2]).Execute);
					Assert.StartsWith("BEGIN:VCALENDAR", File.ReadAllText(file));
					File.Delete(file);
					// Under Mono the release of the selection stops the send before SendToJalteTor.exe is started
					string message = MessageText(dialogs.Single());
					Assert.Contains("Value must be a Com object", message);
					Assert.Contains("FinalReleaseComObject", message);
				}
			}
		}

		[Fact]
		public void ASentMailReachesTheHeaderLookupThatNeedsRedemption()
		{
			using (SendToJalteTorEnvironment environment = new SendToJalteTorEnvironment())
			using (AddInHost host = new AddInHost(new Outlook.Application(), "11.0"))
			{
				Outlook.MailItem mail = NewMail("Order");
				mail.Recipients.Add("orders@nordlys.example.com");
				// Under Mono Type.GetTypeFromProgID fails: the add-in tells so and sends nothing
				List<Form> dialogs = UI.WithDialogs(mail.Send);
				// The message box carries the add-in's title as its caption.
				Assert.Equal(Connect.ADDIN_TITLE, dialogs.Single().Text);
				Assert.Contains("Unmanaged activation is not supported", MessageText(dialogs[0]));
			}
		}

		#endregion

		#region Attachments and recipients

		[Fact]
		public void ChosenDocumentsAreAttachedAndTheirFilesDeleted()
		{
			using (SendToJalteTorEnvironment environment = new SendToJalteTorEnvironment())
			using (AddInHost host = new AddInHost(new Outlook.Application(), "11.0"))
			{
				Outlook.MailItem mail = NewMail("Contract");
				mail.Display();
				// The folders are listed first, to check afterwards that the folders made for
				// fetched documents were deleted again.
				string[] folders = Directory.GetDirectories(FileUtils.TemporaryFolder);
				// The third control of the email bar is the attach button; a portal platform's bar
				// has none.
				CommandBarButton attachButton = (CommandBarButton)mail.GetInspector.CommandBars["JalteTor Email"].Controls[3];
				List<Form> dialogs = UI.WithDialogs(attachButton.Execute,
					f =>
					{
						// The dialog is driven as a user would drive it: search, check the first
						// hit, confirm.
						f.Controls.Find("searchTextBox", true)[0].Text = "offer";
						((Button)f.Controls.Find("searchButton", true)[0]).PerformClick();
						((ListView)f.Controls.Find("documentListView", true)[0]).Items[0].Checked = true;
						((Button)f.Controls.Find("okButton", true)[0]).PerformClick();
					});
				Assert.IsType<AttachmentLookupForm>(dialogs.Single());
				// Attachments are 1-based; the attachment shows the document's name and takes its
				// file name with the extension.
				Assert.Equal("Offer letter", mail.Attachments[1].DisplayName);
				Assert.Equal("Offer letter.txt", mail.Attachments[1].FileName);
				Assert.Equal(folders, Directory.GetDirectories(FileUtils.TemporaryFolder));
			}
		}

		[Fact]
		public void DocumentsAreAttachedToTheMailOfTheActiveWordMailWindow()
		{
			using (SendToJalteTorEnvironment environment = new SendToJalteTorEnvironment())
			{
				Word.Application word = new Word.Application();
				using (AddInHost host = new AddInHost(word, "11.0"))
				{
					Outlook.MailItem mail = NewMail("Minutes");
					// The mail now has a Word editor whose window shows the envelope; activating
					// that window also activates the mail's inspector.
					Word.Document wordMail = mail.GetInspector.EditInWord(word);
					mail.Display();
					// Another document is activated first, so that activating the WordMail window
					// is a real switch that raises Word's window events.
					word.Documents.Add().Activate();
					wordMail.Activate();
					// under Mono the add-in's Marshal.FinalReleaseComObject afterwards shows a second message box
					List<Form> dialogs = UI.WithDialogs(((CommandBarButton)word.CommandBars["JalteTor Email"].Controls[3]).Execute,
						f =>
						{
							((Button)f.Controls.Find("searchButton", true)[0]).PerformClick();
							((ListView)f.Controls.Find("documentListView", true)[0]).Items[0].Checked = true;
							((Button)f.Controls.Find("okButton", true)[0]).PerformClick();
						});
					// First rather than Single, because a second message box can follow the lookup
					// form.
					Assert.IsType<AttachmentLookupForm>(dialogs.First());
					// The document goes to the mail behind the active WordMail window, not to the
					// plain document opened before.
					Assert.Equal(1, mail.Attachments.Count);
					// Closed here because AddInHost closes inspectors only when its host is
					// Outlook.
					mail.GetInspector.Close(Outlook.OlInspectorClose.olDiscard);
				}
			}
		}

		/// <summary>
		/// A tab holds either a TreeView or a lookup control that contains one named
		/// recordTreeView; UI.Get reads a member by name.
		/// </summary>
		private static TreeNodeCollection Nodes(RecipientLookupForm form, string lookupOrTree)
		{
			object control = UI.Get<object>(form, lookupOrTree);
			return control is TreeView ? ((TreeView)control).Nodes : UI.Get<TreeView>(control, "recordTreeView").Nodes;
		}

		/// <summary>
		/// Depth-first search for a node whose Tag is a record or category row with the ID; null if
		/// there is none.
		/// </summary>
		private static TreeNode Node(TreeNodeCollection nodes, string id)
		{
			foreach (TreeNode node in nodes)
			{
				object row = node.Tag;
				if ((row is RecordViewData.RecordsRow && ((RecordViewData.RecordsRow)row).ID == id)
					|| (row is CategoryViewData.CategoriesRow && ((CategoryViewData.CategoriesRow)row).ID == id))
					return node;
				TreeNode child = Node(node.Nodes, id);
				if (child != null)
					return child;
			}
			return null;
		}

		[Fact]
		public void RecipientLookupAddsClientsAndTargetGroupMembers()
		{
			using (SendToJalteTorEnvironment environment = new SendToJalteTorEnvironment())
			using (RecipientLookupForm form = new RecipientLookupForm(false, environment.Platform, null))
			{
				// Shown, so its tabs and trees exist before the handlers are called.
				form.Show();
				// Without a case the form has only the recipient and target group tabs.
				Assert.Equal(2, UI.Get<TabControl>(form, "recipientTabControl").TabPages.Count);

				Node(Nodes(form, "recipientLookupControl"), "C2").Checked = true;
				// Handlers are called by name, as a button click would call them.
				UI.Call(form, "toButton_Click");
				// a client with several addresses: the preferred one is offered and taken
				Node(Nodes(form, "recipientLookupControl"), "C1").Checked = true;
				// The callback confirms the address dialog, so the preferred address offered is
				// taken.
				List<Form> dialogs = UI.WithDialogs(() => UI.Call(form, "ccButton_Click"), f => f.DialogResult = DialogResult.OK);
				Assert.IsType<SelectEmailAddressForm>(dialogs.Single());

				UI.Get<TabControl>(form, "recipientTabControl").SelectedIndex = 1;
				Node(Nodes(form, "targetGroupTreeView"), "T2").Checked = true;
				Node(Nodes(form, "targetGroupTreeView"), "T3").Checked = true;
				UI.Call(form, "bccButton_Click");
				// Target groups appear in the text as bracketed names joined by "; ".
				Assert.Equal("[Customers]; [Partners]", UI.Get<TextBox>(form, "bccTextBox").Text);
				UI.Call(form, "okButton_Click");

				Assert.Equal(DialogResult.OK, form.DialogResult);
				// Each row is name, address and kind (0 To, 1 Cc, 2 Bcc); the target groups are
				// expanded into their members, so one organisation appears both as Cc and as Bcc.
				Assert.Equal(new[] { "Fjell Consulting|post@fjell.example.com|0", "Nordlys Trading Ltd|orders@nordlys.example.com|1",
					"Nordlys Trading Ltd|orders@nordlys.example.com|2", "Fjell Consulting|post@fjell.example.com|2",
					"Frank Iversen|frank.iversen@work.example.com|2", "Eva Holm|eva.holm@nordlys.example.com|2" },
					form.Recipients.Cast<object[]>().Select(r => r[0] + "|" + r[1] + "|" + r[2]).ToArray());
			}
		}

		[Fact]
		public void TheCaseContactsTabComesOnlyWithACase()
		{
			using (SendToJalteTorEnvironment environment = new SendToJalteTorEnvironment())
			using (RecipientLookupForm form = new RecipientLookupForm(false, environment.Platform, "D3"))
			{
				form.Show();
				TabControl tabs = UI.Get<TabControl>(form, "recipientTabControl");
				Assert.Equal(3, tabs.TabPages.Count);
				tabs.SelectedIndex = 2;
				ListView contacts = UI.Get<ListView>(form, "caseContactListView");
				Assert.Equal(new[] { "Frank Iversen", "Gro Jensen" }, contacts.Items.Cast<ListViewItem>().Select(i => i.Text).ToArray());
			}

			// Without target groups the case contacts tab comes second
			using (SendToJalteTorEnvironment environment = new SendToJalteTorEnvironment())
			{
				// Removing the TargetGroups feature from the data drops the target group tab.
				File.WriteAllText(environment.DataFile, File.ReadAllText(environment.DataFile).Replace("<Feature Name=\"TargetGroups\" />", ""));
				using (RecipientLookupForm form = new RecipientLookupForm(false, environment.Platform, "D3"))
				{
					form.Show();
					TabControl tabs = UI.Get<TabControl>(form, "recipientTabControl");
					Assert.Equal(2, tabs.TabPages.Count);
					tabs.SelectedIndex = 1;
					ListView contacts = UI.Get<ListView>(form, "caseContactListView");
					contacts.Items[0].Selected = true;
					// A contact is taken by selecting it, not by checking it; the dialog that
					// follows is confirmed.
					UI.WithDialogs(() => UI.Call(form, "toButton_Click"), f => f.DialogResult = DialogResult.OK);
					Assert.Equal("Frank Iversen", UI.Get<TextBox>(form, "toTextBox").Text);
				}
			}
		}

		#endregion

		#region Windows

		[Fact]
		public void ANewMailInspectorIsWrappedAndLosesSentTo()
		{
			using (SendToJalteTorEnvironment environment = new SendToJalteTorEnvironment())
			using (AddInHost host = new AddInHost(new Outlook.Application(), "11.0"))
			{
				// The add-in's private map of wrapped inspectors, keyed by the mail's hash code.
				Dictionary<int, InspectorWrapper> inspectors = UI.Get<Dictionary<int, InspectorWrapper>>(host.Connect, "activeInspectors");
				Outlook.MailItem mail = NewMail("Re: Offer");
				// Displaying a new mail removes the sent marker property and keeps the other user
				// properties.
				mail.UserProperties.Add("Sent to JalteTor", Outlook.OlUserPropertyType.olText);
				mail.UserProperties.Add("Category", Outlook.OlUserPropertyType.olText);
				mail.Display();

				Assert.Same(mail, inspectors[mail.GetHashCode()].MailItem);
				Assert.Equal("Category", mail.UserProperties[1].Name);
				Assert.Equal(1, mail.UserProperties.Count);
				Assert.True(mail.GetInspector.CommandBars["JalteTor Email"].Visible);

				mail.GetInspector.Close(Outlook.OlInspectorClose.olDiscard);
				// Closing the inspector removes its wrapper from the map.
				Assert.Empty(inspectors);
			}
		}

		[Fact]
		public void SwitchedOffByTheUserItsBarsGoAndAfterHostShutdownOutlookReachesItNoMore()
		{
			using (SendToJalteTorEnvironment environment = new SendToJalteTorEnvironment())
			{
				Word.Application word = new Word.Application();
				using (AddInHost host = new AddInHost(word, "11.0"))
				{
					Assert.NotNull(word.CommandBars["JalteTor Email"]);
					Array custom = new object[0];
					// When the user switches the add-in off, both Word bars are removed; looking
					// up a removed bar throws ArgumentException.
					host.Connect.OnDisconnection(ext_DisconnectMode.ext_dm_UserClosed, ref custom);
					Assert.Throws<ArgumentException>(() => word.CommandBars["JalteTor"]);
					Assert.Throws<ArgumentException>(() => word.CommandBars["JalteTor Email"]);
				}

				// An Outlook host is loaded and shut down at once.
				using (AddInHost host = new AddInHost(new Outlook.Application(), "11.0"))
				{
				}
				Outlook.MailItem mail = NewMail("Order");
				mail.Recipients.Add("orders@nordlys.example.com");
				// After host shutdown, sending shows no dialog, unlike a send while the add-in is
				// loaded, so the add-in no longer handles Outlook's send.
				Assert.Empty(UI.WithDialogs(mail.Send));
			}
		}

		[Fact]
		public void ANewExplorerGetsItsBarAndClosingItDropsTheWrapper()
		{
			using (SendToJalteTorEnvironment environment = new SendToJalteTorEnvironment())
			using (AddInHost host = new AddInHost(new Outlook.Application(), "11.0"))
			{
				// The wrapped explorers are keyed by a Guid, not by hash code.
				Dictionary<Guid, ExplorerWrapper> explorers = UI.Get<Dictionary<Guid, ExplorerWrapper>>(host.Connect, "activeExplorers");
				Outlook.Explorer explorer = new Outlook.Application().Explorers.Add();
				// A new explorer has no bar until its first activation.
				Assert.Equal(0, explorer.CommandBars.Count);
				explorer.Activate();
				Assert.Equal(new[] { "Open JalteTor", "Send to JalteTor" }, Captions(explorer.CommandBars["JalteTor"].Controls));
				Assert.Single(explorers);

				explorer.Close();
				Assert.Empty(explorers);
			}
		}

		[Fact]
		public void WordWindowActivationShowsAndHidesTheTwoBars()
		{
			using (SendToJalteTorEnvironment environment = new SendToJalteTorEnvironment())
			{
				Word.Application word = new Word.Application();
				using (AddInHost host = new AddInHost(word, "11.0"))
				{
					CommandBar bar = word.CommandBars["JalteTor"];
					CommandBar emailBar = word.CommandBars["JalteTor Email"];
					Word.Document document = word.Documents.Add();
					Word.Document wordMail = NewMail("Minutes").GetInspector.EditInWord(word);

					document.Activate();
					Assert.True(bar.Visible);
					Assert.False(emailBar.Visible);
					// The bar is moved, so that leaving the window has a position to store.
					bar.RowIndex = 4;

					// leaving the window stores the bar's place (Word 2003 counts one row more)
					wordMail.Activate();
					Assert.False(bar.Visible);
					Assert.True(emailBar.Visible);
					// The position is written to the default settings store under the normal bar's
					// key.
					Assert.Equal("3", SettingsStoreFactory.GetDefaultSettingsStore().ReadSetting("CommandBar_Normal_RowIndex", ""));

					bar.RowIndex = 1;
					document.Activate();
					// Coming back restores the stored row, 3 read back as 4, over the row set
					// while the bar was hidden.
					Assert.Equal(4, bar.RowIndex);
					Assert.True(bar.Visible);
				}
			}
		}

		#endregion
	}
}
