/*
 * Tests of the shared localization, settings and file helpers. They switch the thread culture
 * through user preferences and read the localized dialog texts, fall back from a missing culture
 * file to its parent and then to English, translate a user control and its menu from a key-to-text
 * provider, and expand dropped folders into their files. Tests that change the thread's cultures
 * save them first and restore them in a finally block, so later tests on the same thread start
 * from the cultures they had.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using JalteTor.Common.Localization;
using JalteTor.Common.Settings;
using JalteTor.Common.SendTo.UI.WindowsApplication.Forms;
using JalteTor.Common.Utils;
using Xunit;

namespace JalteTor.Tests
{
	public class CommonTests
	{
		/// <summary>A store in memory, so that a test changes no stored preference.</summary>
		private class MemoryStore : ISettingsStore
		{
			/// <summary>
			/// Unknown names return the given default, so preferences built on a fresh store start
			/// from their defaults and nothing persists past the test.
			/// </summary>
			private Dictionary<string, string> values = new Dictionary<string, string>();
			public object ReadSetting(string name, string defaultValue) { return values.ContainsKey(name) ? values[name] : defaultValue; }
			public void WriteSetting(string name, string value) { values[name] = value; }
		}

		/// <summary>A user control with a menu, labels and a nested user control, as a designer makes them.</summary>
		private class ItemsControl : UserControl
		{
			/// <summary>
			/// Public fields, so the test can read the results; the keys name the item through the
			/// control's type and field, for example ItemsControl.viewMenuItem.Text.
			/// </summary>
			public MenuItem viewMenuItem = new MenuItem("View");
			public ContextMenu itemMenu;
			public Label nameLabel = new Label();
			public Label keptLabel = new Label();
			public Label innerLabel = new Label();

			public ItemsControl()
			{
				itemMenu = new ContextMenu(new MenuItem[] { viewMenuItem });
				nameLabel.Name = "nameLabel";
				keptLabel.Name = "keptLabel";
				// No key exists for keptLabel, so this designer text must survive translation
				// unchanged.
				keptLabel.Text = "Designer text";
				// Shares nameLabel's Name but lives in a nested user control, where the key
				// ItemsControl.nameLabel.Text must not reach it.
				innerLabel.Name = "nameLabel";
				UserControl innerControl = new UserControl();
				innerControl.Controls.Add(innerLabel);
				Controls.AddRange(new Control[] { nameLabel, keptLabel, innerControl });
			}
		}

		private class DictionaryProvider : IStringProvider
		{
			public Dictionary<string, string> Texts = new Dictionary<string, string>();
			/// <summary>
			/// A missing key gives null, the same as a provider with no text for it.
			/// </summary>
			public string GetString(string key) { string text; return Texts.TryGetValue(key, out text) ? text : null; }
			public string ResourceBaseLocation { get; set; }
			public CultureInfo[] GetSupportedCultures() { return null; }
			public string FallbackCultureName { get { return "en"; } }
		}

		/// <summary>
		/// Texts of the sending dialogs, read from culture files under the Localization folder.
		/// </summary>
		private static IStringProvider SendToJalteTorTexts()
		{
			IStringProvider provider = StringProviderFactory.GetStringProvider("SendToJalteTor");
			provider.ResourceBaseLocation = "Localization";
			return provider;
		}

		/// <summary>
		/// Looks only among the form's direct children by Name; an absent name gives null there, so
		/// reading Text throws.
		/// </summary>
		private static string TextOf(Form form, string controlName)
		{
			return form.Controls[controlName].Text;
		}

		[Fact]
		public void SetThreadCultureSwitchesTheDropDialogToGermanAndBack()
		{
			// Both cultures are saved because SetThreadCulture changes both on the test thread.
			CultureInfo uiCulture = Thread.CurrentThread.CurrentUICulture;
			CultureInfo culture = Thread.CurrentThread.CurrentCulture;
			try
			{
				UserPreferences preferences = new UserPreferences(new MemoryStore());
				// The two-letter language "de" becomes the specific culture de-DE, as the next
				// assertion checks.
				preferences.Language = "de";
				preferences.SetThreadCulture();
				Assert.Equal("de-DE", Thread.CurrentThread.CurrentCulture.Name);
				// The dialog takes its texts when constructed, so a new one is made after each
				// switch; the argument is inserted into the question text.
				using (ImportDroppedItemsDialog dialog = new ImportDroppedItemsDialog("Case 7"))
				{
					Assert.Equal("Abgelegte Elemente importieren", dialog.Text);
					Assert.Equal("Möchten Sie die abgelegten Elemente unter Case 7 importieren?", TextOf(dialog, "questionLabel"));
					Assert.Equal("&Nein", TextOf(dialog, "noButton"));
				}

				// Switching back checks that a second dialog follows the new culture rather than
				// the first one.
				preferences.Language = "en";
				preferences.SetThreadCulture();
				using (ImportDroppedItemsDialog dialog = new ImportDroppedItemsDialog("Case 7"))
				{
					Assert.Equal("Import dropped items", dialog.Text);
					Assert.Equal("Do you want to import the dropped items under Case 7?", TextOf(dialog, "questionLabel"));
					Assert.Equal("&No", TextOf(dialog, "noButton"));
				}
			}
			finally
			{
				Thread.CurrentThread.CurrentUICulture = uiCulture;
				Thread.CurrentThread.CurrentCulture = culture;
			}
		}

		[Fact]
		public void TextsWithoutGermanFallBackToEnglishAndCulturesComeFromTheFiles()
		{
			CultureInfo uiCulture = Thread.CurrentThread.CurrentUICulture;
			try
			{
				// de-AT has no file of its own: its parent de gives the German texts, and the German file
				// leaves out the texts that read the same in English.
				Thread.CurrentThread.CurrentUICulture = new CultureInfo("de-AT");
				IStringProvider provider = SendToJalteTorTexts();
				Assert.Equal("Abbrechen", provider.GetString("RecipientsForm.cancelButton.Text"));
				// OK is taken from the English file.
				Assert.Equal("OK", provider.GetString("RecipientsForm.okButton.Text"));
				// A key absent from every file gives null, not the key or an empty string.
				Assert.Null(provider.GetString("NoSuchKey"));

				// The supported cultures come from the files present; they are sorted here because
				// the provider's order is not part of the check.
				Assert.Equal(new[] { "de", "en" }, provider.GetSupportedCultures().Select(c => c.Name).OrderBy(n => n));
			}
			finally
			{
				Thread.CurrentThread.CurrentUICulture = uiCulture;
			}
		}

		[Fact]
		public void LocalizerFindsMenuItemsByFieldAndKeepsDesignerTexts()
		{
			DictionaryProvider provider = new DictionaryProvider();
			provider.Texts["ItemsControl.viewMenuItem.Text"] = "Anzeigen";
			provider.Texts["ItemsControl.nameLabel.Text"] = "Name:";
			using (ItemsControl control = new ItemsControl())
			{
				// Menus are not part of the control tree, so TranslateMenu takes the owning
				// control, whose type name starts each key.
				Localizer localizer = new Localizer(provider);
				localizer.TranslateControl(control);
				localizer.TranslateMenu(control, control.itemMenu);

				Assert.Equal("Anzeigen", control.viewMenuItem.Text);
				Assert.Equal("Name:", control.nameLabel.Text);
				Assert.Equal("Designer text", control.keptLabel.Text);
				// A nested user control translates its own controls under its own type name.
				Assert.Equal("", control.innerLabel.Text);
			}
		}

		[Fact]
		public void ProcessFileDropExpandsADroppedFolder()
		{
			// A Guid in the name keeps runs apart; the finally block deletes the folder with its
			// contents.
			string folder = Path.Combine(Path.GetTempPath(), "CommonTests" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(Path.Combine(folder, "sub"));
			try
			{
				string single = Path.Combine(folder, "single.txt");
				string dropped = Path.Combine(folder, "sub");
				string inner = Path.Combine(dropped, "inner.txt");
				File.WriteAllText(single, "1");
				File.WriteAllText(inner, "2");

				// A dropped file is kept as given and a dropped folder is replaced by the files
				// inside it, in drop order.
				Assert.Equal(new[] { single, inner }, FileUtils.ProcessFileDrop(new[] { single, dropped }));
			}
			finally
			{
				Directory.Delete(folder, true);
			}
		}
	}
}
