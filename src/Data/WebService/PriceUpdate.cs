/*
 * Looks up one ASIN through the ItemLookup operation and returns its list price, lowest new price
 * and lowest used price as formatted text in an UpdatedPrice. A fresh client is made for each call
 * and closed as soon as the response arrives, before any field of the response is read. Any price
 * the response lacks comes back as an empty string.
 */
using System.Windows.Forms;
using BookshelfApplication.Logic.AmazonECS;

namespace BookshelfApplication.Data.WebService
{
    /// <summary>
    /// アイテムルックアップで書籍の価格を取得する
    /// </summary>
    public class PriceUpdate
    {
        /// <summary>
        /// ASINから定価、新品価格、中古価格を取得します
        /// </summary>
        public Component.UpdatedPrice GetPrice(string asin)
        {
            BookshelfApplication.Logic.AmazonECS.AmazonECS amazonEcs = new BookshelfApplication.Logic.AmazonECS.AmazonECS();
            com.amazon.webservices.AWSECommerceServicePortTypeClient client = amazonEcs.GetClient;

            com.amazon.webservices.ItemLookupRequest req = new com.amazon.webservices.ItemLookupRequest();
            req.ItemId = new string[] { asin };
            req.ResponseGroup = conditionPriceUpdate;
            req.MerchantId = "All";
            com.amazon.webservices.ItemLookup lookup = new com.amazon.webservices.ItemLookup();
            lookup.AssociateTag = Authentication.AssociateTag;
            lookup.SubscriptionId = Authentication.AWSAccessKeyId;
            lookup.Request = new com.amazon.webservices.ItemLookupRequest[] { req };

            string newPrice = string.Empty;
            string oldPrice = string.Empty;
            string listPrice = string.Empty;
            // The reply is read only through Items[0], the result for this single request.
            com.amazon.webservices.ItemLookupResponse response = client.ItemLookup(lookup);
            client.Close();

            // An ASIN the service does not find gives no item, and so the empty prices.
            if (response.Items[0].Item == null || response.Items[0].Item.Length == 0)
                return new BookshelfApplication.Component.UpdatedPrice(listPrice, newPrice, oldPrice);

            // Each price is filled on its own, so an item that has a list price and new offers but
            // no used offer yields list and new text with an empty used price.
            if (response.Items[0].Item[0].ItemAttributes.ListPrice != null)
                listPrice = response.Items[0].Item[0].ItemAttributes.ListPrice.FormattedPrice;
            if (response.Items[0].Item[0].OfferSummary.LowestNewPrice != null)
                newPrice = response.Items[0].Item[0].OfferSummary.LowestNewPrice.FormattedPrice;
            if (response.Items[0].Item[0].OfferSummary.LowestUsedPrice != null)
                oldPrice = response.Items[0].Item[0].OfferSummary.LowestUsedPrice.FormattedPrice;
            return new BookshelfApplication.Component.UpdatedPrice(listPrice, newPrice, oldPrice);

        }

        /// <summary>
        /// Both groups are requested because ItemAttributes carries ListPrice and OfferSummary
        /// carries the lowest new and used offers read above.
        /// </summary>
        private static readonly string[] conditionPriceUpdate = new string[] { "OfferSummary", "ItemAttributes" };

    }


}
