using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using BookshelfApplication.Component;
using BookshelfApplication.Data.Entity;
using BookshelfApplication.Logic;
using BookshelfApplication.Logic.CsvOutput;
using BookshelfApplication.UI;
using Xunit;

namespace BookshelfApplication.Tests
{
    public class FavoritesTests
    {
        private static readonly string FavoritesRoot = Helpers.UserDirectory + "/favorites";

        /// <summary>
        /// Makes a folder under the selected node through the new-folder menu and its dialog.
        /// </summary>
        private static TreeNode AddFolder(FormMain form, string name)
        {
            Helpers.Answer(DialogResult.OK, dialog => Helpers.Find<TextBox>(dialog, "textBoxNewFolderName").Text = name);
            Helpers.Click(form, "ToolStripMenuItemNewFolder");
            return Helpers.Get<TreeView>(form, "treeView").SelectedNode;
        }

        private static void Select(FormMain form, TreeNode node)
        {
            Helpers.Get<TreeView>(form, "treeView").SelectedNode = node;
            Application.DoEvents();
        }

        private static void Drop(FormMain form, AmazonItem[] items, Point screenPoint)
        {
            typeof(FormMain).GetMethod("treeView_DragDrop", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form,
                new object[] { null, new DragEventArgs(new DataObject(items), 0, screenPoint.X, screenPoint.Y, DragDropEffects.Move, DragDropEffects.Move) });
        }

        [Fact]
        public void ANewFolderTakesTheShownResultAsAFileNamedByItsAsin()
        {
            Helpers.Reset();
            FormMain form = Helpers.StartForm();
            TreeNode folder = AddFolder(form, "小説");
            Helpers.Search(form, 2, Helpers.NovelAsin);
            Helpers.Get<ListView>(form, "listViewAsin").Items[0].Selected = true;
            Application.DoEvents();

            Helpers.Click(form, "buttonAddItemToFavroties");

            Assert.Equal("小説", folder.Text);
            Assert.Equal(Helpers.NovelAsin + ".xml", folder.Nodes[0].Tag);
            Assert.True(File.Exists(FavoritesRoot + "/小説/" + Helpers.NovelAsin + ".xml"));
            Assert.Contains("<folder name=\"小説\"", File.ReadAllText(Helpers.UserDirectory + "/favorites.xml"));
            form.Close();
        }

        [Fact]
        public void TheNewFolderDialogKeepsOkDisabledForANameThatCannotBeUsed()
        {
            Helpers.Reset();
            Directory.CreateDirectory(FavoritesRoot + "/既存");
            FormNewFolder dialog = new FormNewFolder(FavoritesRoot.Replace('/', '\\'));
            dialog.Show();
            TextBox name = Helpers.Find<TextBox>(dialog, "textBoxNewFolderName");
            Button ok = Helpers.Find<Button>(dialog, "buttonOK");

            Assert.False(ok.Enabled);
            name.Text = "a:b";
            Assert.False(ok.Enabled);
            name.Text = "既存";
            Assert.False(ok.Enabled);
            name.Text = "新しい棚";
            Assert.True(ok.Enabled);
            Assert.Equal("新しい棚", dialog.NewFolderName);
            dialog.Close();
        }

        [Fact]
        public void DroppedResultsLandInTheFolderUnderThePointerOrInTheRoot()
        {
            Helpers.Reset();
            FormMain form = Helpers.StartForm();
            TreeView treeView = Helpers.Get<TreeView>(form, "treeView");
            TreeNode folder = AddFolder(form, "技術書");
            treeView.ExpandAll();

            Drop(form, new[] { Helpers.Lookup(Helpers.JavaBookAsin) }, treeView.PointToScreen(new Point(folder.Bounds.X + 2, folder.Bounds.Y + 2)));
            Drop(form, new[] { Helpers.Lookup(Helpers.MouseAsin) }, treeView.PointToScreen(new Point(5, treeView.Height - 5)));

            Assert.True(File.Exists(FavoritesRoot + "/技術書/" + Helpers.JavaBookAsin + ".xml"));
            Assert.True(File.Exists(FavoritesRoot + "/" + Helpers.MouseAsin + ".xml"));
            Assert.Equal(2, Helpers.Root(form).Nodes.Count);
            form.Close();
        }

