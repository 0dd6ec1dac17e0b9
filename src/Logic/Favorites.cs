/*
 * Keeps a favorites TreeView in step with a directory tree on disk. Folder nodes stand for
 * directories under the favorites root. Item nodes, whose Tag holds a file name of the form
 * ASIN.xml, stand for item files in their folder's directory. GetDirectory turns any node into its
 * directory path, and adding, moving, listing and creating directories all go through it. The
 * tree's own layout is saved to favorites.xml and reloaded from there, or rebuilt from the
 * directories when no such file exists. SearchItem keeps its progress in a static flag shared by
 * all instances and reset on each call.
 */
using System;
using System.Collections;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using BookshelfApplication.Data.Entity;
using BookshelfApplication.Component;
using WsLib.Forms;


namespace BookshelfApplication.Logic
{
    public class Favorites
    {
        private static readonly string defaultFavoritesRootOld = Application.StartupPath + "\\favorites";
        /// <summary>
        /// This favorites.xml sits beside the executable and is read by TreeViewLoad only when the
        /// file in the user folder is missing.
        /// </summary>
        public static readonly string FavoriteXmlFilePathOld = Application.StartupPath + "\\favorites.xml";

        private UserFolder userFolder;
        
        
        public Favorites(UserFolder userFolder)
        {
            this.userFolder = userFolder;
        }

