/*
 * Contract for filling a TreeNode from a source found by a path string.
 */
using System.Windows.Forms;
using WsLib.Forms;

namespace BookshelfApplication.Data.TreeView
{
	/// <summary>
	/// ツリーを読み込める機能を提供するインターフェースです。
	/// ファイルシステム型や、特殊なツリー構造に対応するためのもの。
	/// </summary>
	interface ITreeReader
	{
		void Read(TreeNode node, string path);
	}
}
