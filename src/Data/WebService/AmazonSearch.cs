/*
 * Builds signed lookup and search requests for the product web service, fetches each response as
 * XML and hands it to factories that turn it into items, offers or prices. Every public query
 * fills a fresh parameter dictionary, signs it through the shared helper, passes the resulting URL
 * to GetXml and then checks the reply for Error elements. Keyword-style searches share one private
 * Search method, which also records result and page counts in fields that can be read afterwards.
 * The Sort property, set beforehand, is sent with ISBN lookups and searches. An ASIN lookup that
 * errors falls back to an ISBN lookup with the same id.
 */
using System;
using System.Security.Principal;
using System.Security.Cryptography;
using System.Xml;
using System.Net;
using System.Collections;
using System.Collections.Generic;
using BookshelfApplication.Logic;
using BookshelfApplication.Logic.WebService;
using BookshelfApplication.Component;
using BookshelfApplication.Data.Entity;

namespace BookshelfApplication.Data.WebService
{
	/// <summary>
	/// 検索を行うクラスです
	/// </summary>
	public class AmazonSearch
	{
		#region 詳報フィールド
		//検索キーワード生成用文字列
		private static readonly string conditionRegular = "Accessories, Medium, Offers, Reviews, Tracks ";
		/// <summary>
		/// Response groups: the regular set backs lookups and searches, the price-update set backs
		/// GetPrice, and the full offer set backs the used listing query.
		/// </summary>
		private static readonly string conditionPriceUpdate = "OfferSummary, ItemAttributes";
		private static readonly string conditionOfferFull = "OfferFull";

		//検索結果の総件数
		private int totalItems;

		//全ての検索結果を取得するのに必要なページ数
		private int totalPages;

		//検索結果の並び順（SearchResult以外で有効になる）
		private string sort = string.Empty;

		/// <summary>
		/// Shared by all requests of this instance; Sign returns the URL that GetXml fetches.
		/// </summary>
		private SignedRequestHelper helper = new SignedRequestHelper(Authentication.AWSAccessKeyId, Authentication.EndPoint);
        #endregion

		#region Constructor
		public AmazonSearch()
		{
		}
		#endregion 

		#region PUBLIC
		/// <summary>
		/// ASIN検索。ASIN検索に失敗した場合、同じ条件でISBN検索を行います。
		/// </summary>
		/// <param name="asin"></param>
		/// <param name="userFolder"></param>
		/// <returns></returns>
		public AmazonItem AsinSearch(string asin, UserFolder userFolder)
		{
			IDictionary<String, String> paramsDictionary = new Dictionary<String, String>();
			paramsDictionary["Service"] = Authentication.Service;
			paramsDictionary["Version"] = Authentication.Version;
			paramsDictionary["Operation"] = "ItemLookup";
			paramsDictionary["IdType"] = "ASIN";
			paramsDictionary["ItemId"] = asin;
			paramsDictionary["ResponseGroup"] = conditionRegular;
			paramsDictionary["AssociateTag"] = Authentication.AssociateTag;
			paramsDictionary["MerchantId"] = "All";

			string url = helper.Sign(paramsDictionary);
			XmlDocument xml = this.GetXml(url);
			
            //エラーチェック
			if(this.IsError(xml))
			{
				// Any Error element in the ASIN reply sends the same id through an ISBN lookup
				// restricted to the Books index, and the result of that lookup is returned as is.
				return IsbnSearch(asin, userFolder);
			}
			return AmazonItemFactory.CreateFromItemLookupResponse(xml, userFolder);
		}
		
