/*
 * Integer constants for tree node icons: NODE_DEFAULT is 0, the six folder colours take 1 to 6,
 * and the coloured nodes take 7 to 10, with no value shared.
 */
namespace BookshelfApplication.Logic
{
    internal class TreeNodeIcon
    {
        public const int FOLDER_BLACK = 6;
        public const int FOLDER_BLUE = 2;
        public const int FOLDER_DEFAULT = 1;
        public const int FOLDER_GREEN = 4;
        public const int FOLDER_RED = 3;
        public const int FOLDER_WHITE = 5;
        public const int NODE_BLACK = 10;
        public const int NODE_BLUE = 7;
        public const int NODE_DEFAULT = 0;
        public const int NODE_GREEN = 9;
        public const int NODE_RED = 8;
    }
}
