using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BookshelfApplication.Data.Entity;
using BookshelfApplication.UI;
using Xunit;

namespace BookshelfApplication.Tests
{
    public class ItemTests
    {
        /// <summary>
        /// Searches the Java book by its ISBN and selects it in the ASIN list.
        /// </summary>
        private static FormMain ShowSearchResult()
        {
            Helpers.Reset();
            FormMain form = Helpers.StartForm();
            // Search type 2 is the code lookup, whose single hit goes to listViewAsin rather than
            // to a category list.
            Helpers.Search(form, 2, Helpers.JavaBookEan);
            // Setting Selected raises the list's selection event, and the DoEvents after it lets
            // the form fill the pane before the caller reads any field.
            Helpers.Get<ListView>(form, "listViewAsin").Items[0].Selected = true;
            Application.DoEvents();
            return form;
        }

        /// <summary>
        /// Adds the item to the root folder with the given record, and selects it in the tree.
        /// </summary>
        private static TreeNode ShowFavorite(FormMain form, string asin, Action<AmazonItem> record)
        {
            // Lookup skips the cover download, and record sets the personal fields before
            // AddItems, so they are stored with the new favorite.
            AmazonItem item = Helpers.Lookup(asin);
            record(item);
            Helpers.Favorites(form).AddItems(new[] { item }, Helpers.Root(form));
            // The added node is taken as the root's last child, and selecting it switches the pane
            // into favorite mode.
            TreeNode node = Helpers.Root(form).LastNode;
            Helpers.Get<TreeView>(form, "treeView").SelectedNode = node;
            Application.DoEvents();
            return node;
        }

        private static AmazonItem ReadFavorite(FormMain form, TreeNode node)
        {
            AmazonItem item = new AmazonItem();
            // A fresh AmazonItem read from the favorite's file, so only what reached the disk can
            // pass the asserts.
            item.Read(Helpers.Favorites(form).GetItemFileFullPath(node));
            return item;
        }

        [Fact]
        public void SelectingAResultShowsItsFieldsAndCover()
        {
            FormMain form = ShowSearchResult();

            Assert.Equal("Java言語プログラミング入門", Helpers.Get<TextBox>(form, "textBoxTitle").Text);
            Assert.Equal("山田 太郎", Helpers.Get<TextBox>(form, "textBoxAuthor").Text);
            Assert.Equal(Helpers.JavaBookAsin, Helpers.Get<TextBox>(form, "textBoxASIN").Text);
            Assert.Equal(Helpers.JavaBookEan, Helpers.Get<TextBox>(form, "textBoxISBN").Text);
            Assert.Equal("￥ 1,800", Helpers.Get<TextBox>(form, "textBoxUsedPrice").Text);
            Assert.Equal("480", Helpers.Get<TextBox>(form, "textBoxTotalPages").Text);
            Assert.Equal(140, Helpers.Get<PictureBox>(form, "pictureBox").Image.Height);
            // A search result can be added but not annotated: the add button is on and the memo
            // box is off.
            Assert.True(Helpers.Get<Button>(form, "buttonAddItemToFavroties").Enabled);
            Assert.False(Helpers.Get<TextBox>(form, "textBoxMemo").Enabled);

            // A second search in another category must replace the shown item with the newly
            // selected row.
            Helpers.Search(form, 0, "ベビーカー");
            Helpers.Get<ListView>(form, "listViewBabyMaternity").Items[0].Selected = true;
            Application.DoEvents();
            Assert.Equal("折りたたみベビーカー", Helpers.Get<TextBox>(form, "textBoxTitle").Text);
            form.Close();
        }

        [Fact]
        public void SelectingAFavoriteShowsItsRecordAndEditsAreWrittenToItsFile()
        {
            Helpers.Reset();
            FormMain form = Helpers.StartForm();
            TreeNode node = ShowFavorite(form, Helpers.NovelAsin, item => { item.Memo = "再読したい"; item.PersonalRank = 4; item.PurchaseStatus = 1; });

            Assert.Equal("再読したい", Helpers.Get<TextBox>(form, "textBoxMemo").Text);
            // Rank 4 shows as index 1, and index 0 below saves as 5, so the rank list runs
            // downward from 5 and the index is 5 minus the rank.
            Assert.Equal(1, Helpers.Get<ComboBox>(form, "comboBoxPersonalRank").SelectedIndex);
            Assert.Equal(1, Helpers.Get<ComboBox>(form, "comboBoxPurchaseStatus").SelectedIndex);
            Assert.False(Helpers.Get<Button>(form, "buttonAddItemToFavroties").Enabled);

            // No save step follows these edits; the file read after the finish-date click must
            // already hold every one of them.
            Helpers.Get<TextBox>(form, "textBoxMemo").Text = "友人に貸した";
            Helpers.Get<ComboBox>(form, "comboBoxPersonalRank").SelectedIndex = 0;
            Helpers.Get<ComboBox>(form, "comboBoxStoredLocation").Text = "会社";
            Helpers.Get<ComboBox>(form, "comboBoxPurchaseStatus").SelectedIndex = 2;
            // PerformClick fires only for a visible, enabled button, so the tab holding the
            // finish-date button is brought to front first.
            Helpers.Get<TabControl>(form, "tabControlDetailInformation").SelectedIndex = 1;
            // Queued before the click because the calendar dialog is modal: the click blocks
            // inside it, and the timer sets the calendar's date and answers OK.
            Helpers.Answer(DialogResult.OK, calendar => ((MonthCalendar)calendar.Controls[0]).SetDate(new DateTime(2024, 5, 1)));
            Helpers.Click(form, "buttonFinishDate");

            AmazonItem saved = ReadFavorite(form, node);
            Assert.Equal("友人に貸した", saved.Memo);
            Assert.Equal(5, saved.PersonalRank);
            Assert.Equal("会社", saved.StoredLocation);
            Assert.Equal(2, saved.PurchaseStatus);
            // The finish date is stored as a short date string in the current culture.
            Assert.Equal(new DateTime(2024, 5, 1).ToShortDateString(), saved.FinishDate);

            // Cancel with another date set must leave the date saved by the first answer
            // untouched.
            Helpers.Answer(DialogResult.Cancel, calendar => ((MonthCalendar)calendar.Controls[0]).SetDate(new DateTime(2025, 1, 2)));
            Helpers.Click(form, "buttonFinishDate");
            Assert.Equal(new DateTime(2024, 5, 1).ToShortDateString(), ReadFavorite(form, node).FinishDate);
            form.Close();
        }

