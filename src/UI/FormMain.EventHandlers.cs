/*
 * Event handlers for the bookshelf main form: menu commands, tree view selection and
 * drag-and-drop, and the editors that change the selected item's details. currentItem records
 * which node and item are on display. The detail editors write back to the item's file only when
 * that item came from the tree view and has a source node. isSelectedItemDragTarget is set by
 * DragEnter and DragOver and cleared by DragDrop and DragLeave. While it is set,
 * treeView_AfterSelectItem returns at once, so the selection changes made during a drag don't
 * reload the display. UpdateSearchButtonText moves itself onto the UI thread when it is called
 * from another thread.
 */
using System;
using System.Drawing;
using System.IO;
using System.Web;
using System.Windows.Forms;
using BookshelfApplication.Component;
using BookshelfApplication.Data.Entity;
using BookshelfApplication.Logic;
using BookshelfApplication.Logic.CsvOutput;
using BookshelfApplication.Logic.MailOutput;
using WsLib.Forms;
using XmlProperty;
using CurrentItem = BookshelfApplication.Component.CurrentItem;

namespace BookshelfApplication.UI
{
    /// <summary>
    /// 本棚アプリケーションのメイン画面を示します。
    /// </summary>
    public partial class FormMain : System.Windows.Forms.Form
    {
        /// <summary>
        /// Delegate types matching the signatures of UI-updating methods, so those methods can be
        /// passed to Control.Invoke; UpdateSearchButtonText below uses its delegate this way.
        /// </summary>
        private delegate void AdjustCategoryPanalDelegate();
        private delegate void AdjustCategoryPanalEvenlyDelegate();
        private delegate string GetComboBoxSearchKeywordDelegate();
        private delegate int GetComboBoxSerchTypeIndexDelegate();
        private delegate int GetComboBoxSortSelectedIndexDelegate();
        private delegate void HideZeroResultCateogiresDelegate(System.Windows.Forms.ListView listView);
        private delegate void ListViewItemsAddRangeDelegate(System.Windows.Forms.ListView listView, AmazonItem[] items);
        private static readonly int NO_RESULT_PANEL_HEIGHT = 18;
        private static readonly string PropertyFile = "Property.xml";
        /// <summary>
        /// Win32 WM_SYSCOMMAND message id, checked in WndProc.
        /// </summary>
        private const int WmSyscommand = 0x0112;
        /// <summary>
        /// Win32 SC_MINIMIZE command, carried in WParam of WM_SYSCOMMAND when the window is being
        /// minimized.
        /// </summary>
        private const int ScMinimize = 0xF020;
        private delegate void UpdateSearchButtonTextDelegate();
        private delegate void UpdateTotalRetrieveItemLabelDelegate(System.Windows.Forms.Label label, System.Windows.Forms.ListView listView);

        /// <summary>
        /// Saves the memo to the item's file on every text change, but only when an item is
        /// displayed and it came from a tree node; items shown from any other source are not
        /// written.
        /// </summary>
        private void textBoxMemo_TextChanged(System.Object sender, System.EventArgs e)
        {
            if (currentItem.Item != null)
            {
                if (currentItem.Source == CurrentItem.SourceType.TREEVIEW)
                {
                    TreeNode node = currentItem.SourceNode as TreeNode;

                    if (node != null)
                    {
                        currentItem.Item.Memo = textBoxMemo.Text;
                        // The node's directory is created before Write so that the target path
                        // exists.
                        favorites.CreateTargetDirectory(node);
                        currentItem.Item.Write(favorites.GetItemFileFullPath(node));
                    }
                }
            }
        }

        /// <summary>
        /// The icon handlers set NODE_* indices for item nodes and FOLDER_* indices for folder
        /// nodes; each dereferences SelectedNode without a check, so a node must be selected.
        /// </summary>
        private void ToolStripMenuItemBlackItemIcon_Click(System.Object sender, System.EventArgs e)
        {
            // Both indices are set so the icon stays the same while selected.
            treeView.SelectedNode.ImageIndex = TreeNodeIcon.NODE_BLACK;
            treeView.SelectedNode.SelectedImageIndex = TreeNodeIcon.NODE_BLACK;
        }

        private void ToolStripMenuItemBlue_Click(System.Object sender, System.EventArgs e)
        {
            treeView.SelectedNode.ImageIndex = TreeNodeIcon.FOLDER_BLUE;
            treeView.SelectedNode.SelectedImageIndex = TreeNodeIcon.FOLDER_BLUE;
        }

