using System;
using System.Windows.Forms;
using JalteTor.Common.SendTo.Entities;

namespace JalteTor.Common.SendTo.UI.WindowsControls.Utils
{
	/// <summary>
	/// Helpers for tree views.
	/// </summary>
	public static class TreeViewUtils
	{
		/// <summary>
		/// Adds a node for each category under a parent, with the categories under it as its child nodes.
		/// Each node shows the category's caption and holds its row in Tag.
		/// </summary>
		/// <param name="nodes">The nodes to add to</param>
		/// <param name="categoryViewData">The categories</param>
		/// <param name="parent">The parent category, or <b>null</b> for the root categories</param>
		public static void CreateCategoryHierarchy(TreeNodeCollection nodes, CategoryViewData categoryViewData, CategoryViewData.CategoriesRow parent)
		{
			string parentID = (parent == null) ? null : parent.ID;
			foreach (CategoryViewData.CategoriesRow row in categoryViewData.Categories.Rows)
			{
				if (row.ParentID == parentID)
				{
					TreeNode node = new TreeNode(row.Caption);
					node.Tag = row;
					nodes.Add(node);
					CreateCategoryHierarchy(node.Nodes, categoryViewData, row);
				}
			}
		}
	}
}
