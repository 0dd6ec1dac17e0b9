/*
 * Handles the main form's commands: showing a search result or a favourite in the detail panel,
 * price refresh, HTML output, offers and ordering, edits to the favourites tree, list import and
 * export, the local cart, options and the tray icon. The shown item lives in currentItem, whose
 * Source and SourceNode record whether it came from a result list or from the tree. SetGUIState
 * reads currentItem and the tree selection to decide which commands are enabled. Each tree edit
 * here ends by writing the tree from its root with WriteTreeViewXml, so the saved tree follows the
 * screen. Each cart change goes through ShowLocalCart, which redraws the cart and writes it to
 * disk.
 */
using System;
using System.Collections;
using System.IO;
using System.Text;
using System.Windows.Forms;
using BookshelfApplication.Component;
using BookshelfApplication.Data.Entity;
using BookshelfApplication.Data.WebService;
using BookshelfApplication.Logic;
using BookshelfApplication.Logic.CsvOutput;
using BookshelfApplication.Logic.HtmlOutput;
using WsLib.Forms;
using CurrentItem = BookshelfApplication.Component.CurrentItem;
using UpdatedPrice = BookshelfApplication.Component.UpdatedPrice;

namespace BookshelfApplication.UI
{
    /// <summary>
    /// 本棚アプリケーションのメイン画面を示します。
    /// </summary>
    public partial class FormMain : System.Windows.Forms.Form
    {
        #region アイテムの表示

        /// <summary>
        /// The panel is cleared first, so the personal-record fields stay empty and disabled for a
        /// search result. The item is set after DisplayProduct and before SetGUIState, which reads
        /// it.
        /// </summary>
        private void listView_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            ListView listView = sender as ListView;

            // Changing the selection also raises this event while nothing is selected. That call
            // is ignored, so the panel keeps showing the last item.
            if (listView.SelectedItems.Count == 0)
            {
                return;
            }

            AmazonItem item = listView.SelectedItems[0].Tag as AmazonItem;

            InitializeItemDisplay();
            currentItem.Source = CurrentItem.SourceType.LISTVIEW;
            // Here SourceNode is the selected ListViewItem. buttonRefresh reads SourceNode as a
            // TreeNode only when Source is TREEVIEW.
            currentItem.SourceNode = listView.SelectedItems[0];
            DisplayProduct(item);
            currentItem.Item = item;
            SetGUIState();
        }

        /// <summary>
        /// Dragging from any result list is handed to listViewDragDrop, which gets the mouse down,
        /// move and up events of the list.
        /// </summary>
        private void listView_MouseDown(object sender, MouseEventArgs e)
        {
            listViewDragDrop.MouseDown(sender as ListView, e);
        }

        private void listView_MouseMove(object sender, MouseEventArgs e)
        {
            listViewDragDrop.MouseMove(sender as ListView, e);
        }

        private void listView_MouseUp(object sender, MouseEventArgs e)
        {
            listViewDragDrop.MouseUp(sender as ListView);
        }

        /// <summary>
        /// お気に入りのアイテムを、個人用の記録とともに表示する.
        /// </summary>
        private void DisplayProduct(TreeNode node)
        {
            // A fresh item is filled from the file whose path favorites gives for this node. The
            // personal fields below come from that file.
            AmazonItem item = new AmazonItem();
            item.Read(favorites.GetItemFileFullPath(node));
            DisplayProduct(item);

            // currentItem.Item is still null here, so the change handlers write nothing back.
            textBoxMemo.Text = item.Memo;
            // The rank list runs from 5 at index 0 down to 0 at index 5, so rank 4 selects index
            // 1. A rank outside 0 to 5 leaves nothing selected.
            comboBoxPersonalRank.SelectedIndex = item.PersonalRank >= 0 && item.PersonalRank <= 5 ? 5 - item.PersonalRank : -1;
            comboBoxStoredLocation.Text = item.StoredLocation;
            textBoxFinishDate.Text = item.FinishDate;
            // The stored purchase status is used directly as the list index.
            comboBoxPurchaseStatus.SelectedIndex = item.PurchaseStatus;
            currentItem.Item = item;
        }