        private void ToolStripMenuItemBlueItemIcon_Click(System.Object sender, System.EventArgs e)
        {
            treeView.SelectedNode.ImageIndex = TreeNodeIcon.NODE_BLUE;
            treeView.SelectedNode.SelectedImageIndex = TreeNodeIcon.NODE_BLUE;
        }

        private void ToolStripMenuItemBlack_Click(System.Object sender, System.EventArgs e)
        {
            treeView.SelectedNode.ImageIndex = TreeNodeIcon.FOLDER_BLACK;
            treeView.SelectedNode.SelectedImageIndex = TreeNodeIcon.FOLDER_BLACK;
        }

        private void ToolStripMenuItemClearSearchKeywordHistory_Click(System.Object sender, System.EventArgs e)
        {
            // Only the dropdown's history entries are removed; the text currently typed in the box
            // stays.
            comboBoxSearchKeyword.Items.Clear();
        }

        private void ToolStripMenuItemCloseApplication_Click(System.Object sender, System.EventArgs e)
        {
            this.Close();
        }

        private void ToolStripMenuItemCopyImage_Click(System.Object sender, System.EventArgs e)
        {
            // Passing true keeps the data on the clipboard after the application exits.
            Clipboard.SetDataObject(pictureBox.Image, true);
        }

        private void ToolStripMenuItemCopyUrl_Click(System.Object sender, System.EventArgs e)
        {
            // Requires a displayed item; the middle-size image URL is copied as plain text.
            Clipboard.SetDataObject(currentItem.Item.ImageUrlMiddle, true);
        }

        private void ToolStripMenuItemDelete_Click(System.Object sender, System.EventArgs e)
        {
            DeleteItem();
        }

        private void ToolStripMenuItemDeleteLocalCartItem_Click(System.Object sender, System.EventArgs e)
        {
            DeleteLocalCartSelectedItems();
        }

        private void toolStripMenuItemExportFavoritesXml_Click(System.Object sender, System.EventArgs e)
        {
            // The tree is written to the favorites XML file first, so the exported copy matches
            // the current tree; only the copy step is inside the try.
            if (saveFileDialogFavoritesXml.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // ツリーのXMLを書く
                favorites.WriteTreeViewXml(treeView.Nodes[0]);

                // XMLをコピーする
                try
                {
                    // The third argument lets the copy overwrite an existing file at the chosen
                    // path.
                    File.Copy(favorites.GetFavoriteXmlFilePath(), saveFileDialogFavoritesXml.FileName, true);
                }
                catch (Exception ex)
                {
                    ExceptionBox.Show("ファイルの書き込みに失敗しました。", ex);
                }
            }
        }

        private void ToolStripMenuItemExportToCsvByFolder_Click(System.Object sender, System.EventArgs e)
        {
            // CSV書き出し
            saveFileDialogCsvList.FileName = treeView.SelectedNode.Text + ".csv";

            if (saveFileDialogCsvList.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                CsvBuilder builder = new CsvBuilder();
                builder.WriteCsv(saveFileDialogCsvList.FileName, favorites.GetItemList(treeView.SelectedNode));
            }
        }

