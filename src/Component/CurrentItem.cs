/*
 * Holds the current selection: the AmazonItem chosen, whether it was picked in the tree view or
 * the list view, and the node object it came from.
 */
using BookshelfApplication.Data.Entity;

namespace BookshelfApplication.Component
{
    /// <summary>
    /// カレントアイテムクラス（書籍情報と、選択されているノードを保持）
    /// </summary>
    public class CurrentItem
    {
        /// <summary>
        /// 選択されているときにどこが選択されているか表す列挙型
        /// </summary>
        public enum SourceType
        {
            TREEVIEW, LISTVIEW
        }

        private AmazonItem item;

        /// <summary>
        /// 選択されたアイテム
        /// </summary>
        public AmazonItem Item { get => item; set => item = value; }

        private SourceType source;

        /// <summary>
        /// 選択されたノードがツリービュー、リストビューのどちらのものか
        /// </summary>
        public SourceType Source { get => source; set => source = value; }

        /// <summary>
        /// Stored as object because its concrete type depends on Source, so readers cast it
        /// according to that value.
        /// </summary>
        private object sourceNode;

        /// <summary>
        /// 選択されたノードオブジェクト
        /// </summary>
        public object SourceNode { get => sourceNode; set => sourceNode = value; }
    }
}