        /// <summary>
        /// Fills only the product fields shared by search results and favourites. Personal fields
        /// are left to the caller.
        /// </summary>
        private void DisplayProduct(AmazonItem item)
        {
            textBoxTitle.Text = item.ProductName;
            // The three name lists are joined by spaces and trimmed, so empty ends leave no stray
            // space: "", "A", "" gives "A". An empty middle part still leaves a double space, as
            // in "X  Y".
            textBoxAuthor.Text = (item.AuthorsText + " " + item.ArtistsText + " " + item.DirectorsText).Trim();
            textBoxASIN.Text = item.ASIN;
            textBoxISBN.Text = item.ISBN;
            textBoxReleaseDate.Text = item.ReleaseDate;
            textBoxManufacturer.Text = item.Manufacturer;
            textBoxAvailability.Text = item.Availability;
            textBoxListPrice.Text = item.ListPrice;
            textBoxOurPrice.Text = item.OurPrice;
            textBoxUsedPrice.Text = item.UsedPrice;
            textBoxPoint.Text = item.Point;
            textBoxSalesRank.Text = item.SalesRank;
            textBoxTotalPages.Text = item.NumberOfPages;
            pictureBox.Image = item.GetImage(userFolder);
            // An item without review HTML navigates to a blank page, so the reviews of the
            // previous item do not stay on screen.
            webBrowserCustomerReviews.Navigate(string.IsNullOrEmpty(item.CustomerReviewsHtml) ? "about:blank" : item.CustomerReviewsHtml);
        }

        /// <summary>
        /// Empties the detail panel and forgets the shown item; the personal records are disabled
        /// until a favourite is shown.
        /// </summary>
        private void InitializeItemDisplay()
        {
            // Item is cleared before the fields are emptied, so their change handlers have no item
            // to write into while this runs.
            currentItem.Item = null;

            TextBox[] textBoxes = { textBoxTitle, textBoxAuthor, textBoxASIN, textBoxISBN, textBoxReleaseDate, textBoxManufacturer,
                textBoxAvailability, textBoxListPrice, textBoxOurPrice, textBoxUsedPrice, textBoxPoint, textBoxSalesRank,
                textBoxTotalPages, textBoxMemo, textBoxFinishDate };

            foreach (TextBox textBox in textBoxes)
            {
                textBox.Text = "";
            }

            comboBoxPersonalRank.SelectedIndex = -1;
            comboBoxPurchaseStatus.SelectedIndex = -1;
            comboBoxStoredLocation.Text = "";
            pictureBox.Image = null;

            comboBoxPurchaseStatus.Enabled = false;
            textBoxMemo.Enabled = false;
            comboBoxPersonalRank.Enabled = false;
            comboBoxStoredLocation.Enabled = false;
            textBoxFinishDate.Enabled = false;
            buttonFinishDate.Enabled = false;
        }

        /// <summary>
        /// Enables what the shown item and the selected favourite allow.
        /// </summary>
        private void SetGUIState()
        {
            // hasItem gates the item commands. The tree selection gates the favourite commands,
            // whatever item is shown.
            bool hasItem = currentItem.Item != null;
            TreeNode node = treeView.SelectedNode;
            bool isFolder = node != null && TreeViewUtility.IsFolderNode(node);
            // The root has no parent, so it can be neither moved, renamed nor deleted.
            bool isMovable = node != null && node.Parent != null;

            // Adding to favourites needs an item shown from a result list. An item shown from the
            // tree cannot be added again.
            buttonAddItemToFavroties.Enabled = hasItem && currentItem.Source == CurrentItem.SourceType.LISTVIEW;
            buttonCartAdd.Enabled = ToolStripMenuItemLocalCartAdd.Enabled = ToolStripMenuItemLocalCartAdd1.Enabled = hasItem;
            buttonHtmlOutput.Enabled = toolStripMenuItemHtmlOutput.Enabled = hasItem;
            buttonUsedList.Enabled = toolStripMenuItemUsedList.Enabled = hasItem;
            buttonOrder.Enabled = buttonRefresh.Enabled = hasItem;
            ToolStripMenuItemCopyImage.Enabled = ToolStripMenuItemCopyUrl.Enabled = hasItem;

            ToolStripMenuItemRenameFolder.Enabled = ToolStripMenuItemRenameFolder1.Enabled = isFolder && isMovable;
            ToolStripMenuItemDelete.Enabled = ToolStripMenuItemDeleteNode1.Enabled = isMovable;
            // Moving up needs a previous sibling and moving down needs a next one, which matches
            // ExchangeNode doing nothing without a neighbour.
            ToolStripMenuItemMoveUp.Enabled = ToolStripMenuItemMoveUp1.Enabled = isMovable && node.PrevNode != null;
            ToolStripMenuItemMoveDown.Enabled = ToolStripMenuItemMoveDown1.Enabled = isMovable && node.NextNode != null;
            ToolStripMenuItemChangeFolderIcon.Enabled = isFolder;
            // A selected node that is not a folder is an item, and only an item gets the node icon
            // command.
            ToolStripMenuItemChangeNodeIcon.Enabled = node != null && !isFolder;
            ToolStripMenuItemExportToCsvByFolder.Enabled = node != null;
            ToolStripMenuItemRecommendMail.Enabled = toolStripMenuItemeRecommendMail2.Enabled = node != null;
            ToolStripMenuItemMobileEmail.Enabled = toolStripMenuItemMobileEmail1.Enabled = node != null;
        }

