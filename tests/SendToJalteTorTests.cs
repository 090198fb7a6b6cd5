/*
 * Runs the send-to program's start-up, argument handling, connection check, drop and import flow
 * end to end through its real forms. SendToJalteTorEnvironment builds a throwaway folder holding
 * the platform's data and icon file, a file-based mailbox and an import store, then writes
 * connection settings and the mailbox environment variable to point at it; Dispose puts the
 * registry values and the variable back and deletes the folder. The UI helpers reach private
 * fields and handlers by reflection and answer modal dialogs from a timer, so no user input is
 * needed. Each test creates an environment first, then a MainForm on its Platform, feeds
 * ProcessArguments and reads the Import.xml manifests written under Store/<destination>.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using JalteTor.Common.Localization;
using JalteTor.Common.Settings;
using JalteTor.Common.SendTo.Entities;
using JalteTor.Common.SendTo.Extensions;
using JalteTor.Common.SendTo.UI.WindowsApplication;
using JalteTor.Common.SendTo.UI.WindowsApplication.Controls;
using JalteTor.Common.SendTo.UI.WindowsApplication.Forms;
using JalteTor.Common.SendTo.UI.WindowsControls;
using Microsoft.Win32;
using Xunit;
using Outlook = Microsoft.Office.Interop.Outlook;

// The tests share the user's stored preferences and Windows Forms: one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace JalteTor.Tests
{
	/// <summary>
	/// A copy of the platform stand-in's data (stubs/JalteTorPlatform/Data) and an empty stand-in mailbox in a
	/// temporary folder, signed in as anna; the stored preferences are put back on Dispose.
	/// </summary>
	internal class SendToJalteTorEnvironment : IDisposable
	{
		/// <summary>
		/// Only the values directly under this key are snapshotted and restored; subkeys are left
		/// alone.
		/// </summary>
		private const string KeyName = @"Software\JalteTor\SendToJalteTor";
		/// <summary>
		/// Name-to-value snapshot taken before any Write; Dispose sets each entry back and deletes
		/// names that are not in it.
		/// </summary>
		private Dictionary<string, object> savedSettings = new Dictionary<string, object>();
		/// <summary>
		/// Read during field initialization, before the constructor overrides the variable; it may
		/// be null, and passing null back in Dispose removes the variable.
		/// </summary>
		private string savedMailbox = Environment.GetEnvironmentVariable("JALTETOR_OUTLOOK_MAILBOX");

		/// <summary>
		/// The GUID in N format (32 hex digits, no dashes) gives each environment its own folder;
		/// Dispose deletes it recursively.
		/// </summary>
		public readonly string Folder = Path.Combine(Path.GetTempPath(), "SendToJalteTorTests-" + Guid.NewGuid().ToString("N"));
		/// <summary>
		/// Platform and Preferences are created during field initialization, that is before the
		/// constructor body writes the connection settings below.
		/// </summary>
		public readonly IPlatformExtension Platform = ExtensionFactory.GetExtension();
		public readonly UserPreferences Preferences = new UserPreferences(SettingsStoreFactory.GetDefaultSettingsStore());

		public SendToJalteTorEnvironment()
		{
			// CreateSubKey opens the key or creates it when absent, so an absent key simply gives
			// an empty snapshot.
			using (RegistryKey key = Registry.CurrentUser.CreateSubKey(KeyName))
			{
				foreach (string name in key.GetValueNames())
					savedSettings[name] = key.GetValue(name);
			}
			Directory.CreateDirectory(Path.Combine(Folder, "Mailbox"));
			// The data files are looked up in a JalteTorPlatform folder next to the test assembly;
			// CodeBase is a file URI, so Uri.LocalPath turns it back into a path.
			string data = Path.Combine(Path.GetDirectoryName(new Uri(typeof(SendToJalteTorEnvironment).Assembly.CodeBase).LocalPath), "JalteTorPlatform");
			// File.Copy throws if a source file is missing or the target already exists.
			foreach (string file in new string[] { "JalteTorPlatform.xml", "JalteTorPlatform.ico" })
				File.Copy(Path.Combine(data, file), Path.Combine(Folder, file));
			Environment.SetEnvironmentVariable("JALTETOR_OUTLOOK_MAILBOX", Path.Combine(Folder, "Mailbox"));
			// The server setting is a folder path here: Folder itself, where the data file was
			// just copied.
			Write("JalteTorPlatform.Server", Folder);
			Write("JalteTorPlatform.UserName", "anna");
			Write("JalteTorPlatform.Password", "anna");
			Write("MailProviderName", "Outlook");
			// Reset to false so every test starts with the drop prompt shown and nothing cleared
			// or deleted after an import, whatever an earlier run left stored.
			Preferences.SkipDropPrompt = false;
			Preferences.SkipClearAfterImport = false;
			Preferences.DeleteMailAfterImport = false;
		}

		public string DataFile { get { return Path.Combine(Folder, "JalteTorPlatform.xml"); } }

		public void Write(string name, string value)
		{
			// The default settings store is fetched anew on each call rather than held.
			SettingsStoreFactory.GetDefaultSettingsStore().WriteSetting(name, value);
		}

		/// <summary>Puts a mail into the stand-in mailbox's inbox.</summary>
		public void AddMail(string entryID, string subject)
		{
			// An item file is header lines, a blank line, then the body; a mail with the same
			// entry ID overwrites the earlier file.
			File.WriteAllText(MailFile(entryID), "EntryID: " + entryID + "\nFolder: Inbox\nMessageClass: IPM.Note\nSubject: " + subject + "\n\nHello");
		}

		/// <summary>
		/// Same path AddMail writes, so a test can check that a mail was deleted with File.Exists.
		/// </summary>
		public string MailFile(string entryID) { return Path.Combine(Folder, "Mailbox", entryID + ".item"); }

		/// <summary>Selects mails of the mailbox in an Outlook explorer and starts a drag of them.</summary>
		public DataObject DragMails(params string[] entryIDs)
		{
			Outlook.Application outlook = new Outlook.Application();
			Outlook.Explorer explorer = outlook.Explorers.Add();
			// Items are found by entry ID in the session, so each must have been written with
			// AddMail before the drag.
			foreach (string entryID in entryIDs)
				explorer.AddToSelection(outlook.Session.GetItemFromID(entryID));
			return explorer.CreateDragData();
		}

		/// <summary>Writes a file to import.</summary>
		public string AddFile(string name)
		{
			// The content is the file's own name; an existing file is overwritten, and the full
			// path is returned for use as an argument.
			string path = Path.Combine(Folder, name);
			File.WriteAllText(path, name);
			return path;
		}

		/// <summary>Gets the manifests of the imports stored under a destination, in order.</summary>
		public XmlElement[] Imports(string destinationID)
		{
			// Each import is a folder under Store/<destination>, sorted by path with the default
			// string comparer; an empty array before any import makes Single() fail on the count.
			string folder = Path.Combine(Folder, "Store", destinationID);
			if (!Directory.Exists(folder))
				return new XmlElement[0];
			return Directory.GetDirectories(folder).OrderBy(d => d).Select(d =>
			{
				XmlDocument document = new XmlDocument();
				// Load throws if an import folder has no Import.xml.
				document.Load(Path.Combine(d, "Import.xml"));
				return document.DocumentElement;
			}).ToArray();
		}

		public void Dispose()
		{
			// Closes every explorer, including those DragMails opened, through a new Application
			// object.
			foreach (Outlook.Explorer explorer in new Outlook.Application().Explorers)
				explorer.Close();
			Environment.SetEnvironmentVariable("JALTETOR_OUTLOOK_MAILBOX", savedMailbox);
			// Restores in two passes: names added during the test are deleted first, then each
			// saved name gets its saved value back.
			using (RegistryKey key = Registry.CurrentUser.CreateSubKey(KeyName))
			{
				foreach (string name in key.GetValueNames())
				{
					if (!savedSettings.ContainsKey(name))
						key.DeleteValue(name);
				}
				foreach (KeyValuePair<string, object> setting in savedSettings)
					key.SetValue(setting.Key, setting.Value);
			}
			// Removes the copies, mailbox and store together; it throws if a file inside is still
			// open.
			Directory.Delete(Folder, true);
		}
	}

	/// <summary>Reaches into forms and answers their modal dialogs.</summary>
	internal static class UI
	{
		/// <summary>A text of the program, as its dialogs show it.</summary>
		public static string Text(string key)
		{
			// Strings come from the SendToJalteTor provider with the Localization resource folder,
			// so a test compares against the caption text rather than a literal.
			IStringProvider stringProvider = StringProviderFactory.GetStringProvider("SendToJalteTor");
			stringProvider.ResourceBaseLocation = "Localization";
			return stringProvider.GetString(key);
		}

		public static T Get<T>(object target, string field)
		{
			// Only fields of the runtime type are found, public or not; a wrong name makes
			// GetField return null and the call throw NullReferenceException.
			return (T)target.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(target);
		}

		/// <summary>Calls an event handler (sender and empty event arguments) or another method by name.</summary>
		public static object Call(object target, string method, params object[] args)
		{
			// A private method declared only on a base class is not found, and an overloaded name
			// makes GetMethod throw AmbiguousMatchException.
			MethodInfo info = target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
			// No arguments plus a two-parameter method is taken as an event handler; for example
			// Call(dialog, "yesButton_Click") runs yesButton_Click(dialog, EventArgs.Empty).
			if (args.Length == 0 && info.GetParameters().Length == 2)
				args = new object[] { target, EventArgs.Empty };
			try
			{
				return info.Invoke(target, args);
			}
			catch (TargetInvocationException exception)
			{
				// Unwraps the reflection wrapper so the caller and xUnit see the exception the
				// method itself threw.
				throw exception.InnerException;
			}
		}

		/// <summary>
		/// Runs an action that shows modal dialogs. Each dialog on top gets the next answer (posted to it, so that
		/// a dialog it opens is answered in turn); a dialog left without an answer is cancelled. Returns the
		/// dialogs in the order they were answered.
		/// </summary>
		public static List<Form> WithDialogs(Action action, params Action<Form>[] answers)
		{
			List<Form> dialogs = new List<Form>();
			// Together with lastAnswer this keeps one dialog from being answered twice while its
			// posted answer has not closed it yet.
			Form lastDialog = null;
			DateTime lastAnswer = DateTime.MinValue;
			// A Windows Forms timer ticks on this thread's message loop, so ticks only run while
			// the action pumps messages, as a modal dialog's loop does; the using stops it once
			// the action returns.
			using (Timer timer = new Timer())
			{
				timer.Interval = 100;
				timer.Tick += delegate
				{
					// The last open form that is modal and visible counts as the one on top, so a
					// dialog opened from another dialog is chosen over it.
					Form dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible);
					// The same dialog is skipped for one second after its answer; at a 100 ms
					// interval that is about nine ticks, after which a dialog still open is
					// answered again with the next answer.
					if (dialog == null || (dialog == lastDialog && DateTime.Now - lastAnswer < TimeSpan.FromSeconds(1)))
						return;
					lastDialog = dialog;
					lastAnswer = DateTime.Now;
					dialogs.Add(dialog);
					// The nth dialog seen takes answers[n-1]; beyond the list it is cancelled.
					// Example: with one answer, the first dialog gets it and a second one is
					// closed with Cancel.
					Action<Form> answer = dialogs.Count <= answers.Length ? answers[dialogs.Count - 1] : (f => f.DialogResult = DialogResult.Cancel);
					// BeginInvoke posts the answer instead of running it inside the tick, so an
					// answer that opens another modal dialog does not block the timer and the next
					// tick can answer that one.
					dialog.BeginInvoke(answer, dialog);
				};
				timer.Start();
				action();
			}
			// The list keeps the order seen, a re-answered dialog appearing once per answer.
			return dialogs;
		}
	}

	/// <summary>The program's start and main window (SendToJalteTor.exe) over the platform stand-in.</summary>
	public class SendToJalteTorTests
	{
		private static TreeNodeCollection Records(MainForm mainForm)
		{
			// Root nodes of the lookup's private tree; each node's Tag holds the record row whose
			// ID the tests read.
			DestinationLookupControl lookup = UI.Get<DestinationLookupControl>(mainForm, "destinationLookupControl");
			return UI.Get<TreeView>(lookup, "recordTreeView").Nodes;
		}

		private static AbstractImportItem[] Items(MainForm mainForm)
		{
			return UI.Get<ImportItemPropertiesControl>(mainForm, "importItemPropertiesControl").ImportItems;
		}

		/// <summary>Drops files on the first record shown, as the lookup reports it.</summary>
		private static void Drop(MainForm mainForm, params string[] files)
		{
			Drop(mainForm, new DataObject(DataFormats.FileDrop, files));
		}

		private static void Drop(MainForm mainForm, DataObject data)
		{
			// Copy is both allowed and chosen; key state and position are zero.
			DragEventArgs drag = new DragEventArgs(data, 0, 0, 0, DragDropEffects.Copy, DragDropEffects.Copy);
			// Always the first root node, so a search must have shown at least one record before a
			// drop.
			RecordViewData.RecordsRow record = (RecordViewData.RecordsRow)Records(mainForm)[0].Tag;
			// Calls the main form's drop handler directly with that record, without going through
			// the lookup's own drag handling.
			UI.Call(mainForm, "destinationLookupControl_ItemsDropped", mainForm, new DestinationDropEventArgs(record, drag));
		}

		private static void Answer(Form dialog, string button)
		{
			// Button handlers are named <button>_Click; Call passes the dialog as sender.
			UI.Call(dialog, button + "_Click");
		}

		[Fact]
		public void FileOnTheCommandLineIsImportedIntoTheCaseSearchedFor()
		{
			using (SendToJalteTorEnvironment environment = new SendToJalteTorEnvironment())
			using (MainForm mainForm = new MainForm(environment.Platform))
			{
				// The path becomes an item and the searchParam text chooses the records; selecting
				// the first record is what enables import.
				mainForm.ProcessArguments(new string[] { environment.AddFile("letter.txt"), "searchParam=Nordlys Trading Ltd" });
				mainForm.Show();
				Records(mainForm)[0].TreeView.SelectedNode = Records(mainForm)[0];
				Assert.True(UI.Get<Button>(mainForm, "importButton").Enabled);
				UI.Call(mainForm, "importButton_Click");

				// Exactly one import with one Item is expected, whose subject comes from the file
				// name; the list is empty afterwards.
				XmlElement item = (XmlElement)environment.Imports("K1").Single().SelectSingleNode("Item");
				Assert.Equal("letter.txt", item.GetAttribute("Subject"));
				Assert.Equal("DC1", item.GetAttribute("ClassID"));
				Assert.Empty(Items(mainForm));
			}
		}

		[Fact]
		public void AParameterFileAndTheContactsViewFillTheListAndTheLookup()
		{
			using (SendToJalteTorEnvironment environment = new SendToJalteTorEnvironment())
			using (MainForm mainForm = new MainForm(environment.Platform))
			{
				environment.AddMail("E1", "Order 42");
				string file = environment.AddFile("meeting notes.rtf");
				string parameterFile = Path.Combine(environment.Folder, "parameters.txt");
				// Arguments in the parameter file are separated by spaces, quoted ones kept whole,
				// with a leading space included, so parsing must handle all of these.
				File.WriteAllText(parameterFile, " outlookID=E1 \"" + file + "\" \"searchParam=Nordlys\"");

				mainForm.ProcessArguments(new string[] { "view=Contacts", "parameterfile=" + parameterFile });

				AbstractImportItem[] items = Items(mainForm);
				ImportEmail email = items.OfType<ImportEmail>().Single();
				Assert.Equal(new[] { "E1", "Outlook", "Order 42" }, new[] { email.EmailID, email.MailProviderName, email.Subject });
				Assert.Equal(file, items.OfType<ImportDocument>().Single().FilePath);

				DestinationLookupControl lookup = UI.Get<DestinationLookupControl>(mainForm, "destinationLookupControl");
				Assert.Equal(JalteTorLookupMode.Contacts, lookup.LookupMode);
				Assert.Equal("C1", ((RecordViewData.RecordsRow)Records(mainForm)[0].Tag).ID);
			}
		}

		[Fact]
		public void AFailedConnectionIsToldAndTheConnectionSettingsAreOpenedUntilTheyWork()
		{
			using (SendToJalteTorEnvironment environment = new SendToJalteTorEnvironment())
			{
				// A private static method reached by reflection; it shows its own dialogs, so each
				// call runs inside WithDialogs.
				MethodInfo connect = typeof(Program).GetMethod("ConnectionEstablished", BindingFlags.Static | BindingFlags.NonPublic);
				bool established = true;
				int tab = -1;

				// No data at the server: told, settings closed unchanged: no start
				environment.Write("JalteTorPlatform.Server", Path.Combine(environment.Folder, "missing"));
				// The message box is confirmed with OK, then the settings form records its
				// selected tab and is cancelled, so the method must return false.
				List<Form> dialogs = UI.WithDialogs(() => established = (bool)connect.Invoke(null, new object[] { environment.Platform }),
					messageBox => messageBox.DialogResult = DialogResult.OK,
					settings => { tab = UI.Get<TabControl>(settings, "tabControl").SelectedIndex; settings.DialogResult = DialogResult.Cancel; });
				Assert.False(established);
				Assert.Equal(new[] { UI.Text("String.CouldNotConnectCaption"), "SettingsForm" }, dialogs.Select(d => d is SettingsForm ? "SettingsForm" : d.Text));
				Assert.Equal(2, tab);

				// A wrong password: told; the corrected password is saved and connects
				environment.Write("JalteTorPlatform.Server", environment.Folder);
				environment.Write("JalteTorPlatform.Password", "wrong");
				dialogs = UI.WithDialogs(() => established = (bool)connect.Invoke(null, new object[] { environment.Platform }),
					messageBox => messageBox.DialogResult = DialogResult.OK,
					settings =>
					{
						// Corrects the password in the connection control and confirms, after
						// which the method returns true with just the two dialogs shown.
						UI.Get<TextBox>(UI.Get<Control>(settings, "connectionSettingsControl"), "passwordTextBox").Text = "anna";
						UI.Call(settings, "btnOK_Click");
					});
				Assert.True(established);
				Assert.Equal(UI.Text("String.AuthenticationFailedCaption"), dialogs[0].Text);
				Assert.Equal(2, dialogs.Count);
			}
		}

		[Fact]
		public void ItemsDroppedOnACaseAreImportedKeptOrTakenBackAsTheDropDialogIsAnswered()
		{
			using (SendToJalteTorEnvironment environment = new SendToJalteTorEnvironment())
			using (MainForm mainForm = new MainForm(environment.Platform))
			{
				string listed = environment.AddFile("listed.txt");
				string dropped = environment.AddFile("dropped.txt");
				mainForm.ProcessArguments(new string[] { listed, "searchParam=Supply" });
				mainForm.Show();

				// Yes: only the dropped file goes to the case; the listed one stays
				List<Form> dialogs = UI.WithDialogs(() => Drop(mainForm, dropped), d => Answer(d, "yesButton"));
				Assert.Contains("2026-0001", UI.Get<Label>(dialogs.Single(), "questionLabel").Text);
				Assert.Equal("dropped.txt", environment.Imports("K1").Single().SelectSingleNode("Item/@Subject").Value);
				Assert.Equal(new[] { listed }, Items(mainForm).OfType<ImportDocument>().Select(d => d.FilePath));

				// No: the drop is taken back; Yes and change properties: it stays to edit
				UI.WithDialogs(() => Drop(mainForm, dropped), d => Answer(d, "noButton"));
				Assert.Single(Items(mainForm));
				UI.WithDialogs(() => Drop(mainForm, dropped), d => Answer(d, "yesAndChangeButton"));
				Assert.Equal(2, Items(mainForm).Length);
				Assert.Single(environment.Imports("K1"));

				// Don't ask again: kept as the preference, and the next drop (two Outlook mails) imports at once
				UI.WithDialogs(() => Drop(mainForm, environment.AddFile("second.txt")),
					d => { UI.Get<CheckBox>(d, "skipPromptCheckBox").Checked = true; Answer(d, "yesButton"); });
				Assert.True(environment.Preferences.SkipDropPrompt);
				environment.AddMail("E1", "Order 42");
				environment.AddMail("E2", "Minutes");
				// With the preference set no dialog appears, so WithDialogs returns an empty list;
				// both mails go as the third import, in either order, hence the sort.
				Assert.Empty(UI.WithDialogs(() => Drop(mainForm, environment.DragMails("E1", "E2"))));
				Assert.Equal(new[] { "Minutes", "Order 42" }, environment.Imports("K1")[2].SelectNodes("Item/@Subject").Cast<XmlNode>().Select(n => n.Value).OrderBy(v => v));
			}
		}

		[Fact]
		public void AfterAnImportFilesAndMailsAreDeletedAsAskedAndExitFlagEndsTheProgram()
		{
			using (SendToJalteTorEnvironment environment = new SendToJalteTorEnvironment())
			{
				// Not in a using: exitFlag disposes the form itself, which the last assertion
				// checks.
				MainForm mainForm = new MainForm(environment.Platform);
				environment.AddMail("E7", "Invoice");
				string passed = environment.AddFile("passed.txt");
				string added = environment.AddFile("added.txt");
				environment.Preferences.DeleteMailAfterImport = true;
				environment.Preferences.SkipClearAfterImport = true;
				// deleteFiles removes only the file passed as an argument, not the one added
				// through AddFiles; DeleteMailAfterImport removes the mail file, and
				// SkipClearAfterImport keeps all three items listed.
				mainForm.ProcessArguments(new string[] { passed, "outlookID=E7", "deleteFiles=1", "exitFlag=1", "searchParam=Supply" });
				UI.Get<ImportItemPropertiesControl>(mainForm, "importItemPropertiesControl").AddFiles(new string[] { added });
				mainForm.Show();
				Records(mainForm)[0].TreeView.SelectedNode = Records(mainForm)[0];
				Assert.Equal(3, Items(mainForm).Length);

				UI.Call(mainForm, "importButton_Click");

				Assert.Equal(3, environment.Imports("K1").Single().SelectNodes("Item").Count);
				Assert.False(File.Exists(passed));
				Assert.True(File.Exists(added));
				Assert.False(File.Exists(environment.MailFile("E7")));
				Assert.Equal(3, Items(mainForm).Length);
				Assert.True(mainForm.IsDisposed);
			}
		}

		[Fact]
		public void FilesNeverShownAreImportedWithThePlatformsDefaultsAndTheShownOneWithItsOwnValues()
		{
			using (SendToJalteTorEnvironment environment = new SendToJalteTorEnvironment())
			using (MainForm mainForm = new MainForm(environment.Platform))
			{
				mainForm.ProcessArguments(new string[] { environment.AddFile("first.txt"), environment.AddFile("second.txt"), "searchParam=Supply" });
				mainForm.Show();
				ComboBox status = UI.Get<ComboBox>(UI.Get<ImportItemPropertiesControl>(mainForm, "importItemPropertiesControl"), "statusComboBox");
				// The status is set while the first file is shown, so only it gets the chosen
				// status; the second keeps the default, and the results are sorted so store order
				// does not matter.
				status.SelectedIndex = status.FindStringExact("Final");
				Records(mainForm)[0].TreeView.SelectedNode = Records(mainForm)[0];
				UI.Call(mainForm, "importButton_Click");

				Assert.Equal(new[] { "first.txt DC1 ST2 |Normal|Legal", "second.txt DC1 ST1 |Normal|Legal" },
					environment.Imports("K1").Single().SelectNodes("Item").Cast<XmlElement>().Select(i => i.GetAttribute("Subject") + " " +
						i.GetAttribute("ClassID") + " " + i.GetAttribute("StatusID") + " " +
						string.Join("|", i.SelectNodes("CustomField").Cast<XmlElement>().Select(f => f.InnerText))).OrderBy(s => s));
			}
		}

		[Fact]
		public void ImportIsDisabledWhileAnItemLacksItsRequiredSubject()
		{
			using (SendToJalteTorEnvironment environment = new SendToJalteTorEnvironment())
			using (MainForm mainForm = new MainForm(environment.Platform))
			{
				mainForm.ProcessArguments(new string[] { environment.AddFile("letter.txt"), "searchParam=Supply" });
				mainForm.Show();
				Records(mainForm)[0].TreeView.SelectedNode = Records(mainForm)[0];
				TextBox subject = UI.Get<TextBox>(UI.Get<ImportItemPropertiesControl>(mainForm, "importItemPropertiesControl"), "subjectTextBox");
				Button import = UI.Get<Button>(mainForm, "importButton");

				// The text change alone updates the import button, with no other call in between.
				subject.Text = "";
				Assert.False(import.Enabled);
				subject.Text = "Letter";
				Assert.True(import.Enabled);
			}
		}
	}
}
