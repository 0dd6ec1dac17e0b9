/*
 * Declares the state of the bookshelf main window as private fields. These are Windows Forms
 * controls for keyword search, per-category result lists, product details, the favorites tree, a
 * local cart, menus and dialogs, plus a worker Thread and ThreadStart pair for each search target.
 * No constructor or method is declared here, so every field holds its default (null for
 * references, false for the two bool fields) until other members of the class assign it. The
 * fields form parallel groups keyed by category name, which lets one category's controls, thread
 * and delegate be found together by name.
 */
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

using BookshelfApplication.Component;
using BookshelfApplication.Logic;
using BookshelfApplication.UI;
using WsLib;
using XmlProperty;

namespace BookshelfApplication.UI
{
	/// <summary>
	/// 本棚for.NET メインフォームクラス
	/// </summary>
	public partial class FormMain : Form
	{
		private ToolStripMenuItem amazonToolStripMenuItem;
		/// <summary>
		/// ball and movingBall are Bitmap fields, and a Bitmap keeps its GDI+ image handle until it
		/// is disposed.
		/// </summary>
		private Bitmap ball;
		private Button buttonAddItemToFavroties;
		private Button buttonCartAdd;
		private Button buttonHtmlOutput;
		private Button buttonOrder;
		private Button buttonRefresh;
		private Button buttonReset;
		private Button buttonSearch;
		private Button buttonSearchAll;
		private Button buttonSearchNon;
		private Button buttonUsedList;
		/// <summary>
		/// There are eleven category check boxes. The same categories recur across fields with
		/// inconsistent suffixes: Toys here and in the picture box and label, but Toy in the list
		/// view, panel, columns and count label; Book here, but Books in the picture box. Search
		/// for both spellings when renaming or adding a category.
		/// </summary>
		private CheckBox checkBoxSearchBabyMaternity;
		private CheckBox checkBoxSearchBook;
		private CheckBox checkBoxSearchDVD;
		private CheckBox checkBoxSearchElectronics;
		private CheckBox checkBoxSearchEnglishBook;
		private CheckBox checkBoxSearchGame;
		private CheckBox checkBoxSearchHealthPersonalCare;
		private CheckBox checkBoxSearchKitchen;
		private CheckBox checkBoxSearchMusic;
		private CheckBox checkBoxSearchSoftware;
		private CheckBox checkBoxSearchToys;
		/// <summary>
		/// The ASIN list has only a name column, while the category lists each pair a name column
		/// with a price column. The Health and Personal Care price column is named without Care,
		/// unlike its name column.
		/// </summary>
		private ColumnHeader columnHeaderAsinName;
		private ColumnHeader columnHeaderBookPrice;
		private ColumnHeader columnHeaderBookProductName;
		private ColumnHeader columnHeaderDVDName;
		private ColumnHeader columnHeaderDVDPrice;
		private ColumnHeader columnHeaderElectronicsName;
		private ColumnHeader columnHeaderElectronicsPrice;
		private ColumnHeader columnHeaderEnglishBookName;
		private ColumnHeader columnHeaderEnglishBookPrice;
		private ColumnHeader columnHeaderGameName;
		private ColumnHeader columnHeaderGamePrice;
		private ColumnHeader columnHeaderHealthPersonalCareName;
		private ColumnHeader columnHeaderHealthPersonalPrice;
		private ColumnHeader columnHeaderKitchenName;
		private ColumnHeader columnHeaderKitchenPrice;
		private ColumnHeader columnHeaderMusicName;
		private ColumnHeader columnHeaderMusicPrice;
		private ColumnHeader columnHeaderSoftwareName;
		private ColumnHeader columnHeaderSoftwarePrice;
		private ColumnHeader columnHeaderToyName;
		private ColumnHeader columnHeaderToyPrice;
		private ComboBox comboBoxSearchKeyword;
		private ComboBox comboBoxSearchSort;
		private ComboBox comboBoxSearchType;
		/// <summary>
		/// Follows the Windows Forms container pattern, where non-visual components such as the
		/// notify icon, context menus and image lists can be registered for disposal along with the
		/// form.
		/// </summary>
		private IContainer components;
		private ContextMenuStrip contextMenuStripImage;
		private ContextMenuStrip contextMenuStripLocalCart;
		/// <summary>
		/// This is the context menu for the notification-area icon declared as notifyIconMain,
		/// separate from the image, tree and local cart menus.
		/// </summary>
		private ContextMenuStrip contextMenuStripTaskTray;
		private ContextMenuStrip contextMenuStripTree;
		private FormImportIsbn formImportIsbn;
		private FormSearch formSearch;
		private ImageList imageListFavoriteTree;
		private ImageList imageListStar;
		/// <summary>
		/// The numbered labels (label1 through label6, label14, label18) carry no category or
		/// purpose in their names, so check their Text before changing them.
		/// </summary>
		private Label label14;
		private Label label18;
		private Label labelAsin;
		private Label labelAuthor;
		private Label labelBabyMaternity;
		private Label labelBabyMaternityCount;
		private Label labelBook;
		private Label labelBookCount;
		private Label labelDVD;
		private Label labelDVDCount;
		private Label labelElectronics;
		private Label labelElectronicsCount;
		private Label labelEnglishBook;
		private Label labelEnglishBookCount;
		private Label labelGame;
		private Label labelGameCount;
		private Label labelHealthPersonalCare;
		private Label labelHealthPersonalCareCount;
		private Label labelInventry;
		private Label labelIsbn;
		private Label labelIsseuDate;
		private Label labelKitchen;
		private Label labelKitchenCount;
		private Label labelListPrice;
		private Label labelMarchandize;
		private Label labelMusic;
		private Label labelMusicCount;
		private Label labelPoint;
		private Label labelPrice;
		private Label labelSoftware;
		private Label labelSoftwareCount;
		private Label labelTitle;
		private Label labelToyCount;
		private Label labelToys;
		private Label labelUsedPrice;
		/// <summary>
		/// The twelve list views are eleven categories plus the ASIN search. The BabyMaternity list
		/// view and its two columns are declared further down, next to pictureBoxBabyMaternity.
		/// </summary>
		private ListView listViewAsin;
		private ListView listViewBook;
		private ListViewDragDrop listViewDragDrop;
		private ListView listViewDVD;
		private ListView listViewElectronics;
		private ListView listViewEnglishBook;
		private ListView listViewGame;
		private ListView listViewHealthPersonalCare;
		private ListView listViewKitchen;
		private ListView listViewMusic;
		private ListView listViewSoftware;
		private ListView listViewToy;
		private MenuStrip menuStripMain;
		private Bitmap movingBall;
		/// <summary>
		/// A NotifyIcon that is still visible when the process exits can stay in the notification
		/// area until the shell redraws it, which is why tray icons are normally hidden or disposed
		/// on shutdown.
		/// </summary>
		private NotifyIcon notifyIconMain;
		private OpenFileDialog openFileDialogFavoritesXml;
		private Panel panelAsinSearch;
		private Panel panelListBoxBabyMaternity;
		private Panel panelListBoxBook;
		private Panel panelListBoxBottomMargin;
		private Panel panelListBoxDVD;
		private Panel panelListBoxElectronics;
		private Panel panelListBoxEnglishBook;
		private Panel panelListBoxGame;
		private Panel panelListBoxHealthPersonalCare;
		private Panel panelListBoxKitchen;
		private Panel panelListBoxMusic;
		private Panel panelListBoxSoftware;
		private Panel panelListBoxToy;
		private Panel panelSearch;
		private Panel panelSearchConditionButton;
		private PictureBox pictureBox;
		private PictureBox pictureBoxAsinSearch;
		private PictureBox pictureBoxBooks;
		private PictureBox pictureBoxDVDs;
		private PictureBox pictureBoxElectronics;
		private PictureBox pictureBoxEnglishBooks;
		private PictureBox pictureBoxGames;
		private PictureBox pictureBoxHealthPersonalCare;
		private PictureBox pictureBoxKitchen;
		private PictureBox pictureBoxMusic;
		private PictureBox pictureBoxSoftware;
		private PictureBox pictureBoxToys;
		private bool printingProduct;
		/// <summary>
		/// This field is qualified twice because the using directive imports the XmlProperty
		/// namespace. A bare XmlProperty would resolve to that namespace, not to the class inside
		/// it.
		/// </summary>
		private XmlProperty.XmlProperty property;
		private SaveFileDialog saveFileDialogCsvList;
		private SaveFileDialog saveFileDialogFavoritesXml;
		private SaveFileDialog saveFileDialogIsbnList;
		/// <summary>
		/// A ThreadStart is the parameterless, void-returning delegate a Thread runs. The twelve
		/// delegates here match by name the twelve Thread fields below, covering the ASIN search
		/// and eleven categories.
		/// </summary>
		private ThreadStart searchAsinThreadStart;
		private ThreadStart searchBabyMaternityThreadStart;
		private ThreadStart searchBooksThreadStart;
		private ThreadStart searchDVDsThreadStart;
		private ThreadStart searchElectronicsThreadStart;
		private ThreadStart searchEnglishBooksThreadStart;
		private ThreadStart searchGamesThreadStart;
		private ThreadStart searchHealthPersonalCareThreadStart;
		private ThreadStart searchKitchenThreadStart;
		private ThreadStart searchMusicThreadStart;
		private ThreadStart searchSoftwareThreadStart;
		private ThreadStart searchToysThreadStart;
		/// <summary>
		/// This is the older StatusBar control rather than a StatusStrip. Its StatusBarPanel
		/// fields, declared further down, are drawn only while the bar's ShowPanels property is
		/// true.
		/// </summary>
		private StatusBar statusBar;
		private TextBox textBoxASIN;
		private TextBox textBoxAuthor;
		private TextBox textBoxAvailability;
		private TextBox textBoxListPrice;
		private TextBox textBoxManufacturer;
		private TextBox textBoxOurPrice;
		private TextBox textBoxPoint;
		private TextBox textBoxReleaseDate;
		private TextBox textBoxSalesRank;
		private TextBox textBoxTitle;
		private TextBox textBoxUsedPrice;
		/// <summary>
		/// A Thread object can be started only once, and calling Start again throws
		/// ThreadStateException, so each new search run needs a new Thread. Controls on this form
		/// belong to the UI thread, so a worker that fills the list views must marshal back through
		/// Invoke or BeginInvoke. These fields stay null until a thread is assigned, so any check
		/// of IsAlive or any Join must test for null first.
		/// </summary>
		private Thread threadAsinSearch;
		private Thread threadBabyMaternity;
		private Thread threadBooks;
		private Thread threadDVDs;
		private Thread threadElectronics;
		private Thread threadEnglishBooks;
		private Thread threadGames;
		private Thread threadHealthPersonalCare;
		private Thread threadKitchen;
		private Thread threadMusic;
		private Thread threadSoftware;
		private Thread threadToys;
		/// <summary>
		/// Despite MenuItem in their names, these numbered fields are ToolStripSeparator instances.
		/// toolStripMenuItem17 is declared further down, beside ToolStripMenuItemCount.
		/// </summary>
		private ToolStripSeparator toolStripMenuItem1;
		private ToolStripSeparator toolStripMenuItem10;
		private ToolStripSeparator toolStripMenuItem11;
		private ToolStripSeparator toolStripMenuItem12;
		private ToolStripSeparator toolStripMenuItem13;
		private ToolStripSeparator toolStripMenuItem14;
		private ToolStripSeparator toolStripMenuItem15;
		private ToolStripSeparator toolStripMenuItem16;
		private ToolStripSeparator toolStripMenuItem18;
		private ToolStripSeparator toolStripMenuItem19;
		private ToolStripSeparator toolStripMenuItem2;
		private ToolStripSeparator toolStripMenuItem20;
		private ToolStripSeparator toolStripMenuItem21;
		private ToolStripSeparator toolStripMenuItem22;
		private ToolStripSeparator toolStripMenuItem3;
		private ToolStripSeparator toolStripMenuItem4;
		private ToolStripSeparator toolStripMenuItem5;
		private ToolStripSeparator toolStripMenuItem6;
		private ToolStripSeparator toolStripMenuItem7;
		private ToolStripSeparator toolStripMenuItem8;
		private ToolStripSeparator toolStripMenuItem9;
		/// <summary>
		/// Casing of the menu item fields is mixed (ToolStripMenuItem and toolStripMenuItem
		/// prefixes), so a case-sensitive search can miss some. toolStripMenuItemeRecommendMail2
		/// keeps its spelling with the extra e.
		/// </summary>
		private ToolStripMenuItem ToolStripMenuItemAbout;
		private ToolStripMenuItem ToolStripMenuItemBlack;
		private ToolStripMenuItem ToolStripMenuItemBlackItemIcon;
		private ToolStripMenuItem ToolStripMenuItemBlue;
		private ToolStripMenuItem ToolStripMenuItemBlueItemIcon;
		private ToolStripMenuItem ToolStripMenuItemChangeFolderIcon;
		private ToolStripMenuItem ToolStripMenuItemChangeNodeIcon;
		private ToolStripMenuItem ToolStripMenuItemClearSearchKeywordHistory;
		private ToolStripMenuItem ToolStripMenuItemCloseApplication;
		private ToolStripMenuItem ToolStripMenuItemCopyImage;
		private ToolStripMenuItem ToolStripMenuItemCopyUrl;
		private ToolStripMenuItem ToolStripMenuItemDelete;
		private ToolStripMenuItem ToolStripMenuItemDeleteAll;
		private ToolStripMenuItem ToolStripMenuItemDeleteLocalCartItem;
		private ToolStripMenuItem ToolStripMenuItemDeleteNode;
		/// <summary>
		/// Several commands exist as two separate ToolStripMenuItem instances, with and without a
		/// trailing 1 (DeleteNode, LocalCartAdd, MoveUp, MoveDown, NewFolder, RenameFolder,
		/// MobileEmail). Because these are separate objects, a change to one copy's text, shortcut,
		/// enabled state or Click handler does not reach the other.
		/// </summary>
		private ToolStripMenuItem ToolStripMenuItemDeleteNode1;
		private ToolStripMenuItem toolStripMenuItemeRecommendMail2;
		private ToolStripMenuItem ToolStripMenuItemExit;
		private ToolStripMenuItem ToolStripMenuItemExportCsv;
		private ToolStripMenuItem toolStripMenuItemExportFavoritesXml;
		private ToolStripMenuItem ToolStripMenuItemExportAsinList;
		private ToolStripMenuItem ToolStripMenuItemExportToCsvByFolder;
		private ToolStripMenuItem ToolStripMenuItemFavorite;
		private ToolStripMenuItem ToolStripMenuItemFavoritesXmlImport;
		private ToolStripMenuItem ToolStripMenuItemFile;
		private ToolStripMenuItem ToolStripMenuItemGreen;
		private ToolStripMenuItem ToolStripMenuItemGreenItemIcon;
		private ToolStripMenuItem ToolStripMenuItemHelp;
		private ToolStripMenuItem toolStripMenuItemHtmlOutput;
		private ToolStripMenuItem ToolStripMenuItemIconDefault;
		private ToolStripMenuItem ToolStripMenuItemImportIsbnList;
		private ToolStripMenuItem ToolStripMenuItemItemDefaultItemIcon;
		private ToolStripMenuItem ToolStripMenuItemLocalCartAdd;
		private ToolStripMenuItem ToolStripMenuItemLocalCartAdd1;
		private ToolStripMenuItem ToolStripMenuItemMobileEmail;
		private ToolStripMenuItem toolStripMenuItemMobileEmail1;
		private ToolStripMenuItem ToolStripMenuItemMoveDown;
		private ToolStripMenuItem ToolStripMenuItemMoveDown1;
		private ToolStripMenuItem ToolStripMenuItemMoveUp;
		private ToolStripMenuItem ToolStripMenuItemMoveUp1;
		private ToolStripMenuItem ToolStripMenuItemNewFolder;
		private ToolStripMenuItem ToolStripMenuItemNewFolder1;
		private ToolStripMenuItem ToolStripMenuItemOnlineHelp;
		private ToolStripMenuItem ToolStripMenuItemOnlineManual;
		private ToolStripMenuItem ToolStripMenuItemOpenApplication;
		private ToolStripMenuItem ToolStripMenuItemOptions;
		private ToolStripMenuItem ToolStripMenuItemRecommendMail;
		private ToolStripMenuItem ToolStripMenuItemRed;
		private ToolStripMenuItem ToolStripMenuItemRedItemIcon;
		private ToolStripMenuItem ToolStripMenuItemRenameFolder;
		private ToolStripMenuItem ToolStripMenuItemRenameFolder1;
		private ToolStripMenuItem ToolStripMenuItemSearch;
		private ToolStripMenuItem ToolStripMenuItemTools;
		private ToolStripMenuItem toolStripMenuItemUsedList;
		private ToolStripMenuItem ToolStripMenuItemWhite;
		private ToolStripSeparator toolStripSeparator1;
		private PictureBox pictureBoxBabyMaternity;
		private ListView listViewBabyMaternity;
		private ColumnHeader columnHeaderBabyMaternityName;
		private ColumnHeader columnHeaderBabyMaternityPrice;
		private SplitContainer splitContainer1;
		private SplitContainer splitContainerLeft;
		/// <summary>
		/// A TreeView shows node images only through an assigned ImageList. imageListFavoriteTree
		/// and contextMenuStripTree are the tree-specific fields declared alongside it.
		/// </summary>
		private TreeView treeView;
		private Label label4;
		private Label labelTotalPrice;
		/// <summary>
		/// The local cart fields are this list view with its single title column, the total price
		/// label, the purchase button and contextMenuStripLocalCart.
		/// </summary>
		private ListView listViewLocalCart;
		private ColumnHeader columnHeaderTitle;
		private Button buttonPurchase;
		private Label labelLocalCart;
		private SplitContainer splitContainer3;
		private SplitContainer splitContainer4;
		private TextBox textBoxISBN;
		private ToolStripSeparator toolStripMenuItem17;
		private ToolStripMenuItem ToolStripMenuItemCount;
		/// <summary>
		/// These fields hold objects from the Logic namespace rather than controls, and they sit
		/// between the cart and detail controls. They are null until assigned.
		/// </summary>
		private BookshelfApplication.Logic.UserFolder userFolder;
		private BookshelfApplication.Logic.Favorites favorites;
		private Label label2;
		private TextBox textBoxTotalPages;
		private StatusBarPanel statusBarPanel1;
		private StatusBarPanel statusBarPanel2;
		/// <summary>
		/// The detail tab control holds a personal memo page and a record page. The rank, location,
		/// purchase status, memo and finish date inputs that follow belong to those pages by name.
		/// </summary>
		private TabControl tabControlDetailInformation;
		private TabPage tabPagePersonalMemo;
		private Label label1;
		private ComboBox comboBoxPersonalRank;
		private TabPage tabPageRecord;
		private TextBox textBoxMemo;
		private Label label5;
		private Label label3;
		private ComboBox comboBoxStoredLocation;
		private Button buttonFinishDate;
		/// <summary>
		/// The finish date is held as free text in a TextBox rather than a date picker. Code that
		/// reads it has to cope with text that does not parse as a date, including an empty string.
		/// </summary>
		private TextBox textBoxFinishDate;
		private ComboBox comboBoxPurchaseStatus;
		private Label label6;
		private Panel panelCustomerReview;
		/// <summary>
		/// The WebBrowser control hosts an ActiveX browser and must be created and used on an STA
		/// thread, so it cannot be touched directly from the search worker threads.
		/// </summary>
		private WebBrowser webBrowserCustomerReviews;
		/// <summary>
		/// Like printingProduct, this bool starts false and stays false until a member of the class
		/// sets it.
		/// </summary>
		private bool isSelectedItemDragTarget;
	}
}
