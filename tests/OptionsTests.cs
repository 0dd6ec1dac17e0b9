/*
 * Checks that each options-dialog setting changes FormMain at once and, for stored settings, again
 * after a new form is started. ChangeOptions queues Helpers.Answer before clicking the tools menu
 * item. The timer then finds the modal dialog, applies the change and presses the dialog's own OK
 * button, so its OK handler runs. Tests that close and start the form again without Reset see the
 * settings file written by the previous form.
 */
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using BookshelfApplication.Logic;
using BookshelfApplication.Logic.HtmlOutput;
using BookshelfApplication.UI;
using Xunit;

namespace BookshelfApplication.Tests
{
    public class OptionsTests
    {
        /// <summary>
        /// Opens the options from the tools menu, lets change set the dialog, and presses OK.
        /// </summary>
        private static void ChangeOptions(FormMain form, System.Action<Form> change)
        {
            Helpers.Answer(DialogResult.OK, dialog =>
            {
                change(dialog);
                // Pressing buttonOk runs the dialog's own OK code; if the dialog is still shown
                // afterwards, Answer's OK result closes it.
                Helpers.Find<Button>(dialog, "buttonOk").PerformClick();
            });
            Helpers.Click(form, "ToolStripMenuItemOptions");
        }

        [Fact]
        public void SwitchedOffCategoriesAreHiddenAndNotSearchedAlsoAfterARestart()
        {
            Helpers.Reset();
            FormMain form = Helpers.StartForm();

            ChangeOptions(form, dialog =>
            {
                Helpers.Find<CheckBox>(dialog, "checkBoxEnglishBook").Checked = false;
                Helpers.Find<CheckBox>(dialog, "checkBoxDvd").Checked = false;
            });
            Assert.False(Helpers.Get<Panel>(form, "panelListBoxDVD").Visible);
            Assert.False(Helpers.Get<Panel>(form, "panelListBoxEnglishBook").Visible);
            Assert.True(Helpers.Get<Panel>(form, "panelListBoxMusic").Visible);

            // A hidden category is also left out of the search, so its list stays empty while the
            // music list gets its one hit.
            Helpers.Search(form, 0, "java");
            Assert.Empty(Helpers.Get<ListView>(form, "listViewDVD").Items);
            Assert.Single(Helpers.Get<ListView>(form, "listViewMusic").Items);
            form.Close();

            // No Reset here: the new form reads the settings file the first form wrote, so the DVD
            // panel stays hidden only if the choice was saved.
            form = Helpers.StartForm();
            Assert.False(Helpers.Get<Panel>(form, "panelListBoxDVD").Visible);
            form.Close();
        }

        [Fact]
        public void TheSearchCountOptionLimitsThePagesFetched()
        {
            Helpers.Reset();
            FormMain form = Helpers.StartForm();

            // Index 0 of the search-count list allows one page per category.
            ChangeOptions(form, dialog => Helpers.Find<ComboBox>(dialog, "comboBoxSearchConstraint").SelectedIndex = 0);
            Helpers.Search(form, 0, "java");

            Assert.Equal(10, Helpers.Get<ListView>(form, "listViewBook").Items.Count);
            // Index 0 maps to 1 page and index 7 to 10 pages.
            Assert.Equal(1, MaximumPage.ConvertFromComboBoxIndex(0));
            Assert.Equal(10, MaximumPage.ConvertFromComboBoxIndex(7));
            form.Close();
        }

        [Fact]
        public void TheAssociateIdGoesIntoTheLinksAndTheMail()
        {
            Helpers.Reset();
            FormMain form = Helpers.StartForm();
            // The recommend mail is built from the tree's selected node, here the root with the
            // novel under it.
            Helpers.Favorites(form).AddItems(new[] { Helpers.Lookup(Helpers.NovelAsin) }, Helpers.Root(form));
            Helpers.Get<TreeView>(form, "treeView").SelectedNode = Helpers.Root(form);

            // With no ID set, a fresh property object gives the placeholder tag in the link.
            Assert.Contains("/YOUR_ASSOCIATE_TAG/", new HtmlBuilder(Helpers.Lookup(Helpers.NovelAsin), Helpers.NewProperty()).GetUrlOnly());
            ChangeOptions(form, dialog => Helpers.Find<TextBox>(dialog, "textBoxAssociateId").Text = "shelf-22");
            Helpers.Click(form, "ToolStripMenuItemRecommendMail");

            // The mail is handed to the URL handler as a mailto link; its body starts with the
            // title, followed by an encoded line break and then a link that carries the new ID.
            string mail = Helpers.Opened("body=夏の終わりの図書館");
            Assert.StartsWith("mailto:?subject=おすすめ&body=夏の終わりの図書館%0D%0A", mail);
            Assert.Contains("/ASIN/" + Helpers.NovelAsin + "/shelf-22/ref=nosim", mail);
            form.Close();
        }

