/*
 * Holds one line of the remote cart as strings: its cart item id, the formatted price and the
 * title, which is also its display text.
 */
namespace BookshelfApplication.Data.Entity
{
	/// <summary>
	/// カートに入っているアイテム情報を保持したクラスです
	/// </summary>
	public class LocalCartItem
	{
		private string cartItemId;
		private string price;
		private string title;

		public override string ToString()
		{
			return Title;
		}

		public string CartItemId
		{
			get{return cartItemId;}
			set{cartItemId = value;}
		}
		public string Price
		{
			get{return price;}
			set{price = value;}
		}
		public string Title
		{
			get{return title;}
			set{title = value;}
		}
	}
}
