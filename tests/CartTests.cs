using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Windows.Forms;
using BookshelfApplication.Data.Entity;
using BookshelfApplication.Logic;
using BookshelfApplication.Logic.WebService;
using BookshelfApplication.UI;
using Xunit;

namespace BookshelfApplication.Tests
{
    public class CartTests
    {
        private static string[] Titles(LocalCartOperation cart)
        {
            List<string> titles = new List<string>();
            foreach (ListViewItem item in cart.GetCartItems())
            {
                titles.Add(item.Text);
            }
            return titles.ToArray();
        }

        private static LocalCartItem Line(LocalCartOperation cart, int index)
        {
            return (LocalCartItem)cart.GetCartItems()[index].Tag;
        }

        [Fact]
        public void AddingTwoItemsListsBothWithTheTotalAndTheSameOneAgainFails()
        {
            Helpers.Reset();
            LocalCartOperation cart = new LocalCartOperation();

            cart.Add(Helpers.JavaBookAsin);
            cart.Add(Helpers.NovelAsin);
            Assert.Equal(new[] { "Java言語プログラミング入門", "夏の終わりの図書館" }, Titles(cart));
            Assert.Equal("￥ 4,840", cart.TotalPrice);

            List<string> messages = Helpers.Answer(DialogResult.OK);
            cart.Add(Helpers.NovelAsin);
            Assert.StartsWith("アイテムの取得に失敗しました。", messages[0]);
            Assert.Equal(2, cart.GetCartItems().Length);
            Assert.Equal("￥ 4,840", cart.TotalPrice);

            // With both connections to the shop taken, the next add times out.
            WebResponse[] held = Helpers.HoldShopConnections();
            messages = Helpers.Answer(DialogResult.OK);
            try
            {
                cart.Add(Helpers.MouseAsin);
            }
            finally
            {
                foreach (WebResponse response in held)
                {
                    response.Close();
                }
            }
            Assert.StartsWith("アイテムの取得に失敗しました。", messages[0]);
            Assert.Equal(2, cart.GetCartItems().Length);
            Assert.Equal("￥ 4,840", cart.TotalPrice);
        }

        [Fact]
        public void RemovingOneLeavesTheOtherAndItsPriceAsTheTotal()
        {
            Helpers.Reset();
            LocalCartOperation cart = new LocalCartOperation();
            cart.Add(Helpers.JavaBookAsin);
            cart.Add(Helpers.NovelAsin);

            cart.RemoveByCartItemId(Line(cart, 0).CartItemId);

            Assert.Equal(new[] { "夏の終わりの図書館" }, Titles(cart));
            Assert.Equal("￥ 1,760", cart.TotalPrice);

            cart.RemoveByCartItemId(Line(cart, 0).CartItemId);
            Assert.Empty(cart.GetCartItems());
            Assert.Equal("￥0", cart.TotalPrice);
        }

        [Fact]
        public void ClearingEmptiesTheCartAndTheNextAddStartsANewOne()
        {
            Helpers.Reset();
            LocalCartOperation cart = new LocalCartOperation();
            cart.Add(Helpers.JavaBookAsin);
            string firstCart = cart.CartID;

            cart.ClearRemote();
            Assert.Empty(cart.GetCartItems());
            Assert.Equal("￥0", cart.TotalPrice);
            Assert.Equal("", cart.PurchaseURL);

            cart.Add(Helpers.NovelAsin);
            Assert.NotEqual(firstCart, cart.CartID);
            Assert.Equal("￥ 1,760", cart.TotalPrice);
        }

        [Fact]
        public void TheSavedCartReadsBackAndStillWorksWithTheShop()
        {
            Helpers.Reset();
            LocalCartOperation cart = new LocalCartOperation();
            cart.Add(Helpers.JavaBookAsin);
            cart.Add(Helpers.NovelAsin);
            string file = Helpers.UserDirectory + "/LocalCart/LocalCart.xml";

            new CartItemReaderWriter().Write(file, cart);
            LocalCartOperation read = new CartItemReaderWriter().Read(file);

            Assert.Equal(Titles(cart), Titles(read));
            Assert.Equal(cart.CartID, read.CartID);
            Assert.Equal(cart.HMAC, read.HMAC);
            Assert.Equal(cart.PurchaseURL, read.PurchaseURL);
            Assert.Equal("￥ 4,840", read.TotalPrice);
            read.RemoveByCartItemId(Line(read, 1).CartItemId);
            Assert.Equal("￥ 3,080", read.TotalPrice);
        }

        [Fact]
        public void TheWindowKeepsTheCartAcrossStartsAndHandsItsPurchaseUrlOn()
        {
            Helpers.Reset();
            FormMain form = Helpers.StartForm();
            Helpers.Search(form, 2, Helpers.JavaBookAsin);
            Helpers.Get<ListView>(form, "listViewAsin").Items[0].Selected = true;
            Application.DoEvents();
            Helpers.Click(form, "buttonCartAdd");
            form.Close();

            form = Helpers.StartForm();
            ListView list = Helpers.Get<ListView>(form, "listViewLocalCart");
            Assert.Equal("Java言語プログラミング入門", list.Items[0].Text);
            Assert.Equal("￥ 3,080", Helpers.Get<Label>(form, "labelTotalPrice").Text);

            Helpers.Click(form, "buttonPurchase");
            Assert.NotNull(Helpers.Opened("/gp/cart/aws-merge.html?cart-id="));

            list.Items[0].Selected = true;
            Helpers.Click(form, "ToolStripMenuItemDeleteLocalCartItem");
            Assert.Empty(list.Items);
            Assert.Equal("￥0", Helpers.Get<Label>(form, "labelTotalPrice").Text);
            Assert.DoesNotContain("<CartItem>", File.ReadAllText(Helpers.UserDirectory + "/LocalCart/LocalCart.xml"));
            form.Close();
        }
    }
}
