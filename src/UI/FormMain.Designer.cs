using System.Windows.Forms;
namespace BookshelfApplication.UI
{
	partial class FormMain : System.Windows.Forms.Form
	{
		#region Windows フォーム デザイナで生成されたコード

		/// <summary>
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("お気に入り");
            this.statusBar = new System.Windows.Forms.StatusBar();
            this.statusBarPanel1 = new System.Windows.Forms.StatusBarPanel();
            this.statusBarPanel2 = new System.Windows.Forms.StatusBarPanel();
            this.contextMenuStripLocalCart = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.amazonToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem14 = new System.Windows.Forms.ToolStripSeparator();
            this.ToolStripMenuItemDeleteLocalCartItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemDeleteAll = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStripTree = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ToolStripMenuItemLocalCartAdd1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem7 = new System.Windows.Forms.ToolStripSeparator();
            this.ToolStripMenuItemNewFolder1 = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemRenameFolder1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.ToolStripMenuItemDeleteNode1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem16 = new System.Windows.Forms.ToolStripSeparator();
            this.ToolStripMenuItemMoveUp1 = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemMoveDown1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem18 = new System.Windows.Forms.ToolStripSeparator();
            this.ToolStripMenuItemExportToCsvByFolder = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemeRecommendMail2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemMobileEmail1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem19 = new System.Windows.Forms.ToolStripSeparator();
            this.ToolStripMenuItemChangeFolderIcon = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemIconDefault = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemBlue = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemRed = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemGreen = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemWhite = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemBlack = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemChangeNodeIcon = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemItemDefaultItemIcon = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemBlueItemIcon = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemRedItemIcon = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemGreenItemIcon = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemBlackItemIcon = new System.Windows.Forms.ToolStripMenuItem();
            this.imageListFavoriteTree = new System.Windows.Forms.ImageList(this.components);
            this.toolStripMenuItem9 = new System.Windows.Forms.ToolStripSeparator();
            this.panelSearch = new System.Windows.Forms.Panel();
            this.panelListBoxBabyMaternity = new System.Windows.Forms.Panel();
            this.listViewBabyMaternity = new System.Windows.Forms.ListView();
            this.columnHeaderBabyMaternityName = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderBabyMaternityPrice = new System.Windows.Forms.ColumnHeader();
            this.pictureBoxBabyMaternity = new System.Windows.Forms.PictureBox();
            this.labelBabyMaternityCount = new System.Windows.Forms.Label();
            this.checkBoxSearchBabyMaternity = new System.Windows.Forms.CheckBox();
            this.labelBabyMaternity = new System.Windows.Forms.Label();
            this.panelListBoxBook = new System.Windows.Forms.Panel();
            this.labelBookCount = new System.Windows.Forms.Label();
            this.listViewBook = new System.Windows.Forms.ListView();
            this.columnHeaderBookProductName = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderBookPrice = new System.Windows.Forms.ColumnHeader();
            this.checkBoxSearchBook = new System.Windows.Forms.CheckBox();
            this.pictureBoxBooks = new System.Windows.Forms.PictureBox();
            this.labelBook = new System.Windows.Forms.Label();
            this.panelListBoxEnglishBook = new System.Windows.Forms.Panel();
            this.labelEnglishBookCount = new System.Windows.Forms.Label();
            this.listViewEnglishBook = new System.Windows.Forms.ListView();
            this.columnHeaderEnglishBookName = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderEnglishBookPrice = new System.Windows.Forms.ColumnHeader();
            this.checkBoxSearchEnglishBook = new System.Windows.Forms.CheckBox();
            this.pictureBoxEnglishBooks = new System.Windows.Forms.PictureBox();
            this.labelEnglishBook = new System.Windows.Forms.Label();
            this.panelListBoxDVD = new System.Windows.Forms.Panel();
            this.labelDVDCount = new System.Windows.Forms.Label();
            this.listViewDVD = new System.Windows.Forms.ListView();
            this.columnHeaderDVDName = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderDVDPrice = new System.Windows.Forms.ColumnHeader();
            this.checkBoxSearchDVD = new System.Windows.Forms.CheckBox();
            this.pictureBoxDVDs = new System.Windows.Forms.PictureBox();
            this.labelDVD = new System.Windows.Forms.Label();
            this.panelListBoxBottomMargin = new System.Windows.Forms.Panel();
            this.panelListBoxToy = new System.Windows.Forms.Panel();
            this.labelToyCount = new System.Windows.Forms.Label();
            this.listViewToy = new System.Windows.Forms.ListView();
            this.columnHeaderToyName = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderToyPrice = new System.Windows.Forms.ColumnHeader();
            this.checkBoxSearchToys = new System.Windows.Forms.CheckBox();
            this.pictureBoxToys = new System.Windows.Forms.PictureBox();
            this.labelToys = new System.Windows.Forms.Label();
            this.panelListBoxHealthPersonalCare = new System.Windows.Forms.Panel();
            this.labelHealthPersonalCareCount = new System.Windows.Forms.Label();
            this.listViewHealthPersonalCare = new System.Windows.Forms.ListView();
            this.columnHeaderHealthPersonalCareName = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderHealthPersonalPrice = new System.Windows.Forms.ColumnHeader();
            this.checkBoxSearchHealthPersonalCare = new System.Windows.Forms.CheckBox();
            this.pictureBoxHealthPersonalCare = new System.Windows.Forms.PictureBox();
            this.labelHealthPersonalCare = new System.Windows.Forms.Label();
            this.panelListBoxSoftware = new System.Windows.Forms.Panel();
            this.labelSoftwareCount = new System.Windows.Forms.Label();
            this.listViewSoftware = new System.Windows.Forms.ListView();
            this.columnHeaderSoftwareName = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderSoftwarePrice = new System.Windows.Forms.ColumnHeader();
            this.checkBoxSearchSoftware = new System.Windows.Forms.CheckBox();
            this.pictureBoxSoftware = new System.Windows.Forms.PictureBox();
            this.labelSoftware = new System.Windows.Forms.Label();
            this.panelListBoxKitchen = new System.Windows.Forms.Panel();
            this.labelKitchenCount = new System.Windows.Forms.Label();
            this.pictureBoxKitchen = new System.Windows.Forms.PictureBox();
            this.listViewKitchen = new System.Windows.Forms.ListView();
            this.columnHeaderKitchenName = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderKitchenPrice = new System.Windows.Forms.ColumnHeader();
            this.checkBoxSearchKitchen = new System.Windows.Forms.CheckBox();
            this.labelKitchen = new System.Windows.Forms.Label();
            this.panelListBoxGame = new System.Windows.Forms.Panel();
            this.labelGameCount = new System.Windows.Forms.Label();
            this.listViewGame = new System.Windows.Forms.ListView();
            this.columnHeaderGameName = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderGamePrice = new System.Windows.Forms.ColumnHeader();
            this.checkBoxSearchGame = new System.Windows.Forms.CheckBox();
            this.pictureBoxGames = new System.Windows.Forms.PictureBox();
            this.labelGame = new System.Windows.Forms.Label();
            this.panelListBoxElectronics = new System.Windows.Forms.Panel();
            this.labelElectronicsCount = new System.Windows.Forms.Label();
            this.listViewElectronics = new System.Windows.Forms.ListView();
            this.columnHeaderElectronicsName = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderElectronicsPrice = new System.Windows.Forms.ColumnHeader();
            this.checkBoxSearchElectronics = new System.Windows.Forms.CheckBox();
            this.labelElectronics = new System.Windows.Forms.Label();
            this.pictureBoxElectronics = new System.Windows.Forms.PictureBox();
            this.panelListBoxMusic = new System.Windows.Forms.Panel();
            this.labelMusicCount = new System.Windows.Forms.Label();
            this.listViewMusic = new System.Windows.Forms.ListView();
            this.columnHeaderMusicName = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderMusicPrice = new System.Windows.Forms.ColumnHeader();
            this.checkBoxSearchMusic = new System.Windows.Forms.CheckBox();
            this.pictureBoxMusic = new System.Windows.Forms.PictureBox();
            this.labelMusic = new System.Windows.Forms.Label();
            this.comboBoxSearchKeyword = new System.Windows.Forms.ComboBox();
            this.comboBoxSearchSort = new System.Windows.Forms.ComboBox();
            this.comboBoxSearchType = new System.Windows.Forms.ComboBox();
            this.buttonSearch = new System.Windows.Forms.Button();
            this.panelSearchConditionButton = new System.Windows.Forms.Panel();
            this.buttonReset = new System.Windows.Forms.Button();
            this.buttonSearchNon = new System.Windows.Forms.Button();
            this.buttonSearchAll = new System.Windows.Forms.Button();
            this.panelAsinSearch = new System.Windows.Forms.Panel();
            this.pictureBoxAsinSearch = new System.Windows.Forms.PictureBox();
            this.label14 = new System.Windows.Forms.Label();
            this.listViewAsin = new System.Windows.Forms.ListView();
            this.columnHeaderAsinName = new System.Windows.Forms.ColumnHeader();
            this.labelIsbn = new System.Windows.Forms.Label();
            this.textBoxPoint = new System.Windows.Forms.TextBox();
            this.labelPoint = new System.Windows.Forms.Label();
            this.buttonAddItemToFavroties = new System.Windows.Forms.Button();
            this.buttonHtmlOutput = new System.Windows.Forms.Button();
            this.textBoxAvailability = new System.Windows.Forms.TextBox();
            this.labelInventry = new System.Windows.Forms.Label();
            this.buttonUsedList = new System.Windows.Forms.Button();
            this.buttonCartAdd = new System.Windows.Forms.Button();
            this.textBoxSalesRank = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.buttonRefresh = new System.Windows.Forms.Button();
            this.textBoxManufacturer = new System.Windows.Forms.TextBox();
            this.labelMarchandize = new System.Windows.Forms.Label();
            this.textBoxReleaseDate = new System.Windows.Forms.TextBox();
            this.labelIsseuDate = new System.Windows.Forms.Label();
            this.textBoxUsedPrice = new System.Windows.Forms.TextBox();
            this.labelUsedPrice = new System.Windows.Forms.Label();
            this.textBoxASIN = new System.Windows.Forms.TextBox();
            this.labelAsin = new System.Windows.Forms.Label();
            this.buttonOrder = new System.Windows.Forms.Button();
            this.textBoxOurPrice = new System.Windows.Forms.TextBox();
            this.labelPrice = new System.Windows.Forms.Label();
            this.pictureBox = new System.Windows.Forms.PictureBox();
            this.contextMenuStripImage = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ToolStripMenuItemCopyImage = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemCopyUrl = new System.Windows.Forms.ToolStripMenuItem();
            this.textBoxListPrice = new System.Windows.Forms.TextBox();
            this.labelListPrice = new System.Windows.Forms.Label();
            this.textBoxAuthor = new System.Windows.Forms.TextBox();
            this.labelAuthor = new System.Windows.Forms.Label();
            this.textBoxTitle = new System.Windows.Forms.TextBox();
            this.labelTitle = new System.Windows.Forms.Label();
            this.imageListStar = new System.Windows.Forms.ImageList(this.components);
            this.saveFileDialogIsbnList = new System.Windows.Forms.SaveFileDialog();
            this.notifyIconMain = new System.Windows.Forms.NotifyIcon(this.components);
            this.contextMenuStripTaskTray = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ToolStripMenuItemOpenApplication = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemCloseApplication = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem8 = new System.Windows.Forms.ToolStripSeparator();
            this.saveFileDialogCsvList = new System.Windows.Forms.SaveFileDialog();
            this.menuStripMain = new System.Windows.Forms.MenuStrip();
            this.ToolStripMenuItemFile = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemFavoritesXmlImport = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemImportIsbnList = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem12 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItemExportFavoritesXml = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemExportCsv = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemExportAsinList = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem13 = new System.Windows.Forms.ToolStripSeparator();
            this.ToolStripMenuItemExit = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemFavorite = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemLocalCartAdd = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemNewFolder = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemRenameFolder = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem10 = new System.Windows.Forms.ToolStripSeparator();
            this.ToolStripMenuItemDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem15 = new System.Windows.Forms.ToolStripSeparator();
            this.ToolStripMenuItemMoveUp = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemMoveDown = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem20 = new System.Windows.Forms.ToolStripSeparator();
            this.ToolStripMenuItemSearch = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem21 = new System.Windows.Forms.ToolStripSeparator();
            this.ToolStripMenuItemRecommendMail = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemMobileEmail = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem22 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItemHtmlOutput = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemUsedList = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem17 = new System.Windows.Forms.ToolStripSeparator();
            this.ToolStripMenuItemCount = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemTools = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemOptions = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem11 = new System.Windows.Forms.ToolStripSeparator();
            this.ToolStripMenuItemClearSearchKeywordHistory = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemOnlineManual = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemAbout = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.saveFileDialogFavoritesXml = new System.Windows.Forms.SaveFileDialog();
            this.openFileDialogFavoritesXml = new System.Windows.Forms.OpenFileDialog();
            this.ToolStripMenuItemOnlineHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemDeleteNode = new System.Windows.Forms.ToolStripMenuItem();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.splitContainerLeft = new System.Windows.Forms.SplitContainer();
            this.treeView = new System.Windows.Forms.TreeView();
            this.label4 = new System.Windows.Forms.Label();
            this.labelTotalPrice = new System.Windows.Forms.Label();
            this.listViewLocalCart = new System.Windows.Forms.ListView();
            this.columnHeaderTitle = new System.Windows.Forms.ColumnHeader();
            this.buttonPurchase = new System.Windows.Forms.Button();
            this.labelLocalCart = new System.Windows.Forms.Label();
            this.splitContainer3 = new System.Windows.Forms.SplitContainer();
            this.splitContainer4 = new System.Windows.Forms.SplitContainer();
            this.panelCustomerReview = new System.Windows.Forms.Panel();
            this.webBrowserCustomerReviews = new System.Windows.Forms.WebBrowser();
            this.label2 = new System.Windows.Forms.Label();
            this.textBoxTotalPages = new System.Windows.Forms.TextBox();
            this.textBoxISBN = new System.Windows.Forms.TextBox();
            this.tabControlDetailInformation = new System.Windows.Forms.TabControl();
            this.tabPagePersonalMemo = new System.Windows.Forms.TabPage();
            this.textBoxMemo = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.comboBoxPersonalRank = new System.Windows.Forms.ComboBox();
            this.tabPageRecord = new System.Windows.Forms.TabPage();
            this.comboBoxPurchaseStatus = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.buttonFinishDate = new System.Windows.Forms.Button();
            this.textBoxFinishDate = new System.Windows.Forms.TextBox();
            this.comboBoxStoredLocation = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.statusBarPanel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusBarPanel2)).BeginInit();
            this.contextMenuStripLocalCart.SuspendLayout();
            this.contextMenuStripTree.SuspendLayout();
            this.panelSearch.SuspendLayout();
            this.panelListBoxBabyMaternity.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxBabyMaternity)).BeginInit();
            this.panelListBoxBook.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxBooks)).BeginInit();
            this.panelListBoxEnglishBook.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxEnglishBooks)).BeginInit();
            this.panelListBoxDVD.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDVDs)).BeginInit();
            this.panelListBoxToy.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxToys)).BeginInit();
            this.panelListBoxHealthPersonalCare.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxHealthPersonalCare)).BeginInit();
            this.panelListBoxSoftware.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxSoftware)).BeginInit();
            this.panelListBoxKitchen.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxKitchen)).BeginInit();
            this.panelListBoxGame.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxGames)).BeginInit();
            this.panelListBoxElectronics.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxElectronics)).BeginInit();
            this.panelListBoxMusic.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxMusic)).BeginInit();
            this.panelSearchConditionButton.SuspendLayout();
            this.panelAsinSearch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxAsinSearch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox)).BeginInit();
            this.contextMenuStripImage.SuspendLayout();
            this.contextMenuStripTaskTray.SuspendLayout();
            this.menuStripMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerLeft)).BeginInit();
            this.splitContainerLeft.Panel1.SuspendLayout();
            this.splitContainerLeft.Panel2.SuspendLayout();
            this.splitContainerLeft.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer3)).BeginInit();
            this.splitContainer3.Panel1.SuspendLayout();
            this.splitContainer3.Panel2.SuspendLayout();
            this.splitContainer3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer4)).BeginInit();
            this.splitContainer4.Panel1.SuspendLayout();
            this.splitContainer4.Panel2.SuspendLayout();
            this.splitContainer4.SuspendLayout();
            this.panelCustomerReview.SuspendLayout();
            this.tabControlDetailInformation.SuspendLayout();
            this.tabPagePersonalMemo.SuspendLayout();
            this.tabPageRecord.SuspendLayout();
            this.SuspendLayout();
            // 
            // statusBar
            // 
            this.statusBar.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.statusBar.Location = new System.Drawing.Point(0, 777);
            this.statusBar.Name = "statusBar";
            this.statusBar.Panels.AddRange(new System.Windows.Forms.StatusBarPanel[] {
            this.statusBarPanel1,
            this.statusBarPanel2});
            this.statusBar.Size = new System.Drawing.Size(999, 22);
            this.statusBar.TabIndex = 7;
            // 
            // statusBarPanel1
            // 
            this.statusBarPanel1.Name = "statusBarPanel1";
            this.statusBarPanel1.Width = 500;
            // 
            // statusBarPanel2
            // 
            this.statusBarPanel2.Name = "statusBarPanel2";
            // 
            // contextMenuStripLocalCart
            // 
            this.contextMenuStripLocalCart.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.amazonToolStripMenuItem,
            this.toolStripMenuItem14,
            this.ToolStripMenuItemDeleteLocalCartItem,
            this.ToolStripMenuItemDeleteAll});
            this.contextMenuStripLocalCart.Name = "contextMenuStripLocalCart";
            this.contextMenuStripLocalCart.Size = new System.Drawing.Size(160, 76);
            // 
            // amazonToolStripMenuItem
            // 
            this.amazonToolStripMenuItem.Name = "amazonToolStripMenuItem";
            this.amazonToolStripMenuItem.Size = new System.Drawing.Size(159, 22);
            this.amazonToolStripMenuItem.Text = "Amazonで購入";
            this.amazonToolStripMenuItem.Click += new System.EventHandler(this.buttonPurchase_Click);
            // 
            // toolStripMenuItem14
            // 
            this.toolStripMenuItem14.Name = "toolStripMenuItem14";
            this.toolStripMenuItem14.Size = new System.Drawing.Size(156, 6);
            // 
            // ToolStripMenuItemDeleteLocalCartItem
            // 
            this.ToolStripMenuItemDeleteLocalCartItem.Name = "ToolStripMenuItemDeleteLocalCartItem";
            this.ToolStripMenuItemDeleteLocalCartItem.Size = new System.Drawing.Size(159, 22);
            this.ToolStripMenuItemDeleteLocalCartItem.Text = "削除";
            this.ToolStripMenuItemDeleteLocalCartItem.Click += new System.EventHandler(this.ToolStripMenuItemDeleteLocalCartItem_Click);
            // 
            // ToolStripMenuItemDeleteAll
            // 
            this.ToolStripMenuItemDeleteAll.Name = "ToolStripMenuItemDeleteAll";
            this.ToolStripMenuItemDeleteAll.Size = new System.Drawing.Size(159, 22);
            this.ToolStripMenuItemDeleteAll.Text = "すべて削除";
            this.ToolStripMenuItemDeleteAll.Click += new System.EventHandler(this.menuItemLocalCartDeleteAll_Click);
            // 
            // contextMenuStripTree
            // 
            this.contextMenuStripTree.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItemLocalCartAdd1,
            this.toolStripMenuItem7,
            this.ToolStripMenuItemNewFolder1,
            this.ToolStripMenuItemRenameFolder1,
            this.toolStripSeparator1,
            this.ToolStripMenuItemDeleteNode1,
            this.toolStripMenuItem16,
            this.ToolStripMenuItemMoveUp1,
            this.ToolStripMenuItemMoveDown1,
            this.toolStripMenuItem18,
            this.ToolStripMenuItemExportToCsvByFolder,
            this.toolStripMenuItemeRecommendMail2,
            this.toolStripMenuItemMobileEmail1,
            this.toolStripMenuItem19,
            this.ToolStripMenuItemChangeFolderIcon,
            this.ToolStripMenuItemChangeNodeIcon});
            this.contextMenuStripTree.Name = "contextMenuStripTree";
            this.contextMenuStripTree.Size = new System.Drawing.Size(245, 276);
            // 
            // ToolStripMenuItemLocalCartAdd1
            // 
            this.ToolStripMenuItemLocalCartAdd1.Image = ((System.Drawing.Image)(resources.GetObject("ToolStripMenuItemLocalCartAdd1.Image")));
            this.ToolStripMenuItemLocalCartAdd1.Name = "ToolStripMenuItemLocalCartAdd1";
            this.ToolStripMenuItemLocalCartAdd1.Size = new System.Drawing.Size(244, 22);
            this.ToolStripMenuItemLocalCartAdd1.Text = "買い物かご（ローカル）へ追加";
            this.ToolStripMenuItemLocalCartAdd1.Click += new System.EventHandler(this.buttonCartAdd_Click);
            // 
            // toolStripMenuItem7
            // 
            this.toolStripMenuItem7.Name = "toolStripMenuItem7";
            this.toolStripMenuItem7.Size = new System.Drawing.Size(241, 6);
            // 
            // ToolStripMenuItemNewFolder1
            // 
            this.ToolStripMenuItemNewFolder1.Name = "ToolStripMenuItemNewFolder1";
            this.ToolStripMenuItemNewFolder1.Size = new System.Drawing.Size(244, 22);
            this.ToolStripMenuItemNewFolder1.Text = "新規フォルダを追加";
            this.ToolStripMenuItemNewFolder1.Click += new System.EventHandler(this.menuItemAddFolder_Click);
            // 
            // ToolStripMenuItemRenameFolder1
            // 
            this.ToolStripMenuItemRenameFolder1.Name = "ToolStripMenuItemRenameFolder1";
            this.ToolStripMenuItemRenameFolder1.ShortcutKeys = System.Windows.Forms.Keys.F2;
            this.ToolStripMenuItemRenameFolder1.Size = new System.Drawing.Size(244, 22);
            this.ToolStripMenuItemRenameFolder1.Text = "フォルダ名の変更";
            this.ToolStripMenuItemRenameFolder1.Click += new System.EventHandler(this.menuItemRenameFolder_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(241, 6);
            // 
            // ToolStripMenuItemDeleteNode1
            // 
            this.ToolStripMenuItemDeleteNode1.Image = ((System.Drawing.Image)(resources.GetObject("ToolStripMenuItemDeleteNode1.Image")));
            this.ToolStripMenuItemDeleteNode1.Name = "ToolStripMenuItemDeleteNode1";
            this.ToolStripMenuItemDeleteNode1.Size = new System.Drawing.Size(244, 22);
            this.ToolStripMenuItemDeleteNode1.Text = "削除";
            this.ToolStripMenuItemDeleteNode1.Click += new System.EventHandler(this.menuItemDelete_Click);
            // 
            // toolStripMenuItem16
            // 
            this.toolStripMenuItem16.Name = "toolStripMenuItem16";
            this.toolStripMenuItem16.Size = new System.Drawing.Size(241, 6);
            // 
            // ToolStripMenuItemMoveUp1
            // 
            this.ToolStripMenuItemMoveUp1.Image = ((System.Drawing.Image)(resources.GetObject("ToolStripMenuItemMoveUp1.Image")));
            this.ToolStripMenuItemMoveUp1.Name = "ToolStripMenuItemMoveUp1";
            this.ToolStripMenuItemMoveUp1.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.RButton | System.Windows.Forms.Keys.MButton) 
            | System.Windows.Forms.Keys.Space) 
            | System.Windows.Forms.Keys.Control));
            this.ToolStripMenuItemMoveUp1.Size = new System.Drawing.Size(244, 22);
            this.ToolStripMenuItemMoveUp1.Text = "上へ一つ移動";
            this.ToolStripMenuItemMoveUp1.Click += new System.EventHandler(this.ToolStripMenuItemMoveUp_Click);
            // 
            // ToolStripMenuItemMoveDown1
            // 
            this.ToolStripMenuItemMoveDown1.Image = ((System.Drawing.Image)(resources.GetObject("ToolStripMenuItemMoveDown1.Image")));
            this.ToolStripMenuItemMoveDown1.Name = "ToolStripMenuItemMoveDown1";
            this.ToolStripMenuItemMoveDown1.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Back | System.Windows.Forms.Keys.Space) 
            | System.Windows.Forms.Keys.Control)));
            this.ToolStripMenuItemMoveDown1.Size = new System.Drawing.Size(244, 22);
            this.ToolStripMenuItemMoveDown1.Text = "下へ一つ移動";
            this.ToolStripMenuItemMoveDown1.Click += new System.EventHandler(this.ToolStripMenuItemMoveDown_Click);
            // 
            // toolStripMenuItem18
            // 
            this.toolStripMenuItem18.Name = "toolStripMenuItem18";
            this.toolStripMenuItem18.Size = new System.Drawing.Size(241, 6);
            // 
            // ToolStripMenuItemExportToCsvByFolder
            // 
            this.ToolStripMenuItemExportToCsvByFolder.Name = "ToolStripMenuItemExportToCsvByFolder";
            this.ToolStripMenuItemExportToCsvByFolder.Size = new System.Drawing.Size(244, 22);
            this.ToolStripMenuItemExportToCsvByFolder.Text = "このアイテム以下をCSVに出力";
            this.ToolStripMenuItemExportToCsvByFolder.Click += new System.EventHandler(this.ToolStripMenuItemExportToCsvByFolder_Click);
            // 
            // toolStripMenuItemeRecommendMail2
            // 
            this.toolStripMenuItemeRecommendMail2.Name = "toolStripMenuItemeRecommendMail2";
            this.toolStripMenuItemeRecommendMail2.Size = new System.Drawing.Size(244, 22);
            this.toolStripMenuItemeRecommendMail2.Text = "おすすめメールを作成する";
            this.toolStripMenuItemeRecommendMail2.Click += new System.EventHandler(this.ToolStripMenuItemRecommendMail_Click);
            // 
            // toolStripMenuItemMobileEmail1
            // 
            this.toolStripMenuItemMobileEmail1.Name = "toolStripMenuItemMobileEmail1";
            this.toolStripMenuItemMobileEmail1.Size = new System.Drawing.Size(244, 22);
            this.toolStripMenuItemMobileEmail1.Text = "携帯メールを作成";
            this.toolStripMenuItemMobileEmail1.Click += new System.EventHandler(this.ToolStripMenuItemMobileEmail_Click);
            // 
            // toolStripMenuItem19
            // 
            this.toolStripMenuItem19.Name = "toolStripMenuItem19";
            this.toolStripMenuItem19.Size = new System.Drawing.Size(241, 6);
            // 
            // ToolStripMenuItemChangeFolderIcon
            // 
            this.ToolStripMenuItemChangeFolderIcon.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItemIconDefault,
            this.ToolStripMenuItemBlue,
            this.ToolStripMenuItemRed,
            this.ToolStripMenuItemGreen,
            this.ToolStripMenuItemWhite,
            this.ToolStripMenuItemBlack});
            this.ToolStripMenuItemChangeFolderIcon.Name = "ToolStripMenuItemChangeFolderIcon";
            this.ToolStripMenuItemChangeFolderIcon.Size = new System.Drawing.Size(244, 22);
            this.ToolStripMenuItemChangeFolderIcon.Text = "フォルダのアイコンを変更";
            // 
            // ToolStripMenuItemIconDefault
            // 
            this.ToolStripMenuItemIconDefault.Image = ((System.Drawing.Image)(resources.GetObject("ToolStripMenuItemIconDefault.Image")));
            this.ToolStripMenuItemIconDefault.Name = "ToolStripMenuItemIconDefault";
            this.ToolStripMenuItemIconDefault.Size = new System.Drawing.Size(100, 22);
            this.ToolStripMenuItemIconDefault.Text = "標準";
            this.ToolStripMenuItemIconDefault.Click += new System.EventHandler(this.ToolStripMenuItemIconDefault_Click);
            // 
            // ToolStripMenuItemBlue
            // 
            this.ToolStripMenuItemBlue.Image = ((System.Drawing.Image)(resources.GetObject("ToolStripMenuItemBlue.Image")));
            this.ToolStripMenuItemBlue.Name = "ToolStripMenuItemBlue";
            this.ToolStripMenuItemBlue.Size = new System.Drawing.Size(100, 22);
            this.ToolStripMenuItemBlue.Text = "青";
            this.ToolStripMenuItemBlue.Click += new System.EventHandler(this.ToolStripMenuItemBlue_Click);
            // 
            // ToolStripMenuItemRed
            // 
            this.ToolStripMenuItemRed.Image = ((System.Drawing.Image)(resources.GetObject("ToolStripMenuItemRed.Image")));
            this.ToolStripMenuItemRed.Name = "ToolStripMenuItemRed";
            this.ToolStripMenuItemRed.Size = new System.Drawing.Size(100, 22);
            this.ToolStripMenuItemRed.Text = "赤";
            this.ToolStripMenuItemRed.Click += new System.EventHandler(this.ToolStripMenuItemRed_Click);
            // 
            // ToolStripMenuItemGreen
            // 
            this.ToolStripMenuItemGreen.Image = ((System.Drawing.Image)(resources.GetObject("ToolStripMenuItemGreen.Image")));
            this.ToolStripMenuItemGreen.Name = "ToolStripMenuItemGreen";
            this.ToolStripMenuItemGreen.Size = new System.Drawing.Size(100, 22);
            this.ToolStripMenuItemGreen.Text = "緑";
            this.ToolStripMenuItemGreen.Click += new System.EventHandler(this.ToolStripMenuItemGreen_Click);
            // 
            // ToolStripMenuItemWhite
            // 
            this.ToolStripMenuItemWhite.Image = ((System.Drawing.Image)(resources.GetObject("ToolStripMenuItemWhite.Image")));
            this.ToolStripMenuItemWhite.Name = "ToolStripMenuItemWhite";
            this.ToolStripMenuItemWhite.Size = new System.Drawing.Size(100, 22);
            this.ToolStripMenuItemWhite.Text = "白";
            this.ToolStripMenuItemWhite.Click += new System.EventHandler(this.ToolStripMenuItemWhite_Click);
            // 
            // ToolStripMenuItemBlack
            // 
            this.ToolStripMenuItemBlack.Image = ((System.Drawing.Image)(resources.GetObject("ToolStripMenuItemBlack.Image")));
            this.ToolStripMenuItemBlack.Name = "ToolStripMenuItemBlack";
            this.ToolStripMenuItemBlack.Size = new System.Drawing.Size(100, 22);
            this.ToolStripMenuItemBlack.Text = "黒";
            this.ToolStripMenuItemBlack.Click += new System.EventHandler(this.ToolStripMenuItemBlack_Click);
            // 
            // ToolStripMenuItemChangeNodeIcon
            // 
            this.ToolStripMenuItemChangeNodeIcon.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItemItemDefaultItemIcon,
            this.ToolStripMenuItemBlueItemIcon,
            this.ToolStripMenuItemRedItemIcon,
            this.ToolStripMenuItemGreenItemIcon,
            this.ToolStripMenuItemBlackItemIcon});
            this.ToolStripMenuItemChangeNodeIcon.Name = "ToolStripMenuItemChangeNodeIcon";
            this.ToolStripMenuItemChangeNodeIcon.Size = new System.Drawing.Size(244, 22);
            this.ToolStripMenuItemChangeNodeIcon.Text = "アイテムのアイコンを変更";
            // 
            // ToolStripMenuItemItemDefaultItemIcon
            // 
            this.ToolStripMenuItemItemDefaultItemIcon.Image = ((System.Drawing.Image)(resources.GetObject("ToolStripMenuItemItemDefaultItemIcon.Image")));
            this.ToolStripMenuItemItemDefaultItemIcon.Name = "ToolStripMenuItemItemDefaultItemIcon";
            this.ToolStripMenuItemItemDefaultItemIcon.Size = new System.Drawing.Size(100, 22);
            this.ToolStripMenuItemItemDefaultItemIcon.Text = "標準";
            this.ToolStripMenuItemItemDefaultItemIcon.Click += new System.EventHandler(this.ToolStripMenuItemItemDefaultItemIcon_Click);
            // 
            // ToolStripMenuItemBlueItemIcon
            // 
            this.ToolStripMenuItemBlueItemIcon.Image = ((System.Drawing.Image)(resources.GetObject("ToolStripMenuItemBlueItemIcon.Image")));
            this.ToolStripMenuItemBlueItemIcon.Name = "ToolStripMenuItemBlueItemIcon";
            this.ToolStripMenuItemBlueItemIcon.Size = new System.Drawing.Size(100, 22);
            this.ToolStripMenuItemBlueItemIcon.Text = "青";
            this.ToolStripMenuItemBlueItemIcon.Click += new System.EventHandler(this.ToolStripMenuItemBlueItemIcon_Click);
            // 
            // ToolStripMenuItemRedItemIcon
            // 
            this.ToolStripMenuItemRedItemIcon.Image = ((System.Drawing.Image)(resources.GetObject("ToolStripMenuItemRedItemIcon.Image")));
            this.ToolStripMenuItemRedItemIcon.Name = "ToolStripMenuItemRedItemIcon";
            this.ToolStripMenuItemRedItemIcon.Size = new System.Drawing.Size(100, 22);
            this.ToolStripMenuItemRedItemIcon.Text = "赤";
            this.ToolStripMenuItemRedItemIcon.Click += new System.EventHandler(this.ToolStripMenuItemRedItemIcon_Click);
            // 
            // ToolStripMenuItemGreenItemIcon
            // 
            this.ToolStripMenuItemGreenItemIcon.Image = ((System.Drawing.Image)(resources.GetObject("ToolStripMenuItemGreenItemIcon.Image")));
            this.ToolStripMenuItemGreenItemIcon.Name = "ToolStripMenuItemGreenItemIcon";
            this.ToolStripMenuItemGreenItemIcon.Size = new System.Drawing.Size(100, 22);
            this.ToolStripMenuItemGreenItemIcon.Text = "緑";
            this.ToolStripMenuItemGreenItemIcon.Click += new System.EventHandler(this.ToolStripMenuItemGreenItemIcon_Click);
            // 
            // ToolStripMenuItemBlackItemIcon
            // 
            this.ToolStripMenuItemBlackItemIcon.Image = ((System.Drawing.Image)(resources.GetObject("ToolStripMenuItemBlackItemIcon.Image")));
            this.ToolStripMenuItemBlackItemIcon.Name = "ToolStripMenuItemBlackItemIcon";
            this.ToolStripMenuItemBlackItemIcon.Size = new System.Drawing.Size(100, 22);
            this.ToolStripMenuItemBlackItemIcon.Text = "黒";
            this.ToolStripMenuItemBlackItemIcon.Click += new System.EventHandler(this.ToolStripMenuItemBlackItemIcon_Click);
            // 
            // imageListFavoriteTree
            // 
            this.imageListFavoriteTree.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListFavoriteTree.ImageStream")));
            this.imageListFavoriteTree.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListFavoriteTree.Images.SetKeyName(0, "Item");
            this.imageListFavoriteTree.Images.SetKeyName(1, "Folder");
            this.imageListFavoriteTree.Images.SetKeyName(2, "BlueFolder");
            this.imageListFavoriteTree.Images.SetKeyName(3, "RedFolder");
            this.imageListFavoriteTree.Images.SetKeyName(4, "GreenFolder");
            this.imageListFavoriteTree.Images.SetKeyName(5, "WhiteFolder");
            this.imageListFavoriteTree.Images.SetKeyName(6, "BlackFolder");
            this.imageListFavoriteTree.Images.SetKeyName(7, "BlueItem");
            this.imageListFavoriteTree.Images.SetKeyName(8, "RedItem");
            this.imageListFavoriteTree.Images.SetKeyName(9, "GreenItem");
            this.imageListFavoriteTree.Images.SetKeyName(10, "BlackItem");
            // 
            // toolStripMenuItem9
            // 
            this.toolStripMenuItem9.Name = "toolStripMenuItem9";
            this.toolStripMenuItem9.Size = new System.Drawing.Size(193, 6);
            // 
            // panelSearch
            // 
            this.panelSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelSearch.Controls.Add(this.panelListBoxBabyMaternity);
            this.panelSearch.Controls.Add(this.panelListBoxBook);
            this.panelSearch.Controls.Add(this.panelListBoxEnglishBook);
            this.panelSearch.Controls.Add(this.panelListBoxDVD);
            this.panelSearch.Controls.Add(this.panelListBoxBottomMargin);
            this.panelSearch.Controls.Add(this.panelListBoxToy);
            this.panelSearch.Controls.Add(this.panelListBoxHealthPersonalCare);
            this.panelSearch.Controls.Add(this.panelListBoxSoftware);
            this.panelSearch.Controls.Add(this.panelListBoxKitchen);
            this.panelSearch.Controls.Add(this.panelListBoxGame);
            this.panelSearch.Controls.Add(this.panelListBoxElectronics);
            this.panelSearch.Controls.Add(this.panelListBoxMusic);
            this.panelSearch.Location = new System.Drawing.Point(1, 56);
            this.panelSearch.Name = "panelSearch";
            this.panelSearch.Size = new System.Drawing.Size(408, 683);
            this.panelSearch.TabIndex = 0;
            // 
            // panelListBoxBabyMaternity
            // 
            this.panelListBoxBabyMaternity.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelListBoxBabyMaternity.Controls.Add(this.listViewBabyMaternity);
            this.panelListBoxBabyMaternity.Controls.Add(this.pictureBoxBabyMaternity);
            this.panelListBoxBabyMaternity.Controls.Add(this.labelBabyMaternityCount);
            this.panelListBoxBabyMaternity.Controls.Add(this.checkBoxSearchBabyMaternity);
            this.panelListBoxBabyMaternity.Controls.Add(this.labelBabyMaternity);
            this.panelListBoxBabyMaternity.Location = new System.Drawing.Point(1, 521);
            this.panelListBoxBabyMaternity.Name = "panelListBoxBabyMaternity";
            this.panelListBoxBabyMaternity.Size = new System.Drawing.Size(399, 58);
            this.panelListBoxBabyMaternity.TabIndex = 4;
            // 
            // listViewBabyMaternity
            // 
            this.listViewBabyMaternity.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listViewBabyMaternity.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.listViewBabyMaternity.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeaderBabyMaternityName,
            this.columnHeaderBabyMaternityPrice});
            this.listViewBabyMaternity.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.listViewBabyMaternity.HideSelection = false;
            this.listViewBabyMaternity.Location = new System.Drawing.Point(0, 19);
            this.listViewBabyMaternity.Name = "listViewBabyMaternity";
            this.listViewBabyMaternity.Size = new System.Drawing.Size(396, 36);
            this.listViewBabyMaternity.TabIndex = 7;
            this.listViewBabyMaternity.UseCompatibleStateImageBehavior = false;
            this.listViewBabyMaternity.View = System.Windows.Forms.View.Details;
            this.listViewBabyMaternity.SelectedIndexChanged += new System.EventHandler(this.listView_SelectedIndexChanged);
            this.listViewBabyMaternity.MouseDown += new System.Windows.Forms.MouseEventHandler(this.listView_MouseDown);
            this.listViewBabyMaternity.MouseMove += new System.Windows.Forms.MouseEventHandler(this.listView_MouseMove);
            this.listViewBabyMaternity.MouseUp += new System.Windows.Forms.MouseEventHandler(this.listView_MouseUp);
            // 
            // columnHeaderBabyMaternityName
            // 
            this.columnHeaderBabyMaternityName.Width = 300;
            // 
            // pictureBoxBabyMaternity
            // 
            this.pictureBoxBabyMaternity.ErrorImage = null;
            this.pictureBoxBabyMaternity.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxBabyMaternity.Image")));
            this.pictureBoxBabyMaternity.InitialImage = null;
            this.pictureBoxBabyMaternity.Location = new System.Drawing.Point(4, 4);
            this.pictureBoxBabyMaternity.Name = "pictureBoxBabyMaternity";
            this.pictureBoxBabyMaternity.Size = new System.Drawing.Size(12, 12);
            this.pictureBoxBabyMaternity.TabIndex = 6;
            this.pictureBoxBabyMaternity.TabStop = false;
            // 
            // labelBabyMaternityCount
            // 
            this.labelBabyMaternityCount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelBabyMaternityCount.Location = new System.Drawing.Point(345, 2);
            this.labelBabyMaternityCount.Name = "labelBabyMaternityCount";
            this.labelBabyMaternityCount.Size = new System.Drawing.Size(40, 18);
            this.labelBabyMaternityCount.TabIndex = 2;
            this.labelBabyMaternityCount.Text = "0件";
            this.labelBabyMaternityCount.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // checkBoxSearchBabyMaternity
            // 
            this.checkBoxSearchBabyMaternity.Checked = true;
            this.checkBoxSearchBabyMaternity.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxSearchBabyMaternity.Location = new System.Drawing.Point(195, 2);
            this.checkBoxSearchBabyMaternity.Name = "checkBoxSearchBabyMaternity";
            this.checkBoxSearchBabyMaternity.Size = new System.Drawing.Size(104, 18);
            this.checkBoxSearchBabyMaternity.TabIndex = 3;
            this.checkBoxSearchBabyMaternity.Text = "検索する";
            // 
            // labelBabyMaternity
            // 
            this.labelBabyMaternity.Location = new System.Drawing.Point(28, 2);
            this.labelBabyMaternity.Name = "labelBabyMaternity";
            this.labelBabyMaternity.Size = new System.Drawing.Size(100, 18);
            this.labelBabyMaternity.TabIndex = 4;
            this.labelBabyMaternity.Text = "ベビー＆マタニティ";
            // 
            // panelListBoxBook
            // 
            this.panelListBoxBook.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelListBoxBook.Controls.Add(this.labelBookCount);
            this.panelListBoxBook.Controls.Add(this.listViewBook);
            this.panelListBoxBook.Controls.Add(this.checkBoxSearchBook);
            this.panelListBoxBook.Controls.Add(this.pictureBoxBooks);
            this.panelListBoxBook.Controls.Add(this.labelBook);
            this.panelListBoxBook.Location = new System.Drawing.Point(1, 3);
            this.panelListBoxBook.Name = "panelListBoxBook";
            this.panelListBoxBook.Size = new System.Drawing.Size(399, 61);
            this.panelListBoxBook.TabIndex = 22;
            // 
            // labelBookCount
            // 
            this.labelBookCount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelBookCount.Location = new System.Drawing.Point(345, 2);
            this.labelBookCount.Name = "labelBookCount";
            this.labelBookCount.Size = new System.Drawing.Size(40, 18);
            this.labelBookCount.TabIndex = 0;
            this.labelBookCount.Text = "0件";
            this.labelBookCount.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // listViewBook
            // 
            this.listViewBook.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listViewBook.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.listViewBook.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeaderBookProductName,
            this.columnHeaderBookPrice});
            this.listViewBook.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.listViewBook.HideSelection = false;
            this.listViewBook.Location = new System.Drawing.Point(0, 20);
            this.listViewBook.Name = "listViewBook";
            this.listViewBook.Size = new System.Drawing.Size(396, 38);
            this.listViewBook.TabIndex = 1;
            this.listViewBook.UseCompatibleStateImageBehavior = false;
            this.listViewBook.View = System.Windows.Forms.View.Details;
            this.listViewBook.SelectedIndexChanged += new System.EventHandler(this.listView_SelectedIndexChanged);
            this.listViewBook.MouseDown += new System.Windows.Forms.MouseEventHandler(this.listView_MouseDown);
            this.listViewBook.MouseMove += new System.Windows.Forms.MouseEventHandler(this.listView_MouseMove);
            this.listViewBook.MouseUp += new System.Windows.Forms.MouseEventHandler(this.listView_MouseUp);
            // 
            // columnHeaderBookProductName
            // 
            this.columnHeaderBookProductName.Width = 300;
            // 
            // checkBoxSearchBook
            // 
            this.checkBoxSearchBook.Checked = true;
            this.checkBoxSearchBook.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxSearchBook.Location = new System.Drawing.Point(195, 2);
            this.checkBoxSearchBook.Name = "checkBoxSearchBook";
            this.checkBoxSearchBook.Size = new System.Drawing.Size(104, 18);
            this.checkBoxSearchBook.TabIndex = 2;
            this.checkBoxSearchBook.Text = "検索する";
            // 
            // pictureBoxBooks
            // 
            this.pictureBoxBooks.ErrorImage = null;
            this.pictureBoxBooks.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxBooks.Image")));
            this.pictureBoxBooks.InitialImage = null;
            this.pictureBoxBooks.Location = new System.Drawing.Point(4, 4);
            this.pictureBoxBooks.Name = "pictureBoxBooks";
            this.pictureBoxBooks.Size = new System.Drawing.Size(12, 12);
            this.pictureBoxBooks.TabIndex = 3;
            this.pictureBoxBooks.TabStop = false;
            // 
            // labelBook
            // 
            this.labelBook.Location = new System.Drawing.Point(28, 2);
            this.labelBook.Name = "labelBook";
            this.labelBook.Size = new System.Drawing.Size(100, 18);
            this.labelBook.TabIndex = 4;
            this.labelBook.Text = "和書";
            this.labelBook.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panelListBoxEnglishBook
            // 
            this.panelListBoxEnglishBook.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelListBoxEnglishBook.Controls.Add(this.labelEnglishBookCount);
            this.panelListBoxEnglishBook.Controls.Add(this.listViewEnglishBook);
            this.panelListBoxEnglishBook.Controls.Add(this.checkBoxSearchEnglishBook);
            this.panelListBoxEnglishBook.Controls.Add(this.pictureBoxEnglishBooks);
            this.panelListBoxEnglishBook.Controls.Add(this.labelEnglishBook);
            this.panelListBoxEnglishBook.Location = new System.Drawing.Point(1, 66);
            this.panelListBoxEnglishBook.Name = "panelListBoxEnglishBook";
            this.panelListBoxEnglishBook.Size = new System.Drawing.Size(399, 51);
            this.panelListBoxEnglishBook.TabIndex = 20;
            // 
            // labelEnglishBookCount
            // 
            this.labelEnglishBookCount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelEnglishBookCount.Location = new System.Drawing.Point(345, 2);
            this.labelEnglishBookCount.Name = "labelEnglishBookCount";
            this.labelEnglishBookCount.Size = new System.Drawing.Size(40, 18);
            this.labelEnglishBookCount.TabIndex = 0;
            this.labelEnglishBookCount.Text = "0件";
            this.labelEnglishBookCount.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // listViewEnglishBook
            // 
            this.listViewEnglishBook.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listViewEnglishBook.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.listViewEnglishBook.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeaderEnglishBookName,
            this.columnHeaderEnglishBookPrice});
            this.listViewEnglishBook.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.listViewEnglishBook.HideSelection = false;
            this.listViewEnglishBook.Location = new System.Drawing.Point(0, 22);
            this.listViewEnglishBook.Name = "listViewEnglishBook";
            this.listViewEnglishBook.Size = new System.Drawing.Size(396, 26);
            this.listViewEnglishBook.TabIndex = 1;
            this.listViewEnglishBook.UseCompatibleStateImageBehavior = false;
            this.listViewEnglishBook.View = System.Windows.Forms.View.Details;
            this.listViewEnglishBook.SelectedIndexChanged += new System.EventHandler(this.listView_SelectedIndexChanged);
            this.listViewEnglishBook.MouseDown += new System.Windows.Forms.MouseEventHandler(this.listView_MouseDown);
            this.listViewEnglishBook.MouseMove += new System.Windows.Forms.MouseEventHandler(this.listView_MouseMove);
            this.listViewEnglishBook.MouseUp += new System.Windows.Forms.MouseEventHandler(this.listView_MouseUp);
            // 
            // columnHeaderEnglishBookName
            // 
            this.columnHeaderEnglishBookName.Width = 300;
            // 
            // checkBoxSearchEnglishBook
            // 
            this.checkBoxSearchEnglishBook.Checked = true;
            this.checkBoxSearchEnglishBook.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxSearchEnglishBook.Location = new System.Drawing.Point(195, 2);
            this.checkBoxSearchEnglishBook.Name = "checkBoxSearchEnglishBook";
            this.checkBoxSearchEnglishBook.Size = new System.Drawing.Size(104, 18);
            this.checkBoxSearchEnglishBook.TabIndex = 2;
            this.checkBoxSearchEnglishBook.Text = "検索する";
            // 
            // pictureBoxEnglishBooks
            // 
            this.pictureBoxEnglishBooks.ErrorImage = null;
            this.pictureBoxEnglishBooks.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxEnglishBooks.Image")));
            this.pictureBoxEnglishBooks.InitialImage = null;
            this.pictureBoxEnglishBooks.Location = new System.Drawing.Point(4, 4);
            this.pictureBoxEnglishBooks.Name = "pictureBoxEnglishBooks";
            this.pictureBoxEnglishBooks.Size = new System.Drawing.Size(12, 12);
            this.pictureBoxEnglishBooks.TabIndex = 3;
            this.pictureBoxEnglishBooks.TabStop = false;
            // 
            // labelEnglishBook
            // 
            this.labelEnglishBook.Location = new System.Drawing.Point(28, 2);
            this.labelEnglishBook.Name = "labelEnglishBook";
            this.labelEnglishBook.Size = new System.Drawing.Size(100, 18);
            this.labelEnglishBook.TabIndex = 4;
            this.labelEnglishBook.Text = "洋書";
            // 
            // panelListBoxDVD
            // 
            this.panelListBoxDVD.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelListBoxDVD.Controls.Add(this.labelDVDCount);
            this.panelListBoxDVD.Controls.Add(this.listViewDVD);
            this.panelListBoxDVD.Controls.Add(this.checkBoxSearchDVD);
            this.panelListBoxDVD.Controls.Add(this.pictureBoxDVDs);
            this.panelListBoxDVD.Controls.Add(this.labelDVD);
            this.panelListBoxDVD.Location = new System.Drawing.Point(1, 119);
            this.panelListBoxDVD.Name = "panelListBoxDVD";
            this.panelListBoxDVD.Size = new System.Drawing.Size(399, 64);
            this.panelListBoxDVD.TabIndex = 18;
            // 
            // labelDVDCount
            // 
            this.labelDVDCount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelDVDCount.Location = new System.Drawing.Point(345, 2);
            this.labelDVDCount.Name = "labelDVDCount";
            this.labelDVDCount.Size = new System.Drawing.Size(40, 18);
            this.labelDVDCount.TabIndex = 0;
            this.labelDVDCount.Text = "0件";
            this.labelDVDCount.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // listViewDVD
            // 
            this.listViewDVD.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listViewDVD.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.listViewDVD.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeaderDVDName,
            this.columnHeaderDVDPrice});
            this.listViewDVD.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.listViewDVD.HideSelection = false;
            this.listViewDVD.Location = new System.Drawing.Point(0, 22);
            this.listViewDVD.Name = "listViewDVD";
            this.listViewDVD.Size = new System.Drawing.Size(396, 39);
            this.listViewDVD.TabIndex = 1;
            this.listViewDVD.UseCompatibleStateImageBehavior = false;
            this.listViewDVD.View = System.Windows.Forms.View.Details;
            this.listViewDVD.SelectedIndexChanged += new System.EventHandler(this.listView_SelectedIndexChanged);
            this.listViewDVD.MouseDown += new System.Windows.Forms.MouseEventHandler(this.listView_MouseDown);
            this.listViewDVD.MouseMove += new System.Windows.Forms.MouseEventHandler(this.listView_MouseMove);
            this.listViewDVD.MouseUp += new System.Windows.Forms.MouseEventHandler(this.listView_MouseUp);
            // 
            // columnHeaderDVDName
            // 
            this.columnHeaderDVDName.Width = 300;
            // 
            // checkBoxSearchDVD
            // 
            this.checkBoxSearchDVD.Checked = true;
            this.checkBoxSearchDVD.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxSearchDVD.Location = new System.Drawing.Point(195, 2);
            this.checkBoxSearchDVD.Name = "checkBoxSearchDVD";
            this.checkBoxSearchDVD.Size = new System.Drawing.Size(104, 18);
            this.checkBoxSearchDVD.TabIndex = 2;
            this.checkBoxSearchDVD.Text = "検索する";
            // 
            // pictureBoxDVDs
            // 
            this.pictureBoxDVDs.ErrorImage = null;
            this.pictureBoxDVDs.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxDVDs.Image")));
            this.pictureBoxDVDs.InitialImage = null;
            this.pictureBoxDVDs.Location = new System.Drawing.Point(4, 4);
            this.pictureBoxDVDs.Name = "pictureBoxDVDs";
            this.pictureBoxDVDs.Size = new System.Drawing.Size(12, 12);
            this.pictureBoxDVDs.TabIndex = 3;
            this.pictureBoxDVDs.TabStop = false;
            // 
            // labelDVD
            // 
            this.labelDVD.Location = new System.Drawing.Point(28, 2);
            this.labelDVD.Name = "labelDVD";
            this.labelDVD.Size = new System.Drawing.Size(59, 18);
            this.labelDVD.TabIndex = 4;
            this.labelDVD.Text = "DVD";
            // 
            // panelListBoxBottomMargin
            // 
            this.panelListBoxBottomMargin.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelListBoxBottomMargin.Location = new System.Drawing.Point(1, 643);
            this.panelListBoxBottomMargin.Name = "panelListBoxBottomMargin";
            this.panelListBoxBottomMargin.Size = new System.Drawing.Size(400, 12);
            this.panelListBoxBottomMargin.TabIndex = 0;
            // 
            // panelListBoxToy
            // 
            this.panelListBoxToy.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelListBoxToy.Controls.Add(this.labelToyCount);
            this.panelListBoxToy.Controls.Add(this.listViewToy);
            this.panelListBoxToy.Controls.Add(this.checkBoxSearchToys);
            this.panelListBoxToy.Controls.Add(this.pictureBoxToys);
            this.panelListBoxToy.Controls.Add(this.labelToys);
            this.panelListBoxToy.Location = new System.Drawing.Point(1, 582);
            this.panelListBoxToy.Name = "panelListBoxToy";
            this.panelListBoxToy.Size = new System.Drawing.Size(399, 59);
            this.panelListBoxToy.TabIndex = 2;
            // 
            // labelToyCount
            // 
            this.labelToyCount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelToyCount.Location = new System.Drawing.Point(345, 2);
            this.labelToyCount.Name = "labelToyCount";
            this.labelToyCount.Size = new System.Drawing.Size(40, 18);
            this.labelToyCount.TabIndex = 0;
            this.labelToyCount.Text = "0件";
            this.labelToyCount.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // listViewToy
            // 
            this.listViewToy.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listViewToy.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.listViewToy.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeaderToyName,
            this.columnHeaderToyPrice});
            this.listViewToy.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.listViewToy.HideSelection = false;
            this.listViewToy.Location = new System.Drawing.Point(0, 22);
            this.listViewToy.Name = "listViewToy";
            this.listViewToy.Size = new System.Drawing.Size(396, 36);
            this.listViewToy.TabIndex = 1;
            this.listViewToy.UseCompatibleStateImageBehavior = false;
            this.listViewToy.View = System.Windows.Forms.View.Details;
            this.listViewToy.SelectedIndexChanged += new System.EventHandler(this.listView_SelectedIndexChanged);
            this.listViewToy.MouseDown += new System.Windows.Forms.MouseEventHandler(this.listView_MouseDown);
            this.listViewToy.MouseMove += new System.Windows.Forms.MouseEventHandler(this.listView_MouseMove);
            this.listViewToy.MouseUp += new System.Windows.Forms.MouseEventHandler(this.listView_MouseUp);
            // 
            // columnHeaderToyName
            // 
            this.columnHeaderToyName.Width = 300;
            // 
            // checkBoxSearchToys
            // 
            this.checkBoxSearchToys.Checked = true;
            this.checkBoxSearchToys.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxSearchToys.Location = new System.Drawing.Point(195, 2);
            this.checkBoxSearchToys.Name = "checkBoxSearchToys";
            this.checkBoxSearchToys.Size = new System.Drawing.Size(104, 18);
            this.checkBoxSearchToys.TabIndex = 2;
            this.checkBoxSearchToys.Text = "検索する";
            // 
            // pictureBoxToys
            // 
            this.pictureBoxToys.ErrorImage = null;
            this.pictureBoxToys.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxToys.Image")));
            this.pictureBoxToys.InitialImage = null;
            this.pictureBoxToys.Location = new System.Drawing.Point(4, 4);
            this.pictureBoxToys.Name = "pictureBoxToys";
            this.pictureBoxToys.Size = new System.Drawing.Size(12, 12);
            this.pictureBoxToys.TabIndex = 3;
            this.pictureBoxToys.TabStop = false;
            // 
            // labelToys
            // 
            this.labelToys.Location = new System.Drawing.Point(28, 2);
            this.labelToys.Name = "labelToys";
            this.labelToys.Size = new System.Drawing.Size(100, 18);
            this.labelToys.TabIndex = 4;
            this.labelToys.Text = "おもちゃ";
            // 
            // panelListBoxHealthPersonalCare
            // 
            this.panelListBoxHealthPersonalCare.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelListBoxHealthPersonalCare.Controls.Add(this.labelHealthPersonalCareCount);
            this.panelListBoxHealthPersonalCare.Controls.Add(this.listViewHealthPersonalCare);
            this.panelListBoxHealthPersonalCare.Controls.Add(this.checkBoxSearchHealthPersonalCare);
            this.panelListBoxHealthPersonalCare.Controls.Add(this.pictureBoxHealthPersonalCare);
            this.panelListBoxHealthPersonalCare.Controls.Add(this.labelHealthPersonalCare);
            this.panelListBoxHealthPersonalCare.Location = new System.Drawing.Point(1, 408);
            this.panelListBoxHealthPersonalCare.Name = "panelListBoxHealthPersonalCare";
            this.panelListBoxHealthPersonalCare.Size = new System.Drawing.Size(399, 50);
            this.panelListBoxHealthPersonalCare.TabIndex = 8;
            // 
            // labelHealthPersonalCareCount
            // 
            this.labelHealthPersonalCareCount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelHealthPersonalCareCount.Location = new System.Drawing.Point(345, 2);
            this.labelHealthPersonalCareCount.Name = "labelHealthPersonalCareCount";
            this.labelHealthPersonalCareCount.Size = new System.Drawing.Size(40, 18);
            this.labelHealthPersonalCareCount.TabIndex = 0;
            this.labelHealthPersonalCareCount.Text = "0件";
            this.labelHealthPersonalCareCount.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // listViewHealthPersonalCare
            // 
            this.listViewHealthPersonalCare.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listViewHealthPersonalCare.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.listViewHealthPersonalCare.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeaderHealthPersonalCareName,
            this.columnHeaderHealthPersonalPrice});
            this.listViewHealthPersonalCare.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.listViewHealthPersonalCare.HideSelection = false;
            this.listViewHealthPersonalCare.Location = new System.Drawing.Point(0, 22);
            this.listViewHealthPersonalCare.Name = "listViewHealthPersonalCare";
            this.listViewHealthPersonalCare.Size = new System.Drawing.Size(396, 25);
            this.listViewHealthPersonalCare.TabIndex = 1;
            this.listViewHealthPersonalCare.UseCompatibleStateImageBehavior = false;
            this.listViewHealthPersonalCare.View = System.Windows.Forms.View.Details;
            this.listViewHealthPersonalCare.SelectedIndexChanged += new System.EventHandler(this.listView_SelectedIndexChanged);
            this.listViewHealthPersonalCare.MouseDown += new System.Windows.Forms.MouseEventHandler(this.listView_MouseDown);
            this.listViewHealthPersonalCare.MouseMove += new System.Windows.Forms.MouseEventHandler(this.listView_MouseMove);
            this.listViewHealthPersonalCare.MouseUp += new System.Windows.Forms.MouseEventHandler(this.listView_MouseUp);
            // 
            // columnHeaderHealthPersonalCareName
            // 
            this.columnHeaderHealthPersonalCareName.Width = 300;
            // 
            // checkBoxSearchHealthPersonalCare
            // 
            this.checkBoxSearchHealthPersonalCare.Checked = true;
            this.checkBoxSearchHealthPersonalCare.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxSearchHealthPersonalCare.Location = new System.Drawing.Point(195, 2);
            this.checkBoxSearchHealthPersonalCare.Name = "checkBoxSearchHealthPersonalCare";
            this.checkBoxSearchHealthPersonalCare.Size = new System.Drawing.Size(104, 18);
            this.checkBoxSearchHealthPersonalCare.TabIndex = 2;
            this.checkBoxSearchHealthPersonalCare.Text = "検索する";
            // 
            // pictureBoxHealthPersonalCare
            // 
            this.pictureBoxHealthPersonalCare.ErrorImage = null;
            this.pictureBoxHealthPersonalCare.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxHealthPersonalCare.Image")));
            this.pictureBoxHealthPersonalCare.InitialImage = null;
            this.pictureBoxHealthPersonalCare.Location = new System.Drawing.Point(4, 4);
            this.pictureBoxHealthPersonalCare.Name = "pictureBoxHealthPersonalCare";
            this.pictureBoxHealthPersonalCare.Size = new System.Drawing.Size(12, 12);
            this.pictureBoxHealthPersonalCare.TabIndex = 3;
            this.pictureBoxHealthPersonalCare.TabStop = false;
            // 
            // labelHealthPersonalCare
            // 
            this.labelHealthPersonalCare.Location = new System.Drawing.Point(28, 2);
            this.labelHealthPersonalCare.Name = "labelHealthPersonalCare";
            this.labelHealthPersonalCare.Size = new System.Drawing.Size(100, 18);
            this.labelHealthPersonalCare.TabIndex = 4;
            this.labelHealthPersonalCare.Text = "ヘルス＆ビューティ";
            // 
            // panelListBoxSoftware
            // 
            this.panelListBoxSoftware.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelListBoxSoftware.Controls.Add(this.labelSoftwareCount);
            this.panelListBoxSoftware.Controls.Add(this.listViewSoftware);
            this.panelListBoxSoftware.Controls.Add(this.checkBoxSearchSoftware);
            this.panelListBoxSoftware.Controls.Add(this.pictureBoxSoftware);
            this.panelListBoxSoftware.Controls.Add(this.labelSoftware);
            this.panelListBoxSoftware.Location = new System.Drawing.Point(1, 185);
            this.panelListBoxSoftware.Name = "panelListBoxSoftware";
            this.panelListBoxSoftware.Size = new System.Drawing.Size(399, 53);
            this.panelListBoxSoftware.TabIndex = 16;
            // 
            // labelSoftwareCount
            // 
            this.labelSoftwareCount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelSoftwareCount.Location = new System.Drawing.Point(345, 2);
            this.labelSoftwareCount.Name = "labelSoftwareCount";
            this.labelSoftwareCount.Size = new System.Drawing.Size(40, 18);
            this.labelSoftwareCount.TabIndex = 0;
            this.labelSoftwareCount.Text = "0件";
            this.labelSoftwareCount.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // listViewSoftware
            // 
            this.listViewSoftware.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listViewSoftware.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.listViewSoftware.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeaderSoftwareName,
            this.columnHeaderSoftwarePrice});
            this.listViewSoftware.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.listViewSoftware.HideSelection = false;
            this.listViewSoftware.Location = new System.Drawing.Point(0, 22);
            this.listViewSoftware.Name = "listViewSoftware";
            this.listViewSoftware.Size = new System.Drawing.Size(396, 28);
            this.listViewSoftware.TabIndex = 1;
            this.listViewSoftware.UseCompatibleStateImageBehavior = false;
            this.listViewSoftware.View = System.Windows.Forms.View.Details;
            this.listViewSoftware.SelectedIndexChanged += new System.EventHandler(this.listView_SelectedIndexChanged);
            this.listViewSoftware.MouseDown += new System.Windows.Forms.MouseEventHandler(this.listView_MouseDown);
            this.listViewSoftware.MouseMove += new System.Windows.Forms.MouseEventHandler(this.listView_MouseMove);
            this.listViewSoftware.MouseUp += new System.Windows.Forms.MouseEventHandler(this.listView_MouseUp);
            // 
            // columnHeaderSoftwareName
            // 
            this.columnHeaderSoftwareName.Width = 300;
            // 
            // checkBoxSearchSoftware
            // 
            this.checkBoxSearchSoftware.Checked = true;
            this.checkBoxSearchSoftware.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxSearchSoftware.Location = new System.Drawing.Point(195, 2);
            this.checkBoxSearchSoftware.Name = "checkBoxSearchSoftware";
            this.checkBoxSearchSoftware.Size = new System.Drawing.Size(104, 18);
            this.checkBoxSearchSoftware.TabIndex = 2;
            this.checkBoxSearchSoftware.Text = "検索する";
            // 
            // pictureBoxSoftware
            // 
            this.pictureBoxSoftware.ErrorImage = null;
            this.pictureBoxSoftware.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxSoftware.Image")));
            this.pictureBoxSoftware.InitialImage = null;
            this.pictureBoxSoftware.Location = new System.Drawing.Point(4, 4);
            this.pictureBoxSoftware.Name = "pictureBoxSoftware";
            this.pictureBoxSoftware.Size = new System.Drawing.Size(12, 12);
            this.pictureBoxSoftware.TabIndex = 3;
            this.pictureBoxSoftware.TabStop = false;
            // 
            // labelSoftware
            // 
            this.labelSoftware.Location = new System.Drawing.Point(28, 2);
            this.labelSoftware.Name = "labelSoftware";
            this.labelSoftware.Size = new System.Drawing.Size(62, 18);
            this.labelSoftware.TabIndex = 4;
            this.labelSoftware.Text = "ソフトウェア";
            // 
            // panelListBoxKitchen
            // 
            this.panelListBoxKitchen.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelListBoxKitchen.Controls.Add(this.labelKitchenCount);
            this.panelListBoxKitchen.Controls.Add(this.pictureBoxKitchen);
            this.panelListBoxKitchen.Controls.Add(this.listViewKitchen);
            this.panelListBoxKitchen.Controls.Add(this.checkBoxSearchKitchen);
            this.panelListBoxKitchen.Controls.Add(this.labelKitchen);
            this.panelListBoxKitchen.Location = new System.Drawing.Point(1, 460);
            this.panelListBoxKitchen.Name = "panelListBoxKitchen";
            this.panelListBoxKitchen.Size = new System.Drawing.Size(399, 60);
            this.panelListBoxKitchen.TabIndex = 6;
            // 
            // labelKitchenCount
            // 
            this.labelKitchenCount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelKitchenCount.Location = new System.Drawing.Point(345, 2);
            this.labelKitchenCount.Name = "labelKitchenCount";
            this.labelKitchenCount.Size = new System.Drawing.Size(40, 18);
            this.labelKitchenCount.TabIndex = 0;
            this.labelKitchenCount.Text = "0件";
            this.labelKitchenCount.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // pictureBoxKitchen
            // 
            this.pictureBoxKitchen.ErrorImage = null;
            this.pictureBoxKitchen.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxKitchen.Image")));
            this.pictureBoxKitchen.InitialImage = null;
            this.pictureBoxKitchen.Location = new System.Drawing.Point(4, 4);
            this.pictureBoxKitchen.Name = "pictureBoxKitchen";
            this.pictureBoxKitchen.Size = new System.Drawing.Size(12, 12);
            this.pictureBoxKitchen.TabIndex = 1;
            this.pictureBoxKitchen.TabStop = false;
            // 
            // listViewKitchen
            // 
            this.listViewKitchen.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listViewKitchen.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.listViewKitchen.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeaderKitchenName,
            this.columnHeaderKitchenPrice});
            this.listViewKitchen.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.listViewKitchen.HideSelection = false;
            this.listViewKitchen.Location = new System.Drawing.Point(0, 22);
            this.listViewKitchen.Name = "listViewKitchen";
            this.listViewKitchen.Size = new System.Drawing.Size(396, 33);
            this.listViewKitchen.TabIndex = 2;
            this.listViewKitchen.UseCompatibleStateImageBehavior = false;
            this.listViewKitchen.View = System.Windows.Forms.View.Details;
            this.listViewKitchen.SelectedIndexChanged += new System.EventHandler(this.listView_SelectedIndexChanged);
            this.listViewKitchen.MouseDown += new System.Windows.Forms.MouseEventHandler(this.listView_MouseDown);
            this.listViewKitchen.MouseMove += new System.Windows.Forms.MouseEventHandler(this.listView_MouseMove);
            this.listViewKitchen.MouseUp += new System.Windows.Forms.MouseEventHandler(this.listView_MouseUp);
            // 
            // columnHeaderKitchenName
            // 
            this.columnHeaderKitchenName.Width = 300;
            // 
            // checkBoxSearchKitchen
            // 
            this.checkBoxSearchKitchen.Checked = true;
            this.checkBoxSearchKitchen.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxSearchKitchen.Location = new System.Drawing.Point(195, 2);
            this.checkBoxSearchKitchen.Name = "checkBoxSearchKitchen";
            this.checkBoxSearchKitchen.Size = new System.Drawing.Size(104, 18);
            this.checkBoxSearchKitchen.TabIndex = 3;
            this.checkBoxSearchKitchen.Text = "検索する";
            // 
            // labelKitchen
            // 
            this.labelKitchen.Location = new System.Drawing.Point(28, 2);
            this.labelKitchen.Name = "labelKitchen";
            this.labelKitchen.Size = new System.Drawing.Size(100, 18);
            this.labelKitchen.TabIndex = 4;
            this.labelKitchen.Text = "ホーム＆キッチン";
            // 
            // panelListBoxGame
            // 
            this.panelListBoxGame.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelListBoxGame.Controls.Add(this.labelGameCount);
            this.panelListBoxGame.Controls.Add(this.listViewGame);
            this.panelListBoxGame.Controls.Add(this.checkBoxSearchGame);
            this.panelListBoxGame.Controls.Add(this.pictureBoxGames);
            this.panelListBoxGame.Controls.Add(this.labelGame);
            this.panelListBoxGame.Location = new System.Drawing.Point(1, 241);
            this.panelListBoxGame.Name = "panelListBoxGame";
            this.panelListBoxGame.Size = new System.Drawing.Size(399, 51);
            this.panelListBoxGame.TabIndex = 14;
            // 
            // labelGameCount
            // 
            this.labelGameCount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelGameCount.Location = new System.Drawing.Point(345, 2);
            this.labelGameCount.Name = "labelGameCount";
            this.labelGameCount.Size = new System.Drawing.Size(40, 18);
            this.labelGameCount.TabIndex = 0;
            this.labelGameCount.Text = "0件";
            this.labelGameCount.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // listViewGame
            // 
            this.listViewGame.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listViewGame.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.listViewGame.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeaderGameName,
            this.columnHeaderGamePrice});
            this.listViewGame.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.listViewGame.HideSelection = false;
            this.listViewGame.Location = new System.Drawing.Point(0, 22);
            this.listViewGame.Name = "listViewGame";
            this.listViewGame.Size = new System.Drawing.Size(396, 23);
            this.listViewGame.TabIndex = 1;
            this.listViewGame.UseCompatibleStateImageBehavior = false;
            this.listViewGame.View = System.Windows.Forms.View.Details;
            this.listViewGame.SelectedIndexChanged += new System.EventHandler(this.listView_SelectedIndexChanged);
            this.listViewGame.MouseDown += new System.Windows.Forms.MouseEventHandler(this.listView_MouseDown);
            this.listViewGame.MouseMove += new System.Windows.Forms.MouseEventHandler(this.listView_MouseMove);
            this.listViewGame.MouseUp += new System.Windows.Forms.MouseEventHandler(this.listView_MouseUp);
            // 
            // columnHeaderGameName
            // 
            this.columnHeaderGameName.Width = 300;
            // 
            // checkBoxSearchGame
            // 
            this.checkBoxSearchGame.Checked = true;
            this.checkBoxSearchGame.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxSearchGame.Location = new System.Drawing.Point(195, 2);
            this.checkBoxSearchGame.Name = "checkBoxSearchGame";
            this.checkBoxSearchGame.Size = new System.Drawing.Size(104, 18);
            this.checkBoxSearchGame.TabIndex = 2;
            this.checkBoxSearchGame.Text = "検索する";
            // 
            // pictureBoxGames
            // 
            this.pictureBoxGames.ErrorImage = null;
            this.pictureBoxGames.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxGames.Image")));
            this.pictureBoxGames.InitialImage = null;
            this.pictureBoxGames.Location = new System.Drawing.Point(4, 4);
            this.pictureBoxGames.Name = "pictureBoxGames";
            this.pictureBoxGames.Size = new System.Drawing.Size(12, 12);
            this.pictureBoxGames.TabIndex = 3;
            this.pictureBoxGames.TabStop = false;
            // 
            // labelGame
            // 
            this.labelGame.Location = new System.Drawing.Point(28, 2);
            this.labelGame.Name = "labelGame";
            this.labelGame.Size = new System.Drawing.Size(100, 18);
            this.labelGame.TabIndex = 4;
            this.labelGame.Text = "ゲーム";
            // 
            // panelListBoxElectronics
            // 
            this.panelListBoxElectronics.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelListBoxElectronics.Controls.Add(this.labelElectronicsCount);
            this.panelListBoxElectronics.Controls.Add(this.listViewElectronics);
            this.panelListBoxElectronics.Controls.Add(this.checkBoxSearchElectronics);
            this.panelListBoxElectronics.Controls.Add(this.labelElectronics);
            this.panelListBoxElectronics.Controls.Add(this.pictureBoxElectronics);
            this.panelListBoxElectronics.Location = new System.Drawing.Point(1, 293);
            this.panelListBoxElectronics.Name = "panelListBoxElectronics";
            this.panelListBoxElectronics.Size = new System.Drawing.Size(399, 54);
            this.panelListBoxElectronics.TabIndex = 12;
            // 
            // labelElectronicsCount
            // 
            this.labelElectronicsCount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelElectronicsCount.Location = new System.Drawing.Point(345, 2);
            this.labelElectronicsCount.Name = "labelElectronicsCount";
            this.labelElectronicsCount.Size = new System.Drawing.Size(40, 18);
            this.labelElectronicsCount.TabIndex = 0;
            this.labelElectronicsCount.Text = "0件";
            this.labelElectronicsCount.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // listViewElectronics
            // 
            this.listViewElectronics.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listViewElectronics.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.listViewElectronics.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeaderElectronicsName,
            this.columnHeaderElectronicsPrice});
            this.listViewElectronics.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.listViewElectronics.HideSelection = false;
            this.listViewElectronics.Location = new System.Drawing.Point(0, 22);
            this.listViewElectronics.Name = "listViewElectronics";
            this.listViewElectronics.Size = new System.Drawing.Size(396, 29);
            this.listViewElectronics.TabIndex = 1;
            this.listViewElectronics.UseCompatibleStateImageBehavior = false;
            this.listViewElectronics.View = System.Windows.Forms.View.Details;
            this.listViewElectronics.SelectedIndexChanged += new System.EventHandler(this.listView_SelectedIndexChanged);
            this.listViewElectronics.MouseDown += new System.Windows.Forms.MouseEventHandler(this.listView_MouseDown);
            this.listViewElectronics.MouseMove += new System.Windows.Forms.MouseEventHandler(this.listView_MouseMove);
            this.listViewElectronics.MouseUp += new System.Windows.Forms.MouseEventHandler(this.listView_MouseUp);
            // 
            // columnHeaderElectronicsName
            // 
            this.columnHeaderElectronicsName.Width = 300;
            // 
            // checkBoxSearchElectronics
            // 
            this.checkBoxSearchElectronics.Checked = true;
            this.checkBoxSearchElectronics.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxSearchElectronics.Location = new System.Drawing.Point(195, 2);
            this.checkBoxSearchElectronics.Name = "checkBoxSearchElectronics";
            this.checkBoxSearchElectronics.Size = new System.Drawing.Size(104, 18);
            this.checkBoxSearchElectronics.TabIndex = 2;
            this.checkBoxSearchElectronics.Text = "検索する";
            // 
            // labelElectronics
            // 
            this.labelElectronics.Location = new System.Drawing.Point(28, 2);
            this.labelElectronics.Name = "labelElectronics";
            this.labelElectronics.Size = new System.Drawing.Size(100, 18);
            this.labelElectronics.TabIndex = 4;
            this.labelElectronics.Text = "機器";
            // 
            // pictureBoxElectronics
            // 
            this.pictureBoxElectronics.ErrorImage = null;
            this.pictureBoxElectronics.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxElectronics.Image")));
            this.pictureBoxElectronics.InitialImage = null;
            this.pictureBoxElectronics.Location = new System.Drawing.Point(4, 4);
            this.pictureBoxElectronics.Name = "pictureBoxElectronics";
            this.pictureBoxElectronics.Size = new System.Drawing.Size(12, 12);
            this.pictureBoxElectronics.TabIndex = 3;
            this.pictureBoxElectronics.TabStop = false;
            // 
            // panelListBoxMusic
            // 
            this.panelListBoxMusic.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelListBoxMusic.Controls.Add(this.labelMusicCount);
            this.panelListBoxMusic.Controls.Add(this.listViewMusic);
            this.panelListBoxMusic.Controls.Add(this.checkBoxSearchMusic);
            this.panelListBoxMusic.Controls.Add(this.pictureBoxMusic);
            this.panelListBoxMusic.Controls.Add(this.labelMusic);
            this.panelListBoxMusic.Location = new System.Drawing.Point(1, 349);
            this.panelListBoxMusic.Name = "panelListBoxMusic";
            this.panelListBoxMusic.Size = new System.Drawing.Size(399, 57);
            this.panelListBoxMusic.TabIndex = 10;
            // 
            // labelMusicCount
            // 
            this.labelMusicCount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelMusicCount.Location = new System.Drawing.Point(345, 2);
            this.labelMusicCount.Name = "labelMusicCount";
            this.labelMusicCount.Size = new System.Drawing.Size(40, 18);
            this.labelMusicCount.TabIndex = 0;
            this.labelMusicCount.Text = "0件";
            this.labelMusicCount.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // listViewMusic
            // 
            this.listViewMusic.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listViewMusic.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.listViewMusic.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeaderMusicName,
            this.columnHeaderMusicPrice});
            this.listViewMusic.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.listViewMusic.HideSelection = false;
            this.listViewMusic.Location = new System.Drawing.Point(0, 22);
            this.listViewMusic.Name = "listViewMusic";
            this.listViewMusic.Size = new System.Drawing.Size(396, 32);
            this.listViewMusic.TabIndex = 1;
            this.listViewMusic.UseCompatibleStateImageBehavior = false;
            this.listViewMusic.View = System.Windows.Forms.View.Details;
            this.listViewMusic.SelectedIndexChanged += new System.EventHandler(this.listView_SelectedIndexChanged);
            this.listViewMusic.MouseDown += new System.Windows.Forms.MouseEventHandler(this.listView_MouseDown);
            this.listViewMusic.MouseMove += new System.Windows.Forms.MouseEventHandler(this.listView_MouseMove);
            this.listViewMusic.MouseUp += new System.Windows.Forms.MouseEventHandler(this.listView_MouseUp);
            // 
            // columnHeaderMusicName
            // 
            this.columnHeaderMusicName.Width = 300;
            // 
            // checkBoxSearchMusic
            // 
            this.checkBoxSearchMusic.Checked = true;
            this.checkBoxSearchMusic.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxSearchMusic.Location = new System.Drawing.Point(195, 2);
            this.checkBoxSearchMusic.Name = "checkBoxSearchMusic";
            this.checkBoxSearchMusic.Size = new System.Drawing.Size(104, 18);
            this.checkBoxSearchMusic.TabIndex = 2;
            this.checkBoxSearchMusic.Text = "検索する";
            // 
            // pictureBoxMusic
            // 
            this.pictureBoxMusic.ErrorImage = null;
            this.pictureBoxMusic.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxMusic.Image")));
            this.pictureBoxMusic.InitialImage = null;
            this.pictureBoxMusic.Location = new System.Drawing.Point(4, 4);
            this.pictureBoxMusic.Name = "pictureBoxMusic";
            this.pictureBoxMusic.Size = new System.Drawing.Size(12, 12);
            this.pictureBoxMusic.TabIndex = 3;
            this.pictureBoxMusic.TabStop = false;
            // 
            // labelMusic
            // 
            this.labelMusic.Location = new System.Drawing.Point(28, 2);
            this.labelMusic.Name = "labelMusic";
            this.labelMusic.Size = new System.Drawing.Size(100, 18);
            this.labelMusic.TabIndex = 4;
            this.labelMusic.Text = "音楽";
            // 
            // comboBoxSearchKeyword
            // 
            this.comboBoxSearchKeyword.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBoxSearchKeyword.FormattingEnabled = true;
            this.comboBoxSearchKeyword.Location = new System.Drawing.Point(3, 3);
            this.comboBoxSearchKeyword.Name = "comboBoxSearchKeyword";
            this.comboBoxSearchKeyword.Size = new System.Drawing.Size(140, 20);
            this.comboBoxSearchKeyword.TabIndex = 0;
            // 
            // comboBoxSearchSort
            // 
            this.comboBoxSearchSort.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBoxSearchSort.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSearchSort.Items.AddRange(new object[] {
            "売上順",
            "価格順",
            "発売日順"});
            this.comboBoxSearchSort.Location = new System.Drawing.Point(315, 3);
            this.comboBoxSearchSort.Name = "comboBoxSearchSort";
            this.comboBoxSearchSort.Size = new System.Drawing.Size(79, 20);
            this.comboBoxSearchSort.TabIndex = 1;
            // 
            // comboBoxSearchType
            // 
            this.comboBoxSearchType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBoxSearchType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSearchType.Items.AddRange(new object[] {
            "キーワード",
            "著者",
            "ISBN/ASIN",
            "アーティスト",
            "監督名",
            "俳優",
            "タイトル"});
            this.comboBoxSearchType.Location = new System.Drawing.Point(230, 3);
            this.comboBoxSearchType.Name = "comboBoxSearchType";
            this.comboBoxSearchType.Size = new System.Drawing.Size(79, 20);
            this.comboBoxSearchType.TabIndex = 2;
            this.comboBoxSearchType.SelectedIndexChanged += new System.EventHandler(this.comboBoxSearchType_SelectedIndexChanged);
            this.comboBoxSearchType.TextChanged += new System.EventHandler(this.comboBoxSearchType_SelectedIndexChanged);
            // 
            // buttonSearch
            // 
            this.buttonSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonSearch.BackColor = System.Drawing.Color.LightSteelBlue;
            this.buttonSearch.Image = ((System.Drawing.Image)(resources.GetObject("buttonSearch.Image")));
            this.buttonSearch.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonSearch.Location = new System.Drawing.Point(149, 3);
            this.buttonSearch.Name = "buttonSearch";
            this.buttonSearch.Size = new System.Drawing.Size(75, 23);
            this.buttonSearch.TabIndex = 3;
            this.buttonSearch.Text = " 検索";
            this.buttonSearch.UseVisualStyleBackColor = false;
            this.buttonSearch.Click += new System.EventHandler(this.buttonSearch_Click);
            // 
            // panelSearchConditionButton
            // 
            this.panelSearchConditionButton.Controls.Add(this.buttonReset);
            this.panelSearchConditionButton.Controls.Add(this.comboBoxSearchSort);
            this.panelSearchConditionButton.Controls.Add(this.comboBoxSearchKeyword);
            this.panelSearchConditionButton.Controls.Add(this.comboBoxSearchType);
            this.panelSearchConditionButton.Controls.Add(this.buttonSearchNon);
            this.panelSearchConditionButton.Controls.Add(this.buttonSearch);
            this.panelSearchConditionButton.Controls.Add(this.buttonSearchAll);
            this.panelSearchConditionButton.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelSearchConditionButton.Location = new System.Drawing.Point(0, 0);
            this.panelSearchConditionButton.Name = "panelSearchConditionButton";
            this.panelSearchConditionButton.Size = new System.Drawing.Size(404, 55);
            this.panelSearchConditionButton.TabIndex = 23;
            // 
            // buttonReset
            // 
            this.buttonReset.Location = new System.Drawing.Point(230, 29);
            this.buttonReset.Name = "buttonReset";
            this.buttonReset.Size = new System.Drawing.Size(64, 23);
            this.buttonReset.TabIndex = 0;
            this.buttonReset.Text = "クリア";
            this.buttonReset.UseVisualStyleBackColor = true;
            this.buttonReset.Click += new System.EventHandler(this.buttonReset_Click);
            // 
            // buttonSearchNon
            // 
            this.buttonSearchNon.BackColor = System.Drawing.SystemColors.Control;
            this.buttonSearchNon.Location = new System.Drawing.Point(122, 29);
            this.buttonSearchNon.Name = "buttonSearchNon";
            this.buttonSearchNon.Size = new System.Drawing.Size(102, 23);
            this.buttonSearchNon.TabIndex = 1;
            this.buttonSearchNon.Text = "すべてを除外";
            this.buttonSearchNon.UseVisualStyleBackColor = true;
            this.buttonSearchNon.Click += new System.EventHandler(this.buttonSearchNon_Click);
            // 
            // buttonSearchAll
            // 
            this.buttonSearchAll.BackColor = System.Drawing.SystemColors.Control;
            this.buttonSearchAll.Location = new System.Drawing.Point(3, 29);
            this.buttonSearchAll.Name = "buttonSearchAll";
            this.buttonSearchAll.Size = new System.Drawing.Size(113, 23);
            this.buttonSearchAll.TabIndex = 2;
            this.buttonSearchAll.Text = "すべてを検索対象";
            this.buttonSearchAll.UseVisualStyleBackColor = true;
            this.buttonSearchAll.Click += new System.EventHandler(this.buttonSearchAll_Click);
            // 
            // panelAsinSearch
            // 
            this.panelAsinSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelAsinSearch.Controls.Add(this.pictureBoxAsinSearch);
            this.panelAsinSearch.Controls.Add(this.label14);
            this.panelAsinSearch.Controls.Add(this.listViewAsin);
            this.panelAsinSearch.Location = new System.Drawing.Point(3, 56);
            this.panelAsinSearch.Name = "panelAsinSearch";
            this.panelAsinSearch.Size = new System.Drawing.Size(405, 669);
            this.panelAsinSearch.TabIndex = 5;
            // 
            // pictureBoxAsinSearch
            // 
            this.pictureBoxAsinSearch.ErrorImage = null;
            this.pictureBoxAsinSearch.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxAsinSearch.Image")));
            this.pictureBoxAsinSearch.InitialImage = null;
            this.pictureBoxAsinSearch.Location = new System.Drawing.Point(3, 3);
            this.pictureBoxAsinSearch.Name = "pictureBoxAsinSearch";
            this.pictureBoxAsinSearch.Size = new System.Drawing.Size(12, 12);
            this.pictureBoxAsinSearch.TabIndex = 0;
            this.pictureBoxAsinSearch.TabStop = false;
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(30, 1);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(100, 19);
            this.label14.TabIndex = 1;
            this.label14.Text = "ASIN/ISBN";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // listViewAsin
            // 
            this.listViewAsin.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.listViewAsin.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeaderAsinName});
            this.listViewAsin.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.listViewAsin.Location = new System.Drawing.Point(0, 25);
            this.listViewAsin.Name = "listViewAsin";
            this.listViewAsin.Size = new System.Drawing.Size(425, 69);
            this.listViewAsin.TabIndex = 2;
            this.listViewAsin.UseCompatibleStateImageBehavior = false;
            this.listViewAsin.View = System.Windows.Forms.View.Details;
            this.listViewAsin.SelectedIndexChanged += new System.EventHandler(this.listView_SelectedIndexChanged);
            this.listViewAsin.MouseDown += new System.Windows.Forms.MouseEventHandler(this.listView_MouseDown);
            this.listViewAsin.MouseMove += new System.Windows.Forms.MouseEventHandler(this.listView_MouseMove);
            this.listViewAsin.MouseUp += new System.Windows.Forms.MouseEventHandler(this.listView_MouseUp);
            // 
            // columnHeaderAsinName
            // 
            this.columnHeaderAsinName.Width = 300;
            // 
            // labelIsbn
            // 
            this.labelIsbn.Location = new System.Drawing.Point(183, 78);
            this.labelIsbn.Name = "labelIsbn";
            this.labelIsbn.Size = new System.Drawing.Size(48, 19);
            this.labelIsbn.TabIndex = 1;
            this.labelIsbn.Text = "ISBN";
            this.labelIsbn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxPoint
            // 
            this.textBoxPoint.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxPoint.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxPoint.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxPoint.Location = new System.Drawing.Point(253, 216);
            this.textBoxPoint.Name = "textBoxPoint";
            this.textBoxPoint.ReadOnly = true;
            this.textBoxPoint.Size = new System.Drawing.Size(100, 19);
            this.textBoxPoint.TabIndex = 2;
            // 
            // labelPoint
            // 
            this.labelPoint.Location = new System.Drawing.Point(181, 216);
            this.labelPoint.Name = "labelPoint";
            this.labelPoint.Size = new System.Drawing.Size(48, 19);
            this.labelPoint.TabIndex = 3;
            this.labelPoint.Text = "ポイント";
            this.labelPoint.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // buttonAddItemToFavroties
            // 
            this.buttonAddItemToFavroties.Location = new System.Drawing.Point(7, 290);
            this.buttonAddItemToFavroties.Name = "buttonAddItemToFavroties";
            this.buttonAddItemToFavroties.Size = new System.Drawing.Size(160, 23);
            this.buttonAddItemToFavroties.TabIndex = 4;
            this.buttonAddItemToFavroties.Text = "お気に入りに追加";
            this.buttonAddItemToFavroties.UseVisualStyleBackColor = true;
            this.buttonAddItemToFavroties.Click += new System.EventHandler(this.buttonAddItemToFavroties_Click);
            // 
            // buttonHtmlOutput
            // 
            this.buttonHtmlOutput.BackColor = System.Drawing.SystemColors.Control;
            this.buttonHtmlOutput.Location = new System.Drawing.Point(88, 236);
            this.buttonHtmlOutput.Name = "buttonHtmlOutput";
            this.buttonHtmlOutput.Size = new System.Drawing.Size(79, 23);
            this.buttonHtmlOutput.TabIndex = 5;
            this.buttonHtmlOutput.Text = "HTML出力";
            this.buttonHtmlOutput.UseVisualStyleBackColor = true;
            this.buttonHtmlOutput.Click += new System.EventHandler(this.menuItemHtmlOutput_Click);
            // 
            // textBoxAvailability
            // 
            this.textBoxAvailability.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxAvailability.BackColor = System.Drawing.SystemColors.Info;
            this.textBoxAvailability.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxAvailability.Location = new System.Drawing.Point(253, 147);
            this.textBoxAvailability.Name = "textBoxAvailability";
            this.textBoxAvailability.ReadOnly = true;
            this.textBoxAvailability.Size = new System.Drawing.Size(100, 19);
            this.textBoxAvailability.TabIndex = 6;
            // 
            // labelInventry
            // 
            this.labelInventry.Location = new System.Drawing.Point(181, 147);
            this.labelInventry.Name = "labelInventry";
            this.labelInventry.Size = new System.Drawing.Size(48, 19);
            this.labelInventry.TabIndex = 7;
            this.labelInventry.Text = "在庫";
            this.labelInventry.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // buttonUsedList
            // 
            this.buttonUsedList.BackColor = System.Drawing.SystemColors.Control;
            this.buttonUsedList.Location = new System.Drawing.Point(7, 262);
            this.buttonUsedList.Name = "buttonUsedList";
            this.buttonUsedList.Size = new System.Drawing.Size(160, 23);
            this.buttonUsedList.TabIndex = 8;
            this.buttonUsedList.Text = "新品・Used";
            this.buttonUsedList.UseVisualStyleBackColor = true;
            this.buttonUsedList.Click += new System.EventHandler(this.buttonUsedList_Click);
            // 
            // buttonCartAdd
            // 
            this.buttonCartAdd.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonCartAdd.BackColor = System.Drawing.SystemColors.Control;
            this.buttonCartAdd.Location = new System.Drawing.Point(183, 290);
            this.buttonCartAdd.Name = "buttonCartAdd";
            this.buttonCartAdd.Size = new System.Drawing.Size(170, 23);
            this.buttonCartAdd.TabIndex = 9;
            this.buttonCartAdd.Text = "買い物かご（ローカル）に追加";
            this.buttonCartAdd.UseVisualStyleBackColor = true;
            this.buttonCartAdd.Click += new System.EventHandler(this.buttonCartAdd_Click);
            // 
            // textBoxSalesRank
            // 
            this.textBoxSalesRank.BackColor = System.Drawing.SystemColors.Info;
            this.textBoxSalesRank.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxSalesRank.Location = new System.Drawing.Point(86, 320);
            this.textBoxSalesRank.Name = "textBoxSalesRank";
            this.textBoxSalesRank.ReadOnly = true;
            this.textBoxSalesRank.Size = new System.Drawing.Size(81, 19);
            this.textBoxSalesRank.TabIndex = 12;
            // 
            // label18
            // 
            this.label18.Location = new System.Drawing.Point(5, 320);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(75, 19);
            this.label18.TabIndex = 13;
            this.label18.Text = "ランキング";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // buttonRefresh
            // 
            this.buttonRefresh.BackColor = System.Drawing.SystemColors.Control;
            this.buttonRefresh.Location = new System.Drawing.Point(7, 236);
            this.buttonRefresh.Name = "buttonRefresh";
            this.buttonRefresh.Size = new System.Drawing.Size(79, 23);
            this.buttonRefresh.TabIndex = 14;
            this.buttonRefresh.Text = "更新";
            this.buttonRefresh.UseVisualStyleBackColor = true;
            this.buttonRefresh.Click += new System.EventHandler(this.buttonRefresh_Click);
            // 
            // textBoxManufacturer
            // 
            this.textBoxManufacturer.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxManufacturer.BackColor = System.Drawing.SystemColors.Info;
            this.textBoxManufacturer.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxManufacturer.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.textBoxManufacturer.Location = new System.Drawing.Point(253, 124);
            this.textBoxManufacturer.Name = "textBoxManufacturer";
            this.textBoxManufacturer.ReadOnly = true;
            this.textBoxManufacturer.Size = new System.Drawing.Size(100, 19);
            this.textBoxManufacturer.TabIndex = 15;
            // 
            // labelMarchandize
            // 
            this.labelMarchandize.Location = new System.Drawing.Point(181, 124);
            this.labelMarchandize.Name = "labelMarchandize";
            this.labelMarchandize.Size = new System.Drawing.Size(48, 19);
            this.labelMarchandize.TabIndex = 16;
            this.labelMarchandize.Text = "発売元";
            this.labelMarchandize.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxReleaseDate
            // 
            this.textBoxReleaseDate.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxReleaseDate.BackColor = System.Drawing.SystemColors.Info;
            this.textBoxReleaseDate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxReleaseDate.Location = new System.Drawing.Point(253, 101);
            this.textBoxReleaseDate.Name = "textBoxReleaseDate";
            this.textBoxReleaseDate.ReadOnly = true;
            this.textBoxReleaseDate.Size = new System.Drawing.Size(100, 19);
            this.textBoxReleaseDate.TabIndex = 18;
            // 
            // labelIsseuDate
            // 
            this.labelIsseuDate.Location = new System.Drawing.Point(181, 101);
            this.labelIsseuDate.Name = "labelIsseuDate";
            this.labelIsseuDate.Size = new System.Drawing.Size(48, 19);
            this.labelIsseuDate.TabIndex = 19;
            this.labelIsseuDate.Text = "発売日";
            this.labelIsseuDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxUsedPrice
            // 
            this.textBoxUsedPrice.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxUsedPrice.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxUsedPrice.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxUsedPrice.Location = new System.Drawing.Point(253, 240);
            this.textBoxUsedPrice.Name = "textBoxUsedPrice";
            this.textBoxUsedPrice.ReadOnly = true;
            this.textBoxUsedPrice.Size = new System.Drawing.Size(100, 19);
            this.textBoxUsedPrice.TabIndex = 20;
            // 
            // labelUsedPrice
            // 
            this.labelUsedPrice.Location = new System.Drawing.Point(181, 240);
            this.labelUsedPrice.Name = "labelUsedPrice";
            this.labelUsedPrice.Size = new System.Drawing.Size(66, 19);
            this.labelUsedPrice.TabIndex = 21;
            this.labelUsedPrice.Text = "Used価格";
            this.labelUsedPrice.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxASIN
            // 
            this.textBoxASIN.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxASIN.BackColor = System.Drawing.SystemColors.Info;
            this.textBoxASIN.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxASIN.Location = new System.Drawing.Point(253, 56);
            this.textBoxASIN.Name = "textBoxASIN";
            this.textBoxASIN.ReadOnly = true;
            this.textBoxASIN.Size = new System.Drawing.Size(100, 19);
            this.textBoxASIN.TabIndex = 23;
            // 
            // labelAsin
            // 
            this.labelAsin.Location = new System.Drawing.Point(181, 56);
            this.labelAsin.Name = "labelAsin";
            this.labelAsin.Size = new System.Drawing.Size(48, 19);
            this.labelAsin.TabIndex = 24;
            this.labelAsin.Text = "ASIN";
            this.labelAsin.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // buttonOrder
            // 
            this.buttonOrder.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonOrder.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonOrder.ForeColor = System.Drawing.Color.Navy;
            this.buttonOrder.Location = new System.Drawing.Point(183, 316);
            this.buttonOrder.Name = "buttonOrder";
            this.buttonOrder.Size = new System.Drawing.Size(170, 23);
            this.buttonOrder.TabIndex = 25;
            this.buttonOrder.Text = "Amazonへ";
            this.buttonOrder.UseVisualStyleBackColor = true;
            this.buttonOrder.Click += new System.EventHandler(this.buttonOrder_Click);
            // 
            // textBoxOurPrice
            // 
            this.textBoxOurPrice.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxOurPrice.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxOurPrice.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxOurPrice.Location = new System.Drawing.Point(253, 193);
            this.textBoxOurPrice.Name = "textBoxOurPrice";
            this.textBoxOurPrice.ReadOnly = true;
            this.textBoxOurPrice.Size = new System.Drawing.Size(100, 19);
            this.textBoxOurPrice.TabIndex = 27;
            // 
            // labelPrice
            // 
            this.labelPrice.Location = new System.Drawing.Point(181, 193);
            this.labelPrice.Name = "labelPrice";
            this.labelPrice.Size = new System.Drawing.Size(48, 19);
            this.labelPrice.TabIndex = 28;
            this.labelPrice.Text = "価格";
            this.labelPrice.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pictureBox
            // 
            this.pictureBox.BackColor = System.Drawing.SystemColors.Window;
            this.pictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox.ContextMenuStrip = this.contextMenuStripImage;
            this.pictureBox.Location = new System.Drawing.Point(7, 56);
            this.pictureBox.Name = "pictureBox";
            this.pictureBox.Size = new System.Drawing.Size(160, 174);
            this.pictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox.TabIndex = 29;
            this.pictureBox.TabStop = false;
            // 
            // contextMenuStripImage
            // 
            this.contextMenuStripImage.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItemCopyImage,
            this.ToolStripMenuItemCopyUrl});
            this.contextMenuStripImage.Name = "contextMenuStripImage";
            this.contextMenuStripImage.Size = new System.Drawing.Size(269, 48);
            // 
            // ToolStripMenuItemCopyImage
            // 
            this.ToolStripMenuItemCopyImage.Name = "ToolStripMenuItemCopyImage";
            this.ToolStripMenuItemCopyImage.Size = new System.Drawing.Size(268, 22);
            this.ToolStripMenuItemCopyImage.Text = "イメージをクリップボードにコピー";
            this.ToolStripMenuItemCopyImage.Click += new System.EventHandler(this.ToolStripMenuItemCopyImage_Click);
            // 
            // ToolStripMenuItemCopyUrl
            // 
            this.ToolStripMenuItemCopyUrl.Name = "ToolStripMenuItemCopyUrl";
            this.ToolStripMenuItemCopyUrl.Size = new System.Drawing.Size(268, 22);
            this.ToolStripMenuItemCopyUrl.Text = "URLをクリップボードにコピー";
            this.ToolStripMenuItemCopyUrl.Click += new System.EventHandler(this.ToolStripMenuItemCopyUrl_Click);
            // 
            // textBoxListPrice
            // 
            this.textBoxListPrice.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxListPrice.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxListPrice.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxListPrice.Location = new System.Drawing.Point(253, 170);
            this.textBoxListPrice.Name = "textBoxListPrice";
            this.textBoxListPrice.ReadOnly = true;
            this.textBoxListPrice.Size = new System.Drawing.Size(100, 19);
            this.textBoxListPrice.TabIndex = 30;
            // 
            // labelListPrice
            // 
            this.labelListPrice.Location = new System.Drawing.Point(181, 170);
            this.labelListPrice.Name = "labelListPrice";
            this.labelListPrice.Size = new System.Drawing.Size(48, 19);
            this.labelListPrice.TabIndex = 31;
            this.labelListPrice.Text = "定価";
            this.labelListPrice.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxAuthor
            // 
            this.textBoxAuthor.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxAuthor.BackColor = System.Drawing.SystemColors.Info;
            this.textBoxAuthor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxAuthor.Location = new System.Drawing.Point(61, 29);
            this.textBoxAuthor.Name = "textBoxAuthor";
            this.textBoxAuthor.ReadOnly = true;
            this.textBoxAuthor.Size = new System.Drawing.Size(292, 19);
            this.textBoxAuthor.TabIndex = 32;
            // 
            // labelAuthor
            // 
            this.labelAuthor.Location = new System.Drawing.Point(5, 28);
            this.labelAuthor.Name = "labelAuthor";
            this.labelAuthor.Size = new System.Drawing.Size(53, 19);
            this.labelAuthor.TabIndex = 33;
            this.labelAuthor.Text = "著作者";
            this.labelAuthor.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxTitle
            // 
            this.textBoxTitle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxTitle.BackColor = System.Drawing.SystemColors.Info;
            this.textBoxTitle.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxTitle.Location = new System.Drawing.Point(61, 6);
            this.textBoxTitle.Name = "textBoxTitle";
            this.textBoxTitle.ReadOnly = true;
            this.textBoxTitle.Size = new System.Drawing.Size(292, 19);
            this.textBoxTitle.TabIndex = 34;
            // 
            // labelTitle
            // 
            this.labelTitle.Location = new System.Drawing.Point(5, 6);
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.Size = new System.Drawing.Size(50, 19);
            this.labelTitle.TabIndex = 35;
            this.labelTitle.Text = "タイトル";
            this.labelTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // imageListStar
            // 
            this.imageListStar.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListStar.ImageStream")));
            this.imageListStar.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListStar.Images.SetKeyName(0, "0star.bmp");
            this.imageListStar.Images.SetKeyName(1, "0.5star.bmp");
            this.imageListStar.Images.SetKeyName(2, "1star.bmp");
            this.imageListStar.Images.SetKeyName(3, "1.5stars.bmp");
            this.imageListStar.Images.SetKeyName(4, "2stars.bmp");
            this.imageListStar.Images.SetKeyName(5, "2.5stars.bmp");
            this.imageListStar.Images.SetKeyName(6, "3stars.bmp");
            this.imageListStar.Images.SetKeyName(7, "3.5stars.bmp");
            this.imageListStar.Images.SetKeyName(8, "4stars.bmp");
            this.imageListStar.Images.SetKeyName(9, "4.5stars.bmp");
            this.imageListStar.Images.SetKeyName(10, "5stars.bmp");
            // 
            // saveFileDialogIsbnList
            // 
            this.saveFileDialogIsbnList.DefaultExt = "txt";
            this.saveFileDialogIsbnList.FileName = "asinlist.txt";
            this.saveFileDialogIsbnList.RestoreDirectory = true;
            // 
            // notifyIconMain
            // 
            this.notifyIconMain.ContextMenuStrip = this.contextMenuStripTaskTray;
            this.notifyIconMain.DoubleClick += new System.EventHandler(this.notifyIconMain_DoubleClick);
            // 
            // contextMenuStripTaskTray
            // 
            this.contextMenuStripTaskTray.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItemOpenApplication,
            this.ToolStripMenuItemCloseApplication});
            this.contextMenuStripTaskTray.Name = "contextMenuStripTaskTray";
            this.contextMenuStripTaskTray.Size = new System.Drawing.Size(260, 48);
            // 
            // ToolStripMenuItemOpenApplication
            // 
            this.ToolStripMenuItemOpenApplication.Image = ((System.Drawing.Image)(resources.GetObject("ToolStripMenuItemOpenApplication.Image")));
            this.ToolStripMenuItemOpenApplication.Name = "ToolStripMenuItemOpenApplication";
            this.ToolStripMenuItemOpenApplication.Size = new System.Drawing.Size(259, 22);
            this.ToolStripMenuItemOpenApplication.Text = "Bookshelf Applicationを開く";
            this.ToolStripMenuItemOpenApplication.Click += new System.EventHandler(this.ToolStripMenuItemOpenApplication_Click);
            // 
            // ToolStripMenuItemCloseApplication
            // 
            this.ToolStripMenuItemCloseApplication.Name = "ToolStripMenuItemCloseApplication";
            this.ToolStripMenuItemCloseApplication.Size = new System.Drawing.Size(259, 22);
            this.ToolStripMenuItemCloseApplication.Text = "Bookshelf Applicationを終了する";
            this.ToolStripMenuItemCloseApplication.Click += new System.EventHandler(this.ToolStripMenuItemCloseApplication_Click);
            // 
            // toolStripMenuItem8
            // 
            this.toolStripMenuItem8.Name = "toolStripMenuItem8";
            this.toolStripMenuItem8.Size = new System.Drawing.Size(241, 6);
            // 
            // saveFileDialogCsvList
            // 
            this.saveFileDialogCsvList.DefaultExt = "csv";
            this.saveFileDialogCsvList.FileName = "favorites.csv";
            this.saveFileDialogCsvList.RestoreDirectory = true;
            // 
            // menuStripMain
            // 
            this.menuStripMain.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(225)))), ((int)(((byte)(245)))));
            this.menuStripMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItemFile,
            this.ToolStripMenuItemFavorite,
            this.ToolStripMenuItemTools,
            this.ToolStripMenuItemHelp});
            this.menuStripMain.Location = new System.Drawing.Point(0, 0);
            this.menuStripMain.Name = "menuStripMain";
            this.menuStripMain.Size = new System.Drawing.Size(999, 26);
            this.menuStripMain.TabIndex = 8;
            // 
            // ToolStripMenuItemFile
            // 
            this.ToolStripMenuItemFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItemFavoritesXmlImport,
            this.ToolStripMenuItemImportIsbnList,
            this.toolStripMenuItem12,
            this.toolStripMenuItemExportFavoritesXml,
            this.ToolStripMenuItemExportCsv,
            this.ToolStripMenuItemExportAsinList,
            this.toolStripMenuItem13,
            this.ToolStripMenuItemExit});
            this.ToolStripMenuItemFile.Name = "ToolStripMenuItemFile";
            this.ToolStripMenuItemFile.Size = new System.Drawing.Size(85, 22);
            this.ToolStripMenuItemFile.Text = "ファイル(&F)";
            // 
            // ToolStripMenuItemFavoritesXmlImport
            // 
            this.ToolStripMenuItemFavoritesXmlImport.Image = ((System.Drawing.Image)(resources.GetObject("ToolStripMenuItemFavoritesXmlImport.Image")));
            this.ToolStripMenuItemFavoritesXmlImport.Name = "ToolStripMenuItemFavoritesXmlImport";
            this.ToolStripMenuItemFavoritesXmlImport.Size = new System.Drawing.Size(257, 22);
            this.ToolStripMenuItemFavoritesXmlImport.Text = "お気に入りのXMLからの取り込み";
            this.ToolStripMenuItemFavoritesXmlImport.Click += new System.EventHandler(this.toolStripMenuItemFavoritesXmlImport_Click);
            // 
            // ToolStripMenuItemImportIsbnList
            // 
            this.ToolStripMenuItemImportIsbnList.Image = ((System.Drawing.Image)(resources.GetObject("ToolStripMenuItemImportIsbnList.Image")));
            this.ToolStripMenuItemImportIsbnList.Name = "ToolStripMenuItemImportIsbnList";
            this.ToolStripMenuItemImportIsbnList.Size = new System.Drawing.Size(257, 22);
            this.ToolStripMenuItemImportIsbnList.Text = "ISBNリストでのアイテム追加";
            this.ToolStripMenuItemImportIsbnList.Click += new System.EventHandler(this.menuItemImportIsbn_Click);
            // 
            // toolStripMenuItem12
            // 
            this.toolStripMenuItem12.Name = "toolStripMenuItem12";
            this.toolStripMenuItem12.Size = new System.Drawing.Size(254, 6);
            // 
            // toolStripMenuItemExportFavoritesXml
            // 
            this.toolStripMenuItemExportFavoritesXml.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItemExportFavoritesXml.Image")));
            this.toolStripMenuItemExportFavoritesXml.Name = "toolStripMenuItemExportFavoritesXml";
            this.toolStripMenuItemExportFavoritesXml.Size = new System.Drawing.Size(257, 22);
            this.toolStripMenuItemExportFavoritesXml.Text = "お気に入りのXML出力";
            this.toolStripMenuItemExportFavoritesXml.Click += new System.EventHandler(this.toolStripMenuItemExportFavoritesXml_Click);
            // 
            // ToolStripMenuItemExportCsv
            // 
            this.ToolStripMenuItemExportCsv.Image = ((System.Drawing.Image)(resources.GetObject("ToolStripMenuItemExportCsv.Image")));
            this.ToolStripMenuItemExportCsv.Name = "ToolStripMenuItemExportCsv";
            this.ToolStripMenuItemExportCsv.Size = new System.Drawing.Size(257, 22);
            this.ToolStripMenuItemExportCsv.Text = "お気に入りCSV出力";
            this.ToolStripMenuItemExportCsv.Click += new System.EventHandler(this.menuItemExportCsvList_Click);
            // 
            // ToolStripMenuItemExportAsinList
            // 
            this.ToolStripMenuItemExportAsinList.Name = "ToolStripMenuItemExportAsinList";
            this.ToolStripMenuItemExportAsinList.Size = new System.Drawing.Size(257, 22);
            this.ToolStripMenuItemExportAsinList.Text = "お気に入りのASINリスト出力";
            this.ToolStripMenuItemExportAsinList.Click += new System.EventHandler(this.menuItemExportIsbnList_Click);
            // 
            // toolStripMenuItem13
            // 
            this.toolStripMenuItem13.Name = "toolStripMenuItem13";
            this.toolStripMenuItem13.Size = new System.Drawing.Size(254, 6);
            // 
            // ToolStripMenuItemExit
            // 
            this.ToolStripMenuItemExit.Name = "ToolStripMenuItemExit";
            this.ToolStripMenuItemExit.Size = new System.Drawing.Size(257, 22);
            this.ToolStripMenuItemExit.Text = "終了";
            this.ToolStripMenuItemExit.Click += new System.EventHandler(this.menuItemExit_Click);
            // 
            // ToolStripMenuItemFavorite
            // 
            this.ToolStripMenuItemFavorite.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItemLocalCartAdd,
            this.toolStripMenuItem8,
            this.ToolStripMenuItemNewFolder,
            this.ToolStripMenuItemRenameFolder,
            this.toolStripMenuItem10,
            this.ToolStripMenuItemDelete,
            this.toolStripMenuItem15,
            this.ToolStripMenuItemMoveUp,
            this.ToolStripMenuItemMoveDown,
            this.toolStripMenuItem20,
            this.ToolStripMenuItemSearch,
            this.toolStripMenuItem21,
            this.ToolStripMenuItemRecommendMail,
            this.ToolStripMenuItemMobileEmail,
            this.toolStripMenuItem22,
            this.toolStripMenuItemHtmlOutput,
            this.toolStripMenuItemUsedList,
            this.toolStripMenuItem17,
            this.ToolStripMenuItemCount});
            this.ToolStripMenuItemFavorite.Name = "ToolStripMenuItemFavorite";
            this.ToolStripMenuItemFavorite.Size = new System.Drawing.Size(98, 22);
            this.ToolStripMenuItemFavorite.Text = "お気に入り(&A)";
            // 
            // ToolStripMenuItemLocalCartAdd
            // 
            this.ToolStripMenuItemLocalCartAdd.Image = ((System.Drawing.Image)(resources.GetObject("ToolStripMenuItemLocalCartAdd.Image")));
            this.ToolStripMenuItemLocalCartAdd.Name = "ToolStripMenuItemLocalCartAdd";
            this.ToolStripMenuItemLocalCartAdd.Size = new System.Drawing.Size(244, 22);
            this.ToolStripMenuItemLocalCartAdd.Text = "買い物かご（ローカル）へ追加";
            this.ToolStripMenuItemLocalCartAdd.Click += new System.EventHandler(this.buttonCartAdd_Click);
            // 
            // ToolStripMenuItemNewFolder
            // 
            this.ToolStripMenuItemNewFolder.Name = "ToolStripMenuItemNewFolder";
            this.ToolStripMenuItemNewFolder.Size = new System.Drawing.Size(244, 22);
            this.ToolStripMenuItemNewFolder.Text = "新規フォルダを追加";
            this.ToolStripMenuItemNewFolder.Click += new System.EventHandler(this.menuItemAddFolder_Click);
            // 
            // ToolStripMenuItemRenameFolder
            // 
            this.ToolStripMenuItemRenameFolder.Name = "ToolStripMenuItemRenameFolder";
            this.ToolStripMenuItemRenameFolder.ShortcutKeys = System.Windows.Forms.Keys.F2;
            this.ToolStripMenuItemRenameFolder.Size = new System.Drawing.Size(244, 22);
            this.ToolStripMenuItemRenameFolder.Text = "フォルダ名の変更";
            this.ToolStripMenuItemRenameFolder.Click += new System.EventHandler(this.menuItemRenameFolder_Click);
            // 
            // toolStripMenuItem10
            // 
            this.toolStripMenuItem10.Name = "toolStripMenuItem10";
            this.toolStripMenuItem10.Size = new System.Drawing.Size(241, 6);
            // 
            // ToolStripMenuItemDelete
            // 
            this.ToolStripMenuItemDelete.Image = ((System.Drawing.Image)(resources.GetObject("ToolStripMenuItemDelete.Image")));
            this.ToolStripMenuItemDelete.Name = "ToolStripMenuItemDelete";
            this.ToolStripMenuItemDelete.Size = new System.Drawing.Size(244, 22);
            this.ToolStripMenuItemDelete.Text = "削除";
            this.ToolStripMenuItemDelete.Click += new System.EventHandler(this.ToolStripMenuItemDelete_Click);
            // 
            // toolStripMenuItem15
            // 
            this.toolStripMenuItem15.Name = "toolStripMenuItem15";
            this.toolStripMenuItem15.Size = new System.Drawing.Size(241, 6);
            // 
            // ToolStripMenuItemMoveUp
            // 
            this.ToolStripMenuItemMoveUp.Image = ((System.Drawing.Image)(resources.GetObject("ToolStripMenuItemMoveUp.Image")));
            this.ToolStripMenuItemMoveUp.Name = "ToolStripMenuItemMoveUp";
            this.ToolStripMenuItemMoveUp.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.RButton | System.Windows.Forms.Keys.MButton) 
            | System.Windows.Forms.Keys.Space) 
            | System.Windows.Forms.Keys.Control));
            this.ToolStripMenuItemMoveUp.Size = new System.Drawing.Size(244, 22);
            this.ToolStripMenuItemMoveUp.Text = "上へ一つ移動";
            this.ToolStripMenuItemMoveUp.Click += new System.EventHandler(this.ToolStripMenuItemMoveUp_Click);
            // 
            // ToolStripMenuItemMoveDown
            // 
            this.ToolStripMenuItemMoveDown.Image = ((System.Drawing.Image)(resources.GetObject("ToolStripMenuItemMoveDown.Image")));
            this.ToolStripMenuItemMoveDown.Name = "ToolStripMenuItemMoveDown";
            this.ToolStripMenuItemMoveDown.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Back | System.Windows.Forms.Keys.Space) 
            | System.Windows.Forms.Keys.Control)));
            this.ToolStripMenuItemMoveDown.Size = new System.Drawing.Size(244, 22);
            this.ToolStripMenuItemMoveDown.Text = "下へ一つ移動";
            this.ToolStripMenuItemMoveDown.Click += new System.EventHandler(this.ToolStripMenuItemMoveDown_Click);
            // 
            // toolStripMenuItem20
            // 
            this.toolStripMenuItem20.Name = "toolStripMenuItem20";
            this.toolStripMenuItem20.Size = new System.Drawing.Size(241, 6);
            // 
            // ToolStripMenuItemSearch
            // 
            this.ToolStripMenuItemSearch.Image = ((System.Drawing.Image)(resources.GetObject("ToolStripMenuItemSearch.Image")));
            this.ToolStripMenuItemSearch.Name = "ToolStripMenuItemSearch";
            this.ToolStripMenuItemSearch.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F | System.Windows.Forms.Keys.Control)));
            this.ToolStripMenuItemSearch.Size = new System.Drawing.Size(244, 22);
            this.ToolStripMenuItemSearch.Text = "お気に入りを検索";
            this.ToolStripMenuItemSearch.Click += new System.EventHandler(this.ToolStripMenuItemSearch_Click);
            // 
            // toolStripMenuItem21
            // 
            this.toolStripMenuItem21.Name = "toolStripMenuItem21";
            this.toolStripMenuItem21.Size = new System.Drawing.Size(241, 6);
            // 
            // ToolStripMenuItemRecommendMail
            // 
            this.ToolStripMenuItemRecommendMail.Name = "ToolStripMenuItemRecommendMail";
            this.ToolStripMenuItemRecommendMail.Size = new System.Drawing.Size(244, 22);
            this.ToolStripMenuItemRecommendMail.Text = "おすすめメールを作成する";
            this.ToolStripMenuItemRecommendMail.Click += new System.EventHandler(this.ToolStripMenuItemRecommendMail_Click);
            // 
            // ToolStripMenuItemMobileEmail
            // 
            this.ToolStripMenuItemMobileEmail.Name = "ToolStripMenuItemMobileEmail";
            this.ToolStripMenuItemMobileEmail.Size = new System.Drawing.Size(244, 22);
            this.ToolStripMenuItemMobileEmail.Text = "携帯メールを作成する";
            this.ToolStripMenuItemMobileEmail.Click += new System.EventHandler(this.ToolStripMenuItemMobileEmail_Click);
            // 
            // toolStripMenuItem22
            // 
            this.toolStripMenuItem22.Name = "toolStripMenuItem22";
            this.toolStripMenuItem22.Size = new System.Drawing.Size(241, 6);
            // 
            // toolStripMenuItemHtmlOutput
            // 
            this.toolStripMenuItemHtmlOutput.Name = "toolStripMenuItemHtmlOutput";
            this.toolStripMenuItemHtmlOutput.ShortcutKeys = System.Windows.Forms.Keys.F9;
            this.toolStripMenuItemHtmlOutput.Size = new System.Drawing.Size(244, 22);
            this.toolStripMenuItemHtmlOutput.Text = "HTMLコード出力";
            this.toolStripMenuItemHtmlOutput.Click += new System.EventHandler(this.menuItemHtmlOutput_Click);
            // 
            // toolStripMenuItemUsedList
            // 
            this.toolStripMenuItemUsedList.Name = "toolStripMenuItemUsedList";
            this.toolStripMenuItemUsedList.Size = new System.Drawing.Size(244, 22);
            this.toolStripMenuItemUsedList.Text = "新品・Used一覧";
            this.toolStripMenuItemUsedList.Click += new System.EventHandler(this.buttonUsedList_Click);
            // 
            // toolStripMenuItem17
            // 
            this.toolStripMenuItem17.Name = "toolStripMenuItem17";
            this.toolStripMenuItem17.Size = new System.Drawing.Size(241, 6);
            // 
            // ToolStripMenuItemCount
            // 
            this.ToolStripMenuItemCount.Name = "ToolStripMenuItemCount";
            this.ToolStripMenuItemCount.Size = new System.Drawing.Size(244, 22);
            this.ToolStripMenuItemCount.Text = "登録アイテム数を数える";
            this.ToolStripMenuItemCount.Click += new System.EventHandler(this.ToolStripMenuItemCount_Click);
            // 
            // ToolStripMenuItemTools
            // 
            this.ToolStripMenuItemTools.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItemOptions,
            this.toolStripMenuItem11,
            this.ToolStripMenuItemClearSearchKeywordHistory});
            this.ToolStripMenuItemTools.Name = "ToolStripMenuItemTools";
            this.ToolStripMenuItemTools.Size = new System.Drawing.Size(74, 22);
            this.ToolStripMenuItemTools.Text = "ツール(&T)";
            // 
            // ToolStripMenuItemOptions
            // 
            this.ToolStripMenuItemOptions.Image = ((System.Drawing.Image)(resources.GetObject("ToolStripMenuItemOptions.Image")));
            this.ToolStripMenuItemOptions.Name = "ToolStripMenuItemOptions";
            this.ToolStripMenuItemOptions.Size = new System.Drawing.Size(172, 22);
            this.ToolStripMenuItemOptions.Text = "設定";
            this.ToolStripMenuItemOptions.Click += new System.EventHandler(this.menuItemOptions_Click);
            // 
            // toolStripMenuItem11
            // 
            this.toolStripMenuItem11.Name = "toolStripMenuItem11";
            this.toolStripMenuItem11.Size = new System.Drawing.Size(169, 6);
            // 
            // ToolStripMenuItemClearSearchKeywordHistory
            // 
            this.ToolStripMenuItemClearSearchKeywordHistory.Name = "ToolStripMenuItemClearSearchKeywordHistory";
            this.ToolStripMenuItemClearSearchKeywordHistory.Size = new System.Drawing.Size(172, 22);
            this.ToolStripMenuItemClearSearchKeywordHistory.Text = "検索履歴のクリア";
            this.ToolStripMenuItemClearSearchKeywordHistory.Click += new System.EventHandler(this.ToolStripMenuItemClearSearchKeywordHistory_Click);
            // 
            // ToolStripMenuItemHelp
            // 
            this.ToolStripMenuItemHelp.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItemOnlineManual,
            this.toolStripMenuItem9,
            this.ToolStripMenuItemAbout});
            this.ToolStripMenuItemHelp.Name = "ToolStripMenuItemHelp";
            this.ToolStripMenuItemHelp.Size = new System.Drawing.Size(75, 22);
            this.ToolStripMenuItemHelp.Text = "ヘルプ(&H)";
            // 
            // ToolStripMenuItemOnlineManual
            // 
            this.ToolStripMenuItemOnlineManual.Image = ((System.Drawing.Image)(resources.GetObject("ToolStripMenuItemOnlineManual.Image")));
            this.ToolStripMenuItemOnlineManual.Name = "ToolStripMenuItemOnlineManual";
            this.ToolStripMenuItemOnlineManual.Size = new System.Drawing.Size(196, 22);
            this.ToolStripMenuItemOnlineManual.Text = "オンラインマニュアル";
            this.ToolStripMenuItemOnlineManual.Click += new System.EventHandler(this.menuItemOnlineManual_Click);
            // 
            // ToolStripMenuItemAbout
            // 
            this.ToolStripMenuItemAbout.Name = "ToolStripMenuItemAbout";
            this.ToolStripMenuItemAbout.Size = new System.Drawing.Size(196, 22);
            this.ToolStripMenuItemAbout.Text = "バージョン情報";
            this.ToolStripMenuItemAbout.Click += new System.EventHandler(this.menuItemAbout_Click);
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(6, 6);
            // 
            // toolStripMenuItem6
            // 
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            this.toolStripMenuItem6.Size = new System.Drawing.Size(6, 6);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(6, 6);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(6, 6);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(6, 6);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(6, 6);
            // 
            // saveFileDialogFavoritesXml
            // 
            this.saveFileDialogFavoritesXml.DefaultExt = "xml";
            this.saveFileDialogFavoritesXml.FileName = "favorites.xml";
            this.saveFileDialogFavoritesXml.RestoreDirectory = true;
            // 
            // openFileDialogFavoritesXml
            // 
            this.openFileDialogFavoritesXml.DefaultExt = "xml";
            this.openFileDialogFavoritesXml.FileName = "favorites.xml";
            this.openFileDialogFavoritesXml.RestoreDirectory = true;
            // 
            // ToolStripMenuItemOnlineHelp
            // 
            this.ToolStripMenuItemOnlineHelp.Name = "ToolStripMenuItemOnlineHelp";
            this.ToolStripMenuItemOnlineHelp.Size = new System.Drawing.Size(32, 19);
            // 
            // ToolStripMenuItemDeleteNode
            // 
            this.ToolStripMenuItemDeleteNode.Name = "ToolStripMenuItemDeleteNode";
            this.ToolStripMenuItemDeleteNode.Size = new System.Drawing.Size(32, 19);
            this.ToolStripMenuItemDeleteNode.Click += new System.EventHandler(this.menuItemDelete_Click);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainer1.Location = new System.Drawing.Point(0, 29);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.splitContainerLeft);
            this.splitContainer1.Panel1MinSize = 150;
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.splitContainer3);
            this.splitContainer1.Panel2MinSize = 5;
            this.splitContainer1.Size = new System.Drawing.Size(999, 742);
            this.splitContainer1.SplitterDistance = 231;
            this.splitContainer1.SplitterWidth = 2;
            this.splitContainer1.TabIndex = 25;
            // 
            // splitContainerLeft
            // 
            this.splitContainerLeft.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerLeft.Location = new System.Drawing.Point(0, 0);
            this.splitContainerLeft.Name = "splitContainerLeft";
            this.splitContainerLeft.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainerLeft.Panel1
            // 
            this.splitContainerLeft.Panel1.Controls.Add(this.treeView);
            this.splitContainerLeft.Panel1MinSize = 250;
            // 
            // splitContainerLeft.Panel2
            // 
            this.splitContainerLeft.Panel2.Controls.Add(this.label4);
            this.splitContainerLeft.Panel2.Controls.Add(this.labelTotalPrice);
            this.splitContainerLeft.Panel2.Controls.Add(this.listViewLocalCart);
            this.splitContainerLeft.Panel2.Controls.Add(this.buttonPurchase);
            this.splitContainerLeft.Panel2.Controls.Add(this.labelLocalCart);
            this.splitContainerLeft.Panel2MinSize = 100;
            this.splitContainerLeft.Size = new System.Drawing.Size(231, 742);
            this.splitContainerLeft.SplitterDistance = 483;
            this.splitContainerLeft.TabIndex = 3;
            // 
            // treeView
            // 
            this.treeView.AllowDrop = true;
            this.treeView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.treeView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.treeView.ContextMenuStrip = this.contextMenuStripTree;
            this.treeView.HideSelection = false;
            this.treeView.HotTracking = true;
            this.treeView.ImageIndex = 1;
            this.treeView.ImageList = this.imageListFavoriteTree;
            this.treeView.ItemHeight = 16;
            this.treeView.Location = new System.Drawing.Point(3, 3);
            this.treeView.Name = "treeView";
            treeNode1.ImageIndex = 1;
            treeNode1.Name = "ノード0";
            treeNode1.Text = "お気に入り";
            this.treeView.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode1});
            this.treeView.SelectedImageIndex = 1;
            this.treeView.Size = new System.Drawing.Size(225, 477);
            this.treeView.TabIndex = 1;
            this.treeView.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(this.treeView_ItemDrag);
            this.treeView.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeView_AfterSelect);
            this.treeView.DragDrop += new System.Windows.Forms.DragEventHandler(this.treeView_DragDrop);
            this.treeView.DragEnter += new System.Windows.Forms.DragEventHandler(this.treeView_DragEnter);
            this.treeView.DragOver += new System.Windows.Forms.DragEventHandler(this.treeView_DragOver);
            this.treeView.DragLeave += new System.EventHandler(this.treeView_DragLeave);
            this.treeView.Enter += new System.EventHandler(this.treeView_Enter);
            this.treeView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.treeView_KeyDown);
            this.treeView.MouseDown += new System.Windows.Forms.MouseEventHandler(this.treeView_MouseDown);
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.Location = new System.Drawing.Point(106, 30);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(57, 16);
            this.label4.TabIndex = 5;
            this.label4.Text = "総額";
            // 
            // labelTotalPrice
            // 
            this.labelTotalPrice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelTotalPrice.Location = new System.Drawing.Point(135, 30);
            this.labelTotalPrice.Name = "labelTotalPrice";
            this.labelTotalPrice.Size = new System.Drawing.Size(81, 16);
            this.labelTotalPrice.TabIndex = 6;
            this.labelTotalPrice.Text = "\\0";
            this.labelTotalPrice.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // listViewLocalCart
            // 
            this.listViewLocalCart.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listViewLocalCart.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.listViewLocalCart.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeaderTitle});
            this.listViewLocalCart.ContextMenuStrip = this.contextMenuStripLocalCart;
            this.listViewLocalCart.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.listViewLocalCart.HideSelection = false;
            this.listViewLocalCart.Location = new System.Drawing.Point(3, 51);
            this.listViewLocalCart.Name = "listViewLocalCart";
            this.listViewLocalCart.Size = new System.Drawing.Size(225, 201);
            this.listViewLocalCart.TabIndex = 7;
            this.listViewLocalCart.UseCompatibleStateImageBehavior = false;
            this.listViewLocalCart.View = System.Windows.Forms.View.Details;
            // 
            // columnHeaderTitle
            // 
            this.columnHeaderTitle.Width = 250;
            // 
            // buttonPurchase
            // 
            this.buttonPurchase.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonPurchase.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonPurchase.ForeColor = System.Drawing.Color.Navy;
            this.buttonPurchase.Location = new System.Drawing.Point(3, 25);
            this.buttonPurchase.Name = "buttonPurchase";
            this.buttonPurchase.Size = new System.Drawing.Size(97, 23);
            this.buttonPurchase.TabIndex = 8;
            this.buttonPurchase.Text = "Amazonで注文";
            this.buttonPurchase.UseVisualStyleBackColor = true;
            this.buttonPurchase.Click += new System.EventHandler(this.buttonPurchase_Click);
            // 
            // labelLocalCart
            // 
            this.labelLocalCart.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelLocalCart.BackColor = System.Drawing.Color.Lavender;
            this.labelLocalCart.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelLocalCart.Image = ((System.Drawing.Image)(resources.GetObject("labelLocalCart.Image")));
            this.labelLocalCart.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelLocalCart.Location = new System.Drawing.Point(3, 4);
            this.labelLocalCart.Name = "labelLocalCart";
            this.labelLocalCart.Size = new System.Drawing.Size(225, 20);
            this.labelLocalCart.TabIndex = 9;
            this.labelLocalCart.Text = "　　　買い物かご（ローカル）";
            this.labelLocalCart.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // splitContainer3
            // 
            this.splitContainer3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainer3.Location = new System.Drawing.Point(0, 0);
            this.splitContainer3.Name = "splitContainer3";
            // 
            // splitContainer3.Panel1
            // 
            this.splitContainer3.Panel1.Controls.Add(this.splitContainer4);
            this.splitContainer3.Panel1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.splitContainer3.Panel1MinSize = 358;
            // 
            // splitContainer3.Panel2
            // 
            this.splitContainer3.Panel2.Controls.Add(this.panelSearch);
            this.splitContainer3.Panel2.Controls.Add(this.panelSearchConditionButton);
            this.splitContainer3.Panel2.Controls.Add(this.panelAsinSearch);
            this.splitContainer3.Panel2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.splitContainer3.Panel2MinSize = 80;
            this.splitContainer3.Size = new System.Drawing.Size(767, 742);
            this.splitContainer3.SplitterDistance = 361;
            this.splitContainer3.SplitterWidth = 2;
            this.splitContainer3.TabIndex = 0;
            // 
            // splitContainer4
            // 
            this.splitContainer4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer4.Location = new System.Drawing.Point(0, 0);
            this.splitContainer4.Name = "splitContainer4";
            this.splitContainer4.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer4.Panel1
            // 
            this.splitContainer4.Panel1.AutoScroll = true;
            this.splitContainer4.Panel1.AutoScrollMinSize = new System.Drawing.Size(0, 500);
            this.splitContainer4.Panel1.Controls.Add(this.panelCustomerReview);
            this.splitContainer4.Panel1.Controls.Add(this.label2);
            this.splitContainer4.Panel1.Controls.Add(this.textBoxTotalPages);
            this.splitContainer4.Panel1.Controls.Add(this.labelTitle);
            this.splitContainer4.Panel1.Controls.Add(this.textBoxTitle);
            this.splitContainer4.Panel1.Controls.Add(this.labelAuthor);
            this.splitContainer4.Panel1.Controls.Add(this.textBoxAuthor);
            this.splitContainer4.Panel1.Controls.Add(this.labelListPrice);
            this.splitContainer4.Panel1.Controls.Add(this.textBoxListPrice);
            this.splitContainer4.Panel1.Controls.Add(this.labelPrice);
            this.splitContainer4.Panel1.Controls.Add(this.textBoxOurPrice);
            this.splitContainer4.Panel1.Controls.Add(this.buttonOrder);
            this.splitContainer4.Panel1.Controls.Add(this.labelAsin);
            this.splitContainer4.Panel1.Controls.Add(this.textBoxASIN);
            this.splitContainer4.Panel1.Controls.Add(this.labelUsedPrice);
            this.splitContainer4.Panel1.Controls.Add(this.textBoxUsedPrice);
            this.splitContainer4.Panel1.Controls.Add(this.labelIsseuDate);
            this.splitContainer4.Panel1.Controls.Add(this.textBoxReleaseDate);
            this.splitContainer4.Panel1.Controls.Add(this.labelMarchandize);
            this.splitContainer4.Panel1.Controls.Add(this.textBoxManufacturer);
            this.splitContainer4.Panel1.Controls.Add(this.buttonRefresh);
            this.splitContainer4.Panel1.Controls.Add(this.label18);
            this.splitContainer4.Panel1.Controls.Add(this.textBoxSalesRank);
            this.splitContainer4.Panel1.Controls.Add(this.buttonCartAdd);
            this.splitContainer4.Panel1.Controls.Add(this.buttonUsedList);
            this.splitContainer4.Panel1.Controls.Add(this.labelInventry);
            this.splitContainer4.Panel1.Controls.Add(this.textBoxAvailability);
            this.splitContainer4.Panel1.Controls.Add(this.buttonHtmlOutput);
            this.splitContainer4.Panel1.Controls.Add(this.buttonAddItemToFavroties);
            this.splitContainer4.Panel1.Controls.Add(this.labelPoint);
            this.splitContainer4.Panel1.Controls.Add(this.textBoxPoint);
            this.splitContainer4.Panel1.Controls.Add(this.labelIsbn);
            this.splitContainer4.Panel1.Controls.Add(this.textBoxISBN);
            this.splitContainer4.Panel1.Controls.Add(this.pictureBox);
            this.splitContainer4.Panel1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.splitContainer4.Panel1MinSize = 400;
            // 
            // splitContainer4.Panel2
            // 
            this.splitContainer4.Panel2.Controls.Add(this.tabControlDetailInformation);
            this.splitContainer4.Panel2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.splitContainer4.Panel2MinSize = 100;
            this.splitContainer4.Size = new System.Drawing.Size(361, 742);
            this.splitContainer4.SplitterDistance = 531;
            this.splitContainer4.TabIndex = 0;
            // 
            // panelCustomerReview
            // 
            this.panelCustomerReview.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelCustomerReview.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelCustomerReview.Controls.Add(this.webBrowserCustomerReviews);
            this.panelCustomerReview.Location = new System.Drawing.Point(3, 345);
            this.panelCustomerReview.Name = "panelCustomerReview";
            this.panelCustomerReview.Size = new System.Drawing.Size(355, 183);
            this.panelCustomerReview.TabIndex = 40;
            // 
            // webBrowserCustomerReviews
            // 
            this.webBrowserCustomerReviews.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.webBrowserCustomerReviews.Location = new System.Drawing.Point(3, 3);
            this.webBrowserCustomerReviews.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowserCustomerReviews.Name = "webBrowserCustomerReviews";
            this.webBrowserCustomerReviews.ScriptErrorsSuppressed = true;
            this.webBrowserCustomerReviews.Size = new System.Drawing.Size(347, 175);
            this.webBrowserCustomerReviews.TabIndex = 40;
            this.webBrowserCustomerReviews.WebBrowserShortcutsEnabled = false;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(181, 265);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(66, 19);
            this.label2.TabIndex = 38;
            this.label2.Text = "ページ数";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxTotalPages
            // 
            this.textBoxTotalPages.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxTotalPages.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxTotalPages.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxTotalPages.Location = new System.Drawing.Point(253, 265);
            this.textBoxTotalPages.Name = "textBoxTotalPages";
            this.textBoxTotalPages.ReadOnly = true;
            this.textBoxTotalPages.Size = new System.Drawing.Size(100, 19);
            this.textBoxTotalPages.TabIndex = 37;
            // 
            // textBoxISBN
            // 
            this.textBoxISBN.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxISBN.BackColor = System.Drawing.SystemColors.Info;
            this.textBoxISBN.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxISBN.Location = new System.Drawing.Point(253, 78);
            this.textBoxISBN.Name = "textBoxISBN";
            this.textBoxISBN.ReadOnly = true;
            this.textBoxISBN.Size = new System.Drawing.Size(100, 19);
            this.textBoxISBN.TabIndex = 3;
            // 
            // tabControlDetailInformation
            // 
            this.tabControlDetailInformation.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControlDetailInformation.Controls.Add(this.tabPagePersonalMemo);
            this.tabControlDetailInformation.Controls.Add(this.tabPageRecord);
            this.tabControlDetailInformation.Location = new System.Drawing.Point(1, 4);
            this.tabControlDetailInformation.Margin = new System.Windows.Forms.Padding(0);
            this.tabControlDetailInformation.Multiline = true;
            this.tabControlDetailInformation.Name = "tabControlDetailInformation";
            this.tabControlDetailInformation.SelectedIndex = 0;
            this.tabControlDetailInformation.Size = new System.Drawing.Size(354, 197);
            this.tabControlDetailInformation.TabIndex = 6;
            // 
            // tabPagePersonalMemo
            // 
            this.tabPagePersonalMemo.BackColor = System.Drawing.Color.White;
            this.tabPagePersonalMemo.Controls.Add(this.textBoxMemo);
            this.tabPagePersonalMemo.Controls.Add(this.label1);
            this.tabPagePersonalMemo.Controls.Add(this.comboBoxPersonalRank);
            this.tabPagePersonalMemo.Location = new System.Drawing.Point(4, 22);
            this.tabPagePersonalMemo.Margin = new System.Windows.Forms.Padding(0);
            this.tabPagePersonalMemo.Name = "tabPagePersonalMemo";
            this.tabPagePersonalMemo.Size = new System.Drawing.Size(346, 171);
            this.tabPagePersonalMemo.TabIndex = 0;
            this.tabPagePersonalMemo.Text = "個人用メモ";
            this.tabPagePersonalMemo.UseVisualStyleBackColor = true;
            // 
            // textBoxMemo
            // 
            this.textBoxMemo.AcceptsReturn = true;
            this.textBoxMemo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxMemo.Location = new System.Drawing.Point(0, 33);
            this.textBoxMemo.Multiline = true;
            this.textBoxMemo.Name = "textBoxMemo";
            this.textBoxMemo.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxMemo.Size = new System.Drawing.Size(346, 138);
            this.textBoxMemo.TabIndex = 8;
            this.textBoxMemo.TextChanged += new System.EventHandler(this.textBoxMemo_TextChanged);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(146, 7);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(60, 12);
            this.label1.TabIndex = 7;
            this.label1.Text = "個人評価";
            // 
            // comboBoxPersonalRank
            // 
            this.comboBoxPersonalRank.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxPersonalRank.ForeColor = System.Drawing.Color.Sienna;
            this.comboBoxPersonalRank.FormattingEnabled = true;
            this.comboBoxPersonalRank.Items.AddRange(new object[] {
            "★★★★★",
            "★★★★",
            "★★★",
            "★★",
            "★",
            ""});
            this.comboBoxPersonalRank.Location = new System.Drawing.Point(212, 4);
            this.comboBoxPersonalRank.Name = "comboBoxPersonalRank";
            this.comboBoxPersonalRank.Size = new System.Drawing.Size(125, 20);
            this.comboBoxPersonalRank.TabIndex = 6;
            this.comboBoxPersonalRank.SelectedIndexChanged += new System.EventHandler(this.comboBoxPersonalRank_SelectedIndexChanged);
            // 
            // tabPageRecord
            // 
            this.tabPageRecord.BackColor = System.Drawing.Color.White;
            this.tabPageRecord.Controls.Add(this.comboBoxPurchaseStatus);
            this.tabPageRecord.Controls.Add(this.label6);
            this.tabPageRecord.Controls.Add(this.buttonFinishDate);
            this.tabPageRecord.Controls.Add(this.textBoxFinishDate);
            this.tabPageRecord.Controls.Add(this.comboBoxStoredLocation);
            this.tabPageRecord.Controls.Add(this.label5);
            this.tabPageRecord.Controls.Add(this.label3);
            this.tabPageRecord.Location = new System.Drawing.Point(4, 22);
            this.tabPageRecord.Name = "tabPageRecord";
            this.tabPageRecord.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageRecord.Size = new System.Drawing.Size(343, 163);
            this.tabPageRecord.TabIndex = 1;
            this.tabPageRecord.Text = "記録";
            this.tabPageRecord.UseVisualStyleBackColor = true;
            // 
            // comboBoxPurchaseStatus
            // 
            this.comboBoxPurchaseStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxPurchaseStatus.FormattingEnabled = true;
            this.comboBoxPurchaseStatus.Items.AddRange(new object[] {
            "登録のみ",
            "購入予定",
            "購入済み",
            "売却済み"});
            this.comboBoxPurchaseStatus.Location = new System.Drawing.Point(83, 12);
            this.comboBoxPurchaseStatus.Name = "comboBoxPurchaseStatus";
            this.comboBoxPurchaseStatus.Size = new System.Drawing.Size(121, 20);
            this.comboBoxPurchaseStatus.TabIndex = 7;
            this.comboBoxPurchaseStatus.SelectedValueChanged += new System.EventHandler(this.comboBoxPurchaseStatus_SelectedValueChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(6, 15);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(53, 12);
            this.label6.TabIndex = 6;
            this.label6.Text = "購入記録";
            // 
            // buttonFinishDate
            // 
            this.buttonFinishDate.Location = new System.Drawing.Point(210, 41);
            this.buttonFinishDate.Name = "buttonFinishDate";
            this.buttonFinishDate.Size = new System.Drawing.Size(29, 23);
            this.buttonFinishDate.TabIndex = 5;
            this.buttonFinishDate.UseVisualStyleBackColor = true;
            this.buttonFinishDate.Click += new System.EventHandler(this.buttonFinishDate_Click);
            // 
            // textBoxFinishDate
            // 
            this.textBoxFinishDate.Location = new System.Drawing.Point(83, 43);
            this.textBoxFinishDate.Name = "textBoxFinishDate";
            this.textBoxFinishDate.Size = new System.Drawing.Size(120, 19);
            this.textBoxFinishDate.TabIndex = 4;
            this.textBoxFinishDate.TextChanged += new System.EventHandler(this.textBoxFinishDate_TextChanged);
            // 
            // comboBoxStoredLocation
            // 
            this.comboBoxStoredLocation.FormattingEnabled = true;
            this.comboBoxStoredLocation.Items.AddRange(new object[] {
            "自宅",
            "会社"});
            this.comboBoxStoredLocation.Location = new System.Drawing.Point(83, 80);
            this.comboBoxStoredLocation.Name = "comboBoxStoredLocation";
            this.comboBoxStoredLocation.Size = new System.Drawing.Size(121, 20);
            this.comboBoxStoredLocation.TabIndex = 3;
            this.comboBoxStoredLocation.TextChanged += new System.EventHandler(this.comboBoxStoredLocation_TextChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(6, 46);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(65, 12);
            this.label5.TabIndex = 1;
            this.label5.Text = "読書終了日";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 83);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 12);
            this.label3.TabIndex = 0;
            this.label3.Text = "保管場所";
            // 
            // FormMain
            // 
            this.AcceptButton = this.buttonSearch;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(225)))), ((int)(((byte)(245)))));
            this.ClientSize = new System.Drawing.Size(999, 799);
            this.Controls.Add(this.statusBar);
            this.Controls.Add(this.menuStripMain);
            this.Controls.Add(this.splitContainer1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStripMain;
            this.Name = "FormMain";
            this.Text = "Bookshelf Application";
            this.Closing += new System.ComponentModel.CancelEventHandler(this.FormMain_Closing);
            this.Load += new System.EventHandler(this.FormMain_Load);
            this.SizeChanged += new System.EventHandler(this.FormMain_SizeChanged);
            ((System.ComponentModel.ISupportInitialize)(this.statusBarPanel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusBarPanel2)).EndInit();
            this.contextMenuStripLocalCart.ResumeLayout(false);
            this.contextMenuStripTree.ResumeLayout(false);
            this.panelSearch.ResumeLayout(false);
            this.panelListBoxBabyMaternity.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxBabyMaternity)).EndInit();
            this.panelListBoxBook.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxBooks)).EndInit();
            this.panelListBoxEnglishBook.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxEnglishBooks)).EndInit();
            this.panelListBoxDVD.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDVDs)).EndInit();
            this.panelListBoxToy.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxToys)).EndInit();
            this.panelListBoxHealthPersonalCare.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxHealthPersonalCare)).EndInit();
            this.panelListBoxSoftware.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxSoftware)).EndInit();
            this.panelListBoxKitchen.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxKitchen)).EndInit();
            this.panelListBoxGame.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxGames)).EndInit();
            this.panelListBoxElectronics.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxElectronics)).EndInit();
            this.panelListBoxMusic.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxMusic)).EndInit();
            this.panelSearchConditionButton.ResumeLayout(false);
            this.panelAsinSearch.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxAsinSearch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox)).EndInit();
            this.contextMenuStripImage.ResumeLayout(false);
            this.contextMenuStripTaskTray.ResumeLayout(false);
            this.menuStripMain.ResumeLayout(false);
            this.menuStripMain.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.splitContainerLeft.Panel1.ResumeLayout(false);
            this.splitContainerLeft.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerLeft)).EndInit();
            this.splitContainerLeft.ResumeLayout(false);
            this.splitContainer3.Panel1.ResumeLayout(false);
            this.splitContainer3.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer3)).EndInit();
            this.splitContainer3.ResumeLayout(false);
            this.splitContainer4.Panel1.ResumeLayout(false);
            this.splitContainer4.Panel1.PerformLayout();
            this.splitContainer4.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer4)).EndInit();
            this.splitContainer4.ResumeLayout(false);
            this.panelCustomerReview.ResumeLayout(false);
            this.tabControlDetailInformation.ResumeLayout(false);
            this.tabPagePersonalMemo.ResumeLayout(false);
            this.tabPagePersonalMemo.PerformLayout();
            this.tabPageRecord.ResumeLayout(false);
            this.tabPageRecord.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
	}
}