		/// <summary>
		/// ISBN検索。ISBN検索に失敗した場合AmazonItemは返しません。
		/// </summary>
		/// <param name="isbn"></param>
		/// <param name="userFolder"></param>
		/// <returns></returns>
		private AmazonItem IsbnSearch(string isbn, UserFolder userFolder) 
		{
			// Returned unchanged when the ISBN reply has an Error element, so callers get this
			// item rather than null.
			AmazonItem ami = new NullAmazonItem();
			IDictionary<String, String> paramsDictionary = new Dictionary<String, String>();
			paramsDictionary["Service"] = Authentication.Service;
			paramsDictionary["Version"] = Authentication.Version;
			paramsDictionary["Operation"] = "ItemLookup";
			paramsDictionary["IdType"] = "ISBN";
			paramsDictionary["SearchIndex"] = "Books";
			paramsDictionary["ItemId"] = isbn;
			paramsDictionary["ResponseGroup"] = conditionRegular;
			paramsDictionary["AssociateTag"] = Authentication.AssociateTag;
			paramsDictionary["MerchantId"] = "All";
			paramsDictionary["Sort"] = sort;

			string url = helper.Sign(paramsDictionary);
			XmlDocument xml = GetXml(url);
			
            //エラーチェック
			if(IsError(xml))
			{
				return ami;
			}
			return AmazonItemFactory.CreateFromItemLookupResponse(xml, userFolder);
		}
		/// <summary>
		/// 役者による検索
		/// </summary>
		/// <param name="actor"></param>
		/// <param name="category"></param>
		/// <returns></returns>
		public AmazonItem[] ActorSearch(string actor, string category, int page, UserFolder userFolder)
		{
		    // Every named search passes the page number as text to Search, along with the
		    // parameter name for its field, such as Actor.
		    return Search("Actor", actor, category, userFolder, page.ToString());
		}
		/// <summary>
		/// アーティストによる検索
		/// </summary>
		/// <param name="artist"></param>
		/// <param name="category"></param>
		/// <returns></returns>
		public AmazonItem[] ArtistSearch(string artist, string category, int page, UserFolder userFolder)
		{
		    return Search("Artist", artist, category, userFolder, page.ToString());
		}
		/// <summary>
		/// 著者による検索
		/// </summary>
		/// <param name="author"></param>
		/// <param name="category"></param>
		/// <returns></returns>
		public AmazonItem[] AuthorSearch(string author, string category, int page, UserFolder userFolder)
		{
		    return Search("Author", author, category, userFolder, page.ToString());
		}
		/// <summary>
		/// 監督による検索
		/// </summary>
		/// <param name="director"></param>
		/// <param name="category"></param>
		/// <returns></returns>
		public AmazonItem[] DirectorSearch(string director, string category, int page, UserFolder userFolder)
		{
		    return Search("Director", director, category, userFolder, page.ToString());
		}
		/// <summary>
		/// キーワード検索
		/// </summary>
		/// <param name="keyword"></param>
		/// <param name="category"></param>
		/// <returns></returns>
		public AmazonItem[] KeywordSearch(string keyword, string category, int page, UserFolder userFolder)
		{
		    return Search("Keywords", keyword, category, userFolder, page.ToString());
		}
		/// <summary>
		/// タイトル検索
		/// </summary>
		/// <param name="title"></param>
		/// <param name="category"></param>
		/// <returns></returns>
		public AmazonItem[] TitleSearch(string title, string category, int page, UserFolder userFolder)
		{
		    return Search("Title", title, category, userFolder, page.ToString());
		}
        /// <summary>
        /// 中古品の出品リストを取得する
        /// </summary>
        /// <param name="asin"></param>
        public AmazonOffer[] UsedListSearch(string asin)
        {
            // Offers accumulate in page order, first page first.
            ArrayList amazonOffers = new ArrayList();
            IDictionary<String, String> paramsDictionary = new Dictionary<String, String>();
            paramsDictionary["Service"] = Authentication.Service;
            paramsDictionary["Version"] = Authentication.Version;
            paramsDictionary["Operation"] = "ItemLookup";
            paramsDictionary["IdType"] = "ASIN";
            paramsDictionary["ItemId"] = asin;
            paramsDictionary["ResponseGroup"] = conditionOfferFull;
            paramsDictionary["AssociateTag"] = Authentication.AssociateTag;
            paramsDictionary["Condition"] = "All";
            // Page numbers go in this parameter; the loop below overwrites it for pages 2 onward
            // while every other parameter stays the same.
            paramsDictionary["TagPage"] = "1";

            string url = helper.Sign(paramsDictionary);
            XmlDocument xml = this.GetXml(url);
            //1ページ目を取得
            amazonOffers.AddRange(AmazonOfferFactory.CreateFromXml(xml));

            //2ページ目以降を取得
            int totalOfferPages = 0;
            try
            {
                // A missing TotalOfferPages element makes Item(0) null and the access throw, and a
                // non-numeric value makes the conversion throw; either way the count stays 0 and
                // only the first page is returned.
                totalOfferPages = Convert.ToInt32(xml.GetElementsByTagName("TotalOfferPages", Authentication.Namespace).Item(0).InnerText);
                // At most 10 pages are fetched: with 25 reported pages the loop requests pages 2
                // through 10, making 10 requests in all.
                if (totalOfferPages > 10)
                {
                    totalOfferPages = 10;
                }
            }
            catch (Exception e)
            {
                Console.WriteLine(e.StackTrace);
            }

            for (int i = 2; i <= totalOfferPages; i++)
            {
                paramsDictionary["TagPage"] = Convert.ToString(i);

                url = helper.Sign(paramsDictionary);
                xml = GetXml(url);
                amazonOffers.AddRange(AmazonOfferFactory.CreateFromXml(xml));
            }

            // The untyped list is converted into a typed AmazonOffer array.
            return amazonOffers.ToArray(typeof(AmazonOffer)) as AmazonOffer[];
        }
	    public Component.UpdatedPrice GetPrice(string asin)
		{
			IDictionary<String, String> paramsDictionary = new Dictionary<String, String>();
			paramsDictionary["Service"] = Authentication.Service;
			paramsDictionary["Version"] = Authentication.Version;
			paramsDictionary["Operation"] = "ItemLookup";
			paramsDictionary["ItemId"] = asin;
			paramsDictionary["ResponseGroup"] = conditionPriceUpdate;
			paramsDictionary["AssociateTag"] = Authentication.AssociateTag;
			paramsDictionary["MerchantId"] = "All";

			string url = helper.Sign(paramsDictionary);
			XmlDocument xml = GetXml(url);
			// Returns null on an Error element rather than an empty price object.
			if(IsError(xml))
			{
				return null;
			}
			return UpdatedPriceFactory.CreateFromXml(xml);
		}
		#endregion