        /// <summary>
        /// A folder target takes the new nodes at its end; an item target takes them right after
        /// itself, in its own folder. Every item goes to the same index, so items A then B added
        /// after a node at index 2 end up as B at 3 and A at 4.
        /// </summary>
        public void AddItems(AmazonItem[] items, TreeNode targetNode)
        {
            TreeNode parentNode;
            int insertIndex = -1;

            if (TreeViewUtility.IsFolderNode(targetNode))
            {
                parentNode = targetNode;
            }
            else
            {
                parentNode = targetNode.Parent;
                insertIndex = targetNode.Index + 1;
            }

            foreach (AmazonItem item in items)
            {
                //は重複を判断、ディレクトリになし
                if (!File.Exists(GetDirectory(parentNode) + "\\" + item.ASIN + ".xml"))
                {
                    TreeNode node = new TreeNode(item.ProductName, TreeNodeIcon.NODE_DEFAULT, TreeNodeIcon.NODE_DEFAULT);

                    node.Tag = item.ASIN + ".xml";

                    if (insertIndex == -1)
                    {
                        parentNode.Nodes.Add(node);
                    }
                    else
                    {
                        parentNode.Nodes.Insert(insertIndex, node);
                    }

                    CreateTargetDirectory(parentNode);
                    item.Write(GetDirectory(parentNode) + "\\" + item.ASIN + ".xml");
                }
                else
                {
                    
                    // With the file already present nothing is written, and a node is added only
                    // when IsItemInFolder finds a child of this folder whose Tag is an AmazonItem
                    // with the same ASIN.
                    if (IsItemInFolder(parentNode, item))
                    {
                        TreeNode node = new TreeNode(item.ProductName, TreeNodeIcon.NODE_DEFAULT, TreeNodeIcon.NODE_DEFAULT);

                        node.Tag = item.ASIN + ".xml";

                        if (insertIndex == -1)
                        {
                            parentNode.Nodes.Add(node);
                        }
                        else
                        {
                            parentNode.Nodes.Insert(insertIndex, node);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Moves a node and its directory or file, then selects the copy that now sits in the tree.
        /// A folder node is added to the target folder, or to the target item's folder. An item goes
        /// into the target folder, or just after the target item.
        /// </summary>
        public void MoveItem(TreeNode sourceNode, TreeNode targetNode)
        {
            TreeNode parentTarget = null;
            TreeNode node = null;

            if (TreeViewUtility.IsFolderNode(targetNode))
            {
                parentTarget = targetNode;
            }
            else
            {
                parentTarget = targetNode.Parent;
            }

            if (TreeViewUtility.IsFolderNode(sourceNode))
            {
                // A folder already directly under the target folder only changes position in the
                // tree; nothing moves on disk.
                if (sourceNode.Parent != parentTarget)
                {
                    // A same-named directory at the destination cancels the whole move, as an
                    // existing item does below. Neither the tree nor the files change.
                    if (Directory.Exists(GetDirectory(parentTarget) + "\\" + sourceNode.Text))
                    {
                        MessageBox.Show("移動先には同じフォルダが存在します。");
                        sourceNode.TreeView.SelectedNode = sourceNode;

                        return;
                    }

                    Directory.Move(GetDirectory(sourceNode), GetDirectory(parentTarget) + "\\" + sourceNode.Text);
                }

                // Clone copies the node with its whole subtree, so adding the copy and removing
                // the original carries the folder's contents along in the tree.
                node = (TreeNode)sourceNode.Clone();
                parentTarget.Nodes.Add(node);
                sourceNode.Remove();
            }
            else
            {
                // An item moved within its own folder only changes position. Otherwise its file
                // goes to the target's directory, which for an item target is that item's folder.
                // When the source file is missing, only the tree changes.
                if (!sourceNode.Parent.Equals(parentTarget))
                {
                    string sourcePath = GetDirectory(sourceNode) + "\\" + sourceNode.Tag;
                    string targetPath = GetDirectory(targetNode) + "\\" + sourceNode.Tag;

                    if (File.Exists(sourcePath))
                    {
                        if (File.Exists(targetPath))
                        {
                            MessageBox.Show("移動先には同じアイテムが存在します。");
                            sourceNode.TreeView.SelectedNode = sourceNode;

                            return;
                        }

                        File.Delete(targetPath);
                        File.Move(sourcePath, targetPath);
                    }
                }

                node = (TreeNode)sourceNode.Clone();

                if (!TreeViewUtility.IsFolderNode(targetNode))
                {
                    parentTarget.Nodes.Insert(targetNode.Index + 1, node);
                }
                else
                {
                    parentTarget.Nodes.Add(node);
                }

                sourceNode.Remove();
            }

            targetNode.TreeView.SelectedNode = node;
        }

        /// <summary>
        /// Only children whose Tag is an AmazonItem are compared; children tagged with a file name
        /// string never match, and a null targetItem never matches.
        /// </summary>
        public bool IsItemInFolder(TreeNode targetParent, AmazonItem targetItem)
        {
            foreach (TreeNode node in targetParent.Nodes)
            {
                AmazonItem item = node.Tag as AmazonItem;

                if (item != null && targetItem != null &&  item.ASIN == targetItem.ASIN)
                {
                    return true;
                }
            }

            return false;
        }

        public void CreateTargetDirectory(TreeNode node)
        {
            string targetDirectory = GetDirectory(node);

            if (!Directory.Exists(targetDirectory))
            {
                Directory.CreateDirectory(targetDirectory);
            }
        }

        /// <summary>
        /// An item node is mapped through its folder. FullPath joins node texts with the default
        /// backslash separator, and the part before the first backslash, the root node's text, is
        /// swapped for the favorites root. Example: "Favorites\Books\SF" gives baseIndex 9 and the
        /// result root plus "\Books\SF"; the root node itself, having no backslash, maps to the
        /// root directory.
        /// </summary>
        public string GetDirectory(TreeNode node)
        {
            if (!IsFolder(node))
            {
                node = node.Parent;
            }

            int baseIndex = node.FullPath.IndexOf('\\');

            if (baseIndex == -1)
            {
                return GetFavoritesRoot();
            }

            return GetFavoritesRoot() + node.FullPath.Substring(baseIndex, node.FullPath.Length - baseIndex);
        }

        /// <summary>
        /// Item directories live in a favorites subdirectory, and favorites.xml sits beside it in
        /// the same parent directory.
        /// </summary>
        public string GetFavoritesRoot()
        {
            return userFolder.GetFavoritesDirectory() + "\\favorites";
        }

        public string GetFavoriteXmlFilePath()
        {
            return userFolder.GetFavoritesDirectory() + "\\favorites.xml";
        }

        public string GetItemFileFullPath(TreeNode node)
        {
            return GetDirectory(node) + "\\" + node.Tag;
        }

        /// <summary>
        /// Collects items depth-first in tree order, loading each item node's file. Item nodes
        /// whose file is missing are skipped, and an empty folder yields an empty array.
        /// </summary>
        public AmazonItem[] GetItemList(TreeNode rootNode)
        {
            ArrayList itemList = new ArrayList();

            if (TreeViewUtility.IsFolderNode(rootNode))
            {
                foreach (TreeNode childNode in rootNode.Nodes)
                {
                    itemList.AddRange(GetItemList(childNode));
                }
            }
            else
            {
                AmazonItem item = new AmazonItem();

                if (File.Exists(GetItemFileFullPath(rootNode)))
                {
                    item.Read(GetItemFileFullPath(rootNode));
                    itemList.Add(item);
                }
            }

            return (AmazonItem[])itemList.ToArray(typeof(AmazonItem));
        }

        /// <summary>
        /// Gives the path a folder would have after renaming: its parent folder's directory plus
        /// the new name.
        /// </summary>
        public string GetNewDirectory(TreeNode oldNode, string NewFolderName)
        {
            return GetDirectory(oldNode.Parent) + "\\" + NewFolderName;
        }

        /// <summary>
        /// A null Tag marks a folder, since item nodes carry their file name in Tag.
        /// </summary>
        public bool IsFolder(TreeNode node)
        {
            return node.Tag == null;
        }

        private static bool searchStarted = false;

        /// <summary>
        /// Returns the first item after startNode, in depth-first order within the tree's first
        /// root node, whose text contains searchText. startNode itself is skipped, and the search
        /// does not wrap around, so null means no match after it.
        /// </summary>
        public TreeNode SearchItem(string searchText, TreeNode startNode)
        {
            searchStarted = false;

            return SearchItemRecursive(searchText, startNode, startNode.TreeView.Nodes[0]);
        }

        private TreeNode SearchItemRecursive(string searchText, TreeNode startNode, TreeNode currentFolder)
        {
            if (!TreeViewUtility.IsFolderNode(currentFolder))
            {
                currentFolder = currentFolder.Parent;
            }

            foreach (TreeNode node in currentFolder.Nodes)
            {
                // The flag turns on at startNode within its folder, or on entering startNode when
                // it is a folder, so matches are taken only from that point on.
                if (node == startNode || currentFolder == startNode)
                {
                    searchStarted = true;
                }

                if (TreeViewUtility.IsFolderNode(node))
                {
                    TreeNode item = SearchItemRecursive(searchText, startNode, node);

                    if (item != null)
                    {
                        return item;
                    }
                }
                else
                {
                    // Contains compares ordinally, so the match is case-sensitive.
                    if (node.Text.Contains(searchText) && searchStarted && node != startNode)
                    {
                        return node;
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Order of preference: favorites.xml in the user folder, then the older file beside the
        /// executable, then DirectoryTreeReader reading the favorites root directory.
        /// </summary>
        public void TreeViewLoad(TreeNode root)
        {
            if (File.Exists(GetFavoriteXmlFilePath()))
            {
                BookshelfApplication.Data.TreeView.XmlTreeReader.Read(root, GetFavoriteXmlFilePath(), userFolder);
            }
            else
            {
                if (File.Exists(FavoriteXmlFilePathOld))
                {
                    BookshelfApplication.Data.TreeView.XmlTreeReader.Read(root, FavoriteXmlFilePathOld, userFolder);
                }
                else
                {
                    BookshelfApplication.Data.TreeView.DirectoryTreeReader.Read(root, GetFavoritesRoot());
                }
            }
        }

        /// <summary>
        /// Errors are shown in an ExceptionBox and not rethrown, so callers are not told whether
        /// the save worked; the writer is closed either way.
        /// </summary>
        public void WriteTreeViewXml(TreeNode root)
        {
            XmlTextWriter writer = null;
            
            try
            {
                // ドキュメントの開始
                userFolder.MakeSureUserDirectoryExistance();
                writer = new XmlTextWriter(GetFavoriteXmlFilePath(), System.Text.Encoding.UTF8);
                writer.Formatting = Formatting.Indented;
                writer.WriteStartDocument(true);

                WriteTreeXmlRecursive(writer, root);

                // ドキュメントの終了
                writer.WriteEndDocument();
            }
            catch (Exception e)
            {
                ExceptionBox.Show(e);
            }
            finally
            {
                if (writer != null)
                {
                    writer.Close();
                }
            }
        }

        /// <summary>
        /// treeのフォルダーを再帰的に走査して、大本のフォルダの要素に、ディレクトリツリーを格納する
        /// </summary>
        private void WriteTreeXmlRecursive(XmlTextWriter writer, TreeNode node)
        {
            if (TreeViewUtility.IsFolderNode(node))
            {
                // 開始タグの記述
                writer.WriteStartElement("folder");
                writer.WriteAttributeString("name", node.Text);
                writer.WriteAttributeString("icon", node.ImageIndex.ToString());

                foreach (TreeNode childNode in node.Nodes)
                {
                    WriteTreeXmlRecursive(writer, childNode);
                }

                writer.WriteEndElement();
            }
            else
            {
                // An item is written as an item element with name and icon attributes and its file
                // name Tag as text, nested inside the element of the folder it belongs to.
                writer.WriteStartElement("item");
                writer.WriteAttributeString("name", node.Text);
                writer.WriteAttributeString("icon", node.ImageIndex.ToString());
                writer.WriteString(node.Tag as string);
                writer.WriteEndElement();
            }
        }
    }
}