        [Fact]
        public void RefreshSavesTheNewPricesOfAFavorite()
        {
            Helpers.Reset();
            FormMain form = Helpers.StartForm();
            TreeNode node = ShowFavorite(form, Helpers.JavaBookAsin, item => { item.OurPrice = "￥ 1"; item.UsedPrice = "￥ 2"; });

            Helpers.Click(form, "buttonRefresh");

            Assert.Equal("￥ 3,080", Helpers.Get<TextBox>(form, "textBoxOurPrice").Text);
            Assert.Equal("￥ 3,080", ReadFavorite(form, node).OurPrice);
            // The used price is updated too, not only the price shown in the pane.
            Assert.Equal("￥ 1,800", ReadFavorite(form, node).UsedPrice);
            form.Close();
        }

        [Fact]
        public void HtmlOutputShowsFourSnippetsWithTheAsinAndTheAssociateId()
        {
            FormMain form = ShowSearchResult();
            // The ID is set on the form's own property object, which the HTML output reads when it
            // builds its links.
            Helpers.Get<XmlProperty.XmlProperty>(form, "property").SetString("User", "AssociateID", "shelf-22");
            List<string> snippets = new List<string>();

            // The fill runs while the dialog is open, so the snippets are read as the dialog shows
            // them before Cancel closes it.
            Helpers.Answer(DialogResult.Cancel, dialog =>
            {
                for (int i = 0; i < 4; i++)
                {
                    snippets.Add(Helpers.Find<TextBox>(dialog, "textBoxSnippet" + i).Text);
                }
            });
            Helpers.Click(form, "buttonHtmlOutput");

            Assert.Equal(4, snippets.Count);
            // Every snippet must carry both the ASIN and the associate ID in its link path; the
            // second one is an anchor whose text is the title.
            Assert.All(snippets, snippet => Assert.Contains("/ASIN/" + Helpers.JavaBookAsin + "/shelf-22/", snippet));
            Assert.StartsWith("<a href=", snippets[1]);
            Assert.EndsWith("Java言語プログラミング入門</a>", snippets[1]);
            form.Close();
        }

        [Fact]
        public void TheNewAndUsedListAddsTheChosenOfferToTheCart()
        {
            FormMain form = ShowSearchResult();
            List<string> offers = new List<string>();

            // The offer rows are read in list order, and the third one is selected before OK adds
            // it to the cart.
            Helpers.Answer(DialogResult.OK, dialog =>
            {
                ListView list = Helpers.Find<ListView>(dialog, "listViewOffers");
                foreach (ListViewItem offer in list.Items)
                {
                    offers.Add(offer.Text + " " + offer.SubItems[1].Text + " " + offer.SubItems[2].Text);
                }
                list.Items[2].Selected = true;
            });
            Helpers.Click(form, "buttonUsedList");

            Assert.Equal(new[] { "New ￥ 3,080 Bookshelf Store", "Used ￥ 1,800 古書みどり", "Used ￥ 2,100 ブックス青空" }, offers);
            Assert.Single(Helpers.Get<ListView>(form, "listViewLocalCart").Items);
            // The total equals the chosen used offer, not the first or cheapest row.
            Assert.Equal("￥ 2,100", Helpers.Get<Label>(form, "labelTotalPrice").Text);
            form.Close();
        }

        [Fact]
        public void OrderHandsTheDetailPageToTheUrlHandler()
        {
            FormMain form = ShowSearchResult();

            Helpers.Click(form, "buttonOrder");

            // Opened polls the URL handler's log for up to ten seconds and gives null if no line
            // holds the detail-page path.
            Assert.NotNull(Helpers.Opened("/dp/" + Helpers.JavaBookAsin));
            form.Close();
        }
    }
}
