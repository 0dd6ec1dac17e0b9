/*
 * Mirrors a remote shopping cart locally: the first added item creates the cart, and later ones
 * are added to it using the cart id and HMAC kept from earlier responses. Every successful create
 * or add replaces the local item list, total, purchase URL, id and HMAC with what the response
 * reports. Removal sends a quantity of zero and drops the matching local entry, and clearing can
 * be done remotely or only locally. Whether the cart counts as empty is judged only from the local
 * item list, so that list decides between create and add.
 */
using System;
using System.Windows.Forms;
using System.Xml;
using System.Net;
using System.Collections;
using System.Collections.Generic;
using BookshelfApplication.Logic.WebService;
using BookshelfApplication.Component;
using BookshelfApplication.Data.Entity;

namespace BookshelfApplication.Logic.WebService
{
	public class LocalCartOperation
	{
        /// <summary>
        /// Turns each parameter dictionary into a signed request URL for the configured endpoint.
        /// </summary>
        private SignedRequestHelper helper = new SignedRequestHelper(Authentication.AWSAccessKeyId, Authentication.EndPoint);
        
        private string cartID = string.Empty;
		private ArrayList cartItems = new ArrayList();
		private string hmac = string.Empty;
		private string purchaseURL = string.Empty;
		/// <summary>
		/// Holds the formatted subtotal text from the last response, and is reset to a zero-yen
		/// string whenever the cart is known to be empty.
		/// </summary>
		private string totalPrice = "￥0";
        

		#region Constructor
		public LocalCartOperation()
		{
			
		}
		#endregion


		#region ACCESSOR
		public String CartID
		{
			get{return cartID;}
			set{cartID = value;}
		}
		public string HMAC
		{
			get{return hmac;}
			set{hmac = value;}
		}
		public string PurchaseURL
		{
			get{return purchaseURL;}
			set{purchaseURL = value;}
		}
		public string TotalPrice
		{
			get{return totalPrice;}
			set{totalPrice = value;}
		}
		#endregion


		#region PUBLIC
		public void Add(string asin)
		{
			// An empty local list starts a new remote cart, whose response then replaces any
			// earlier cart id and HMAC.
			if(IsEmpty())
			{
				internalCreate("ASIN", asin);
			}
			else
			{
				internalAdd("ASIN", asin);
			}
		}
		public void AddByListingID(string offerListingID)
		{
			if(IsEmpty())
			{
				internalCreate("OfferListingId", offerListingID);
			}
			else
			{
				internalAdd("OfferListingId", offerListingID);
			}
		}
		/// <summary>
		/// Appends without contacting the server; a non-empty list makes the next Add use CartAdd
		/// with the stored id and HMAC.
		/// </summary>
		public void AddLocalCartItem(LocalCartItem localCartItem)
		{
		    cartItems.Add(localCartItem);
		}
	    /// <summary>
	    /// Only resets local state; the remote cart is left as it is.
	    /// </summary>
	    public void ClearLocal()
		{
			PurchaseURL = string.Empty;
			HMAC = string.Empty;
			CartID = string.Empty;
			totalPrice = "￥0";
			cartItems.Clear();
		}
		public void ClearRemote()
		{
			IDictionary<String, String> paramsDictionary = new Dictionary<String, String>();
			paramsDictionary["Service"] = Authentication.Service;
			paramsDictionary["Version"] = Authentication.Version;
			paramsDictionary["Operation"] = "CartClear";
			paramsDictionary["AssociateTag"] = Authentication.AssociateTag;
			paramsDictionary["HMAC"] = HMAC;
			paramsDictionary["CartId"] = cartID;
			string url = helper.Sign(paramsDictionary);
            GetXml(url);
			// Local state is reset whatever the CartClear response says, since that response is
			// not inspected.
			ClearLocal();
		}
		public ListViewItem[] GetCartItems()
		{
			// The array has one slot per stored entry; an entry that is not a LocalCartItem makes
			// the cast yield null, the access throws and is caught, and its slot stays null.
			ListViewItem[] returnItems = new ListViewItem[cartItems.Count];
			for(int i=0; i<cartItems.Count; i++)
			{
				try{
					LocalCartItem target = cartItems[i] as LocalCartItem;
					ListViewItem returnItem = new ListViewItem(target.Title);
					returnItem.Tag = target;
					returnItems[i] = returnItem;
				}
				catch(Exception)
				{
				}
			}
			return returnItems;
		}
		private LocalCartItem GetLocalCartItem(string targetCartItem)
		{
			// Returns the first entry with an equal cart item id, or null when none matches.
			for(int i=0; i<cartItems.Count; i++)
			{
				LocalCartItem target = cartItems[i] as LocalCartItem;
				if(target != null)
				{
					if(target.CartItemId == targetCartItem)
					{
						return target;
					}
				}
			}
			return null;
		}
		#endregion

