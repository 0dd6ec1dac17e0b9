using System;
using System.IO;
using System.Windows.Forms;
using BookshelfApplication.Data.Entity;
using BookshelfApplication.Logic;
using WsLib.Forms;

namespace BookshelfApplication.Data.TreeView
{
	/// <summary>
	/// リストデータのロードと保存を扱うクラスです
	/// </summary>
	public class DirectoryTreeReader
	{
		/// <summary>
		/// パスから最後のディレクトリ名を返します。
		/// </summary>
		/// <param name="path"></param>
		/// <returns></returns>
		private static string GetLastDirectoryName(string path)
		{
			// When the path has no separator, LastIndexOf returns -1 and the whole path is
			// returned.
			int index = path.LastIndexOf(Path.DirectorySeparatorChar);
			return path.Substring(index+1, path.Length-index-1);
		}
		/// <summary>
		/// ディレクトリ内のデータを再帰検索してTreeViewへ配置していく
		/// </summary>
		/// <param name="root"></param>
		/// <param name="path"></param>
		private static void LoadRecursive(TreeNode root, string path)
		{
			// A missing directory leaves the node empty without any error.
			if(Directory.Exists(path))
			{
				string[] dirs = Directory.GetDirectories(path);
				foreach(string dir in dirs)
				{
					// Subfolders are added before files, so folders appear first under each node.
					TreeNode node = new TreeNode(DirectoryTreeReader.GetLastDirectoryName(dir), TreeNodeIcon.FOLDER_DEFAULT, TreeNodeIcon.FOLDER_DEFAULT);
					root.Nodes.Add(node);
					LoadRecursive(node, dir);
				}

				string[] files = Directory.GetFiles(path);
				foreach(string file in files)
				{
					AmazonItem item = new AmazonItem();
					try
					{
						// A file that cannot be read is reported and skipped, and loading
						// continues with the rest.
						item.Read(file);
						TreeNode node = new TreeNode(item.ProductName, TreeNodeIcon.NODE_DEFAULT, TreeNodeIcon.NODE_DEFAULT);
						// Only the file name is stored, so the node's location in the tree gives
						// the folder.
						node.Tag = Path.GetFileName(file);
						root.Nodes.Add(node);
					}catch(Exception e)
					{
					    ExceptionBox.Show(e);
					}
				}
			}
		}
		/// <summary>
		/// listディレクトリの検索を開始する
		/// </summary>
		/// <param name="root"></param>
		public static void Read(TreeNode root, String path)
		{
			// BeginUpdate/EndUpdate stop repainting while the tree is rebuilt; root must already
			// be attached to a TreeView.
			root.TreeView.BeginUpdate();
            root.Nodes.Clear();
			LoadRecursive(root, path);
            root.TreeView.EndUpdate();
		}
	}
}
