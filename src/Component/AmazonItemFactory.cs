/*
 * Builds AmazonItem objects from Amazon product API response XML by walking nested element names
 * under each Item node. Both public entry points find Item elements in Authentication.Namespace
 * and pass each one, with the user folder, to CreateFromXml. When a folder is given and a medium
 * image URL is present, the image is downloaded into the folder's image cache while parsing, and
 * its file name is stored on the item. So parsing a response can touch the network and the disk.
 */
using System.Xml;
using System.Collections;
using System.Windows.Forms;
using System.Xml.Schema;

using XmlProperty;
using WsLib.Forms;
using BookshelfApplication.Logic;
using BookshelfApplication.Data.Entity;
using BookshelfApplication.Logic.WebService;

namespace BookshelfApplication.Component
{
	public class AmazonItemFactory
	{
		/// <summary>
		/// Maps one Item node to an AmazonItem. Nested values come from chained GetNodeByTagName
		/// calls; for example, Availability is read by going from Offers to Offer to OfferListing
		/// and then to Availability.
		/// </summary>
		static AmazonItem CreateFromXml(XmlNode xmlNodeItem, UserFolder userFolder)
		{
			AmazonItem item = new AmazonItem();
			item.ASIN = XmlUtil.GetStringByTagName(xmlNodeItem, "ASIN");
			item.DetailPageURL = XmlUtil.GetStringByTagName(xmlNodeItem, "DetailPageURL");
			item.ISBN = XmlUtil.GetStringByTagName(XmlUtil.GetNodeByTagName(xmlNodeItem, "ItemAttributes"), "EAN");
			item.ProductName = XmlUtil.GetStringByTagName(XmlUtil.GetNodeByTagName(xmlNodeItem, "ItemAttributes"), "Title");
			item.ListPrice = XmlUtil.GetStringByTagName(XmlUtil.GetNodeByTagName(XmlUtil.GetNodeByTagName(xmlNodeItem, "ItemAttributes"), "ListPrice"), "FormattedPrice");
			item.OurPrice = XmlUtil.GetStringByTagName(XmlUtil.GetNodeByTagName(XmlUtil.GetNodeByTagName(xmlNodeItem, "OfferSummary"), "LowestNewPrice"), "FormattedPrice");
			item.UsedPrice = XmlUtil.GetStringByTagName(XmlUtil.GetNodeByTagName(XmlUtil.GetNodeByTagName(xmlNodeItem, "OfferSummary"), "LowestUsedPrice"), "FormattedPrice");
			item.Availability = XmlUtil.GetStringByTagName(XmlUtil.GetNodeByTagName(XmlUtil.GetNodeByTagName(XmlUtil.GetNodeByTagName(xmlNodeItem, "Offers"), "Offer"), "OfferListing"), "Availability");
			item.Point = XmlUtil.GetStringByTagName(XmlUtil.GetNodeByTagName(XmlUtil.GetNodeByTagName(XmlUtil.GetNodeByTagName(XmlUtil.GetNodeByTagName(xmlNodeItem, "Offers"), "Offer"), "LoyaltyPoints"), "TypicalRedemptionValue"), "FormattedPrice");
			// Authors, Artists and Directors each become a one-element array. That element is the
			// single value read for the tag, even when the value is null.
			item.Authors = new string[] {XmlUtil.GetStringByTagName(XmlUtil.GetNodeByTagName(xmlNodeItem, "ItemAttributes"), "Author")};
			item.Artists = new string[] {XmlUtil.GetStringByTagName(XmlUtil.GetNodeByTagName(xmlNodeItem, "ItemAttributes"), "Artist")};
			item.Directors = new string[] {XmlUtil.GetStringByTagName(XmlUtil.GetNodeByTagName(xmlNodeItem, "ItemAttributes"), "Director")};
			item.EsrbRating = XmlUtil.GetStringByTagName(XmlUtil.GetNodeByTagName(xmlNodeItem, "ItemAttributes"), "ESRBAgeRating");
			item.SalesRank = XmlUtil.GetStringByTagName(xmlNodeItem, "SalesRank");
			item.Description = "";			
			string dateRelease = XmlUtil.GetStringByTagName(XmlUtil.GetNodeByTagName(xmlNodeItem, "ItemAttributes"), "ReleaseDate");
			string datePublication = XmlUtil.GetStringByTagName(XmlUtil.GetNodeByTagName(xmlNodeItem, "ItemAttributes"), "PublicationDate");
			// ReleaseDate prefers the ReleaseDate tag and falls back to PublicationDate. When both
			// read as null, the property keeps whatever value AmazonItem starts with.
			if(dateRelease != null)
			{
				item.ReleaseDate = dateRelease;
			}
			else if(datePublication != null)
			{
				item.ReleaseDate = datePublication;
			}
			string manufacturer = XmlUtil.GetStringByTagName(XmlUtil.GetNodeByTagName(xmlNodeItem, "ItemAttributes"), "Manufacturer");
			string publisher = XmlUtil.GetStringByTagName(XmlUtil.GetNodeByTagName(xmlNodeItem, "ItemAttributes"), "Publisher");
			// Manufacturer uses the same fallback, taking Publisher when the Manufacturer tag
			// reads as null.
			if(manufacturer != null)
			{
				item.Manufacturer = manufacturer;
			}
			else if(publisher != null)
			{
				item.Manufacturer = publisher;
			}
			item.NumberOfPages = XmlUtil.GetStringByTagName(XmlUtil.GetNodeByTagName(xmlNodeItem, "ItemAttributes"), "NumberOfPages");
			item.CustomerReviewsHtml = XmlUtil.GetStringByTagName(XmlUtil.GetNodeByTagName(xmlNodeItem, "CustomerReviews"), "IFrameURL");
			item.ImageUrlSmall = XmlUtil.GetStringByTagName(XmlUtil.GetNodeByTagName(xmlNodeItem, "SmallImage"), "URL");
			item.ImageUrlMiddle = XmlUtil.GetStringByTagName(XmlUtil.GetNodeByTagName(xmlNodeItem, "MediumImage"), "URL");
			// The download runs only when there is both a medium image URL and a folder. ImageFile
			// is the last path segment of that URL, which is the same name DownloadImage saves the
			// file under.
			if(item.ImageUrlMiddle != null && userFolder != null)
			{
				ImageDownloader.DownloadImage(item.ImageUrlMiddle, userFolder);
				item.ImageFile = ImageDownloader.GetFilename(item.ImageUrlMiddle);
			}
			return item;
		}

		/// <summary>
		/// レスポンスXMLからAmazonItemにデシリアライズする
		/// </summary>
		public static AmazonItem CreateFromItemLookupResponse(XmlDocument xml, UserFolder userFolder)
		{
			// Only the first Item element is used; any other Item elements in the response are
			// ignored.
			return CreateFromXml(xml.GetElementsByTagName("Item", Authentication.Namespace).Item(0),
 userFolder);
		}

		/// <summary>
		/// Itemを配列で受け取れます。
		/// </summary>
		public static AmazonItem[] CreateFromItemSearchResponse(XmlDocument xml, UserFolder userFolder)
		{
			ArrayList itemList = new ArrayList();
			XmlNodeList itemNodes = xml.GetElementsByTagName("Item", Authentication.Namespace);
			for(int i = 0; i < itemNodes.Count; i++)
			{
				AmazonItem item = CreateFromXml(itemNodes[i], userFolder);
				itemList.Add(item);
			}
			// ToArray with the element type returns a typed AmazonItem[] in document order. A
			// response with no Item elements gives an empty array.
			return itemList.ToArray(typeof(AmazonItem)) as AmazonItem[];
		}
	}
}