        /// <summary>
        /// お気に入りのXMLをインポートする
        /// </summary>
        private void toolStripMenuItemFavoritesXmlImport_Click(System.Object sender, System.EventArgs e)
        {
            string message = "現在のお気に入りの内容はすべて破棄され、インポートしたお気に入りに置き換ります。よろしいですか？";
            string caption = "Import Favorites";

            // After the user confirms and picks a file, the favorites root is deleted recursively
            // and the user directory recreated. The current XML is then kept as ".old", the chosen
            // file is copied in, and the tree is reloaded.
            if (MessageBox.Show(this, message, caption, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                if (openFileDialogFavoritesXml.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    try
                    {
                        Directory.Delete(favorites.GetFavoritesRoot(), true);

                        userFolder.MakeSureUserDirectoryExistance();

                        // Copy and reload run only when the chosen file is not the favorites XML
                        // path itself.
                        if (openFileDialogFavoritesXml.FileName != favorites.GetFavoriteXmlFilePath())
                        {
                            if (File.Exists(favorites.GetFavoriteXmlFilePath()))
                            {
                                // File.Delete does nothing when no ".old" file exists, and
                                // removing an old one first is needed because File.Move throws if
                                // its target exists.
                                File.Delete(favorites.GetFavoriteXmlFilePath() + ".old");
                                File.Move(favorites.GetFavoriteXmlFilePath(), favorites.GetFavoriteXmlFilePath() + ".old");
                            }

                            File.Copy(openFileDialogFavoritesXml.FileName, favorites.GetFavoriteXmlFilePath(), true);
                            // Reloads the root from the new XML, then resets the detail display
                            // and control states for the replaced tree.
                            favorites.TreeViewLoad(treeView.Nodes[0]);
                            treeView.Nodes[0].Expand();
                            InitializeItemDisplay();
                            SetGUIState();
                        }
                    }
                    catch (Exception ex)
                    {
                        ExceptionBox.Show(ex);
                    }
                }
            }
        }

        private void ToolStripMenuItemGreen_Click(System.Object sender, System.EventArgs e)
        {
            treeView.SelectedNode.ImageIndex = TreeNodeIcon.FOLDER_GREEN;
            treeView.SelectedNode.SelectedImageIndex = TreeNodeIcon.FOLDER_GREEN;
        }

        private void ToolStripMenuItemGreenItemIcon_Click(System.Object sender, System.EventArgs e)
        {
            treeView.SelectedNode.ImageIndex = TreeNodeIcon.NODE_GREEN;
            treeView.SelectedNode.SelectedImageIndex = TreeNodeIcon.NODE_GREEN;
        }

        private void ToolStripMenuItemIconDefault_Click(System.Object sender, System.EventArgs e)
        {
            treeView.SelectedNode.ImageIndex = TreeNodeIcon.FOLDER_DEFAULT;
            treeView.SelectedNode.SelectedImageIndex = TreeNodeIcon.FOLDER_DEFAULT;
        }

        private void ToolStripMenuItemItemDefaultItemIcon_Click(System.Object sender, System.EventArgs e)
        {
            treeView.SelectedNode.ImageIndex = TreeNodeIcon.NODE_DEFAULT;
            treeView.SelectedNode.SelectedImageIndex = TreeNodeIcon.NODE_DEFAULT;
        }

        private void ToolStripMenuItemMobileEmail_Click(System.Object sender, System.EventArgs e)
        {
            // The mobile address is read from the "User" section's "MobileEmail" setting, with an
            // empty string when unset.
            MailOutput.CreateRecommendationMailForMobile(treeView.SelectedNode, userFolder, property, property.GetString("User", "MobileEmail", ""));
        }

        private void ToolStripMenuItemMoveDown_Click(System.Object sender, System.EventArgs e)
        {
            // Swaps the selected node with its next sibling; MoveUp below does the same with the
            // previous sibling.
            ExchangeNode(treeView.SelectedNode, treeView.SelectedNode.NextNode);
        }

        private void ToolStripMenuItemMoveUp_Click(System.Object sender, System.EventArgs e)
        {
            ExchangeNode(treeView.SelectedNode, treeView.SelectedNode.PrevNode);
        }

        /// <summary>
        /// Shows the form again after WndProc has hidden it on minimize.
        /// </summary>
        private void ToolStripMenuItemOpenApplication_Click(System.Object sender, System.EventArgs e)
        {
            this.Show();
        }

        private void ToolStripMenuItemRecommendMail_Click(System.Object sender, System.EventArgs e)
        {
            MailOutput.CreateRecommendationMail(treeView.SelectedNode, userFolder, property);
        }

        private void ToolStripMenuItemRed_Click(System.Object sender, System.EventArgs e)
        {
            treeView.SelectedNode.ImageIndex = TreeNodeIcon.FOLDER_RED;
            treeView.SelectedNode.SelectedImageIndex = TreeNodeIcon.FOLDER_RED;
        }

        private void ToolStripMenuItemRedItemIcon_Click(System.Object sender, System.EventArgs e)
        {
            treeView.SelectedNode.ImageIndex = TreeNodeIcon.NODE_RED;
            treeView.SelectedNode.SelectedImageIndex = TreeNodeIcon.NODE_RED;
        }

        private void ToolStripMenuItemSearch_Click(System.Object sender, System.EventArgs e)
        {
            // With nothing selected, the search starts from the root node; the same formSearch
            // instance is reused, and Focus brings it to the front.
            if (treeView.SelectedNode == null)
            {
                treeView.SelectedNode = treeView.Nodes[0];
            }
            formSearch.StartNode = treeView.SelectedNode;
            formSearch.Show();
            formSearch.Focus();
        }

        private void ToolStripMenuItemWhite_Click(System.Object sender, System.EventArgs e)
        {
            treeView.SelectedNode.ImageIndex = TreeNodeIcon.FOLDER_WHITE;
            treeView.SelectedNode.SelectedImageIndex = TreeNodeIcon.FOLDER_WHITE;
        }

        /// <summary>
        /// TreeView 操作のイベント
        /// </summary>
        private void treeView_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // ここではDesignerがらみでエラーがでないよう、
            // あえて自前で呼び出しメソッドを作成する.
            treeView_AfterSelectItem();
        }

