/*
 * Records the currently selected item, whether it came from the tree view or the list view, and
 * that view's node, kept as an untyped object.
 */
namespace BookshelfApplication.Data.Entity
{
    public class CurrentItem
    {
        public enum SourceType
        {
            TREEVIEW,
            LISTVIEW,
        }

        AmazonItem item;
        SourceType source;
        object sourceNode;

        public AmazonItem Item
        {
            get { return item; }
            set { item = value; }
        }

        public SourceType Source
        {
            get { return source; }
            set { source = value; }
        }

        public object SourceNode
        {
            get { return sourceNode; }
            set { sourceNode = value; }
        }
    }
}
