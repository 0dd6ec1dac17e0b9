/*
 * Mirrors a remote shopping cart kept by the Amazon web service: its id, HMAC, purchase URL,
 * subtotal and a list of LocalCartItem entries. Adding uses CartCreate while the local list is
 * empty and CartAdd afterwards, and both replies go to RegisterCartItem, which rebuilds the
 * identifiers and the whole local list from the returned cart. Removal sends CartModify with
 * quantity zero, then drops the matching local entry. CartItemReaderWriter fills and saves this
 * state through the public properties and AddLocalCartItem without a cart request, so a loaded
 * cart uses its saved CartID and HMAC on later calls.
 */
using System.Collections;
using System.Windows.Forms;
using BookshelfApplication.Logic.AmazonECS;

namespace BookshelfApplication.Logic.LocalCartComponents
{

    /// <summary>
    /// Amazonが Web サイト上で保持するカート情報をローカルで管理する
    /// </summary>
    public class LocalCart
    {
        /// <summary>
        /// Obtained once in the constructor and shared by every remote call; a LocalCart built by
        /// the file reader gets one here too.
        /// </summary>
        private com.amazon.webservices.AWSECommerceServicePortType client;

        public LocalCart()
        {
            AmazonECS.AmazonECS amazonEcs = new AmazonECS.AmazonECS();
            client = amazonEcs.GetClient;
        }

        /* data columns */
        private string purchaseURL = string.Empty;
        private string hmac = string.Empty; 
        private string cartID = string.Empty;
        /// <summary>
        /// The same text is restored by ClearLocal and by RemoveByCartItemId when the reply has no
        /// subtotal.
        /// </summary>
        private string totalPrice = "￥0";
        /// <summary>
        /// Holds LocalCartItem objects; its count is what IsEmpty tests and what RegisterCartItem
        /// compares with the returned cart.
        /// </summary>
        private ArrayList cartItems = new ArrayList();

        /// <summary>
        /// カート情報に指定の商品を追加します
        /// </summary>
        /// <param name="asin">カートに追加する商品の ASIN</param>
        public void Add(string asin)
        {
            // An empty local list is taken as having no remote cart, so a new one is created;
            // otherwise the item goes into the cart named by CartID and HMAC.
            if (IsEmpty())
                this.internalCreate(this.CreateCartCreateRequestItem(asin));
            else
                this.internalAdd(this.CreateCartAddRequestItem(asin));
        }

        /// <summary>
        /// Same choice as Add, but the request names a specific offer listing instead of an ASIN.
        /// </summary>
        public void AddByListingID(string offerListingID)
        {
            if (IsEmpty())
                this.internalCreate(this.CreateCartCreateRequestItemByListingID(offerListingID));
            else
                this.internalAdd(this.CreateCartAddRequestItemByListingID(offerListingID));
        }


        /// <summary>
        /// カートに指定の商品を追加します※Webサービス通信を行わない      
        /// </summary>
        /// <param name="localCartItem">カートに追加する商品</param>
        public void AddLocalCartItem(LocalCartItem localCartItem)
        {
            this.cartItems.Add(localCartItem);
        }

        /// <summary>
        /// ローカルのカート情報を消去します
        /// </summary>

        public void ClearLocal()
        {
            // Only local state is reset and the remote cart is left as it is; because the list is
            // now empty, the next add creates a new remote cart.
            this.PurchaseURL = string.Empty;
            this.HMAC = string.Empty;
            this.CartID = string.Empty;
            this.totalPrice = "￥0";
            this.cartItems.Clear();
        }

        /// <summary>
        /// カートを削除します
        /// </summary>
        public void ClearRemote()
        {
            //Request
            com.amazon.webservices.CartClearRequest request = new com.amazon.webservices.CartClearRequest();
            // The service identifies the cart by its id together with its HMAC.
            request.HMAC = this.HMAC;
            request.CartId = this.cartID;

            //CartClear
            com.amazon.webservices.CartClear cartClear = new com.amazon.webservices.CartClear();
            cartClear.AssociateTag = Authentication.AssociateTag;
            cartClear.SubscriptionId = Authentication.AWSAccessKeyId;
            cartClear.Request = new com.amazon.webservices.CartClearRequest[] {
                        request
                    };

            //Send
            BookshelfApplication.com.amazon.webservices.CartClearResponse1 res =
                client.CartClear(new BookshelfApplication.com.amazon.webservices.CartClearRequest1(cartClear));

            // Local state is reset only after the call returns; if CartClear throws, the local
            // cart keeps its values.
            ClearLocal();
        }

