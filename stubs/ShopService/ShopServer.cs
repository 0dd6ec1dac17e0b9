// Stand-in for the shop's product web service, which can't be had here: a small HTTP server on
// 127.0.0.1 that answers the REST calls the program makes (ItemSearch, ItemLookup, CartCreate,
// CartAdd, CartModify, CartClear) from its own catalogue file, in the service's XML namespace,
// and serves a blank cover image and a plain reviews page. Carts are kept in memory.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Web;
using System.Xml.Linq;

namespace ShopService
{
    public class ShopServer
    {
        private static readonly XNamespace ns = "http://webservices.amazon.com/AWSECommerceService/2011-08-01";
        private static readonly string[] searchKeys = { "Keywords", "Title", "Author", "Artist", "Director", "Actor" };
        private const int PageSize = 10;

        private readonly string catalogPath;
        private readonly HttpListener listener = new HttpListener();
        private readonly Dictionary<string, Cart> carts = new Dictionary<string, Cart>();
        private readonly HMACSHA256 cartKey = new HMACSHA256(Guid.NewGuid().ToByteArray());
        private int lastCartNumber;

        public ShopServer(string catalogPath)
        {
            this.catalogPath = catalogPath;
        }

        public static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 8931;
            string catalog = args.Length > 1 ? args[1] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "catalog.xml");