        #endregion

        #region アイテムの操作

        /// <summary>
        /// 価格を更新する。お気に入りのアイテムはファイルにも書き込む.
        /// </summary>
        private void buttonRefresh_Click(object sender, System.EventArgs e)
        {
            // The button is enabled only while an item is shown, so Item is not null here. A null
            // reply leaves both the item and its fields unchanged.
            UpdatedPrice price = new AmazonSearch().GetPrice(currentItem.Item.ASIN);

            if (price == null)
            {
                MessageBox.Show(this, "価格を取得できませんでした。", "更新");
                return;
            }

            currentItem.Item.ListPrice = price.ListPrice;
            currentItem.Item.OurPrice = price.OurPrice;
            currentItem.Item.UsedPrice = price.UsedPrice;
            // The refresh time is kept with the item, and for a favourite it is saved to the file
            // below.
            currentItem.Item.LastPriceUpdate = DateTime.Now;
            textBoxListPrice.Text = price.ListPrice;
            textBoxOurPrice.Text = price.OurPrice;
            textBoxUsedPrice.Text = price.UsedPrice;

            // Only favourites have a file. A search result keeps its new prices in memory and on
            // screen only.
            if (currentItem.Source == CurrentItem.SourceType.TREEVIEW)
            {
                TreeNode node = currentItem.SourceNode as TreeNode;
                // The directory for the node is prepared before the item file is written to the
                // node's path.
                favorites.CreateTargetDirectory(node);
                currentItem.Item.Write(favorites.GetItemFileFullPath(node));
            }
        }

        private void menuItemHtmlOutput_Click(object sender, System.EventArgs e)
        {
            // The builder gets the shown item and the settings. The dialog is disposed once it
            // closes.
            using (FormHtmlOutput formHtmlOutput = new FormHtmlOutput(new HtmlBuilder(currentItem.Item, property)))
            {
                formHtmlOutput.ShowDialog(this);
            }
        }

        /// <summary>
        /// 新品・中古品の出品一覧を表示し、選ばれた出品を買い物かごに入れる.
        /// </summary>
        private void buttonUsedList_Click(object sender, System.EventArgs e)
        {
            // The offers are searched before the dialog opens, so the dialog only displays them.
            // An offer is added only on OK with one selected.
            using (FormUsedList formUsedList = new FormUsedList(new AmazonSearch().UsedListSearch(currentItem.Item.ASIN)))
            {
                if (formUsedList.ShowDialog(this) == DialogResult.OK && formUsedList.SelectedOffer != null)
                {
                    // The offer enters the cart by its listing ID, and ShowLocalCart then redraws
                    // and saves the cart.
                    localCartOperation.AddByListingID(formUsedList.SelectedOffer.ListingID);
                    ShowLocalCart();
                }
            }
        }

