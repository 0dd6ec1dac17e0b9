/*
 * Holds one marketplace listing for an item as plain strings, and shows the product name as its
 * display text.
 */
namespace BookshelfApplication.Data.Entity
{
	/// <summary>
	/// アイテムの出品情報を保持するエンティティクラス
	/// </summary>
	public class AmazonOffer
	{
		/// <summary>
		/// Price is held as a string, so any ordering or summing needs a parse elsewhere.
		/// </summary>
		private string price;
		private string productName;
		private string merchant;
		private string listingId;
		private string condition;

		public override string ToString()
		{
			return ProductName;
		}

		public string Price
		{
			get{return price;}
			set{price = value;}
		}
		public string ProductName
		{
			get{return productName;}
			set{productName = value;}
		}
		public string Merchant
		{
			get{return merchant;}
			set{merchant = value;}
		}
		public string ListingID
		{
			get{return listingId;}
			set{listingId = value;}
		}
		public string Condition
		{
			get{return condition;}
			set{condition = value;}
		}
	}
}