        [Fact]
        public void RenamingAFolderRenamesItsDirectory()
        {
            Helpers.Reset();
            FormMain form = Helpers.StartForm();
            TreeNode folder = AddFolder(form, "小説");
            Helpers.Favorites(form).AddItems(new[] { Helpers.Lookup(Helpers.NovelAsin) }, folder);

            Helpers.Answer(DialogResult.OK, dialog => Helpers.Find<TextBox>(dialog, "textBoxNewFolderName").Text = "文学");
            Helpers.Click(form, "ToolStripMenuItemRenameFolder");

            Assert.Equal("文学", folder.Text);
            Assert.False(Directory.Exists(FavoritesRoot + "/小説"));
            Assert.True(File.Exists(FavoritesRoot + "/文学/" + Helpers.NovelAsin + ".xml"));
            form.Close();
        }

        [Fact]
        public void MovesUpDownAndIntoAnotherFolderAreKeptAfterARestart()
        {
            Helpers.Reset();
            FormMain form = Helpers.StartForm();
            TreeNode first = AddFolder(form, "一");
            Select(form, Helpers.Root(form));
            TreeNode second = AddFolder(form, "二");
            Helpers.Favorites(form).AddItems(new[] { Helpers.Lookup(Helpers.NovelAsin) }, first);

            Helpers.Click(form, "ToolStripMenuItemMoveUp");
            typeof(FormMain).GetMethod("MoveNode", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { first.Nodes[0], second });
            form.Close();

            form = Helpers.StartForm();
            Assert.Equal("二", Helpers.Root(form).Nodes[0].Text);
            Assert.Equal("一", Helpers.Root(form).Nodes[1].Text);
            Assert.Equal(Helpers.NovelAsin + ".xml", Helpers.Root(form).Nodes[0].Nodes[0].Tag);
            Assert.True(File.Exists(FavoritesRoot + "/二/" + Helpers.NovelAsin + ".xml"));
            Assert.False(File.Exists(FavoritesRoot + "/一/" + Helpers.NovelAsin + ".xml"));
            form.Close();
        }

        [Fact]
        public void MovingOntoTheSameItemOrFolderInAnotherFolderChangesNothing()
        {
            Helpers.Reset();
            FormMain form = Helpers.StartForm();
            TreeNode first = AddFolder(form, "一");
            Select(form, Helpers.Root(form));
            TreeNode second = AddFolder(form, "二");
            Helpers.Favorites(form).AddItems(new[] { Helpers.Lookup(Helpers.NovelAsin) }, first);
            Helpers.Favorites(form).AddItems(new[] { Helpers.Lookup(Helpers.NovelAsin) }, second);

            List<string> messages = Helpers.Answer(DialogResult.OK);
            Helpers.Favorites(form).MoveItem(first.Nodes[0], second);

            Assert.Equal(new[] { "移動先には同じアイテムが存在します。" }, messages);
            Assert.Single(first.Nodes);
            Assert.True(File.Exists(FavoritesRoot + "/一/" + Helpers.NovelAsin + ".xml"));

            Select(form, second);
            Helpers.Favorites(form).AddItems(new[] { Helpers.Lookup(Helpers.JavaBookAsin) }, AddFolder(form, "一"));
            messages = Helpers.Answer(DialogResult.OK);
            Helpers.Favorites(form).MoveItem(first, second);

            Assert.Equal(new[] { "移動先には同じフォルダが存在します。" }, messages);
            Assert.Equal(first, Helpers.Root(form).Nodes[0]);
            Assert.True(File.Exists(FavoritesRoot + "/二/一/" + Helpers.JavaBookAsin + ".xml"));
            Assert.True(File.Exists(FavoritesRoot + "/一/" + Helpers.NovelAsin + ".xml"));
            form.Close();
        }