        /// <summary>
        /// 選択されたノードの内容を表示する.
        /// </summary>
        private void treeView_AfterSelectItem()
        {
            // Set during a drag, because DragOver changes SelectedNode as the cursor moves.
            if (isSelectedItemDragTarget)
            {
                return;
            }

            TreeNode node = treeView.SelectedNode;
            // Item is cleared before the new node is shown, so the editors' change handlers skip
            // saving until an item is set again. Filling the controls for the new selection
            // therefore writes to no file.
            currentItem.SourceNode = node;
            currentItem.Source = CurrentItem.SourceType.TREEVIEW;
            currentItem.Item = null;

            if (node != null)
            {
                // Item nodes get their details shown and the editors enabled. Folder nodes reset
                // the display, and a null selection changes only the GUI state.
                if (!TreeViewUtility.IsFolderNode(node))
                {
                    try
                    {
                        DisplayProduct(node);
                        comboBoxPurchaseStatus.Enabled = true;
                        textBoxMemo.Enabled = true;
                        comboBoxPersonalRank.Enabled = true;
                        comboBoxStoredLocation.Enabled = true;
                        textBoxFinishDate.Enabled = true;
                        buttonFinishDate.Enabled = true;
                    }
                    catch (Exception ex)
                    {
                        ExceptionBox.Show(ex);
                    }
                }
                else
                {
                    InitializeItemDisplay();
                }
            }

            SetGUIState();
            // If the tree lacked focus, this raises treeView_Enter, which runs this method once
            // more; on that pass the tree already has focus, so it stops there.
            treeView.Focus();
        }

        private void treeView_DragDrop(System.Object sender, System.Windows.Forms.DragEventArgs e)
        {
            // 移動するノードのターゲットを調べる
            Point targetPoint = treeView.PointToClient(new Point(e.X, e.Y));
            // targetNode is null when the drop lands on empty space in the tree.
            TreeNode targetNode = treeView.GetNodeAt(targetPoint.X, targetPoint.Y);

            // Two kinds of payload are accepted: a TreeNode started by treeView_ItemDrag, or an
            // AmazonItem array dragged from the result or cart lists.
            if (e.Data.GetDataPresent(typeof(TreeNode)))
            {
                // DropEvent はドラッグ元がお気に入りであること
                TreeNode sourceNode = (TreeNode)e.Data.GetData(typeof(TreeNode));

                if (TreeViewUtility.IsTreeNodeMovable(sourceNode, targetNode))
                {
                    // お気に入りなら移動
                    if (sourceNode.TreeView == treeView)
                    {
                        MoveNode(sourceNode, targetNode);
                        isSelectedItemDragTarget = false;
                    }
                }
            }
            else if (e.Data.GetDataPresent(typeof(AmazonItem[])))
            {
                // DropEvent は検索結果リストまたは、カートのリストであること
                AmazonItem[] items = (AmazonItem[])e.Data.GetData(typeof(AmazonItem[]));

                // リストノードにターゲットがある場合
                if (targetNode != null)
                {
                    // A drop on a node hands the items to MoveNodeFromList; a drop on empty space
                    // adds them under the root and saves the tree XML at once.
                    MoveNodeFromList(items, targetNode);
                }
                else // ターゲットがない場合はお気に入りに追加
                {
                    favorites.AddItems(items, treeView.Nodes[0]);
                    favorites.WriteTreeViewXml(treeView.Nodes[0]);
                }

                isSelectedItemDragTarget = false;
            }
        }

        private void treeView_DragEnter(System.Object sender, System.Windows.Forms.DragEventArgs e)
        {
            try
            {
                // Move is allowed only when the sender sits on this form. If sender is not a
                // Control, FindForm throws and the catch gives None.
                if ((sender as Control).FindForm().Equals(this))
                {
                    e.Effect = DragDropEffects.Move;
                }
                else
                {
                    e.Effect = DragDropEffects.None;
                }
            }
            catch (Exception)
            {
                e.Effect = DragDropEffects.None;
            }

            // The flag is set whatever effect was chosen.
            isSelectedItemDragTarget = true;
        }

