/*
 * Produces a newline-separated list of file names, without extensions, taken from the string Tags
 * of the non-folder nodes under a tree root.
 */
using System.Windows.Forms;
using System.IO;
using System.Text;

namespace BookshelfApplication.Component
{
	/// <summary>
	/// リストを作成するクラス
	/// </summary>
	public class ListMaker
	{
		StringBuilder listStringBuilder = new StringBuilder();

		public string MakeIsbnList(TreeNode root)
		{
			// The builder is reset on each call, so results never pile up across calls, and the
			// root node itself is never listed.
			this.listStringBuilder = new StringBuilder();
			foreach(TreeNode child in root.Nodes){
				this.MakeIsbnListRecursive(child);
			}
			return this.listStringBuilder.ToString();
		}

		private void MakeIsbnListRecursive(TreeNode node)
		{
			// Children are walked before the node itself, and folder nodes add only their
			// contents.
			foreach(TreeNode child in node.Nodes){
				this.MakeIsbnListRecursive(child);
			}
			if(!TreeViewUtility.IsFolderNode(node))
			{
				// file name without ext
				this.listStringBuilder.Append(Path.GetFileNameWithoutExtension((node.Tag as string)) + "\n");
			}
		}
	}
}