		#region PRIVATE
		/// <summary>
		/// Quantity is fixed at 1; an id type other than the two handled sends no item
		/// identifier.
		/// </summary>
		private void internalAdd(string idType, string id)
		{
			IDictionary<String, String> paramsDictionary = new Dictionary<String, String>();
			paramsDictionary["Service"] = Authentication.Service;
			paramsDictionary["Version"] = Authentication.Version;
			paramsDictionary["AssociateTag"] = Authentication.AssociateTag;
			paramsDictionary["Operation"] = "CartAdd";
			paramsDictionary["HMAC"] = hmac;
			paramsDictionary["CartId"] = cartID;
			paramsDictionary["Item.1.Quantity"] = "1";
			if(idType == "OfferListingId")
			{
				paramsDictionary["Item.1.OfferListingId"] = id;
			}
			else if(idType == "ASIN")
			{
				paramsDictionary["Item.1.ASIN"] = id;
			}
			
			string url = helper.Sign(paramsDictionary);
			XmlDocument xml = GetXml(url);

			// Uses the same registration as create, so the local list becomes the full cart the
			// server returns, not just the added item.
			RegisterCartItem(xml);
		}
		private void internalCreate(string idType, string id)
		{
			IDictionary<String, String> paramsDictionary = new Dictionary<String, String>();
			paramsDictionary["Service"] = Authentication.Service;
			paramsDictionary["Version"] = Authentication.Version;
			paramsDictionary["Operation"] = "CartCreate";
			paramsDictionary["AssociateTag"] = Authentication.AssociateTag;
			paramsDictionary["Item.1.Quantity"] = "1";
			if(idType == "OfferListingId")
			{
				paramsDictionary["Item.1.OfferListingId"] = id;
			}
			else if(idType == "ASIN")
			{
				paramsDictionary["Item.1.ASIN"] = id;
			}
			string url = helper.Sign(paramsDictionary);
			XmlDocument xml = GetXml(url);
			RegisterCartItem(xml);
		}
	    
        private bool IsEmpty()
		{
			if(cartItems.Count>0)
			{
				return false;
			}

			return true;
		}
		private void RegisterCartItem(XmlDocument xml)
		{
			//エラーの場合
		    if(IsError(xml))
		    {
		    	// On an error the message is shown and all local cart state stays as it was.
		    	MessageBox.Show("アイテムの取得に失敗しました。（すでに買い物かご（ローカル）に入っているか、在庫がない可能性があります。）");
		    	return;
		    }
		    
			//ローカルカートの更新
			PurchaseURL = xml.GetElementsByTagName("PurchaseURL", Authentication.Namespace).Item(0).InnerText;
			HMAC = xml.GetElementsByTagName("HMAC", Authentication.Namespace).Item(0).InnerText;
			CartID = xml.GetElementsByTagName("CartId", Authentication.Namespace).Item(0).InnerText;
			// Takes the FormattedPrice under SubTotal in the first Cart element.
			totalPrice = XmlUtil.GetStringByTagName(XmlUtil.GetNodeByTagName(xml.GetElementsByTagName("Cart", Authentication.Namespace).Item(0), "SubTotal"), "FormattedPrice");
			ArrayList newCartItems = new ArrayList();
			XmlNodeList cartItemNodes = xml.GetElementsByTagName("CartItem", Authentication.Namespace);
			if(cartItemNodes != null)
			{
				for(int i=0; i<cartItemNodes.Count; i++)
				{
					LocalCartItem item = new LocalCartItem();
					item.CartItemId = XmlUtil.GetStringByTagName(cartItemNodes.Item(i), "CartItemId");
					item.Price = XmlUtil.GetStringByTagName(XmlUtil.GetNodeByTagName(cartItemNodes.Item(i), "Price"), "FormattedPrice");
					item.Title = XmlUtil.GetStringByTagName(cartItemNodes.Item(i), "Title");
					newCartItems.Add(item);
				}
			}
			// The new list replaces the old one wholesale, so entries added with AddLocalCartItem
			// vanish unless the server lists them.
			cartItems = newCartItems;
		}

