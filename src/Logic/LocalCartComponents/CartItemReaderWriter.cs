/*
 * Saves a LocalCart to an XML file and rebuilds one from it. Write emits a CartItems root holding
 * PurchaseURL, HMAC, CartID and TotalPrice, then one CartItem element per list entry with Title,
 * CartItemId and Price children. Read scans the file node by node, copying each known element's
 * text into the cart or into the item opened by the latest CartItem start tag, and hands that item
 * to the cart at the CartItem end tag. Neither method sends a cart request, so a restored cart
 * keeps using the saved CartID and HMAC.
 */
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Xml;

namespace BookshelfApplication.Logic.LocalCartComponents
{
    /// <summary>
    /// LocalCart のXMLファイルへの読み書きを行う
    /// </summary>
    public class CartItemReaderWriter
    {
        /// <summary>
        /// XMLファイルからLocalCartにコピーします
        /// </summary>
        /// <param name="filePath">XMLファイル名</param>
        /// <returns>買い物かごの状態</returns>
        public LocalCart Read(string filePath)
        {
            // The cart starts from its constructor defaults, so a field missing from the file
            // keeps its default, such as the zero subtotal.
            LocalCart localCart = new LocalCart();
            LocalCartItem localCartItem = null;
            XmlTextReader tr = null;
            try
            {
                tr = new XmlTextReader(filePath);
                // DTDs are ignored and the resolver is cleared, so the file cannot pull in
                // external entities or other documents while it is read.
                tr.DtdProcessing = DtdProcessing.Ignore;
                tr.XmlResolver = null;
                while (tr.Read())
                {
                    if (tr.NodeType == XmlNodeType.Element)
                    {
                        // Element names are matched wherever they occur in the file, not only
                        // directly under CartItems, and any other element is passed over.
                        if (tr.LocalName.Equals("PurchaseURL"))
                        {
                            localCart.PurchaseURL = tr.ReadString();
                        }
                        else if (tr.LocalName.Equals("HMAC"))
                        {
                            localCart.HMAC = tr.ReadString();
                        }
                        else if (tr.LocalName.Equals("CartID"))
                        {
                            localCart.CartID = tr.ReadString();
                        }
                        else if (tr.LocalName.Equals("TotalPrice"))
                        {
                            localCart.TotalPrice = tr.ReadString();
                        }
                        else if (tr.LocalName.Equals("CartItem"))
                        {
                            // Each CartItem start tag begins a fresh item; the Title, CartItemId
                            // and Price elements after it are set on that item.
                            localCartItem = new LocalCartItem();
                        }
                        else if (tr.LocalName.Equals("Title"))
                        {
                            localCartItem.Title = tr.ReadString();
                        }
                        else if (tr.LocalName.Equals("CartItemId"))
                        {
                            localCartItem.CartItemId = tr.ReadString();
                        }
                        else if (tr.LocalName.Equals("Price"))
                        {
                            localCartItem.Price = tr.ReadString();
                        }
                    }
                    //要素の終わりなら
                    if (tr.NodeType == XmlNodeType.EndElement)
                    {
                        // The item is added only at its end tag, once all of its child values have
                        // been read, and AddLocalCartItem stores it without calling the service.
                        if (tr.LocalName.Equals("CartItem"))
                            localCart.AddLocalCartItem(localCartItem);
                    }
                }
            }
            finally
            {
                // The reader is closed even when parsing throws; the exception still reaches the
                // caller.
                if (tr != null)
                    tr.Close();
            }

            return localCart;
        }

        /// <summary>
        ///LocalCartの状態をXMLファイルとして保存します
        /// </summary>
        /// <param name="filePath">XMLファイル名</param>
        /// <param name="localCart">保存する買い物かご</param>
        public void Write(string filePath, LocalCart localCart)
        {
            // Missing folders on the path are created first so the writer can open the file.
            if (!Directory.Exists(Path.GetDirectoryName(filePath)))
            {
                Directory.CreateDirectory(Path.GetDirectoryName(filePath));
            }

            XmlTextWriter writer = null;

            //各要素を子要素として持つCartItem要素
            //CartItem
            //  Title
            //  CartItemId
            //  Price

            //XMLで保存
            try
            {
                writer = new XmlTextWriter(filePath, Encoding.UTF8);
                //整形して書き出し
                writer.Formatting = Formatting.Indented;
                // Passing true marks the XML declaration as standalone.
                writer.WriteStartDocument(true);
                //CartItemsタグ
                writer.WriteStartElement("CartItems");
                writer.WriteElementString("PurchaseURL", localCart.PurchaseURL);
                writer.WriteElementString("HMAC", localCart.HMAC);
                writer.WriteElementString("CartID", localCart.CartID);
                writer.WriteElementString("TotalPrice", localCart.TotalPrice);
                //カート内の各商品を書き出し
                foreach (ListViewItem item in localCart.GetCartItems())
                {
                    writer.WriteStartElement("CartItem");
                    // An entry whose Tag is not a LocalCartItem is still written, as a CartItem
                    // element with no children.
                    LocalCartItem cartItem = item.Tag as LocalCartItem;
                    if (cartItem != null)
                    {
                        writer.WriteElementString("Title", cartItem.Title);
                        writer.WriteElementString("CartItemId", cartItem.CartItemId);
                        writer.WriteElementString("Price", cartItem.Price);
                    }
                    writer.WriteEndElement();
                }


                writer.WriteEndElement();
                writer.WriteEndDocument();
                writer.Flush();
            }
            finally
            {
                // Closing in finally releases the file even when a write fails partway.
                if (writer != null)
                    writer.Close();
            }
        }

    }
}