            new ShopServer(catalog).Start(port);
            Console.WriteLine("Shop stand-in on http://127.0.0.1:" + port + "/ with " + catalog);
            Thread.Sleep(Timeout.Infinite);
        }

        public void Start(int port)
        {
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            new Thread(Listen) { IsBackground = true }.Start();
        }

        private void Listen()
        {
            while (listener.IsListening)
            {
                HttpListenerContext context = listener.GetContext();
                ThreadPool.QueueUserWorkItem(delegate { Answer(context); });
            }
        }

        private void Answer(HttpListenerContext context)
        {
            string[] url = context.Request.RawUrl.Split(new[] { '?' }, 2);
            string baseUrl = "http://" + context.Request.Url.Authority;
            byte[] body;
            string type = "text/xml; charset=utf-8";

            if (url[0].StartsWith("/images/"))
            {
                body = BlankImage();
                type = "image/png";
            }
            else if (url[0].StartsWith("/reviews/"))
            {
                body = Encoding.UTF8.GetBytes(ReviewsPage(url[0].Substring("/reviews/".Length)));
                type = "text/html; charset=utf-8";
            }
            else
            {
                NameValueCollection query = HttpUtility.ParseQueryString(url.Length > 1 ? url[1] : "", Encoding.UTF8);
                body = Encoding.UTF8.GetBytes(Operate(query, baseUrl).ToString());
            }

            context.Response.ContentType = type;
            context.Response.ContentLength64 = body.Length;
            context.Response.OutputStream.Write(body, 0, body.Length);
            context.Response.Close();
        }

        private XElement Operate(NameValueCollection query, string baseUrl)
        {
            string operation = query["Operation"] ?? "";
            XElement response = new XElement(ns + (operation + "Response"));
            bool isCart = operation.StartsWith("Cart");

            try
            {
                DateTime timestamp;

                // Like the service, a request whose Timestamp is not a UTC time within 15 minutes
                // of the server's is refused.
                if (!DateTime.TryParseExact(query["Timestamp"], "yyyy-MM-dd'T'HH:mm:ss'Z'", CultureInfo.InvariantCulture,
                    DateTimeStyles.AssumeUniversal | DateTimeStyles.AdjustToUniversal, out timestamp) || Math.Abs((DateTime.UtcNow - timestamp).TotalMinutes) > 15)
                {
                    throw new ShopError("RequestExpired", "Request has expired. Timestamp date is " + query["Timestamp"] + ".");
                }

                // Unlike the real service, which refuses a request unless its access key is known
                // and its Signature matches the request, this stub reads neither AWSAccessKeyId
                // nor Signature, so signing mistakes pass unnoticed here.
                lock (carts)
                {
                    if (operation == "ItemSearch")
                    {
                        response.Add(ItemSearch(query, baseUrl));
                    }
                    else if (operation == "ItemLookup")
                    {
                        response.Add(ItemLookup(query, baseUrl));
                    }
                    else if (isCart)
                    {
                        response.Add(CartOperation(operation, query, baseUrl));
                    }
                    else
                    {
                        // Real operations this stub lacks, such as BrowseNodeLookup, get this
                        // invalid-operation error instead of an answer.
                        throw new ShopError("AWS.InvalidOperationParameter", "The Operation parameter is invalid.");
                    }
                }
            }
            catch (ShopError error)
            {
                response.Add(new XElement(ns + (isCart ? "Cart" : "Items"), new XElement(ns + "Request",
                    new XElement(ns + "IsValid", "False"),
                    new XElement(ns + "Errors", new XElement(ns + "Error",
                        new XElement(ns + "Code", error.Code), new XElement(ns + "Message", error.Message))))));
            }

            return response;
        }

        #region Items

        private List<XElement> LoadCatalog()
        {
            return XDocument.Load(catalogPath).Root.Elements("Item").ToList();
        }

        private static string Asin(XElement item)
        {
            return (string)item.Attribute("ASIN");
        }

        private XElement ItemSearch(NameValueCollection query, string baseUrl)
        {
            string key = searchKeys.FirstOrDefault(k => !string.IsNullOrEmpty(query[k]));

            if (key == null)
            {
                throw new ShopError("AWS.MinimumParameterRequirement", "Your request should have at least one of " + string.Join(", ", searchKeys) + ".");
            }

            List<XElement> found = Sort(LoadCatalog().Where(item => (string)item.Attribute("SearchIndex") == query["SearchIndex"]
                && Matches(item, key, query[key])), query["Sort"]).ToList();

            if (found.Count == 0)
            {
                throw new ShopError("AWS.ECommerceService.NoExactMatches", "We did not find any matches for your request.");
            }

            int page = int.Parse(query["ItemPage"] ?? "1");
            XElement items = new XElement(ns + "Items",
                new XElement(ns + "TotalResults", found.Count),
                new XElement(ns + "TotalPages", (found.Count + PageSize - 1) / PageSize));

            foreach (XElement item in found.Skip((page - 1) * PageSize).Take(PageSize))
            {
                items.Add(ItemElement(item, baseUrl));
            }

            return items;
        }

        /// <summary>
        /// Every word of the value must stand, in any case, in one of the fields the key names;
        /// Keywords looks at the title, the people and the maker.
        /// </summary>
        private static bool Matches(XElement item, string key, string value)
        {
            string[] names = key == "Keywords" ? new[] { "Title", "Author", "Artist", "Director", "Actor", "Manufacturer" } : new[] { key };
            IEnumerable<string> fields = item.Elements().Where(e => names.Contains(e.Name.LocalName)).Select(e => e.Value);

            return value.Split(new[] { ' ', '\u3000' }, StringSplitOptions.RemoveEmptyEntries)
                .All(word => fields.Any(field => field.IndexOf(word, StringComparison.OrdinalIgnoreCase) >= 0));
        }

        private static IEnumerable<XElement> Sort(IEnumerable<XElement> items, string sort)
        {
            switch (sort)
            {
                case "salesrank":
                    return items.OrderBy(item => (int)item.Element("SalesRank"));
                case "pricerank":
                case "price":
                    return items.OrderBy(item => LowestPrice(item, "New") ?? (int)item.Element("ListPrice"));
                case "daterank":
                case "-orig-rel-date":
                case "-release-date":
                case "-releasedate":
                    return items.OrderByDescending(item => (string)item.Element("ReleaseDate"));
                default:
                    return items;
            }
        }

        private XElement ItemLookup(NameValueCollection query, string baseUrl)
        {
            // The real ItemLookup accepts up to ten comma-separated ids in ItemId. Here the whole
            // string is compared as one id, so a list fails with an invalid-value error.
            string id = query["ItemId"] ?? "";
            XElement found;

            if ((query["IdType"] ?? "ASIN") == "ASIN")
            {
                found = LoadCatalog().FirstOrDefault(item => Asin(item) == id);
            }
            else if (query["SearchIndex"] == "Books")
            {
                string isbn = id.Replace("-", "");
                found = LoadCatalog().FirstOrDefault(item => ((string)item.Attribute("SearchIndex")).EndsWith("Books")
                    && ((string)item.Attribute("EAN") == isbn || Asin(item) == isbn));
            }
            else
            {
                throw new ShopError("AWS.MissingParameterValueCombination", "Your request is missing the SearchIndex parameter.");
            }

            if (found == null)
            {
                throw new ShopError("AWS.InvalidParameterValue", id + " is not a valid value for ItemId. Please change this value and retry your request.");
            }

            // Only OfferFull is handled separately. Every other ResponseGroup gets the same full
            // item, whereas the real service shapes the reply to the groups asked for.
            if (query["ResponseGroup"] == "OfferFull")
            {
                return new XElement(ns + "Items", OffersElement(found));
            }

            return new XElement(ns + "Items", ItemElement(found, baseUrl));
        }

        private static XElement ItemElement(XElement item, string baseUrl)
        {
            string asin = Asin(item);
            XElement attributes = new XElement(ns + "ItemAttributes");

            foreach (XElement field in item.Elements().Where(e => e.Name != "Offer" && e.Name != "Review" && e.Name != "SalesRank"
                && e.Name != "Availability" && e.Name != "Point"))
            {
                attributes.Add(field.Name == "ListPrice" ? Price("ListPrice", (int)field) : new XElement(ns + field.Name.LocalName, field.Value));
            }

            if (item.Attribute("EAN") != null)
            {
                attributes.Add(new XElement(ns + "EAN", (string)item.Attribute("EAN")));
            }

            XElement summary = new XElement(ns + "OfferSummary");
            XElement offers = new XElement(ns + "Offers");
            XElement firstNew = item.Elements("Offer").FirstOrDefault(offer => (string)offer.Attribute("Condition") == "New");

            foreach (string condition in new[] { "New", "Used" })
            {
                if (LowestPrice(item, condition) != null)
                {
                    summary.Add(Price("Lowest" + condition + "Price", LowestPrice(item, condition).Value));
                }
            }

            if (firstNew != null)
            {
                offers.Add(new XElement(ns + "Offer",
                    new XElement(ns + "OfferListing",
                        new XElement(ns + "OfferListingId", ListingId(item, firstNew)),
                        Price("Price", (int)firstNew.Attribute("Price")),
                        new XElement(ns + "Availability", (string)item.Element("Availability"))),
                    new XElement(ns + "LoyaltyPoints", Price("TypicalRedemptionValue", (int)item.Element("Point")))));
            }

            return new XElement(ns + "Item",
                new XElement(ns + "ASIN", asin),
                new XElement(ns + "DetailPageURL", baseUrl + "/dp/" + asin),
                new XElement(ns + "SalesRank", (string)item.Element("SalesRank")),
                new XElement(ns + "SmallImage", new XElement(ns + "URL", baseUrl + "/images/" + asin + ".S.png")),
                new XElement(ns + "MediumImage", new XElement(ns + "URL", baseUrl + "/images/" + asin + ".M.png")),
                attributes,
                summary,
                offers,
                new XElement(ns + "CustomerReviews", new XElement(ns + "IFrameURL", baseUrl + "/reviews/" + asin)));
        }

        private static XElement OffersElement(XElement item)
        {
            List<XElement> offers = item.Elements("Offer").ToList();
            XElement element = new XElement(ns + "Offers",
                new XElement(ns + "TotalOffers", offers.Count),
                new XElement(ns + "TotalOfferPages", 1));

            foreach (XElement offer in offers)
            {
                element.Add(new XElement(ns + "Offer",
                    new XElement(ns + "Merchant", new XElement(ns + "Name", (string)offer.Attribute("Merchant"))),
                    new XElement(ns + "OfferAttributes", new XElement(ns + "Condition", (string)offer.Attribute("Condition"))),
                    new XElement(ns + "OfferListing",
                        new XElement(ns + "OfferListingId", ListingId(item, offer)),
                        Price("Price", (int)offer.Attribute("Price"))),
                    new XElement(ns + "ItemAttributes", new XElement(ns + "Title", (string)item.Element("Title")))));
            }

            return new XElement(ns + "Item", new XElement(ns + "ASIN", Asin(item)), element);
        }

        private static int? LowestPrice(XElement item, string condition)
        {
            return item.Elements("Offer").Where(offer => (string)offer.Attribute("Condition") == condition)
                .Select(offer => (int?)offer.Attribute("Price")).Min();
        }

        private static string ListingId(XElement item, XElement offer)
        {
            return Asin(item) + "-" + (item.Elements("Offer").ToList().IndexOf(offer) + 1);
        }

        private static XElement Price(string name, int yen)
        {
            return new XElement(ns + name,
                new XElement(ns + "Amount", yen),
                new XElement(ns + "CurrencyCode", "JPY"),
                new XElement(ns + "FormattedPrice", "￥ " + yen.ToString("#,0")));
        }

        private string ReviewsPage(string asin)
        {
            XElement item = LoadCatalog().FirstOrDefault(i => Asin(i) == asin);
            StringBuilder page = new StringBuilder("<html><head><meta charset=\"utf-8\"></head><body>");

            foreach (XElement review in item == null ? Enumerable.Empty<XElement>() : item.Elements("Review"))
            {
                int rating = (int)review.Attribute("Rating");
                page.Append("<p><b>" + new string('★', rating) + new string('☆', 5 - rating) + " "
                    + HttpUtility.HtmlEncode((string)review.Attribute("Summary")) + "</b> " + (string)review.Attribute("Date")
                    + "<br>" + HttpUtility.HtmlEncode(review.Value) + "</p>");
            }

            return page.Append(item == null || !item.Elements("Review").Any() ? "<p>レビューはありません。</p>" : "").Append("</body></html>").ToString();
        }

        private static byte[] BlankImage()
        {
            using (Bitmap bitmap = new Bitmap(100, 140))
            using (MemoryStream stream = new MemoryStream())
            {
                using (Graphics graphics = Graphics.FromImage(bitmap))
                {
                    graphics.Clear(Color.LightGray);
                }
                bitmap.Save(stream, ImageFormat.Png);
                return stream.ToArray();
            }
        }

        #endregion

        #region Carts

        private class Cart
        {
            public string Id;
            public string Hmac;
            public int LastLineNumber;
            public List<CartLine> Lines = new List<CartLine>();
        }

        private class CartLine
        {
            public string CartItemId;
            public string Asin;
            public string ListingId;
            public string Title;
            public int Price;
            public int Quantity;
        }

        private XElement CartOperation(string operation, NameValueCollection query, string baseUrl)
        {
            Cart cart;

            if (operation == "CartCreate")
            {
                string id = "376-" + (++lastCartNumber).ToString("0000000");
                cart = new Cart { Id = id, Hmac = Convert.ToBase64String(cartKey.ComputeHash(Encoding.UTF8.GetBytes(id))) };
                AddLines(cart, query);
                carts[id] = cart;
            }
            else
            {
                if (!carts.TryGetValue(query["CartId"] ?? "", out cart) || cart.Hmac != query["HMAC"])
                {
                    throw new ShopError("AWS.ECommerceService.CartInfoMismatch", "The CartId and HMAC do not belong to one cart.");
                }

                if (operation == "CartAdd")
                {
                    AddLines(cart, query);
                }
                else if (operation == "CartModify")
                {
                    // Only Item.1 is read. The real CartModify takes Item.1 to Item.N in one
                    // request, so later items are ignored here without an error.
                    CartLine line = cart.Lines.FirstOrDefault(l => l.CartItemId == query["Item.1.CartItemId"]);
                    int quantity;

                    if (line == null || !int.TryParse(query["Item.1.Quantity"], out quantity) || quantity < 0)
                    {
                        throw new ShopError("AWS.InvalidParameterValue", "The CartItemId or the Quantity is not valid for this cart.");
                    }

                    line.Quantity = quantity;
                    cart.Lines.RemoveAll(l => l.Quantity == 0);
                }
                else if (operation == "CartClear")
                {
                    cart.Lines.Clear();
                }
                else
                {
                    // CartGet, a cart operation of the real service, ends up here and is refused
                    // as an invalid operation.
                    throw new ShopError("AWS.InvalidOperationParameter", "The Operation parameter is invalid.");
                }
            }

            return CartElement(cart, baseUrl);
        }

        /// <summary>
        /// Item.N.ASIN takes the lowest new offer, Item.N.OfferListingId that offer. Nothing is
        /// added when one of them is unknown or already in the cart.
        /// </summary>
        private void AddLines(Cart cart, NameValueCollection query)
        {
            List<XElement> catalog = LoadCatalog();
            List<CartLine> lines = new List<CartLine>();

            for (int n = 1; query["Item." + n + ".ASIN"] != null || query["Item." + n + ".OfferListingId"] != null; n++)
            {
                string asin = query["Item." + n + ".ASIN"];
                string listingId = query["Item." + n + ".OfferListingId"];
                XElement item = catalog.FirstOrDefault(i => asin != null ? Asin(i) == asin : listingId.StartsWith(Asin(i) + "-"));
                XElement offer = item == null ? null : item.Elements("Offer").FirstOrDefault(o => asin != null
                    ? (string)o.Attribute("Condition") == "New" && (int)o.Attribute("Price") == LowestPrice(item, "New")
                    : ListingId(item, o) == listingId);

                if (offer == null)
                {
                    throw new ShopError("AWS.InvalidParameterValue", (asin ?? listingId) + " is not a valid value for the item.");
                }

                if (cart.Lines.Concat(lines).Any(l => l.ListingId == ListingId(item, offer)))
                {
                    throw new ShopError("AWS.ECommerceService.ItemAlreadyInCart", "The item you specified, " + (asin ?? listingId) + ", is already in your cart.");
                }

                int quantity;
                lines.Add(new CartLine
                {
                    Asin = Asin(item),
                    ListingId = ListingId(item, offer),
                    Title = (string)item.Element("Title"),
                    Price = (int)offer.Attribute("Price"),
                    Quantity = int.TryParse(query["Item." + n + ".Quantity"], out quantity) ? quantity : 1,
                });
            }

            if (lines.Count == 0)
            {
                throw new ShopError("AWS.MissingParameters", "Your request is missing an item.");
            }

            foreach (CartLine line in lines)
            {
                line.CartItemId = "U" + cart.Id.Replace("-", "") + (++cart.LastLineNumber);
                cart.Lines.Add(line);
            }
        }

        private static XElement CartElement(Cart cart, string baseUrl)
        {
            XElement element = new XElement(ns + "Cart",
                new XElement(ns + "Request", new XElement(ns + "IsValid", "True")),
                new XElement(ns + "CartId", cart.Id),
                new XElement(ns + "HMAC", cart.Hmac),
                new XElement(ns + "URLEncodedHMAC", HttpUtility.UrlEncode(cart.Hmac)),
                new XElement(ns + "PurchaseURL", baseUrl + "/gp/cart/aws-merge.html?cart-id=" + cart.Id));

            if (cart.Lines.Count > 0)
            {
                int subTotal = cart.Lines.Sum(l => l.Price * l.Quantity);
                XElement items = new XElement(ns + "CartItems", Price("SubTotal", subTotal));

                foreach (CartLine line in cart.Lines)
                {
                    items.Add(new XElement(ns + "CartItem",
                        new XElement(ns + "CartItemId", line.CartItemId),
                        new XElement(ns + "ASIN", line.Asin),
                        new XElement(ns + "Quantity", line.Quantity),
                        new XElement(ns + "Title", line.Title),
                        Price("Price", line.Price),
                        Price("ItemTotal", line.Price * line.Quantity)));
                }

                element.Add(Price("SubTotal", subTotal), items);
            }

            return element;
        }

        #endregion

        private class ShopError : Exception
        {
            public readonly string Code;

            public ShopError(string code, string message) : base(message)
            {
                Code = code;
            }
        }
    }
}
