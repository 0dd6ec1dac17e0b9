/*
 * Shows an options dialog backed by an XmlProperty settings store. FormOptions_Load copies each
 * stored value into its control, and buttonOk_Click writes every control back under the same
 * section and key pairs before closing. Settings are written only in buttonOk_Click, so closing
 * the window any other way leaves the store unchanged. The favorite-path text box and browse
 * button are enabled only while the fixed-path radio button is checked. The clear button empties
 * the image cache at once, using the folder taken from the stored settings.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using XmlProperty;
using BookshelfApplication.Logic;
using WsLib;

namespace BookshelfApplication.UI
{
    /// <summary>
    /// FormOptions の概要の説明です。
    /// </summary>
    public class FormOptions : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Button buttonOk;
        private GroupBox groupBox2;
        private Label labelBook;
        private CheckBox checkBoxToys;
        private CheckBox checkBoxBaby;
        private CheckBox checkBoxKitchen;
        private CheckBox checkBoxHealthBeauty;
        private CheckBox checkBoxMusic;
        private CheckBox checkBoxElectoronics;
        private CheckBox checkBoxGame;
        private CheckBox checkBoxSoftware;
        private CheckBox checkBoxDvd;
        private CheckBox checkBoxEnglishBook;
        private GroupBox groupBox1;
        private TextBox textBoxMobileEmail;
        private GroupBox groupBoxTaskTray;
        private CheckBox checkBoxTaskTray;
        private GroupBox groupBoxAssociate;
        private CheckBox checkBoxShowError;
        private GroupBox groupBoxDebug;
        private Button buttonImageCacheClear;
        private TextBox textBoxAssociateId;
        private Label labelAssociateId;
        private GroupBox groupBoxSearch;
        private Label label1;
        private CheckBox checkBoxHideZeroResultCategory;
        private ComboBox comboBoxSearchConstraint;
        private Label label3;
        private GroupBox groupBoxUserFolder;
        private RadioButton radioButtonFavoritePath;
        private Button buttonBrowseFavoritePath;
        private RadioButton radioButtonMyDocuments;
        private TextBox textBoxFavoritePath;
        private Label label2;
        private GroupBox groupBoxMaintenance;
        private CheckBox checkBoxClearImageCacheWhenClosing;
        private Label label4;
        /// <summary>
        /// Chooses the fixed favorites root folder; its selection lands only in textBoxFavoritePath
        /// and reaches the store when OK is pressed.
        /// </summary>
        private FolderBrowserDialog folderBrowserDialogFavoritesRoot;

        /// <summary> 
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.Container components = null;
        /// <summary>
        /// Settings store passed in by the caller; it is read in FormOptions_Load and written in
        /// buttonOk_Click, and this form never replaces it.
        /// </summary>
        private XmlProperty.XmlProperty property;

        public FormOptions(XmlProperty.XmlProperty property)
        {
            //
            // Windows フォーム デザイナ サポートに必要です。
            //
            InitializeComponent();

            // Load fires after construction, so the store is in place before FormOptions_Load
            // reads from it.
            this.property = property;
        }

        private void buttonBrowseFavoritePath_Click(object sender, EventArgs e)
        {
            // Only an OK result replaces the text; cancelling the folder dialog keeps whatever
            // path was already typed.
            if (folderBrowserDialogFavoritesRoot.ShowDialog() == DialogResult.OK)
            {
                textBoxFavoritePath.Text = folderBrowserDialogFavoritesRoot.SelectedPath;
            }
        }

        private void buttonImageCacheClear_Click(object sender, EventArgs e)
        {
            // The UserFolder is built from the saved settings, not the controls, so an unsaved
            // folder choice on this form does not affect which cache is cleared.
            Component.ImageDownloader.ClearImageCache(new UserFolder(property));
        }

        private void buttonOk_Click(object sender, System.EventArgs e)
        {
            // The index, not the item text, is stored; index 0 is "10" and index 5 is "100",
            // matching the combo box item order.
            property.SetInt("Options", "SearchConstraintIndex", comboBoxSearchConstraint.SelectedIndex);
            property.SetBool("Options", "HideZeroResultCategory", checkBoxHideZeroResultCategory.Checked);
            property.SetBool("TaskTray", "Enabled", checkBoxTaskTray.Checked);
            property.SetBool("Options", "ClearImageCacheWhenClosing", checkBoxClearImageCacheWhenClosing.Checked);
            property.SetString("User", "AssociateID", textBoxAssociateId.Text);
            property.SetString("User", "MobileEmail", textBoxMobileEmail.Text);
            property.SetBool("Options", "EnglishBook", checkBoxEnglishBook.Checked);
            property.SetBool("Options", "DVD", checkBoxDvd.Checked);
            property.SetBool("Options", "Software", checkBoxSoftware.Checked);
            property.SetBool("Options", "Game", checkBoxGame.Checked);
            property.SetBool("Options", "Electronics", checkBoxElectoronics.Checked);
            property.SetBool("Options", "Music", checkBoxMusic.Checked);
            property.SetBool("Options", "HealthBeauty", checkBoxHealthBeauty.Checked);
            property.SetBool("Options", "Kitchen", checkBoxKitchen.Checked);
            property.SetBool("Options", "Baby", checkBoxBaby.Checked);
            property.SetBool("Options", "Toys", checkBoxToys.Checked);

            // The two radio buttons are saved as one string; FormOptions_Load reads back only
            // "SpecifiedPath" as the fixed-path choice.
            if (radioButtonMyDocuments.Checked)
            {
                property.SetString("Options", "UserFolder", "MyDocuments");
            }
            else
            {
                property.SetString("Options", "UserFolder", "SpecifiedPath");
            }
            // The path is saved even when MyDocuments is selected, so a typed path is still there
            // the next time the dialog opens.
            property.SetString("Options", "FavoriteRootPath", textBoxFavoritePath.Text);
            property.SetBool("Options", "ShowError", checkBoxShowError.Checked);

            // Close runs only after every setting above has been written.
            Close();
        }

        /// <summary>
        /// 使用されているリソースに後処理を実行します。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            // The base class disposes the child controls added to this form.
            base.Dispose(disposing);
        }

        private void FormOptions_Load(object sender, System.EventArgs e)
        {
            // A missing value defaults to 5, the "100" entry; stored values above 5 are cut to 5
            // so the index stays inside the six combo box items, e.g. a stored 8 becomes 5.
            int searchConstraintIndex = property.GetInt("Options", "SearchConstraintIndex", 5);
            if (searchConstraintIndex >= 5)
            {
                searchConstraintIndex = 5;
            }
            comboBoxSearchConstraint.SelectedIndex = searchConstraintIndex;
            // The defaults here decide what a first run shows: all categories and cache clearing
            // start on, while the task tray and the error window start off.
            checkBoxHideZeroResultCategory.Checked = property.GetBool("Options", "HideZeroResultCategory", true);
            checkBoxTaskTray.Checked = property.GetBool("TaskTray", "Enabled", false);
            checkBoxClearImageCacheWhenClosing.Checked = property.GetBool("Options", "ClearImageCacheWhenClosing", true);
            textBoxAssociateId.Text = property.GetString("User", "AssociateID", "");
            textBoxMobileEmail.Text = property.GetString("User", "MobileEmail", "");
            textBoxFavoritePath.Text = property.GetString("Options", "FavoriteRootPath", "");
            checkBoxEnglishBook.Checked = property.GetBool("Options", "EnglishBook", true);
            checkBoxDvd.Checked = property.GetBool("Options", "DVD", true);
            checkBoxSoftware.Checked = property.GetBool("Options", "Software", true);
            checkBoxGame.Checked = property.GetBool("Options", "Game", true);
            checkBoxElectoronics.Checked = property.GetBool("Options", "Electronics", true);
            checkBoxMusic.Checked = property.GetBool("Options", "Music", true);
            checkBoxHealthBeauty.Checked = property.GetBool("Options", "HealthBeauty", true);
            checkBoxKitchen.Checked = property.GetBool("Options", "Kitchen", true);
            checkBoxBaby.Checked = property.GetBool("Options", "Baby", true);
            checkBoxToys.Checked = property.GetBool("Options", "Toys", true);
            checkBoxShowError.Checked = property.GetBool("Options", "ShowError", false);

            // Any value except exactly "SpecifiedPath", including a missing key, falls back to
            // MyDocuments.
            string userFolder = property.GetString("Options", "UserFolder", "MyDocuments");
            if (userFolder == "SpecifiedPath")
            {
                radioButtonFavoritePath.Checked = true;
            }
            else
            {
                radioButtonMyDocuments.Checked = true;
            }

            // Called directly because checking MyDocuments leaves radioButtonFavoritePath
            // unchecked, so its CheckedChanged never fires and the path controls would otherwise
            // stay enabled.
            SetFavoritePathUI();
        }

        #region Windows フォーム デザイナで生成されたコード
        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormOptions));
            this.buttonOk = new System.Windows.Forms.Button();
            this.folderBrowserDialogFavoritesRoot = new System.Windows.Forms.FolderBrowserDialog();
            this.groupBoxMaintenance = new System.Windows.Forms.GroupBox();
            this.checkBoxClearImageCacheWhenClosing = new System.Windows.Forms.CheckBox();
            this.label4 = new System.Windows.Forms.Label();
            this.buttonImageCacheClear = new System.Windows.Forms.Button();
            this.groupBoxAssociate = new System.Windows.Forms.GroupBox();
            this.textBoxAssociateId = new System.Windows.Forms.TextBox();
            this.labelAssociateId = new System.Windows.Forms.Label();
            this.groupBoxSearch = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.checkBoxHideZeroResultCategory = new System.Windows.Forms.CheckBox();
            this.comboBoxSearchConstraint = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.groupBoxUserFolder = new System.Windows.Forms.GroupBox();
            this.radioButtonFavoritePath = new System.Windows.Forms.RadioButton();
            this.buttonBrowseFavoritePath = new System.Windows.Forms.Button();
            this.radioButtonMyDocuments = new System.Windows.Forms.RadioButton();
            this.textBoxFavoritePath = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.groupBoxTaskTray = new System.Windows.Forms.GroupBox();
            this.checkBoxTaskTray = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.textBoxMobileEmail = new System.Windows.Forms.TextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.labelBook = new System.Windows.Forms.Label();
            this.checkBoxToys = new System.Windows.Forms.CheckBox();
            this.checkBoxBaby = new System.Windows.Forms.CheckBox();
            this.checkBoxKitchen = new System.Windows.Forms.CheckBox();
            this.checkBoxHealthBeauty = new System.Windows.Forms.CheckBox();
            this.checkBoxMusic = new System.Windows.Forms.CheckBox();
            this.checkBoxElectoronics = new System.Windows.Forms.CheckBox();
            this.checkBoxGame = new System.Windows.Forms.CheckBox();
            this.checkBoxSoftware = new System.Windows.Forms.CheckBox();
            this.checkBoxDvd = new System.Windows.Forms.CheckBox();
            this.checkBoxEnglishBook = new System.Windows.Forms.CheckBox();
            this.checkBoxShowError = new System.Windows.Forms.CheckBox();
            this.groupBoxDebug = new System.Windows.Forms.GroupBox();
            this.groupBoxMaintenance.SuspendLayout();
            this.groupBoxAssociate.SuspendLayout();
            this.groupBoxSearch.SuspendLayout();
            this.groupBoxUserFolder.SuspendLayout();
            this.groupBoxTaskTray.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBoxDebug.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonOk
            // 
            this.buttonOk.Location = new System.Drawing.Point(563, 452);
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Size = new System.Drawing.Size(75, 23);
            this.buttonOk.TabIndex = 7;
            this.buttonOk.Text = "OK";
            this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
            // 
            // groupBoxMaintenance
            // 
            this.groupBoxMaintenance.Controls.Add(this.checkBoxClearImageCacheWhenClosing);
            this.groupBoxMaintenance.Controls.Add(this.label4);
            this.groupBoxMaintenance.Controls.Add(this.buttonImageCacheClear);
            this.groupBoxMaintenance.Location = new System.Drawing.Point(8, 242);
            this.groupBoxMaintenance.Name = "groupBoxMaintenance";
            this.groupBoxMaintenance.Size = new System.Drawing.Size(471, 75);
            this.groupBoxMaintenance.TabIndex = 6;
            this.groupBoxMaintenance.TabStop = false;
            this.groupBoxMaintenance.Text = "メンテナンス";
            // 
            // checkBoxClearImageCacheWhenClosing
            // 
            this.checkBoxClearImageCacheWhenClosing.Location = new System.Drawing.Point(8, 44);
            this.checkBoxClearImageCacheWhenClosing.Name = "checkBoxClearImageCacheWhenClosing";
            this.checkBoxClearImageCacheWhenClosing.Size = new System.Drawing.Size(318, 24);
            this.checkBoxClearImageCacheWhenClosing.TabIndex = 0;
            this.checkBoxClearImageCacheWhenClosing.Text = "アプリケーション終了時に古いイメージキャッシュをクリアする";
            this.checkBoxClearImageCacheWhenClosing.UseVisualStyleBackColor = true;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(6, 18);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(178, 23);
            this.label4.TabIndex = 1;
            this.label4.Text = "今すぐイメージキャッシュをクリアする";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // buttonImageCacheClear
            // 
            this.buttonImageCacheClear.Location = new System.Drawing.Point(251, 18);
            this.buttonImageCacheClear.Name = "buttonImageCacheClear";
            this.buttonImageCacheClear.Size = new System.Drawing.Size(75, 23);
            this.buttonImageCacheClear.TabIndex = 2;
            this.buttonImageCacheClear.Text = "クリア";
            this.buttonImageCacheClear.Click += new System.EventHandler(this.buttonImageCacheClear_Click);
            // 
            // groupBoxAssociate
            // 
            this.groupBoxAssociate.Controls.Add(this.textBoxAssociateId);
            this.groupBoxAssociate.Controls.Add(this.labelAssociateId);
            this.groupBoxAssociate.Location = new System.Drawing.Point(8, 323);
            this.groupBoxAssociate.Name = "groupBoxAssociate";
            this.groupBoxAssociate.Size = new System.Drawing.Size(243, 70);
            this.groupBoxAssociate.TabIndex = 5;
            this.groupBoxAssociate.TabStop = false;
            this.groupBoxAssociate.Text = "Amazonアソシエイト";
            // 
            // textBoxAssociateId
            // 
            this.textBoxAssociateId.Location = new System.Drawing.Point(8, 41);
            this.textBoxAssociateId.Name = "textBoxAssociateId";
            this.textBoxAssociateId.Size = new System.Drawing.Size(215, 19);
            this.textBoxAssociateId.TabIndex = 0;
            // 
            // labelAssociateId
            // 
            this.labelAssociateId.Location = new System.Drawing.Point(6, 15);
            this.labelAssociateId.Name = "labelAssociateId";
            this.labelAssociateId.Size = new System.Drawing.Size(225, 23);
            this.labelAssociateId.TabIndex = 1;
            this.labelAssociateId.Text = "アソシエイトID：HTML出力機能で使用します";
            this.labelAssociateId.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // groupBoxSearch
            // 
            this.groupBoxSearch.Controls.Add(this.label1);
            this.groupBoxSearch.Controls.Add(this.checkBoxHideZeroResultCategory);
            this.groupBoxSearch.Controls.Add(this.comboBoxSearchConstraint);
            this.groupBoxSearch.Controls.Add(this.label3);
            this.groupBoxSearch.Location = new System.Drawing.Point(8, 12);
            this.groupBoxSearch.Name = "groupBoxSearch";
            this.groupBoxSearch.Size = new System.Drawing.Size(471, 77);
            this.groupBoxSearch.TabIndex = 4;
            this.groupBoxSearch.TabStop = false;
            this.groupBoxSearch.Text = "検索";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(6, 18);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(70, 23);
            this.label1.TabIndex = 2;
            this.label1.Text = "検索条件";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // checkBoxHideZeroResultCategory
            // 
            this.checkBoxHideZeroResultCategory.Location = new System.Drawing.Point(8, 44);
            this.checkBoxHideZeroResultCategory.Name = "checkBoxHideZeroResultCategory";
            this.checkBoxHideZeroResultCategory.Size = new System.Drawing.Size(452, 24);
            this.checkBoxHideZeroResultCategory.TabIndex = 0;
            this.checkBoxHideZeroResultCategory.Text = "検索結果が0件のカテゴリを非表示にする";
            // 
            // comboBoxSearchConstraint
            // 
            this.comboBoxSearchConstraint.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSearchConstraint.Items.AddRange(new object[] {
            "10",
            "20",
            "30",
            "40",
            "50",
            "100"});
            this.comboBoxSearchConstraint.Location = new System.Drawing.Point(95, 18);
            this.comboBoxSearchConstraint.Name = "comboBoxSearchConstraint";
            this.comboBoxSearchConstraint.Size = new System.Drawing.Size(103, 20);
            this.comboBoxSearchConstraint.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(204, 18);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(27, 23);
            this.label3.TabIndex = 1;
            this.label3.Text = "件";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // groupBoxUserFolder
            // 
            this.groupBoxUserFolder.Controls.Add(this.radioButtonFavoritePath);
            this.groupBoxUserFolder.Controls.Add(this.buttonBrowseFavoritePath);
            this.groupBoxUserFolder.Controls.Add(this.radioButtonMyDocuments);
            this.groupBoxUserFolder.Controls.Add(this.textBoxFavoritePath);
            this.groupBoxUserFolder.Location = new System.Drawing.Point(8, 95);
            this.groupBoxUserFolder.Name = "groupBoxUserFolder";
            this.groupBoxUserFolder.Size = new System.Drawing.Size(471, 81);
            this.groupBoxUserFolder.TabIndex = 3;
            this.groupBoxUserFolder.TabStop = false;
            this.groupBoxUserFolder.Text = "データの保存場所";
            this.groupBoxUserFolder.Enter += new System.EventHandler(this.groupBoxUserFolder_Enter);
            // 
            // radioButtonFavoritePath
            // 
            this.radioButtonFavoritePath.Location = new System.Drawing.Point(6, 43);
            this.radioButtonFavoritePath.Name = "radioButtonFavoritePath";
            this.radioButtonFavoritePath.Size = new System.Drawing.Size(70, 24);
            this.radioButtonFavoritePath.TabIndex = 2;
            this.radioButtonFavoritePath.TabStop = true;
            this.radioButtonFavoritePath.Text = "固定パス";
            this.radioButtonFavoritePath.UseVisualStyleBackColor = true;
            this.radioButtonFavoritePath.CheckedChanged += new System.EventHandler(this.radioButtonFavoritePath_CheckedChanged);
            // 
            // buttonBrowseFavoritePath
            // 
            this.buttonBrowseFavoritePath.Location = new System.Drawing.Point(385, 44);
            this.buttonBrowseFavoritePath.Name = "buttonBrowseFavoritePath";
            this.buttonBrowseFavoritePath.Size = new System.Drawing.Size(75, 23);
            this.buttonBrowseFavoritePath.TabIndex = 0;
            this.buttonBrowseFavoritePath.Text = "参照";
            this.buttonBrowseFavoritePath.UseVisualStyleBackColor = true;
            this.buttonBrowseFavoritePath.Click += new System.EventHandler(this.buttonBrowseFavoritePath_Click);
            // 
            // radioButtonMyDocuments
            // 
            this.radioButtonMyDocuments.Location = new System.Drawing.Point(6, 18);
            this.radioButtonMyDocuments.Name = "radioButtonMyDocuments";
            this.radioButtonMyDocuments.Size = new System.Drawing.Size(318, 24);
            this.radioButtonMyDocuments.TabIndex = 3;
            this.radioButtonMyDocuments.TabStop = true;
            this.radioButtonMyDocuments.Text = "マイドキュメント（規定値：通常はこちらを選択してください）";
            this.radioButtonMyDocuments.UseVisualStyleBackColor = true;
            // 
            // textBoxFavoritePath
            // 
            this.textBoxFavoritePath.Location = new System.Drawing.Point(82, 46);
            this.textBoxFavoritePath.Name = "textBoxFavoritePath";
            this.textBoxFavoritePath.Size = new System.Drawing.Size(297, 19);
            this.textBoxFavoritePath.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(6, 15);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(183, 23);
            this.label2.TabIndex = 1;
            this.label2.Text = "携帯メールに送る機能で使用します";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // groupBoxTaskTray
            // 
            this.groupBoxTaskTray.Controls.Add(this.checkBoxTaskTray);
            this.groupBoxTaskTray.Location = new System.Drawing.Point(8, 182);
            this.groupBoxTaskTray.Name = "groupBoxTaskTray";
            this.groupBoxTaskTray.Size = new System.Drawing.Size(471, 54);
            this.groupBoxTaskTray.TabIndex = 2;
            this.groupBoxTaskTray.TabStop = false;
            this.groupBoxTaskTray.Text = "タスクトレイ";
            // 
            // checkBoxTaskTray
            // 
            this.checkBoxTaskTray.Location = new System.Drawing.Point(11, 17);
            this.checkBoxTaskTray.Name = "checkBoxTaskTray";
            this.checkBoxTaskTray.Size = new System.Drawing.Size(169, 24);
            this.checkBoxTaskTray.TabIndex = 0;
            this.checkBoxTaskTray.Text = "タスクトレイに常駐する";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.textBoxMobileEmail);
            this.groupBox1.Location = new System.Drawing.Point(257, 323);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(222, 71);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "携帯メールアドレス";
            // 
            // textBoxMobileEmail
            // 
            this.textBoxMobileEmail.Location = new System.Drawing.Point(6, 41);
            this.textBoxMobileEmail.Name = "textBoxMobileEmail";
            this.textBoxMobileEmail.Size = new System.Drawing.Size(167, 19);
            this.textBoxMobileEmail.TabIndex = 0;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.labelBook);
            this.groupBox2.Controls.Add(this.checkBoxToys);
            this.groupBox2.Controls.Add(this.checkBoxBaby);
            this.groupBox2.Controls.Add(this.checkBoxKitchen);
            this.groupBox2.Controls.Add(this.checkBoxHealthBeauty);
            this.groupBox2.Controls.Add(this.checkBoxMusic);
            this.groupBox2.Controls.Add(this.checkBoxElectoronics);
            this.groupBox2.Controls.Add(this.checkBoxGame);
            this.groupBox2.Controls.Add(this.checkBoxSoftware);
            this.groupBox2.Controls.Add(this.checkBoxDvd);
            this.groupBox2.Controls.Add(this.checkBoxEnglishBook);
            this.groupBox2.Location = new System.Drawing.Point(485, 12);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(166, 381);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "有効なカテゴリ";
            // 
            // labelBook
            // 
            this.labelBook.Location = new System.Drawing.Point(22, 27);
            this.labelBook.Name = "labelBook";
            this.labelBook.Size = new System.Drawing.Size(134, 23);
            this.labelBook.TabIndex = 0;
            this.labelBook.Text = "和書（無効にできません）";
            this.labelBook.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // checkBoxToys
            // 
            this.checkBoxToys.Location = new System.Drawing.Point(6, 320);
            this.checkBoxToys.Name = "checkBoxToys";
            this.checkBoxToys.Size = new System.Drawing.Size(134, 24);
            this.checkBoxToys.TabIndex = 1;
            this.checkBoxToys.Text = "おもちゃ";
            this.checkBoxToys.UseVisualStyleBackColor = true;
            // 
            // checkBoxBaby
            // 
            this.checkBoxBaby.Location = new System.Drawing.Point(6, 290);
            this.checkBoxBaby.Name = "checkBoxBaby";
            this.checkBoxBaby.Size = new System.Drawing.Size(134, 24);
            this.checkBoxBaby.TabIndex = 2;
            this.checkBoxBaby.Text = "ベビー＆マタニティー";
            this.checkBoxBaby.UseVisualStyleBackColor = true;
            // 
            // checkBoxKitchen
            // 
            this.checkBoxKitchen.Location = new System.Drawing.Point(6, 260);
            this.checkBoxKitchen.Name = "checkBoxKitchen";
            this.checkBoxKitchen.Size = new System.Drawing.Size(134, 24);
            this.checkBoxKitchen.TabIndex = 3;
            this.checkBoxKitchen.Text = "キッチン";
            this.checkBoxKitchen.UseVisualStyleBackColor = true;
            // 
            // checkBoxHealthBeauty
            // 
            this.checkBoxHealthBeauty.Location = new System.Drawing.Point(6, 230);
            this.checkBoxHealthBeauty.Name = "checkBoxHealthBeauty";
            this.checkBoxHealthBeauty.Size = new System.Drawing.Size(134, 24);
            this.checkBoxHealthBeauty.TabIndex = 4;
            this.checkBoxHealthBeauty.Text = "ヘルス＆ビューティー";
            this.checkBoxHealthBeauty.UseVisualStyleBackColor = true;
            // 
            // checkBoxMusic
            // 
            this.checkBoxMusic.Location = new System.Drawing.Point(6, 200);
            this.checkBoxMusic.Name = "checkBoxMusic";
            this.checkBoxMusic.Size = new System.Drawing.Size(147, 24);
            this.checkBoxMusic.TabIndex = 5;
            this.checkBoxMusic.Text = "音楽";
            this.checkBoxMusic.UseVisualStyleBackColor = true;
            // 
            // checkBoxElectoronics
            // 
            this.checkBoxElectoronics.Location = new System.Drawing.Point(6, 170);
            this.checkBoxElectoronics.Name = "checkBoxElectoronics";
            this.checkBoxElectoronics.Size = new System.Drawing.Size(104, 24);
            this.checkBoxElectoronics.TabIndex = 6;
            this.checkBoxElectoronics.Text = "機器";
            this.checkBoxElectoronics.UseVisualStyleBackColor = true;
            // 
            // checkBoxGame
            // 
            this.checkBoxGame.Location = new System.Drawing.Point(6, 140);
            this.checkBoxGame.Name = "checkBoxGame";
            this.checkBoxGame.Size = new System.Drawing.Size(104, 24);
            this.checkBoxGame.TabIndex = 7;
            this.checkBoxGame.Text = "ゲーム";
            this.checkBoxGame.UseVisualStyleBackColor = true;
            // 
            // checkBoxSoftware
            // 
            this.checkBoxSoftware.Location = new System.Drawing.Point(6, 111);
            this.checkBoxSoftware.Name = "checkBoxSoftware";
            this.checkBoxSoftware.Size = new System.Drawing.Size(104, 24);
            this.checkBoxSoftware.TabIndex = 8;
            this.checkBoxSoftware.Text = "ソフトウェア";
            this.checkBoxSoftware.UseVisualStyleBackColor = true;
            // 
            // checkBoxDvd
            // 
            this.checkBoxDvd.Location = new System.Drawing.Point(6, 81);
            this.checkBoxDvd.Name = "checkBoxDvd";
            this.checkBoxDvd.Size = new System.Drawing.Size(104, 24);
            this.checkBoxDvd.TabIndex = 9;
            this.checkBoxDvd.Text = "DVD";
            this.checkBoxDvd.UseVisualStyleBackColor = true;
            // 
            // checkBoxEnglishBook
            // 
            this.checkBoxEnglishBook.Location = new System.Drawing.Point(6, 53);
            this.checkBoxEnglishBook.Name = "checkBoxEnglishBook";
            this.checkBoxEnglishBook.Size = new System.Drawing.Size(104, 24);
            this.checkBoxEnglishBook.TabIndex = 10;
            this.checkBoxEnglishBook.Text = "洋書";
            this.checkBoxEnglishBook.UseVisualStyleBackColor = true;
            // 
            // checkBoxShowError
            // 
            this.checkBoxShowError.AutoSize = true;
            this.checkBoxShowError.Location = new System.Drawing.Point(11, 18);
            this.checkBoxShowError.Name = "checkBoxShowError";
            this.checkBoxShowError.Size = new System.Drawing.Size(146, 16);
            this.checkBoxShowError.TabIndex = 8;
            this.checkBoxShowError.Text = "エラーウィンドウを表示する";
            this.checkBoxShowError.UseVisualStyleBackColor = true;
            // 
            // groupBoxDebug
            // 
            this.groupBoxDebug.Controls.Add(this.checkBoxShowError);
            this.groupBoxDebug.Location = new System.Drawing.Point(8, 403);
            this.groupBoxDebug.Name = "groupBoxDebug";
            this.groupBoxDebug.Size = new System.Drawing.Size(243, 42);
            this.groupBoxDebug.TabIndex = 9;
            this.groupBoxDebug.TabStop = false;
            this.groupBoxDebug.Text = "デバッグ";
            // 
            // FormOptions
            // 
            this.AcceptButton = this.buttonOk;
            this.ClientSize = new System.Drawing.Size(658, 484);
            this.Controls.Add(this.groupBoxDebug);
            this.Controls.Add(this.groupBoxAssociate);
            this.Controls.Add(this.groupBoxUserFolder);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBoxMaintenance);
            this.Controls.Add(this.groupBoxSearch);
            this.Controls.Add(this.buttonOk);
            this.Controls.Add(this.groupBoxTaskTray);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormOptions";
            this.Text = "設定";
            this.Load += new System.EventHandler(this.FormOptions_Load);
            this.groupBoxMaintenance.ResumeLayout(false);
            this.groupBoxAssociate.ResumeLayout(false);
            this.groupBoxAssociate.PerformLayout();
            this.groupBoxSearch.ResumeLayout(false);
            this.groupBoxUserFolder.ResumeLayout(false);
            this.groupBoxUserFolder.PerformLayout();
            this.groupBoxTaskTray.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBoxDebug.ResumeLayout(false);
            this.groupBoxDebug.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Both radio buttons share groupBoxUserFolder, so this fires whether the fixed-path button
        /// becomes checked or unchecked.
        /// </summary>
        private void radioButtonFavoritePath_CheckedChanged(object sender, EventArgs e)
        {
            SetFavoritePathUI();
        }

        /// <summary>
        /// Keeps the text box and browse button in step with the fixed-path radio button, so a path
        /// can be typed or browsed only while that option is selected.
        /// </summary>
        private void SetFavoritePathUI()
        {
            if (radioButtonFavoritePath.Checked)
            {
                this.textBoxFavoritePath.Enabled = true;
                this.buttonBrowseFavoritePath.Enabled = true;
            }
            else
            {
                this.textBoxFavoritePath.Enabled = false;
                this.buttonBrowseFavoritePath.Enabled = false;
            }
        }
        private void groupBoxUserFolder_Enter(object sender, EventArgs e)
        {

        }
    }
}