        private void buttonOrder_Click(object sender, System.EventArgs e)
        {
            // Ordering only opens the item's detail page through UrlLauncher; nothing is bought
            // from this program.
            UrlLauncher.Open(currentItem.Item.DetailPageURL);
        }

        #endregion

        #region お気に入り

        /// <summary>
        /// 表示中の検索結果を、選択中のフォルダ（アイテムならそのフォルダ）に追加する.
        /// </summary>
        private void buttonAddItemToFavroties_Click(object sender, System.EventArgs e)
        {
            // With no node selected the item goes under the root. Otherwise the selected node is
            // passed to AddItems as it is.
            MoveNodeFromList(new AmazonItem[] { currentItem.Item }, treeView.SelectedNode ?? treeView.Nodes[0]);
        }

        /// <summary>
        /// The selected folder, the folder of the selected item, or the root.
        /// </summary>
        private TreeNode GetSelectedFolder()
        {
            // With nothing selected the root is used. A selected item gives its parent, which is
            // the folder holding it.
            TreeNode node = treeView.SelectedNode ?? treeView.Nodes[0];

            return TreeViewUtility.IsFolderNode(node) ? node : node.Parent;
        }

        /// <summary>
        /// If MoveItem throws, the failure is shown in a box and the tree file is not rewritten.
        /// </summary>
        private void MoveNode(TreeNode sourceNode, TreeNode targetNode)
        {
            try
            {
                favorites.MoveItem(sourceNode, targetNode);
                favorites.WriteTreeViewXml(treeView.Nodes[0]);
            }
            catch (Exception ex)
            {
                ExceptionBox.Show(ex);
            }
        }

        private void MoveNodeFromList(AmazonItem[] items, TreeNode targetNode)
        {
            // The target is expanded after saving, so the new nodes are visible.
            favorites.AddItems(items, targetNode);
            favorites.WriteTreeViewXml(treeView.Nodes[0]);
            targetNode.Expand();
        }

        /// <summary>
        /// Swaps a node with its neighbour; nothing happens at either end of the folder.
        /// </summary>
        private void ExchangeNode(TreeNode node, TreeNode neighbourNode)
        {
            if (node == null || neighbourNode == null)
            {
                return;
            }

            TreeNode parentNode = node.Parent;
            // The neighbour's index is read before the removal. Re-inserting at that index then
            // swaps the pair in either direction. Moving down from index 2 with the neighbour at
            // 3, the removal shifts the neighbour to 2 and the insert at 3 puts the node after it.
            // Moving up from 3 with the neighbour at 2, the insert at 2 puts the node before it.
            int index = neighbourNode.Index;

            node.Remove();
            parentNode.Nodes.Insert(index, node);
            // The moved node stays selected, so repeated moves keep acting on it.
            treeView.SelectedNode = node;
            favorites.WriteTreeViewXml(treeView.Nodes[0]);
        }