        private void treeView_DragOver(System.Object sender, System.Windows.Forms.DragEventArgs e)
        {
            TreeNode targetNode = null;

            if ((sender as Control).FindForm().Equals(this))
            {
                Point targetPoint = treeView.PointToClient(new Point(e.X, e.Y));
                targetNode = treeView.GetNodeAt(targetPoint.X, targetPoint.Y);

                // pointSubY is the distance from the cursor to the tree's bottom edge. With Height
                // 300, Y 285 gives 15, inside the bottom 30 pixels, so the tree scrolls down; Y 10
                // gives 290, above 270, so it scrolls up.
                int pointSubY = treeView.Height - targetPoint.Y;

                // 下にスクロールする
                if (0 < pointSubY && pointSubY < 30)
                {
                    TreeNode nextNode = treeView.GetNodeAt(targetPoint.X, targetPoint.Y);

                    if (nextNode != null && nextNode.NextVisibleNode != null)
                    {
                        nextNode.NextVisibleNode.EnsureVisible();
                    }
                }

                // 上にスクロール
                if (treeView.Height - 30 < pointSubY && pointSubY < treeView.Height)
                {
                    TreeNode nextNode = treeView.GetNodeAt(targetPoint.X, targetPoint.Y);

                    if (nextNode != null && nextNode.PrevVisibleNode != null)
                    {
                        nextNode.PrevVisibleNode.EnsureVisible();
                    }
                }

                // Set before selecting the target node, so the AfterSelect raised by that
                // selection returns early instead of loading the node.
                isSelectedItemDragTarget = true;

                // ターゲットノードを選択状態にする
                treeView.SelectedNode = targetNode;

                // A node drag gets Move only when IsTreeNodeMovable allows it, and an item array
                // always gets Move. Any other data keeps the effect chosen in DragEnter.
                if (e.Data.GetDataPresent(typeof(TreeNode)))
                {
                    // ドラッグ元・ターゲットのチェック
                    TreeNode sourceNode = e.Data.GetData(typeof(TreeNode)) as TreeNode;

                    if (TreeViewUtility.IsTreeNodeMovable(sourceNode, targetNode))
                    {
                        //  ドラッグ＆ドロップ中のマウスカーソルの変更
                        e.Effect = DragDropEffects.Move;
                    }
                    else
                    {
                        e.Effect = DragDropEffects.None;
                    }
                }
                else if (e.Data.GetDataPresent(typeof(AmazonItem[])))
                {
                    e.Effect = DragDropEffects.Move;
                }
            }
        }

        private void treeView_ItemDrag(System.Object sender, System.Windows.Forms.ItemDragEventArgs e)
        {
            // DoDragDrop blocks until the drop ends; All is offered, and DragOver narrows the
            // effect the user sees.
            treeView.DoDragDrop(e.Item as TreeNode, DragDropEffects.All);
        }

        private void treeView_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // KeyData includes modifier keys, so only a plain Delete matches; Shift+Delete does
            // not.
            if (e.KeyData == Keys.Delete)
            {
                DeleteItem();
            }
        }

