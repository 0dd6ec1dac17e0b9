using System;
using System.Globalization;
using System.Net;
using System.Threading;
using System.Windows.Forms;
using BookshelfApplication.Data.Entity;
using BookshelfApplication.Data.WebService;
using BookshelfApplication.Logic;
using BookshelfApplication.UI;
using Xunit;

namespace BookshelfApplication.Tests
{
    public class SearchTests
    {
        [Fact]
        public void KeywordSearchPagesThroughTheResultsInTheSortOrder()
        {
            Helpers.Reset();
            AmazonSearch search = new AmazonSearch();
            // Index 0 of the books sort list; the result's first item depends on this order.
            search.Sort = SearchSortMatrix.GetSortString(Category.Books, 0);

            AmazonItem[] first = search.KeywordSearch("java", Category.Books, 1, null);

            // Page 1 of 11 results holds 10, and the totals come from the reply: 11 items over 2
            // pages.
            Assert.Equal(10, first.Length);
            Assert.Equal(11, search.TotalItems);
            Assert.Equal(2, search.TotalPages);
            Assert.Equal("Javaエンジニア養成読本", first[0].ProductName);
            Assert.Equal("￥ 2,640", first[0].OurPrice);
            // Page 2 holds the single item left over.
            Assert.Single(search.KeywordSearch("java", Category.Books, 2, null));

            // The shop refuses a request whose timestamp is not a Gregorian UTC time.
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            // th-TH formats dates in the Thai Buddhist calendar by default, so a timestamp written
            // with the current culture would carry a different year.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("th-TH");
            try
            {
                Assert.Equal(10, search.KeywordSearch("java", Category.Books, 1, null).Length);
            }
            finally
            {
                // Restored in finally, so a failed assert cannot leave later tests running under
                // the Thai culture.
                Thread.CurrentThread.CurrentCulture = culture;
            }
        }

        [Fact]
        public void LookupByAsinFallsBackToIsbnAndGivesTheNullItemForAnUnknownCode()
        {
            Helpers.Reset();
            AmazonSearch search = new AmazonSearch();

            Assert.Equal("Java言語プログラミング入門", search.AsinSearch(Helpers.JavaBookAsin, null).ProductName);
            // A 13-digit code is not an ASIN, so the lookup retries it as an ISBN and gives the
            // Java book's ASIN.
            Assert.Equal(Helpers.JavaBookAsin, search.AsinSearch(Helpers.JavaBookEan, null).ASIN);
            // An unknown code gives a NullAmazonItem, not null.
            Assert.IsType<NullAmazonItem>(search.AsinSearch("9999999999", null));
        }

        [Fact]
        public void AnErrorReplyGivesNoItemsAndKeepsTheLastTotals()
        {
            Helpers.Reset();
            AmazonSearch search = new AmazonSearch();
            search.KeywordSearch("java", Category.Books, 1, null);

            // An error reply gives an empty array and leaves TotalPages and TotalItems as the java
            // search set them.
            Assert.Empty(search.KeywordSearch("存在しない言葉", Category.Books, 1, null));
            Assert.Equal(2, search.TotalPages);
            Assert.Equal(11, search.TotalItems);
        }

        [Fact]
        public void SortIndexesMapToEachCategorysKeyword()
        {
            // Each category has its own sort table, so the same index gives different keywords;
            // categories without sort options give an empty string.
            Assert.Equal("pricerank", SearchSortMatrix.GetSortString(Category.EnglishBooks, 1));
            Assert.Equal("price", SearchSortMatrix.GetSortString(Category.Games, 1));
            Assert.Equal("-orig-rel-date", SearchSortMatrix.GetSortString(Category.DVD, 2));
            Assert.Equal("", SearchSortMatrix.GetSortString(Category.HealthPersonalCare, 2));
            Assert.Equal("", SearchSortMatrix.GetSortString(Category.Kitchen, 0));
        }