        [Fact]
        public void DeleteAsksFirstAndRemovesTheNodeAndItsFile()
        {
            Helpers.Reset();
            FormMain form = Helpers.StartForm();
            Helpers.Favorites(form).AddItems(new[] { Helpers.Lookup(Helpers.NovelAsin) }, Helpers.Root(form));
            Select(form, Helpers.Root(form).Nodes[0]);

            Helpers.Answer(DialogResult.No);
            Helpers.Click(form, "ToolStripMenuItemDelete");
            Assert.Single(Helpers.Root(form).Nodes);

            List<string> questions = Helpers.Answer(DialogResult.Yes);
            Helpers.Click(form, "ToolStripMenuItemDelete");
            Assert.Contains("夏の終わりの図書館", questions[0]);
            Assert.Empty(Helpers.Root(form).Nodes);
            Assert.False(File.Exists(FavoritesRoot + "/" + Helpers.NovelAsin + ".xml"));

            Select(form, Helpers.Root(form));
            Assert.False(Helpers.Get<ToolStripMenuItem>(form, "ToolStripMenuItemDelete").Enabled);
            form.Close();
        }

        [Fact]
        public void CountAndSearchGoThroughTheWholeTree()
        {
            Helpers.Reset();
            FormMain form = Helpers.StartForm();
            TreeNode folder = AddFolder(form, "技術書");
            Helpers.Favorites(form).AddItems(new[] { Helpers.Lookup(Helpers.NovelAsin), Helpers.Lookup(Helpers.JavaBookAsin) }, folder);
            Helpers.Favorites(form).AddItems(new[] { Helpers.Lookup("4202466330") }, Helpers.Root(form));
            Select(form, Helpers.Root(form));

            List<string> count = Helpers.Answer(DialogResult.OK);
            Helpers.Click(form, "ToolStripMenuItemCount");
            Assert.Equal(new[] { "3アイテムが登録されています。" }, count);

            Helpers.Click(form, "ToolStripMenuItemSearch");
            FormSearch search = Helpers.Get<FormSearch>(form, "formSearch");
            Helpers.Find<TextBox>(search, "textBoxSearchText").Text = "Java";
            Helpers.Find<Button>(search, "buttonSearchNext").PerformClick();
            Assert.Equal("Java言語プログラミング入門", Helpers.Get<TreeView>(form, "treeView").SelectedNode.Text);
            Helpers.Find<Button>(search, "buttonSearchNext").PerformClick();
            Assert.Equal("実践Java設計パターン", Helpers.Get<TreeView>(form, "treeView").SelectedNode.Text);
            List<string> notFound = Helpers.Answer(DialogResult.OK);
            Helpers.Find<Button>(search, "buttonSearchNext").PerformClick();
            Assert.Equal(new[] { "見つかりませんでした。" }, notFound);
            form.Close();
        }

