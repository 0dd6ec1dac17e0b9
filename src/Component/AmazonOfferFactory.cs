/*
 * Turns a web-service XML response into an array of AmazonOffer objects, one per Offer element in
 * the Authentication.Namespace namespace. Each field is read by chaining XmlUtil lookups down
 * through direct child elements. Those lookups return null for a null parent or a missing child,
 * so an absent element gives a null field instead of an exception.
 */
using System.Collections;
using System.Xml;
using BookshelfApplication.Data.Entity;
using BookshelfApplication.Logic.WebService;

namespace BookshelfApplication.Component
{
	/// <summary>
	/// AmazonOfferFactory の概要の説明です。
	/// </summary>
	public class AmazonOfferFactory
	{
		public static AmazonOffer[] CreateFromXml( XmlDocument xml )
		{
			ArrayList offers = new ArrayList();

			// GetElementsByTagName searches all descendants, so Offer elements at any depth are
			// collected in document order; when none are found the result is an empty array.
			XmlNodeList nodes = xml.GetElementsByTagName( "Offer", Authentication.Namespace );
			for ( int i = 0; i < nodes.Count; i++ )
			{
				AmazonOffer offer = new AmazonOffer();

				offer.ProductName = XmlUtil.GetStringByTagName( XmlUtil.GetNodeByTagName( nodes[i], "ItemAttributes" ), "Title" );
				// Price follows OfferListing, then Price, then FormattedPrice; a gap at any of
				// these levels leaves Price null.
				offer.Price       = XmlUtil.GetStringByTagName( XmlUtil.GetNodeByTagName( XmlUtil.GetNodeByTagName( nodes[i], "OfferListing" ), "Price" ), "FormattedPrice" );
				offer.Merchant    = XmlUtil.GetStringByTagName( XmlUtil.GetNodeByTagName( nodes[i], "Merchant" ), "Name" );
				offer.Condition   = XmlUtil.GetStringByTagName( XmlUtil.GetNodeByTagName( nodes[i], "OfferAttributes" ), "Condition" );
				offer.ListingID   = XmlUtil.GetStringByTagName( XmlUtil.GetNodeByTagName( nodes[i], "OfferListing" ), "OfferListingId" );

				offers.Add( offer );
			}

			// ToArray with the element type turns the untyped list into a typed AmazonOffer[].
			return (AmazonOffer[])offers.ToArray( typeof( AmazonOffer ) );
		}
	}
}
