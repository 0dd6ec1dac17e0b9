/*
 * Builds an UpdatedPrice from a web-service XML response: it takes the first Item element in
 * Authentication.Namespace and reads the list price, lowest new price and lowest used price as
 * formatted text through chained XmlUtil lookups.
 */
using System.Xml;
using BookshelfApplication.Data.Entity;

namespace BookshelfApplication.Component
{
	/// <summary>
	/// UpdatedPriceFactory の概要の説明です。
	/// </summary>
	public class UpdatedPriceFactory
	{
		public static UpdatedPrice CreateFromXml( XmlDocument xml )
		{
			// Item(0) returns null when the document has no Item element; XmlUtil passes that null
			// through, so all three prices come out null.
			XmlNode row = xml.GetElementsByTagName( "Item", BookshelfApplication.Logic.WebService.Authentication.Namespace ).Item( 0 );

			string listPrice = XmlUtil.GetStringByTagName( XmlUtil.GetNodeByTagName( XmlUtil.GetNodeByTagName( row, "ItemAttributes" ), "ListPrice" ), "FormattedPrice");
			// ourPrice is taken from LowestNewPrice under OfferSummary, not from ItemAttributes.
			string ourPrice  = XmlUtil.GetStringByTagName( XmlUtil.GetNodeByTagName( XmlUtil.GetNodeByTagName( row, "OfferSummary" ), "LowestNewPrice" ), "FormattedPrice");
			string usedPrice = XmlUtil.GetStringByTagName( XmlUtil.GetNodeByTagName( XmlUtil.GetNodeByTagName( row, "OfferSummary" ), "LowestUsedPrice" ), "FormattedPrice");

			return new UpdatedPrice( listPrice, ourPrice, usedPrice );
		}
    }
}