        [Fact]
        public void ExportsWriteOneCsvRowAndOneAsinLinePerItem()
        {
            Helpers.Reset();
            FormMain form = Helpers.StartForm();
            TreeNode folder = AddFolder(form, "技術書");
            Helpers.Favorites(form).AddItems(new[] { Helpers.Lookup(Helpers.JavaBookAsin) }, folder);
            AmazonItem novel = Helpers.Lookup(Helpers.NovelAsin);
            novel.Memo = "帯に\"傑作\"とある";
            Helpers.Favorites(form).AddItems(new[] { novel }, Helpers.Root(form));
            string csv = Path.Combine(Helpers.UserDirectory, "favorites.csv");

            new CsvBuilder().WriteCsv(csv, Helpers.Favorites(form).GetItemList(Helpers.Root(form)));

            string[] rows = File.ReadAllLines(csv, Encoding.GetEncoding("shift-jis"));
            Assert.Equal(3, rows.Length);
            Assert.StartsWith("\"ASIN\",\"ISBN\",\"タイトル\"", rows[0]);
            Assert.StartsWith("\"" + Helpers.JavaBookAsin + "\",\"" + Helpers.JavaBookEan + "\",\"Java言語プログラミング入門\",\"山田 太郎\"", rows[1]);
            Assert.Contains(",\"文芸書院\",\"帯に\"\"傑作\"\"とある\",\"0\",", rows[2]);
            Assert.Equal(Helpers.JavaBookAsin + "\n" + Helpers.NovelAsin + "\n", new ListMaker().MakeIsbnList(Helpers.Root(form)));
            form.Close();
        }

        [Fact]
        public void MailsCarryANameWithAnAmpersandAndAHashWhole()
        {
            Helpers.Reset();
            FormMain form = Helpers.StartForm();
            // Q&Aで学ぶC#入門
            Helpers.Favorites(form).AddItems(new[] { Helpers.Lookup("4798155551") }, Helpers.Root(form));
            Select(form, Helpers.Root(form));

            Helpers.Click(form, "ToolStripMenuItemRecommendMail");
            Helpers.Click(form, "ToolStripMenuItemMobileEmail");

            Assert.NotNull(Helpers.Opened("&body=Q%26Aで学ぶC%23入門%0D%0Ahttp://www.amazon.co.jp/exec/obidos/ASIN/4798155551/"));
            Assert.NotNull(Helpers.Opened("&body=Q%26Aで学ぶC%23入門%0D%0Ahttp://www.amazon.co.jp/gp/aw/rd.html?"));
            form.Close();
        }

        [Fact]
        public void TheFavoritesXmlRoundTripsFoldersItemsAndIcons()
        {
            Helpers.Reset();
            FormMain form = Helpers.StartForm();
            TreeNode folder = AddFolder(form, "技術書");
            Helpers.Click(form, "ToolStripMenuItemRed");
            Helpers.Favorites(form).AddItems(new[] { Helpers.Lookup(Helpers.JavaBookAsin) }, folder);
            Helpers.Favorites(form).WriteTreeViewXml(Helpers.Root(form));

            TreeView copy = new TreeView();
            copy.Nodes.Add("root");
            Helpers.Favorites(form).TreeViewLoad(copy.Nodes[0]);

            Assert.Equal("技術書", copy.Nodes[0].Nodes[0].Text);
            Assert.Equal(3, copy.Nodes[0].Nodes[0].ImageIndex);
            Assert.Equal(Helpers.JavaBookAsin + ".xml", copy.Nodes[0].Nodes[0].Nodes[0].Tag);
            form.Close();
        }

        [Fact]
        public void TheIsbnListAddsTheItemsFoundAndReportsTheOthers()
        {
            Helpers.Reset();
            FormMain form = Helpers.StartForm();
            TreeNode folder = AddFolder(form, "取り込み");
            List<string> report = null;

            Helpers.Answer(DialogResult.OK, dialog =>
            {
                Helpers.Find<TextBox>(dialog, "textBoxIsbnList").Text = Helpers.JavaBookEan + "\r\n\r\n" + Helpers.NovelAsin + "\r\n9999999999\r\n";
                report = Helpers.Answer(DialogResult.OK);
            });
            Helpers.Click(form, "ToolStripMenuItemImportIsbnList");

            Assert.Equal(2, folder.Nodes.Count);
            Assert.True(File.Exists(FavoritesRoot + "/取り込み/" + Helpers.JavaBookAsin + ".xml"));
            Assert.Single(report);
            Assert.Contains("9999999999", report[0]);
            Assert.DoesNotContain(Helpers.NovelAsin, report[0]);
            form.Close();
        }
    }
}