        /// <summary>
        /// Every request item built by these four helpers asks for a quantity of 1, so each add
        /// puts one unit in the cart.
        /// </summary>
        private com.amazon.webservices.CartAddRequestItem CreateCartAddRequestItem(string asin)
        {
            com.amazon.webservices.CartAddRequestItem Item = new com.amazon.webservices.CartAddRequestItem();
            Item.ASIN = asin;
            Item.Quantity = "1";
            return Item;
        }

        private com.amazon.webservices.CartAddRequestItem CreateCartAddRequestItemByListingID(string listingID)
        {
            com.amazon.webservices.CartAddRequestItem Item = new com.amazon.webservices.CartAddRequestItem();
            Item.OfferListingId = listingID;
            Item.Quantity = "1";
            return Item;
        }

        private com.amazon.webservices.CartCreateRequestItem CreateCartCreateRequestItem(string asin)
        {
            com.amazon.webservices.CartCreateRequestItem Item = new com.amazon.webservices.CartCreateRequestItem();
            Item.ASIN = asin;
            Item.Quantity = "1";
            return Item;
        }

        private com.amazon.webservices.CartCreateRequestItem CreateCartCreateRequestItemByListingID(string listingID)
        {
            com.amazon.webservices.CartCreateRequestItem item = new com.amazon.webservices.CartCreateRequestItem();
            item.OfferListingId = listingID;
            item.Quantity = "1";
            return item;
        }

        public ListViewItem[] GetCartItems()
        {
            ListViewItem[] cartItems = new ListViewItem[this.cartItems.Count];

            for (int i = 0; i < this.cartItems.Count; i++)
            {
                // An entry that is not a LocalCartItem makes the Title access throw; the catch
                // leaves that slot null, so the returned array can contain null elements.
                try
                {
                    LocalCartItem tempCartItem = this.cartItems[i] as LocalCartItem;
                    ListViewItem lvItem = new ListViewItem(tempCartItem.Title);
                    // The Tag carries the LocalCartItem so callers such as the XML writer can get
                    // the full item back from the list row.
                    lvItem.Tag = tempCartItem;
                    cartItems[i] = lvItem;
                }
                catch (System.Exception) { }
            }
            return cartItems;
        }

        /// <summary>
        /// Linear search returning the first entry with a matching CartItemId, or null when none
        /// matches.
        /// </summary>
        private LocalCartItem GetLocalCartItem(string targetCartItem)
        {
            for (int i = 0; i < this.cartItems.Count; i++)
            {
                LocalCartItem tempItem = this.cartItems[i] as LocalCartItem;
                if (tempItem != null && tempItem.CartItemId == targetCartItem)
                {
                    return tempItem;
                }
            }
            return null;
        }

        private void internalAdd(com.amazon.webservices.CartAddRequestItem requestItem)
        {
            com.amazon.webservices.CartAddRequest request = new com.amazon.webservices.CartAddRequest();
            request.Items = new com.amazon.webservices.CartAddRequestItem[] { requestItem };
            request.MergeCart = "True";
            // The add targets the cart known from the last reply or from a loaded file.
            request.HMAC = this.HMAC;
            request.CartId = this.cartID;

            com.amazon.webservices.CartAdd cartAdd = new com.amazon.webservices.CartAdd();
            cartAdd.AssociateTag = Authentication.AssociateTag;
            cartAdd.SubscriptionId = Authentication.AWSAccessKeyId;
            cartAdd.Request = new com.amazon.webservices.CartAddRequest[] {
                        request
                    };
            BookshelfApplication.com.amazon.webservices.CartAddResponse1 res =
                client.CartAdd(new BookshelfApplication.com.amazon.webservices.CartAddRequest1(cartAdd));
            // Only the first cart in the reply is used to update local state.
            this.RegisterCartItem(res.CartAddResponse.Cart[0]);
        }

        private void internalCreate(com.amazon.webservices.CartCreateRequestItem requestItem)
        {
            com.amazon.webservices.CartCreateRequest request = new com.amazon.webservices.CartCreateRequest();
            request.Items = new com.amazon.webservices.CartCreateRequestItem[] { requestItem };
            request.MergeCart = "True";

            com.amazon.webservices.CartCreate cartCreate = new com.amazon.webservices.CartCreate();
            cartCreate.AssociateTag = Authentication.AssociateTag;
            cartCreate.SubscriptionId = Authentication.AWSAccessKeyId;
            cartCreate.Request = new com.amazon.webservices.CartCreateRequest[] {
                        request
                    };
            BookshelfApplication.com.amazon.webservices.CartCreateResponse1 res =
                client.CartCreate(new BookshelfApplication.com.amazon.webservices.CartCreateRequest1(cartCreate));
            // A new cart's id, HMAC and URL come from this reply, which is why CartCreate must
            // precede any CartAdd.
            this.RegisterCartItem(res.CartCreateResponse.Cart[0]);
        }