        [Fact]
        public void SearchThreadsFillTheCheckedCategoriesWithNameAndPrice()
        {
            Helpers.Reset();
            FormMain form = Helpers.StartForm();
            // buttonSearchNon unchecks every category, so only the two checked next are searched.
            Helpers.Click(form, "buttonSearchNon");
            Helpers.Get<CheckBox>(form, "checkBoxSearchBook").Checked = true;
            Helpers.Get<CheckBox>(form, "checkBoxSearchEnglishBook").Checked = true;

            Helpers.Search(form, 0, "java");

            ListView books = Helpers.Get<ListView>(form, "listViewBook");
            // All 11 books are listed, so the default page limit lets both pages be fetched.
            Assert.Equal(11, books.Items.Count);
            Assert.Equal("11件", Helpers.Get<Label>(form, "labelBookCount").Text);
            Assert.Equal("2件", Helpers.Get<Label>(form, "labelEnglishBookCount").Text);
            Assert.Equal("￥ 2,640", books.Items[0].SubItems[1].Text);
            Assert.Empty(Helpers.Get<ListView>(form, "listViewDVD").Items);
            // The keyword is added to the keyword box's history.
            Assert.True(Helpers.Get<ComboBox>(form, "comboBoxSearchKeyword").Items.Contains("java"));
            form.Close();
        }

        [Fact]
        public void AuthorSearchGivesOnlyThatAuthorsItems()
        {
            Helpers.Reset();
            FormMain form = Helpers.StartForm();

            // Search type 1 is the author search; every listed item's Authors must hold the name.
            Helpers.Search(form, 1, "佐藤 花子");

            ListView books = Helpers.Get<ListView>(form, "listViewBook");
            Assert.Equal(3, books.Items.Count);
            foreach (ListViewItem item in books.Items)
            {
                Assert.Contains("佐藤 花子", ((AmazonItem)item.Tag).Authors);
            }
            form.Close();
        }

        [Fact]
        public void IsbnSearchListsTheOneItemInTheAsinList()
        {
            Helpers.Reset();
            FormMain form = Helpers.StartForm();

            Helpers.Search(form, 2, Helpers.JavaBookEan);

            Assert.True(Helpers.Get<Panel>(form, "panelAsinSearch").Visible);
            // A code lookup has nothing to sort, so the sort list is disabled.
            Assert.False(Helpers.Get<ComboBox>(form, "comboBoxSearchSort").Enabled);
            ListView asinList = Helpers.Get<ListView>(form, "listViewAsin");
            Assert.Single(asinList.Items);
            Assert.Equal("Java言語プログラミング入門", asinList.Items[0].Text);
            form.Close();
        }

        [Fact]
        public void CategoriesWithoutResultsShowZeroAndShrinkWhenTheOptionIsOn()
        {
            Helpers.Reset();
            FormMain form = Helpers.StartForm();

            Helpers.Search(form, 0, "存在しない言葉");

            Assert.Empty(Helpers.Get<ListView>(form, "listViewBook").Items);
            Assert.Equal("0件", Helpers.Get<Label>(form, "labelToyCount").Text);
            // With the settings file removed the shrink option is on, so an empty category's panel
            // shrinks to a height of 18.
            Assert.Equal(18, Helpers.Get<Panel>(form, "panelListBoxToy").Height);

            Helpers.Click(form, "buttonReset");
            // buttonReset gives the shrunken panels their height back.
            Assert.True(Helpers.Get<Panel>(form, "panelListBoxToy").Height > 18);
            form.Close();
        }

        [Fact]
        public void TheSearchButtonReadsStopWhileSearchingAndStopsTheThreads()
        {
            Helpers.Reset();
            FormMain form = Helpers.StartForm();
            Button button = Helpers.Get<Button>(form, "buttonSearch");
            Helpers.Get<ComboBox>(form, "comboBoxSearchKeyword").Text = "java";

            // With both connections to the shop taken, the threads stop while they wait inside
            // their request.
            WebResponse[] held = Helpers.HoldShopConnections();
            button.PerformClick();
            // The button turns into the stop button as soon as the threads are started.
            Assert.Equal("中止", button.Text);
            // Half a second of message pumping lets the threads start and block on the held
            // connections.
            for (DateTime until = DateTime.Now.AddSeconds(0.5); DateTime.Now < until; )
            {
                Application.DoEvents();
            }
            // The second click stops the search; the held replies are then closed so the blocked
            // requests can return and the threads can end.
            button.PerformClick();
            foreach (WebResponse response in held)
            {
                response.Close();
            }
            // WaitForSearch pumps messages until the button shows the search label again, or for
            // at most 30 seconds.
            Helpers.WaitForSearch(form);

            Assert.Equal("検索", button.Text);
            Assert.False(Helpers.Get<Component.SearchState>(form, "searchState").IsSearching());

            Helpers.Search(form, 0, "Blue");
            Assert.Equal(2, Helpers.Get<ListView>(form, "listViewMusic").Items.Count);
            Assert.Equal("2件", Helpers.Get<Label>(form, "labelMusicCount").Text);
            form.Close();
        }
    }
}