        /// <summary>
        /// 選択中のノードを確認の上、ファイルやディレクトリとともに削除する。ルートは削除できない.
        /// </summary>
        private void DeleteItem()
        {
            TreeNode node = treeView.SelectedNode;

            // Without a selection there is nothing to delete, and the root has no parent and
            // cannot be deleted.
            if (node == null || node.Parent == null)
            {
                return;
            }

            if (MessageBox.Show(this, "「" + node.Text + "」を削除します。よろしいですか？", "削除", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }

            try
            {
                // A folder removes its directory and all it holds, if that directory exists. An
                // item removes only its own file.
                if (TreeViewUtility.IsFolderNode(node))
                {
                    if (Directory.Exists(favorites.GetDirectory(node)))
                    {
                        Directory.Delete(favorites.GetDirectory(node), true);
                    }
                }
                else
                {
                    File.Delete(favorites.GetItemFileFullPath(node));
                }

                // The node leaves the tree only after the removal from disk succeeded. If that
                // throws, the tree and its saved file stay as they were.
                node.Remove();
                favorites.WriteTreeViewXml(treeView.Nodes[0]);
            }
            catch (Exception ex)
            {
                ExceptionBox.Show(ex);
            }
        }

        private void menuItemDelete_Click(object sender, System.EventArgs e)
        {
            DeleteItem();
        }

        private void menuItemAddFolder_Click(object sender, System.EventArgs e)
        {
            // The new folder goes under the selected folder, the folder of the selected item, or
            // the root.
            TreeNode folderNode = GetSelectedFolder();

            using (FormNewFolder formNewFolder = new FormNewFolder(favorites.GetDirectory(folderNode)))
            {
                if (formNewFolder.ShowDialog(this) == DialogResult.OK)
                {
                    TreeNode node = new TreeNode(formNewFolder.NewFolderName, TreeNodeIcon.FOLDER_DEFAULT, TreeNodeIcon.FOLDER_DEFAULT);

                    folderNode.Nodes.Add(node);
                    favorites.CreateTargetDirectory(node);
                    favorites.WriteTreeViewXml(treeView.Nodes[0]);
                    treeView.SelectedNode = node;
                }
            }
        }

        private void menuItemRenameFolder_Click(object sender, System.EventArgs e)
        {
            // The command is enabled only for a folder that is not the root, so node and
            // node.Parent are not null here.
            TreeNode node = treeView.SelectedNode;

            using (FormNewFolder formNewFolder = new FormNewFolder(favorites.GetDirectory(node.Parent)))
            {
                formNewFolder.Text = "フォルダ名の変更";

                if (formNewFolder.ShowDialog(this) != DialogResult.OK)
                {
                    return;
                }

                try
                {
                    // The directory is moved only if it exists. A folder with no directory on disk
                    // is just renamed in the tree.
                    if (Directory.Exists(favorites.GetDirectory(node)))
                    {
                        Directory.Move(favorites.GetDirectory(node), favorites.GetNewDirectory(node, formNewFolder.NewFolderName));
                    }

                    // The name changes only after a successful move, so a failed move leaves the
                    // tree's name matching the disk.
                    node.Text = formNewFolder.NewFolderName;
                    favorites.WriteTreeViewXml(treeView.Nodes[0]);
                }
                catch (Exception ex)
                {
                    ExceptionBox.Show(ex);
                }
            }
        }

        #endregion

        #region ファイルメニュー

        /// <summary>
        /// ISBN/ASINのリストを検索し、見つかったアイテムを選択中のフォルダに追加する.
        /// </summary>
        private void menuItemImportIsbn_Click(object sender, System.EventArgs e)
        {
            // formImportIsbn lives as long as the main form, so the codes typed last time are
            // still in it when it reopens.
            if (formImportIsbn.ShowDialog(this) != DialogResult.OK)
            {
                return;
            }

            // The target folder is the one selected when the dialog closes.
            TreeNode folderNode = GetSelectedFolder();
            AmazonSearch search = new AmazonSearch();
            ArrayList items = new ArrayList();
            StringBuilder notFound = new StringBuilder();

            // The codes are looked up one at a time on the UI thread, so the window waits until
            // every lookup is done.
            foreach (string isbn in formImportIsbn.IsbnList)
            {
                AmazonItem item = search.AsinSearch(isbn, userFolder);

                // A code counts as found when the returned item has a non-empty ASIN. Other codes
                // are listed one per line in the message below.
                if (string.IsNullOrEmpty(item.ASIN))
                {
                    notFound.Append(isbn).Append("\r\n");
                }
                else
                {
                    items.Add(item);
                }
            }

            // This runs even when nothing was found, which still saves the tree and expands the
            // folder.
            MoveNodeFromList((AmazonItem[])items.ToArray(typeof(AmazonItem)), folderNode);

            if (notFound.Length > 0)
            {
                MessageBox.Show(this, "次のアイテムは見つかりませんでした。\r\n" + notFound, "ISBNリストでのアイテム追加");
            }
        }

        private void menuItemExportCsvList_Click(object sender, System.EventArgs e)
        {
            if (saveFileDialogCsvList.ShowDialog() == DialogResult.OK)
            {
                // The whole tree from the root is exported, not only the selected folder.
                new CsvBuilder().WriteCsv(saveFileDialogCsvList.FileName, favorites.GetItemList(treeView.Nodes[0]));
            }
        }

        private void menuItemExportIsbnList_Click(object sender, System.EventArgs e)
        {
            if (saveFileDialogIsbnList.ShowDialog() == DialogResult.OK)
            {
                // File.WriteAllText writes UTF-8 without a byte order mark.
                File.WriteAllText(saveFileDialogIsbnList.FileName, new ListMaker().MakeIsbnList(treeView.Nodes[0]));
            }
        }

        private void menuItemExit_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        #endregion

        #region 買い物かご（ローカル）

        private string GetLocalCartFilePath()
        {
            // The cart lives at LocalCart\LocalCart.xml under the user directory. The same path is
            // read at start and written on close.
            return userFolder.GetUserDirectory() + "\\LocalCart\\LocalCart.xml";
        }

        /// <summary>
        /// Lists the cart with its total and keeps it on disk for the next start.
        /// </summary>
        private void ShowLocalCart()
        {
            listViewLocalCart.Items.Clear();
            listViewLocalCart.Items.AddRange(localCartOperation.GetCartItems());
            labelTotalPrice.Text = localCartOperation.TotalPrice;
            // Writing the cart on every redraw keeps the saved cart matching what is shown, in
            // addition to the write on closing.
            new CartItemReaderWriter().Write(GetLocalCartFilePath(), localCartOperation);
        }

        private void buttonCartAdd_Click(object sender, System.EventArgs e)
        {
            // The button is enabled only while an item is shown, and the cart is given that item's
            // ASIN.
            localCartOperation.Add(currentItem.Item.ASIN);
            ShowLocalCart();
        }

        private void DeleteLocalCartSelectedItems()
        {
            // Rows are removed by the cart item ID kept in their Tag. The list is rebuilt only
            // after the loop, so SelectedItems is not changed while it is being iterated.
            foreach (ListViewItem item in listViewLocalCart.SelectedItems)
            {
                localCartOperation.RemoveByCartItemId((item.Tag as LocalCartItem).CartItemId);
            }

            ShowLocalCart();
        }

        private void menuItemLocalCartDeleteAll_Click(object sender, System.EventArgs e)
        {
            // The whole cart is emptied through ClearRemote, then redrawn and saved.
            localCartOperation.ClearRemote();
            ShowLocalCart();
        }

        private void buttonPurchase_Click(object sender, System.EventArgs e)
        {
            if (localCartOperation.PurchaseURL != string.Empty)
            {
                UrlLauncher.Open(localCartOperation.PurchaseURL);
            }
        }

        #endregion

        #region ツール・ヘルプ・タスクトレイ

        /// <summary>
        /// The settings take effect when the dialog closes: categories, tray icon, and the data
        /// folder the favourites are read from.
        /// </summary>
        private void menuItemOptions_Click(object sender, System.EventArgs e)
        {
            // The favourites directory is noted before the dialog, so a change to it can be
            // detected afterwards.
            string favoritesDirectory = userFolder.GetFavoritesDirectory();

            using (FormOptions formOptions = new FormOptions(property))
            {
                formOptions.ShowDialog(this);
            }

            // The options are applied and saved however the dialog was closed.
            ApplyOptions();
            property.Save();

            // A different data folder means the tree shown belongs to the old one. The tree is
            // reloaded and the panel cleared, because the shown item may not exist in the new
            // folder.
            if (favoritesDirectory != userFolder.GetFavoritesDirectory())
            {
                favorites.TreeViewLoad(treeView.Nodes[0]);
                treeView.Nodes[0].Expand();
                InitializeItemDisplay();
                SetGUIState();
            }
        }

        private void menuItemOnlineManual_Click(object sender, System.EventArgs e)
        {
            UrlLauncher.Open("http://www.software.example/soft/BookshelfApplication.htm");
        }

        private void menuItemAbout_Click(object sender, System.EventArgs e)
        {
            // The message shows the window title and then the assembly's product version.
            MessageBox.Show(this, this.Text + "\r\nVersion " + Application.ProductVersion, "バージョン情報");
        }

        /// <summary>
        /// Double-clicking the tray icon shows the window again, brings it back from minimized to
        /// normal size and activates it.
        /// </summary>
        private void notifyIconMain_DoubleClick(object sender, System.EventArgs e)
        {
            this.Show();
            this.WindowState = FormWindowState.Normal;
            this.Activate();
        }

        #endregion
    }
}