        /// <summary>
        /// 買物かごが空か
        /// </summary>
        private bool IsEmpty()
        {
            if (this.cartItems.Count > 0)
                return false;
            return true;
        }

        private void RegisterCartItem(com.amazon.webservices.Cart cart)
        {

            // No item list in the reply, or the same number of items as held locally, counts as
            // nothing added: a message is shown and every local field keeps its value. For
            // example, with two local items a returned cart of two changes nothing, while a
            // returned cart of three rebuilds the list.
            if (cart.CartItems == null || this.cartItems.Count == cart.CartItems.CartItem.Length)
            { //カートに何も変化が無かったらおそらく在庫切れ
                MessageBox.Show("アイテムの取得に失敗しました。（すでに買い物かご（ローカル）に入っているか、在庫がない可能性があります。）");
                return;
            }

            // The identifiers are taken from every accepted reply, so later requests use the
            // latest HMAC and CartId.
            this.PurchaseURL = cart.PurchaseURL;
            this.HMAC = cart.HMAC;
            this.CartID = cart.CartId;
            ArrayList cartItems = new ArrayList();
            // Walks the returned items from last to first, so the local list holds them in
            // reverse: returned A, B, C are stored as C, B, A.
            for (int i = cart.CartItems.CartItem.Length - 1; i >= 0; i--)
            {
                LocalCartItem localCartItem = new LocalCartItem();
                localCartItem.CartItemId = cart.CartItems.CartItem[i].CartItemId;
                localCartItem.Price = cart.CartItems.CartItem[i].Price.FormattedPrice;
                localCartItem.Title = cart.CartItems.CartItem[i].Title;
                cartItems.Add(localCartItem);
            }
            // The list is replaced rather than merged, so afterwards it matches the returned cart
            // exactly.
            this.cartItems = cartItems;
            this.totalPrice = cart.SubTotal.FormattedPrice;
        }


        /// <summary>
        /// 指定の CartItemId を持つ商品をカートから削除します
        /// </summary>
        /// <param name="cartItemId">カートから削除する商品の CartItemId</param>
        public void RemoveByCartItemId(string cartItemId)
        {
            // With an empty local list nothing is sent and nothing changes.
            if (!IsEmpty())
            {
                //CartModifyRequestItem
                com.amazon.webservices.CartModifyRequestItem cartModifyRequestItem = new com.amazon.webservices.CartModifyRequestItem();
                cartModifyRequestItem.CartItemId = cartItemId;
                // A quantity of 0 asks the service to drop the item from the cart.
                cartModifyRequestItem.Quantity = "0";

                //CartModifyRequest
                com.amazon.webservices.CartModifyRequest request = new com.amazon.webservices.CartModifyRequest();
                request.Items = new com.amazon.webservices.CartModifyRequestItem[] { cartModifyRequestItem };
                request.CartId = cartID;
                request.HMAC = hmac;

                //CartModify
                com.amazon.webservices.CartModify cartModify = new com.amazon.webservices.CartModify();
                cartModify.AssociateTag = Authentication.AssociateTag;
                cartModify.SubscriptionId = Authentication.AWSAccessKeyId;
                cartModify.Request = new com.amazon.webservices.CartModifyRequest[] {
                        request
                    };

                //Send
                BookshelfApplication.com.amazon.webservices.CartModifyResponse1 result =
                    client.CartModify(new BookshelfApplication.com.amazon.webservices.CartModifyRequest1(cartModify));
                // A reply without a subtotal is shown as the zero total used for an empty cart.
                if (result.CartModifyResponse.Cart[0].SubTotal != null)
                {

                    this.totalPrice = result.CartModifyResponse.Cart[0].SubTotal.FormattedPrice;
                }
                else
                {
                    this.totalPrice = "￥0";
                }

                //指定のCartItemIDを持つLocalCartItemを削除
                LocalCartItem tempItem = this.GetLocalCartItem(cartItemId);
                if (tempItem != null)
                    this.cartItems.Remove(tempItem);
            }
        }

        #region property
        //追加：XMLファイルへの保存・読み込みを使えるようにするため
        public string CartID { get => cartID; set => cartID = value; }
        /// <summary>
        /// These properties give the XML reader and writer direct access to the cart's identifiers
        /// and total.
        /// </summary>
        public string HMAC { get => hmac; set => hmac = value; }
        public string PurchaseURL { get => purchaseURL; set => purchaseURL = value; }
        public string TotalPrice { get => totalPrice; set => totalPrice = value; }
        #endregion
    }
}
