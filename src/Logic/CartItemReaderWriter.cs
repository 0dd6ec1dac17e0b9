/*
 * Saves a local cart to an XML file and loads it back. Write emits a CartItems root holding
 * PurchaseURL, HMAC, CartID and TotalPrice, then one CartItem element per cart entry with Title,
 * CartItemId and Price. Read walks the file forward, sets cart fields by element name, and builds
 * one item between each CartItem start tag and end tag. The two methods must agree on element
 * names, since Read matches a name wherever it occurs rather than by position. Both close their
 * reader or writer in finally and let exceptions reach the caller.
 */
using System;
using System.Collections;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using BookshelfApplication.Data.Entity;
using BookshelfApplication.Logic.WebService;
using WsLib.Log;
using WsLib.Forms;

namespace BookshelfApplication.Logic
{
    public class CartItemReaderWriter
    {
        /// <summary>
        /// Title, CartItemId and Price set fields on the item created at the latest CartItem start,
        /// so they are expected only inside a CartItem element. A file with no CartItem elements
        /// yields a cart with no items.
        /// </summary>
        public LocalCartOperation Read(string filePath)
        {
            LocalCartOperation cart = new LocalCartOperation();

            LocalCartItem cartItem = null;
            XmlTextReader reader = null;
            
            try
            {
                // ドキュメントの開始
                reader = new XmlTextReader(filePath);
                // With no resolver, external resources the document refers to, such as a DTD, are
                // not fetched.
                reader.XmlResolver = null;

                while (reader.Read())
                {
                    switch (reader.NodeType)
                    {
                        case XmlNodeType.Element:

                            if(reader.LocalName.Equals("PurchaseURL"))
                            {
                                // ReadString returns the element's text and leaves the reader on
                                // its end tag, which the next Read moves past.
                                cart.PurchaseURL = reader.ReadString();
                            }
                            else if (reader.LocalName.Equals("HMAC"))
                            {
                                cart.HMAC = reader.ReadString();
                            }
                            else if (reader.LocalName.Equals("CartID"))
                            {
                                cart.CartID = reader.ReadString();
                            }
                            else if (reader.LocalName.Equals("TotalPrice"))
                            {
                                cart.TotalPrice = reader.ReadString();
                            }
                            else if (reader.LocalName.Equals("CartItem"))
                            {
                                cartItem = new LocalCartItem();
                            }
                            else if (reader.LocalName.Equals("Title"))
                            {
                                cartItem.Title = reader.ReadString();
                            }
                            else if (reader.LocalName.Equals("CartItemId"))
                            {
                                cartItem.CartItemId = reader.ReadString();
                            }
                            else if (reader.LocalName.Equals("Price"))
                            {
                                cartItem.Price = reader.ReadString();
                            }

                            break;

                        case XmlNodeType.EndElement:

                            // An empty CartItem produces no EndElement node, so its item is never
                            // added. Write produces one as a self-closing tag when a row's Tag is
                            // not a LocalCartItem.
                            if (reader.LocalName.Equals("CartItem"))
                            {
                                cart.AddLocalCartItem(cartItem);
                            }

                            break;
                    }
                }
            }
            finally
            {
                if (reader != null)
                {
                    reader.Close();
                }
            }

            return cart;
        }

        public void Write(string filePath, LocalCartOperation localCart)
        {
            // Path.GetDirectoryName gives the folder part, so a missing folder chain is created
            // before the file is opened; an existing file is overwritten.
            if(!Directory.Exists(Path.GetDirectoryName(filePath)))
            {
                Directory.CreateDirectory(Path.GetDirectoryName(filePath));
            }

            XmlTextWriter writer = null;
            
            try
            {
                // ドキュメントの開始
                writer = new XmlTextWriter(filePath, Encoding.UTF8);
                writer.Formatting = Formatting.Indented;
                // The declaration is written with standalone set to yes.
                writer.WriteStartDocument(true);
                        
                writer.WriteStartElement("CartItems");

                writer.WriteElementString("PurchaseURL", localCart.PurchaseURL);
                writer.WriteElementString("HMAC", localCart.HMAC);
                writer.WriteElementString("CartID", localCart.CartID);
                writer.WriteElementString("TotalPrice", localCart.TotalPrice);

                // The cart's entries come back as ListView rows; the foreach casts each one to
                // ListViewItem, and the entry's data lives in its Tag.
                foreach (ListViewItem item in localCart.GetCartItems())
                {
                    writer.WriteStartElement("CartItem");
                    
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
                if (writer != null)
                {
                    writer.Close();
                }
            }
        }
    }
}