		public void RemoveByCartItemId(string cartItemId)
		{
			// With no local items nothing is sent, even if a remote cart id is still held.
			if(!IsEmpty())
			{
				IDictionary<String, String> paramsDictionary = new Dictionary<String, String>();
				paramsDictionary["Service"] = Authentication.Service;
				paramsDictionary["Version"] = Authentication.Version;
				paramsDictionary["Operation"] = "CartModify";
				paramsDictionary["AssociateTag"] = Authentication.AssociateTag;
				paramsDictionary["HMAC"] = HMAC;
				paramsDictionary["CartId"] = cartID;
				paramsDictionary["Item.1.CartItemId"] = cartItemId;
				// Quantity 0 asks the server to drop the line.
				paramsDictionary["Item.1.Quantity"] = "0";
				string url = helper.Sign(paramsDictionary);
				XmlDocument xml = this.GetXml(url);
				// The same "SubTotal" tag that RegisterCartItem reads.
				string price = XmlUtil.GetStringByTagName(xml.GetElementsByTagName("SubTotal", Authentication.Namespace).Item(0), "FormattedPrice");
				// A response without a subtotal is treated as an empty cart and resets the total
				// text.
				if(price != null )
				{
					totalPrice = price;
				}
				else
				{
					totalPrice = "￥0"; //カート内が空の場合
				}
				// The local entry is removed whether or not the server reported an error.
				LocalCartItem item = GetLocalCartItem(cartItemId);
				if(item != null)
				{
					cartItems.Remove(item);
				}
			}
		}
		#endregion


		#region UTILITY
		/// <summary>
		/// Any network or parse failure yields an empty document, which IsError counts as an error.
		/// </summary>
		private XmlDocument GetXml(String url)
		{
			//	input REQUEST structure
			XmlDocument response = new XmlDocument();
			response.XmlResolver = null;
			try
			{
				//	set initial request parameters
				WebRequest myWebRequest = WebRequest.Create(url);
				// The request times out after 10000 ms, which is 10 seconds.
				myWebRequest.Timeout = 10000;

				//	load response from ECS to response stream	
				using(System.IO.StreamReader myStreamReader = new System.IO.StreamReader(myWebRequest.GetResponse().GetResponseStream()))
				{
					//	get response from from response stream to string 	
					String strResponse = myStreamReader.ReadToEnd();
					
					//	close response string
					myStreamReader.Close();

					//	parse response to xml format
					response.LoadXml(strResponse);
				}
			}
			catch(Exception e) 
			{
				Console.WriteLine(e.Message );
			}
			return response;
		}
	
		/// <summary>
		/// Error elements in the service namespace count, and so does the empty document of a
		/// failed request.
		/// </summary>
		private bool IsError(XmlDocument xml)
		{
			XmlNodeList errorList = xml.GetElementsByTagName("Error", Authentication.Namespace);
			if(xml.DocumentElement == null || (errorList != null && errorList.Count>0))
			{
				return true;
			}
			return false;
		}
		#endregion
	}
}