        private void treeView_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // Right-click selects the node under the cursor, so context menu commands act on
                // it; clicking empty space sets the selection to null.
                treeView.SelectedNode = treeView.GetNodeAt(e.X, e.Y);
            }
        }

        private void UpdateSearchButtonText()
        {
            if (this.InvokeRequired)
            {
                // Invoke runs this same method again on the UI thread and blocks the calling
                // thread until it finishes.
                this.Invoke(new UpdateSearchButtonTextDelegate(UpdateSearchButtonText));
            }
            else
            {
                if (!searchState.IsSearching())
                {
                    buttonSearch.Text = "検索";
                }
                else
                {
                    buttonSearch.Text = "中止";
                }
            }
        }

        private void UpdateTotalRetrieveItemLabel(Label label, ListView listView)
        {
            // Shows the list's item count with the "件" suffix, e.g. 12 items give "12件".
            label.Text = listView.Items.Count + "件";
        }

        protected override void WndProc(ref Message m)
        {
            if (notifyIconMain.Visible)
            {
                // While the tray icon is visible, a minimize command hides the window instead, and
                // returning early keeps the base handler from minimizing it.
                if (m.Msg == WmSyscommand && m.WParam.ToInt32() == ScMinimize)
                {
                    this.Hide();
                    return;
                }
            }

            base.WndProc(ref m);
        }

        private void ToolStripMenuItemCount_Click(object sender, System.EventArgs e)
        {
            // Counts every item under the root node.
            MessageBox.Show(favorites.GetItemList(treeView.Nodes[0]).Length.ToString() + "アイテムが登録されています。");
        }

        private void treeView_Enter(object sender, System.EventArgs e)
        {
            // Reloads the display whenever the tree gains focus, so the editors show the tree's
            // selection again.
            treeView_AfterSelectItem();
        }

        private void comboBoxPersonalRank_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (currentItem.Item != null)
            {
                if (currentItem.Source == CurrentItem.SourceType.TREEVIEW)
                {
                    TreeNode node = currentItem.SourceNode as TreeNode;

                    if (node != null)
                    {
                        // The combo's order is reversed against the stored rank: index 0 stores 5,
                        // and index 4 stores 1.
                        currentItem.Item.PersonalRank = 5 - comboBoxPersonalRank.SelectedIndex;
                        favorites.CreateTargetDirectory(node);
                        currentItem.Item.Write(favorites.GetItemFileFullPath(node));
                    }
                }
            }
        }

        private void treeView_DragLeave(object sender, System.EventArgs e)
        {
            // Clearing the flag lets selection changes load the display again.
            isSelectedItemDragTarget = false;
        }

        private void buttonFinishDate_Click(object sender, System.EventArgs e)
        {
            FormCalendar calendar = new FormCalendar();
            // The calendar's Top and Left come from the button's screen position. With the
            // button's top-left at screen (100, 200) and width 30, Top is 200 and Left is 130,
            // just right of the button.
            Point pos = buttonFinishDate.PointToScreen(new Point(0, 0));
            calendar.Top = pos.Y;
            calendar.Left = pos.X + buttonFinishDate.Size.Width;
            // Setting the text raises textBoxFinishDate_TextChanged, which saves the date. The
            // format follows the current culture's short date. A calendar closed without a pick
            // changes nothing.
            if (calendar.ShowDialog() == DialogResult.OK)
            {
                textBoxFinishDate.Text = calendar.SelectedDate.ToShortDateString();
            }
            // A form shown with ShowDialog is not disposed on close, so it is disposed here.
            calendar.Dispose();
        }

        private void textBoxFinishDate_TextChanged(object sender, System.EventArgs e)
        {
            if (currentItem.Item != null)
            {
                if (currentItem.Source == CurrentItem.SourceType.TREEVIEW)
                {
                    TreeNode node = currentItem.SourceNode as TreeNode;

                    if (node != null)
                    {
                        // The text is stored as it stands, whether typed by hand or set from the
                        // calendar, and it is saved on every change.
                        currentItem.Item.FinishDate = textBoxFinishDate.Text;
                        favorites.CreateTargetDirectory(node);
                        currentItem.Item.Write(favorites.GetItemFileFullPath(node));
                    }
                }
            }
        }

        /// <summary>
        /// TextChanged fires for typed text and for list picks alike, so both are saved.
        /// </summary>
        private void comboBoxStoredLocation_TextChanged(object sender, System.EventArgs e)
        {
            if (currentItem.Item != null)
            {
                if (currentItem.Source == CurrentItem.SourceType.TREEVIEW)
                {
                    TreeNode node = currentItem.SourceNode as TreeNode;

                    if (node != null)
                    {
                        currentItem.Item.StoredLocation = comboBoxStoredLocation.Text;
                        favorites.CreateTargetDirectory(node);
                        currentItem.Item.Write(favorites.GetItemFileFullPath(node));
                    }
                }
            }
        }

        private void comboBoxPurchaseStatus_SelectedValueChanged(object sender, System.EventArgs e)
        {
            if (currentItem.Item != null)
            {
                if (currentItem.Source == CurrentItem.SourceType.TREEVIEW)
                {
                    TreeNode node = currentItem.SourceNode as TreeNode;

                    if (node != null)
                    {
                        // The selected index itself is stored as the purchase status.
                        currentItem.Item.PurchaseStatus = comboBoxPurchaseStatus.SelectedIndex;
                        favorites.CreateTargetDirectory(node);
                        currentItem.Item.Write(favorites.GetItemFileFullPath(node));
                    }
                }
            }
        }


    }
}