		#region PROPERTY
		/// <summary>
		/// Sent as the Sort parameter by ISBN lookups and searches; the empty default is sent as
		/// is.
		/// </summary>
		public string Sort
		{
			get{return sort;}
			set{sort = value;}
		}
		/// <summary>
		/// Both counts are written only by Search, and only when the reply carries the element, so
		/// a reply without it leaves the value from an earlier search.
		/// </summary>
		public int TotalItems
		{
			get{return totalItems;}
		}
		public int TotalPages
		{
			get{return totalPages;}
		}
		#endregion

		#region 詳報メソッド
		private AmazonItem[] Search(string searchKey, string keyword, string category, UserFolder userFolder, string page)
		{
			IDictionary<String, String> paramsDictionary = new Dictionary<String, String>();
			paramsDictionary["Service"] = Authentication.Service;
			paramsDictionary["Version"] = Authentication.Version;
			paramsDictionary["Operation"] = "ItemSearch";
			paramsDictionary["SearchIndex"] = category;
			paramsDictionary["ResponseGroup"] = conditionRegular;
			paramsDictionary["AssociateTag"] = Authentication.AssociateTag;
			paramsDictionary["MerchantId"] = "All";
			paramsDictionary["ItemPage"] = page;
			paramsDictionary["Sort"] = sort;
			// The field parameter is added last, keyed by its name: for example Author=keyword,
			// with ItemPage=2 for the second page.
			paramsDictionary[searchKey] = keyword;

			string url = helper.Sign(paramsDictionary);
			XmlDocument xml = this.GetXml(url);
			//エラーの場合は空を返す
			if(IsError(xml))
			{
				// An error reply yields an empty array and leaves the total counts unchanged.
				return new ArrayList().ToArray(typeof(AmazonItem)) as AmazonItem[];

			}
			XmlNode totalPagesNode = xml.GetElementsByTagName("TotalPages", Authentication.Namespace).Item(0);
			if(totalPagesNode != null)
			{
				// For a reply with TotalPages 4 and TotalResults 37, TotalPages then reads 4 and
				// TotalItems reads 37.
				totalPages = Convert.ToInt32(totalPagesNode.InnerText);
			}
			XmlNode totalItemsNode = xml.GetElementsByTagName("TotalResults", Authentication.Namespace).Item(0);
			if(totalItemsNode != null)
			{
				totalItems = Convert.ToInt32(totalItemsNode.InnerText);
			}
			return AmazonItemFactory.CreateFromItemSearchResponse(xml, userFolder);
		}

		private XmlDocument GetXml(String url)
		{
			//	input REQUEST structure
			XmlDocument response = new XmlDocument();
			// A null resolver keeps the parser from fetching external DTDs or entities referenced
			// by the reply.
			response.XmlResolver = null;
			try
			{
				//	set initial request parameters
				WebRequest myWebRequest = WebRequest.Create(url);
				// Requests give up after 10000 ms, which is 10 seconds.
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
				// Any network or parse failure is only written to the console, and the empty
				// document is returned.
				Console.WriteLine(e.Message );
			}
			return response;
		}
	
		private bool IsError(XmlDocument xml)
		{
			// Only Error elements in the service namespace count.
			XmlNodeList errorList = xml.GetElementsByTagName("Error", Authentication.Namespace);
			if(errorList != null && errorList.Count>0)
			{
				return true;
			}
			return false;
		}
		#endregion
	}
}
