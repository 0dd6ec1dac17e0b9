/*
 * Sets up the main form and runs product searches. The constructor builds the settings, folders,
 * favourites and dialogs, and binds one thread start per category. The Load handler loads the tree
 * and the saved cart, and Closing saves both. A search starts a background thread for each checked
 * and enabled category, or one thread for the ISBN/ASIN lookup; the category threads fetch pages
 * until the page limit, the last page or a stop. The threads share searchStopped,
 * searchMaximumPage and searchState, and they reach the controls only through Invoke. The category
 * panels are re-stacked after searches and on resizing, and an empty category can shrink when its
 * option is on.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using BookshelfApplication.Component;
using BookshelfApplication.Data.Entity;
using BookshelfApplication.Data.WebService;
using BookshelfApplication.Logic;
using BookshelfApplication.Logic.CsvOutput;
using BookshelfApplication.Logic.HtmlOutput;
using BookshelfApplication.Logic.WebService;
using WsLib.Forms;
using CurrentItem = BookshelfApplication.Component.CurrentItem;
using SearchState = BookshelfApplication.Component.SearchState;
using UpdatedPrice = BookshelfApplication.Component.UpdatedPrice;

namespace BookshelfApplication.UI
{
    /// <summary>
    /// 本棚アプリケーションのメイン画面を示します。
    /// </summary>
    public partial class FormMain : System.Windows.Forms.Form
    {
        /// <summary>
        /// The item shown in the detail panel, together with where it came from.
        /// </summary>
        private CurrentItem currentItem = new CurrentItem();
        /// <summary>
        /// Start is called for each thread started and Stop as each thread ends. While IsSearching
        /// holds, the search button stops the search instead of starting one.
        /// </summary>
        private SearchState searchState = new SearchState();
        /// <summary>
        /// Replaced during load by the saved cart when its file exists.
        /// </summary>
        private LocalCartOperation localCartOperation = new LocalCartOperation();
        /// <summary>
        /// Read from the options on the UI thread when a search starts, for the search threads.
        /// </summary>
        private int searchMaximumPage;
        /// <summary>
        /// Set by 中止: each search thread ends before its next page. A thread is not aborted, as one
        /// aborted inside its request leaves the reply unread and the connection to the shop taken.
        /// </summary>
        private volatile bool searchStopped;

        public FormMain()
        {
            // The controls must exist first, because the tray icon copies the form's icon and
            // title.
            InitializeComponent();

            // The settings file is read from the program's folder. The user folder, the favourites
            // and the search dialog are built in this order, each needing the one before it.
            property = new XmlProperty.XmlProperty(Application.StartupPath + "\\" + PropertyFile);
            userFolder = new UserFolder(property);
            favorites = new Favorites(userFolder);
            formSearch = new FormSearch(favorites);
            formImportIsbn = new FormImportIsbn();
            listViewDragDrop = new ListViewDragDrop();
            notifyIconMain.Icon = this.Icon;
            notifyIconMain.Text = this.Text;

            // Each thread start is a closure that fixes one category with its list and count
            // label. The ISBN/ASIN lookup has no category and no label.
            searchAsinThreadStart = delegate { SearchCategory(null, listViewAsin, null); };
            searchBooksThreadStart = delegate { SearchCategory(Category.Books, listViewBook, labelBookCount); };
            searchEnglishBooksThreadStart = delegate { SearchCategory(Category.EnglishBooks, listViewEnglishBook, labelEnglishBookCount); };
            searchDVDsThreadStart = delegate { SearchCategory(Category.DVD, listViewDVD, labelDVDCount); };
            searchSoftwareThreadStart = delegate { SearchCategory(Category.Software, listViewSoftware, labelSoftwareCount); };
            searchGamesThreadStart = delegate { SearchCategory(Category.Games, listViewGame, labelGameCount); };
            searchElectronicsThreadStart = delegate { SearchCategory(Category.Electronics, listViewElectronics, labelElectronicsCount); };
            searchMusicThreadStart = delegate { SearchCategory(Category.Music, listViewMusic, labelMusicCount); };
            searchHealthPersonalCareThreadStart = delegate { SearchCategory(Category.HealthPersonalCare, listViewHealthPersonalCare, labelHealthPersonalCareCount); };
            searchKitchenThreadStart = delegate { SearchCategory(Category.Kitchen, listViewKitchen, labelKitchenCount); };
            searchBabyMaternityThreadStart = delegate { SearchCategory(Category.BabyMaternity, listViewBabyMaternity, labelBabyMaternityCount); };
            searchToysThreadStart = delegate { SearchCategory(Category.Toys, listViewToy, labelToyCount); };
        }

        private void FormMain_Load(object sender, System.EventArgs e)
        {
            // The user directory must exist before the tree and the cart are read from it.
            userFolder.MakeSureUserDirectoryExistance();
            favorites.TreeViewLoad(treeView.Nodes[0]);
            treeView.Nodes[0].Expand();

            // Without a saved cart the empty cart from the field initializer stays. ShowLocalCart
            // then writes it, so the file exists from the first start.
            if (File.Exists(GetLocalCartFilePath()))
            {
                localCartOperation = new CartItemReaderWriter().Read(GetLocalCartFilePath());
            }
            ShowLocalCart();

            // Type index 0 falls to the keyword search in SearchPage.
            comboBoxSearchType.SelectedIndex = 0;
            comboBoxSearchSort.SelectedIndex = 0;
            // Options are applied before the panel is cleared and the commands are set, so the
            // layout reflects which categories are on.
            ApplyOptions();
            InitializeItemDisplay();
            SetGUIState();
        }

        private void FormMain_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Running searches are only told to stop. They are background threads, so they do not
            // keep the process alive.
            StopSearchThreads();
            favorites.WriteTreeViewXml(treeView.Nodes[0]);
            new CartItemReaderWriter().Write(GetLocalCartFilePath(), localCartOperation);

            // The option defaults to true. The picture box is emptied first, so it no longer shows
            // an image from the cache being cleared.
            if (property.GetBool("Options", "ClearImageCacheWhenClosing", true))
            {
                pictureBox.Image = null;
                ImageDownloader.ClearImageCache(userFolder);
            }

            property.Save();
            notifyIconMain.Visible = false;
            // The dialogs kept for the form's lifetime are disposed here, since no using block
            // owns them.
            formSearch.Dispose();
            formImportIsbn.Dispose();
        }

        private void FormMain_SizeChanged(object sender, System.EventArgs e)
        {
            AdjustCategoryPanal();
        }

        /// <summary>
        /// Shows or hides each category that the options can switch off, and the tray icon.
        /// </summary>
        private void ApplyOptions()
        {
            // Books has no entry here, so this method never switches its category off.
            ShowCategory(checkBoxSearchEnglishBook, "EnglishBook");
            ShowCategory(checkBoxSearchDVD, "DVD");
            ShowCategory(checkBoxSearchSoftware, "Software");
            ShowCategory(checkBoxSearchGame, "Game");
            ShowCategory(checkBoxSearchElectronics, "Electronics");
            ShowCategory(checkBoxSearchMusic, "Music");
            ShowCategory(checkBoxSearchHealthPersonalCare, "HealthBeauty");
            ShowCategory(checkBoxSearchKitchen, "Kitchen");
            ShowCategory(checkBoxSearchBabyMaternity, "Baby");
            ShowCategory(checkBoxSearchToys, "Toys");
            notifyIconMain.Visible = property.GetBool("TaskTray", "Enabled", false);
            // After categories appear or vanish, all shown panels get equal heights again.
            AdjustCategoryPanalEvenly();
        }

        /// <summary>
        /// A switched-off category keeps its check box disabled, which the search and the layout
        /// read, and its panel hidden.
        /// </summary>
        private void ShowCategory(CheckBox checkBox, string optionKey)
        {
            // The default is true, so a category missing from the settings file is on.
            checkBox.Enabled = property.GetBool("Options", optionKey, true);
            // The check box's parent is its category panel, which also holds the list and the
            // count label that buttonReset looks for.
            checkBox.Parent.Visible = checkBox.Enabled;
        }

        /// <summary>
        /// The category check boxes in the order their panels stand from the top.
        /// </summary>
        private CheckBox[] GetCategoryCheckBoxes()
        {
            // AdjustCategoryPanal sets each panel's Top in this order, so this order decides the
            // layout.
            return new CheckBox[] { checkBoxSearchBook, checkBoxSearchEnglishBook, checkBoxSearchDVD, checkBoxSearchSoftware,
                checkBoxSearchGame, checkBoxSearchElectronics, checkBoxSearchMusic, checkBoxSearchHealthPersonalCare,
                checkBoxSearchKitchen, checkBoxSearchBabyMaternity, checkBoxSearchToys };
        }

        #region 検索

        private void buttonSearch_Click(object sender, System.EventArgs e)
        {
            // While any thread runs, the search button acts as stop. Stopping only raises the
            // flag, and the threads then end on their own.
            if (searchState.IsSearching())
            {
                StopSearchThreads();
                return;
            }

            string keyword = comboBoxSearchKeyword.Text;

            // The keyword is put at the top of the drop-down only if it is not already there, so
            // repeated searches add no duplicates.
            if (!comboBoxSearchKeyword.Items.Contains(keyword))
            {
                comboBoxSearchKeyword.Items.Insert(0, keyword);
            }

            // The page limit is read once per search from the option's list index, default 5, and
            // converted by MaximumPage. It is read before any thread starts, so every thread sees
            // the same value.
            searchMaximumPage = MaximumPage.ConvertFromComboBoxIndex(property.GetInt("Options", "SearchConstraintIndex", 5));
            // The flag is reset before the new threads start, so a stop from the previous search
            // does not end them.
            searchStopped = false;

            // Type 2 is the ISBN/ASIN lookup, which uses its own list and has no category check
            // box.
            if (comboBoxSearchType.SelectedIndex == 2)
            {
                threadAsinSearch = StartSearchThread(searchAsinThreadStart, listViewAsin, null);
            }
            else
            {
                // Panels are made even again before results arrive, undoing any shrinking from the
                // last search.
                AdjustCategoryPanalEvenly();
                // A category whose box is off or disabled gets null for its thread field.
                threadBooks = StartSearchThread(searchBooksThreadStart, listViewBook, checkBoxSearchBook);
                threadEnglishBooks = StartSearchThread(searchEnglishBooksThreadStart, listViewEnglishBook, checkBoxSearchEnglishBook);
                threadDVDs = StartSearchThread(searchDVDsThreadStart, listViewDVD, checkBoxSearchDVD);
                threadSoftware = StartSearchThread(searchSoftwareThreadStart, listViewSoftware, checkBoxSearchSoftware);
                threadGames = StartSearchThread(searchGamesThreadStart, listViewGame, checkBoxSearchGame);
                threadElectronics = StartSearchThread(searchElectronicsThreadStart, listViewElectronics, checkBoxSearchElectronics);
                threadMusic = StartSearchThread(searchMusicThreadStart, listViewMusic, checkBoxSearchMusic);
                threadHealthPersonalCare = StartSearchThread(searchHealthPersonalCareThreadStart, listViewHealthPersonalCare, checkBoxSearchHealthPersonalCare);
                threadKitchen = StartSearchThread(searchKitchenThreadStart, listViewKitchen, checkBoxSearchKitchen);
                threadBabyMaternity = StartSearchThread(searchBabyMaternityThreadStart, listViewBabyMaternity, checkBoxSearchBabyMaternity);
                threadToys = StartSearchThread(searchToysThreadStart, listViewToy, checkBoxSearchToys);
            }

            UpdateSearchButtonText();
        }

        /// <summary>
        /// Starts one category's search unless its check box is off or disabled by the options.
        /// </summary>
        private Thread StartSearchThread(ThreadStart threadStart, ListView listView, CheckBox checkBox)
        {
            // The lookup passes no check box and always starts. A box that is checked but disabled
            // by the options is skipped.
            if (checkBox != null && !(checkBox.Checked && checkBox.Enabled))
            {
                return null;
            }

            // The list is emptied and Start is counted here on the UI thread before the thread
            // runs, so the search counts as running as soon as this returns.
            listView.Items.Clear();
            searchState.Start();
            Thread thread = new Thread(threadStart);
            // Background threads do not keep the process alive after the window closes.
            thread.IsBackground = true;
            thread.Start();

            return thread;
        }

        private void StopSearchThreads()
        {
            // The threads read this flag after each page, so a stop takes effect once the current
            // request returns.
            searchStopped = true;
        }

        /// <summary>
        /// Runs on a search thread: the chosen search type in one category, page by page up to the
        /// page count of the options. With no category it is the ISBN/ASIN lookup.
        /// </summary>
        private void SearchCategory(string category, ListView listView, Label label)
        {
            try
            {
                // Each thread uses its own search object, so Sort and TotalPages belong to this
                // category alone.
                AmazonSearch search = new AmazonSearch();
                // The keyword and type are read through Invoke, because the controls belong to the
                // UI thread. They are read once, when the thread begins.
                string keyword = GetComboBoxSearchKeyword();
                int searchType = GetComboBoxSerchTypeIndex();

                if (category == null)
                {
                    // The lookup adds the found item only when its ASIN is not empty, and it
                    // fetches no further pages.
                    AmazonItem item = search.AsinSearch(keyword, userFolder);

                    if (!string.IsNullOrEmpty(item.ASIN))
                    {
                        ListViewItemsAddRange(listView, new AmazonItem[] { item });
                    }
                    // Returning here still runs finally, so Stop is called. The label is null, so
                    // only the button text is updated.
                    return;
                }

                // The sort string depends on both the category and the sort index.
                search.Sort = SearchSortMatrix.GetSortString(category, GetComboBoxSortSelectedIndex());
                // Pages count from 1, and the loop goes on while the page is below both the
                // option's limit and the service's total. With limit 5 and TotalPages 3, pages 1
                // to 3 are fetched. A limit of 0 still fetches page 1, because the check comes
                // after the fetch.
                int page = 0;

                do
                {
                    page++;
                    AmazonItem[] items = SearchPage(search, searchType, keyword, category, page);

                    // The flag is checked after the request, so a page that arrives after a stop
                    // is dropped instead of shown.
                    if (searchStopped)
                    {
                        break;
                    }
                    ListViewItemsAddRange(listView, items);
                }
                while (page < searchMaximumPage && page < search.TotalPages);
            }
            catch (Exception ex)
            {
                // Any failure ends this category quietly, with the message on standard error.
                // Results already listed stay.
                Console.Error.WriteLine(ex.Message);
            }
            finally
            {
                // Stop runs however the thread ends, matching the Start in StartSearchThread.
                searchState.Stop();

                try
                {
                    if (label != null)
                    {
                        // Invoke waits until the UI thread has run the update.
                        // ObjectDisposedException derives from InvalidOperationException, so the
                        // catch below also covers a disposed form.
                        this.Invoke(new UpdateTotalRetrieveItemLabelDelegate(UpdateTotalRetrieveItemLabel), label, listView);
                        // Only categories with a label can shrink; the lookup list never does.
                        HideZeroResultCateogires(listView);
                    }
                    UpdateSearchButtonText();
                }
                catch (InvalidOperationException)
                {
                    // The window was closed while the search ran.
                }
            }
        }

        /// <summary>
        /// The combo index picks the kind of search. Index 2 is handled as the lookup before this
        /// point, and 0 or any unlisted index falls to the keyword search.
        /// </summary>
        private AmazonItem[] SearchPage(AmazonSearch search, int searchType, string keyword, string category, int page)
        {
            switch (searchType)
            {
                case 1: return search.AuthorSearch(keyword, category, page, userFolder);
                case 3: return search.ArtistSearch(keyword, category, page, userFolder);
                case 4: return search.DirectorSearch(keyword, category, page, userFolder);
                case 5: return search.ActorSearch(keyword, category, page, userFolder);
                case 6: return search.TitleSearch(keyword, category, page, userFolder);
                default: return search.KeywordSearch(keyword, category, page, userFolder);
            }
        }

        /// <summary>
        /// Each of these getters calls itself through Invoke when used from another thread, so the
        /// control is read on the UI thread and the value still comes back to the caller.
        /// </summary>
        private string GetComboBoxSearchKeyword()
        {
            if (this.InvokeRequired)
            {
                return (string)this.Invoke(new GetComboBoxSearchKeywordDelegate(GetComboBoxSearchKeyword));
            }

            return comboBoxSearchKeyword.Text;
        }

        private int GetComboBoxSerchTypeIndex()
        {
            if (this.InvokeRequired)
            {
                return (int)this.Invoke(new GetComboBoxSerchTypeIndexDelegate(GetComboBoxSerchTypeIndex));
            }

            return comboBoxSearchType.SelectedIndex;
        }

        private int GetComboBoxSortSelectedIndex()
        {
            if (this.InvokeRequired)
            {
                return (int)this.Invoke(new GetComboBoxSortSelectedIndexDelegate(GetComboBoxSortSelectedIndex));
            }

            return comboBoxSearchSort.SelectedIndex;
        }

        /// <summary>
        /// Called from the search threads, one page at a time, and run on the UI thread. Each row
        /// shows the name and price and keeps the item in Tag for the selection handler.
        /// </summary>
        private void ListViewItemsAddRange(ListView listView, AmazonItem[] items)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new ListViewItemsAddRangeDelegate(ListViewItemsAddRange), listView, items);
                return;
            }

            foreach (AmazonItem item in items)
            {
                ListViewItem listViewItem = new ListViewItem(new string[] { item.ProductName, item.OurPrice });
                listViewItem.Tag = item;
                listView.Items.Add(listViewItem);
            }
        }

        /// <summary>
        /// With the option on, a category that found nothing shrinks to its title line.
        /// </summary>
        private void HideZeroResultCateogires(ListView listView)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new HideZeroResultCateogiresDelegate(HideZeroResultCateogires), listView);
                return;
            }

            // The option is on by default. A shrunk panel is recognised later only by having
            // exactly NO_RESULT_PANEL_HEIGHT.
            if (listView.Items.Count == 0 && property.GetBool("Options", "HideZeroResultCategory", true))
            {
                listView.Parent.Height = NO_RESULT_PANEL_HEIGHT;
                AdjustCategoryPanal();
            }
        }

        /// <summary>
        /// Gives every shown category the same height, undoing any shrinking.
        /// </summary>
        private void AdjustCategoryPanalEvenly()
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new AdjustCategoryPanalEvenlyDelegate(AdjustCategoryPanalEvenly));
                return;
            }

            foreach (CheckBox checkBox in GetCategoryCheckBoxes())
            {
                // Every panel, shown or hidden, is reset to the search panel's height, so none
                // keeps the shrunk height before AdjustCategoryPanal shares out the space.
                checkBox.Parent.Height = panelSearch.Height;
            }

            AdjustCategoryPanal();
        }

        /// <summary>
        /// Stacks the shown categories from the top. Those shrunk to NO_RESULT_PANEL_HEIGHT keep
        /// it; the others share the rest of the search panel evenly.
        /// </summary>
        private void AdjustCategoryPanal()
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new AdjustCategoryPanalDelegate(AdjustCategoryPanal));
                return;
            }

            // The free height is the panel's client height minus the bottom margin panel, and
            // below each shrunk panel's height is taken off as well.
            int freeHeight = panelSearch.ClientSize.Height - panelListBoxBottomMargin.Height;
            int fullCount = 0;

            foreach (CheckBox checkBox in GetCategoryCheckBoxes())
            {
                // Categories switched off by the options have disabled boxes and are left out of
                // both the counts and the stacking.
                if (checkBox.Enabled && checkBox.Parent.Height == NO_RESULT_PANEL_HEIGHT)
                {
                    freeHeight -= NO_RESULT_PANEL_HEIGHT;
                }
                else if (checkBox.Enabled)
                {
                    fullCount++;
                }
            }

            int top = 0;

            foreach (CheckBox checkBox in GetCategoryCheckBoxes())
            {
                if (checkBox.Enabled)
                {
                    if (checkBox.Parent.Height != NO_RESULT_PANEL_HEIGHT)
                    {
                        // With 500 pixels left after the margin, two shrunk panels and three full
                        // ones, each full panel gets (500 − 2 × NO_RESULT_PANEL_HEIGHT) / 3 by
                        // integer division. The floor of one pixel above the shrunk height keeps a
                        // full panel from being taken as shrunk next time. When fullCount is 0
                        // every shown panel is shrunk, so this line is not reached.
                        checkBox.Parent.Height = Math.Max(freeHeight / fullCount, NO_RESULT_PANEL_HEIGHT + 1);
                    }
                    checkBox.Parent.Top = top;
                    top += checkBox.Parent.Height;
                }
            }

            // The margin panel goes right under the last shown panel.
            panelListBoxBottomMargin.Top = top;
        }

        private void comboBoxSearchType_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // ISBN/ASIN is a lookup of one item: it has its own list and no sort order.
            bool isAsinSearch = comboBoxSearchType.SelectedIndex == 2;

            panelAsinSearch.Visible = isAsinSearch;
            panelSearch.Visible = !isAsinSearch;
            comboBoxSearchSort.Enabled = !isAsinSearch;
        }

        private void buttonReset_Click(object sender, System.EventArgs e)
        {
            // The keyword, every result list and every count label are cleared, and then the
            // panels are evened out.
            comboBoxSearchKeyword.Text = "";
            listViewAsin.Items.Clear();

            foreach (CheckBox checkBox in GetCategoryCheckBoxes())
            {
                // Each category panel is searched for its list and for any control whose name ends
                // in Count, which is the count label.
                foreach (Control control in checkBox.Parent.Controls)
                {
                    if (control is ListView)
                    {
                        ((ListView)control).Items.Clear();
                    }
                    else if (control.Name.EndsWith("Count"))
                    {
                        control.Text = "0件";
                    }
                }
            }

            AdjustCategoryPanalEvenly();
        }

        private void buttonSearchAll_Click(object sender, System.EventArgs e)
        {
            // Hidden categories are checked too, but StartSearchThread skips them because their
            // boxes are disabled.
            foreach (CheckBox checkBox in GetCategoryCheckBoxes())
            {
                checkBox.Checked = true;
            }
        }

        private void buttonSearchNon_Click(object sender, System.EventArgs e)
        {
            foreach (CheckBox checkBox in GetCategoryCheckBoxes())
            {
                checkBox.Checked = false;
            }
        }

        #endregion
    }
}
