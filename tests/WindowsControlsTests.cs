/*
 * Checks the shared lookup, category tree and icon list controls against the platform extension's
 * data. ShowLookup configures a DestinationLookupControl, adds it to a shown form and only then
 * calls Initialize, and the Nodes and IDs helpers read the control's private tree view by
 * reflection so assertions compare comma-joined record IDs. One test changes stored user
 * preferences and puts the old values back in a finally block.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using JalteTor.Common.Settings;
using JalteTor.Common.SendTo.Entities;
using JalteTor.Common.SendTo.Extensions;
using JalteTor.Common.SendTo.UI.WindowsControls;
using JalteTor.Common.SendTo.UI.WindowsControls.Utils;
using Xunit;

namespace JalteTor.Tests
{
	/// <summary>The shared controls over the platform stand-in (its data file: stubs/JalteTorPlatform/Data).</summary>
	public class WindowsControlsTests
	{
		/// <summary>A lookup on a shown form, set up as RecipientLookupForm sets up its own.</summary>
		private static DestinationLookupControl ShowLookup(Form form, JalteTorLookupMode mode, bool lockLookupMode)
		{
			// Mode, extension and checkboxes are set before the form is shown and Initialize runs.
			DestinationLookupControl lookup = new DestinationLookupControl();
			lookup.LookupMode = mode;
			lookup.PlatformExtension = ExtensionFactory.GetExtension();
			lookup.CheckBoxes = true;
			form.Controls.Add(lookup);
			form.Show();
			lookup.Initialize(lockLookupMode);
			return lookup;
		}

		private static TreeNodeCollection Nodes(DestinationLookupControl lookup)
		{
			FieldInfo field = typeof(DestinationLookupControl).GetField("recordTreeView", BindingFlags.Instance | BindingFlags.NonPublic);
			return ((TreeView)field.GetValue(lookup)).Nodes;
		}

		private static string IDs(DestinationLookupControl lookup)
		{
			// Joins the record ID of each root node in display order, for example "C1,C3".
			return string.Join(",", Nodes(lookup).Cast<TreeNode>().Select(n => ((RecordViewData.RecordsRow)n.Tag).ID));
		}

		[Fact]
		public void SearchShowsThePlatformsMatchingRecordsOfTheMode()
		{
			using (Form form = new Form())
			{
				DestinationLookupControl lookup = ShowLookup(form, JalteTorLookupMode.Contacts, true);
				lookup.SearchText = "en";
				lookup.Search();
				Assert.Equal("C4,C5", IDs(lookup));
				Assert.Equal("Frank Iversen <frank.iversen@work.example.com>", Nodes(lookup)[0].Text);

				// PopulateView(false) ignores the search text: all contacts
				lookup.PopulateView(false);
				Assert.Equal("C1,C2,C3,C4,C5", IDs(lookup));
			}
		}

		[Fact]
		public void CheckedRecordsComeBackAndEveryCheckIsCounted()
		{
			using (Form form = new Form())
			{
				DestinationLookupControl lookup = ShowLookup(form, JalteTorLookupMode.Contacts, true);
				int checkedRecords = 0;
				// Adds one per check event and subtracts one per uncheck, so the count equals the
				// records currently checked as the events report them.
				lookup.Check += delegate(object sender, TreeViewEventArgs e) { checkedRecords += e.Node.Checked ? 1 : -1; };
				lookup.PopulateView(false);
				Nodes(lookup)[0].Checked = true;
				Nodes(lookup)[2].Checked = true;
				Assert.Equal(new[] { "C1", "C3" }, lookup.GetCheckedRecords().Select(r => r.ID));
				Assert.Equal(2, checkedRecords);

				lookup.ClearChecked();
				Assert.Empty(lookup.GetCheckedRecords());
				Assert.Equal(0, checkedRecords);

				// a new search unchecks what it removes
				Nodes(lookup)[1].Checked = true;
				// The search removes the checked node, which must raise an uncheck event and bring
				// the count back to zero.
				lookup.Search();
				Assert.Equal(0, checkedRecords);
			}
		}

		[Fact]
		public void ModeChangeSearchesCasesInTheOrderOfTheSortPreference()
		{
			UserPreferences preferences = new UserPreferences(SettingsStoreFactory.GetDefaultSettingsStore());
			// These preferences persist beyond the test, so their values are kept and restored in
			// finally.
			CaseViewSortColumns sortColumn = preferences.CaseViewSortColumn;
			bool searchAutomatically = preferences.SearchAutomatically;
			try
			{
				preferences.CaseViewSortColumn = CaseViewSortColumns.CaseType;
				preferences.SearchAutomatically = true;
				using (Form form = new Form())
				{
					DestinationLookupControl lookup = ShowLookup(form, JalteTorLookupMode.Contacts, false);
					// With SearchAutomatically on, setting the mode alone fills the tree; with it
					// off, switching mode empties the tree without a search.
					lookup.LookupMode = JalteTorLookupMode.Cases;
					// Advice, Complaint, Contract
					Assert.Equal("K3,K2,K1", IDs(lookup));

					preferences.SearchAutomatically = false;
					lookup.LookupMode = JalteTorLookupMode.Contacts;
					Assert.Empty(Nodes(lookup));
				}
			}
			finally
			{
				preferences.CaseViewSortColumn = sortColumn;
				preferences.SearchAutomatically = searchAutomatically;
			}
		}

		[Fact]
		public void CategoryTreeHasEachRowUnderItsParent()
		{
			CategoryViewData categories = ExtensionFactory.GetExtension().GetTargetGroupCategories();
			TreeView tree = new TreeView();
			// A null parent ID builds the hierarchy from its top-level rows.
			TreeViewUtils.CreateCategoryHierarchy(tree.Nodes, categories, null);

			Assert.Equal(new[] { "Newsletters", "Events" }, tree.Nodes.Cast<TreeNode>().Select(n => n.Text));
			int count = 0;
			Action<TreeNodeCollection, string> check = null;
			// Each node's row must name the enclosing node's row as parent, null at the top;
			// counting every node confirms no row was left out.
			check = delegate(TreeNodeCollection nodes, string parentID)
			{
				foreach (TreeNode node in nodes)
				{
					CategoryViewData.CategoriesRow row = (CategoryViewData.CategoriesRow)node.Tag;
					Assert.Equal(parentID, row.ParentID);
					count++;
					check(node.Nodes, row.ID);
				}
			};
			check(tree.Nodes, null);
			Assert.Equal(categories.Categories.Count, count);
		}

		[Fact]
		public void FileIconsAreAddedOncePerKindAfterTheEmailIcon()
		{
			ImageList small = new ImageList();
			ImageList large = new ImageList();
			// An existing image sits first, so file icons start at index 1; an extension already
			// seen, in any letter case, reuses its index, so c.TXT gets a.txt's 1.
			small.Images.Add(new Bitmap(16, 16));
			IconListManager manager = new IconListManager(small, large);

			Assert.Equal(1, manager.AddFileIcon("/tmp/a.txt"));
			Assert.Equal(2, manager.AddFileIcon("/tmp/b.pdf"));
			Assert.Equal(1, manager.AddFileIcon("/tmp/c.TXT"));
			Assert.Equal(3, small.Images.Count);
			Assert.Equal(3, large.Images.Count);
		}
	}
}