        [Fact]
        public void AFixedDataFolderMovesWhereFavoritesAreReadAndWritten()
        {
            Helpers.Reset();
            // The folder is made before the form starts, so the options dialog can point at a
            // folder that exists.
            string folder = Path.Combine(Helpers.UserDirectory, "shelf");
            Directory.CreateDirectory(folder);
            FormMain form = Helpers.StartForm();
            // A favorite in the default location is selected, so the pane is showing it when the
            // path changes.
            Helpers.Favorites(form).AddItems(new[] { Helpers.Lookup(Helpers.NovelAsin) }, Helpers.Root(form));
            Helpers.Get<TreeView>(form, "treeView").SelectedNode = Helpers.Root(form).Nodes[0];
            Application.DoEvents();

            ChangeOptions(form, dialog =>
            {
                Helpers.Find<RadioButton>(dialog, "radioButtonFavoritePath").Checked = true;
                Helpers.Find<TextBox>(dialog, "textBoxFavoritePath").Text = folder;
            });
            // After the switch the tree is reloaded from the new, empty folder, and the pane is
            // cleared and locked.
            Assert.Empty(Helpers.Root(form).Nodes);
            Assert.Equal("", Helpers.Get<TextBox>(form, "textBoxTitle").Text);
            Assert.False(Helpers.Get<TextBox>(form, "textBoxMemo").Enabled);
            Helpers.Favorites(form).AddItems(new[] { Helpers.Lookup(Helpers.JavaBookAsin) }, Helpers.Root(form));
            form.Close();

            // Closing the form must leave the item file and the favorites list in the chosen
            // folder, and no item file in the default location.
            Assert.True(File.Exists(folder + "/favorites/" + Helpers.JavaBookAsin + ".xml"));
            Assert.Contains(Helpers.JavaBookAsin, File.ReadAllText(folder + "/favorites.xml"));
            Assert.False(File.Exists(Helpers.UserDirectory + "/favorites/" + Helpers.JavaBookAsin + ".xml"));
        }

        [Fact]
        public void TheImageCacheIsClearedOnClosingOnlyWhenTheOptionIsOn()
        {
            Helpers.Reset();
            FormMain form = Helpers.StartForm();
            // The code lookup downloads the cover, which puts at least one file into the image
            // cache.
            Helpers.Search(form, 2, Helpers.JavaBookAsin);
            ChangeOptions(form, dialog => Helpers.Find<CheckBox>(dialog, "checkBoxClearImageCacheWhenClosing").Checked = false);
            form.Close();
            Assert.NotEmpty(Directory.GetFiles(Helpers.UserDirectory + "/images"));

            // The form is started again without Reset, so the cache from the first form is still
            // on disk when the option is turned on.
            form = Helpers.StartForm();
            ChangeOptions(form, dialog => Helpers.Find<CheckBox>(dialog, "checkBoxClearImageCacheWhenClosing").Checked = true);
            form.Close();
            Assert.Empty(Directory.GetFiles(Helpers.UserDirectory + "/images"));
        }

        [Fact]
        public void WithTheTrayIconMinimisingHidesTheWindowAndADoubleClickShowsIt()
        {
            Helpers.Reset();
            FormMain form = Helpers.StartForm();
            NotifyIcon tray = Helpers.Get<NotifyIcon>(form, "notifyIconMain");
            // The tray icon stays hidden until the option is on.
            Assert.False(tray.Visible);

            ChangeOptions(form, dialog => Helpers.Find<CheckBox>(dialog, "checkBoxTaskTray").Checked = true);
            Assert.True(tray.Visible);
            // A system-command message asking to minimise, as the caption button would send it.
            Message minimize = Message.Create(form.Handle, 0x0112, (System.IntPtr)0xF020, System.IntPtr.Zero);
            // WndProc is protected, so it is invoked by reflection; the call is virtual and
            // reaches any override in FormMain, which must leave the form hidden.
            typeof(Form).GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { minimize });
            Assert.False(form.Visible);

            // A NotifyIcon has no way to raise a double-click from code, so the handler is called
            // directly with the icon as sender.
            typeof(FormMain).GetMethod("notifyIconMain_DoubleClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(form, new object[] { tray, System.EventArgs.Empty });
            Assert.True(form.Visible);
            Assert.Equal(FormWindowState.Normal, form.WindowState);
            form.Close();
        }

        [Fact]
        public void HelpMenusOpenTheManualAndShowTheVersion()
        {
            Helpers.Reset();
            FormMain form = Helpers.StartForm();

            Helpers.Click(form, "ToolStripMenuItemOnlineManual");
            // About shows a modal message box, so the answer is queued before its click; about[0]
            // is filled only once the timer fires during that click.
            List<string> about = Helpers.Answer(DialogResult.OK);
            Helpers.Click(form, "ToolStripMenuItemAbout");

            Assert.NotNull(Helpers.Opened("BookshelfApplication.htm"));
            Assert.StartsWith("Bookshelf Application\r\nVersion ", about[0]);
            form.Close();
        }
    }
}
