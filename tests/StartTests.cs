/*
 * Tests how FormMain starts up against a user directory prepared on disk through Helpers. The
 * first test builds the favorites tree from favorites.xml and checks that start-up creates the
 * images and LocalCart folders. The second test has no favorites.xml, so the tree comes from the
 * folder names on disk, and selecting an item fills the title box. The third test changes an
 * option and adds a favorite, closes the form, and starts it again to check both were kept.
 */
using System.IO;
using System.Windows.Forms;
using BookshelfApplication.UI;
using Xunit;

namespace BookshelfApplication.Tests
{
    public class StartTests
    {
        [Fact]
        public void StartLoadsTheSavedFavoritesAndMakesTheUserFolders()
        {
            Helpers.Reset();
            Directory.CreateDirectory(Helpers.UserDirectory + "/favorites/小説");
            Helpers.Lookup(Helpers.NovelAsin).Write(Helpers.UserDirectory + "/favorites/小説/" + Helpers.NovelAsin + ".xml");
            // Each item's text is the file name of a record inside its folder's directory, and
            // each icon attribute is checked below as the node's ImageIndex.
            File.WriteAllText(Helpers.UserDirectory + "/favorites.xml", "<folder name=\"お気に入り\" icon=\"1\"><folder name=\"小説\" icon=\"2\">"
                + "<item name=\"夏の終わりの図書館\" icon=\"8\">" + Helpers.NovelAsin + ".xml</item></folder></folder>");

            FormMain form = Helpers.StartForm();
            // The saved root holds a single folder, so Nodes[0] is 小説.
            TreeNode folder = Helpers.Root(form).Nodes[0];

            Assert.Equal("Bookshelf Application", form.Text);
            Assert.Equal("お気に入り", Helpers.Root(form).Text);
            Assert.Equal("小説", folder.Text);
            Assert.Equal(2, folder.ImageIndex);
            Assert.Equal("夏の終わりの図書館", folder.Nodes[0].Text);
            Assert.Equal(8, folder.Nodes[0].ImageIndex);
            // The test never creates these folders, so their presence shows that start-up makes
            // them.
            Assert.True(Directory.Exists(Helpers.UserDirectory + "/images"));
            Assert.True(Directory.Exists(Helpers.UserDirectory + "/LocalCart"));
            form.Close();
        }

        [Fact]
        public void StartWithoutFavoritesXmlNamesTheFoldersOnDiskAndShowsTheirItems()
        {
            Helpers.Reset();
            Directory.CreateDirectory(Helpers.UserDirectory + "/favorites/Books");
            Helpers.Lookup(Helpers.NovelAsin).Write(Helpers.UserDirectory + "/favorites/Books/" + Helpers.NovelAsin + ".xml");

            FormMain form = Helpers.StartForm();
            TreeNode folder = Helpers.Root(form).Nodes[0];
            Assert.Equal("Books", folder.Text);

            Helpers.Get<TreeView>(form, "treeView").SelectedNode = folder.Nodes[0];
            // DoEvents lets the selection change be handled before the title box is read.
            Application.DoEvents();
            Assert.Equal("夏の終わりの図書館", Helpers.Get<TextBox>(form, "textBoxTitle").Text);
            form.Close();
        }

        [Fact]
        public void ASecondStartKeepsWhatTheFirstSaved()
        {
            Helpers.Reset();
            FormMain form = Helpers.StartForm();
            Helpers.Get<XmlProperty.XmlProperty>(form, "property").SetBool("Options", "DVD", false);
            Helpers.Favorites(form).AddItems(new[] { Helpers.Lookup(Helpers.NovelAsin) }, Helpers.Root(form));
            // Closing the form comes before the check that the property file exists.
            form.Close();

            Assert.True(File.Exists(Helpers.PropertyFile));
            form = Helpers.StartForm();
            // The panel is hidden on restart because the DVD option was set to false before
            // closing.
            Assert.False(Helpers.Get<Panel>(form, "panelListBoxDVD").Visible);
            Assert.Equal("夏の終わりの図書館", Helpers.Root(form).Nodes[0].Text);
            form.Close();
        }
    }
}
