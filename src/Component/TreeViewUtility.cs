/*
 * Holds the rules for moving nodes in a tree. A node whose Tag is null is a folder; any other node
 * is an item whose Tag holds its file name string. IsTreeNodeMovable combines IsAncestor,
 * IsFolderNode and NodeExists to refuse a move onto the node itself, into its own subtree, or into
 * a folder that already holds an item with the same Tag.
 */
using System;
using System.Windows.Forms;

namespace BookshelfApplication.Component
{
	public class TreeViewUtility
	{
		public static bool IsTreeNodeMovable(TreeNode source, TreeNode target)
		{
			// check target isn't equal to null
			if(target == null || source == null)
			{
				return false;
			}
			
			if(target == source)
			{
				return false;
			}
			if(target.Parent == source)
			{
				return false;
			}
			// もしTragetの先祖(Parentも探索する)にSouceがあるなら移動は不可能
			if(IsAncestor(target, source))
			{
				return false;
			}
			try
			{
				string itemName = source.Tag as string;
				// A folder may move only into a folder other than the one it is already in.
				if(IsFolderNode(source))
				{
					if(source.Parent != target && IsFolderNode(target))
					{
						return true;
					}
					else
					{
						return false;
					}
				}
				else
				{
					if(IsFolderNode(target))
					{
						// An item is refused only when the target folder directly contains an item
						// with an equal Tag string; deeper levels are not searched.
						if(NodeExists(target, itemName))
						{
							return false;
						}
						else
						{
							return true;
						}
					}
				}
			}
			catch(InvalidCastException ice)
			{
				WsLib.Forms.ExceptionBox.Show(ice);
			}
			return true;
		}


		/// <summary>
		/// descendant 自身とその祖先に ancestor が含まれるかを調べる
		/// </summary>
		/// <param name="descendant">子孫のnode</param>
		/// <param name="ancestor">親や親の親のnode</param>
		public static bool IsAncestor(TreeNode descendant, TreeNode ancestor)
		{
			// The walk starts at descendant itself, so a node counts as its own ancestor.
			for(TreeNode desAncestor = descendant; desAncestor != null; desAncestor = desAncestor.Parent)
			{
				if(desAncestor == ancestor)
				{
					return true;
				}
			}
			return false;
		}

		private static bool NodeExists(TreeNode folder, string sourceItemFileName)
		{
			foreach(TreeNode child in folder.Nodes)
			{
				if(!TreeViewUtility.IsFolderNode(child))
				{
					string childFileName = child.Tag as string;
					if(childFileName != null && childFileName == sourceItemFileName)
					{
						return true;
					}
				}
			}
			return false;
		}

		public static TreeNode GetLastFolderNode(TreeNode root)
		{
			// Looks only at the direct children of root and returns the last folder among them, or
			// null when there is none.
			TreeNode last = null;
			foreach(TreeNode child in root.Nodes)
			{
				if(TreeViewUtility.IsFolderNode(child))
				{
					last = child;
				}
			}
			return last;
		}

		public static bool IsFolderNode(TreeNode node)
		{
			// node が フォルダか調べる
			// フォルダの場合は Tag に null が入る
			return node.Tag == null;
		}
	}
}
