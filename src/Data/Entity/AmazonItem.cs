/*
 * Represents one catalogue item and stores it as a small XML file of its own, named by
 * GetFileName. Write puts each field in a child element of an AmazonItem root, writes authors,
 * artists and directors as repeated elements, and nests reviews under CustomerReviews. Read
 * streams such a file back. It matches elements by local name and collects repeated ones in
 * per-instance ArrayList buffers, which become arrays once the document ends. Load copies another
 * instance's fields into this one, and the Text properties join the name arrays for display.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Text;
using System.Xml;
using BookshelfApplication.Component;
using BookshelfApplication.Logic;

namespace BookshelfApplication.Data.Entity
{
    /// <summary>
    /// AmazonItem の概要の説明です。
    /// </summary>
    public class AmazonItem
    {
        /// <summary>
        /// The image URLs start empty instead of null. Write stores them as they are, and Read
        /// replaces them only when it finds the matching element.
        /// </summary>
        string imageUrlMiddle = "";
        string imageUrlSmall = "";
        /// <summary>
        /// Both timestamps default to the moment of construction; Read keeps that value when the
        /// stored text is missing or cannot be parsed.
        /// </summary>
        DateTime lastPriceUpdate = DateTime.Now;
        DateTime lastUpdate = DateTime.Now;
        /// <summary>
        /// The read buffers belong to the instance and are reused: Read clears them first and turns
        /// them into the public arrays only after the whole file has been scanned.
        /// </summary>
        ArrayList readBufferArtists = new ArrayList();
        ArrayList readBufferAuthors = new ArrayList();
        ArrayList readBufferDirectors = new ArrayList();
        ArrayList readBufferReviews = new ArrayList();
     
        private string[] artists;
        private string asin;
        private string[] authors;
        private string availability;
        private CustomerReviews customerReviews;
        private string customerReviewsHtml;
        private string description;
        private string[] directors;
        private string esrbRating;
        private string imageFile;
        private string isbn;
        private string listPrice;
        private string manufacturer;
        private string ourPrice;
        private string point;
        private string productName;
        private string releaseDate;
        private string salesRank;
		private string numberOfPages;
		private string usedPrice;
		private string detailPageURL;
		private string memo;
		private int personalRank;
		/// <summary>
		/// Stays -1 until it is set or read back; Write stores it with ToString and Read parses it
		/// with Convert.ToInt32.
		/// </summary>
		private int purchaseStatus = -1;
		/// <summary>
		/// finishDate and storedLocation start as empty strings; Write calls ToString on both.
		/// </summary>
		private string finishDate = "";
		private string storedLocation = "";
		
		public AmazonItem()
        {
        }

        /// <summary>
        /// Returns ASIN plus .xml, e.g. ASIN ABC gives ABC.xml; a null ASIN concatenates as empty
        /// and gives .xml.
        /// </summary>
        public string GetFileName()
        {
            return ASIN + ".xml";
        }

        /// <summary>
        /// Asks ImageDownloader to download from ImageUrlMiddle into the user folder, then loads
        /// the image named by imageFile from that same folder.
        /// </summary>
        public Image GetImage( UserFolder userFolder )
        {
            // イメージデータのダウンロード
            ImageDownloader.DownloadImage( ImageUrlMiddle, userFolder );

            return ImageDownloader.GetImage( imageFile, userFolder );
        }

        /// <summary>
        /// Repeats one star character per rating point, so 3 gives three stars, and 0 or a negative
        /// value gives an empty string.
        /// </summary>
        private string GetTextStars( int rating )
        {
            StringBuilder sb = new StringBuilder();

            for ( int i = 0; i < rating; i++ )
            {
                sb.Append( "★" );
            }

            return sb.ToString();
        }

        /// <summary>
        /// Copies field values from item into this instance. Arrays and the CustomerReviews object
        /// are copied as references, so both instances share them afterwards. point,
        /// customerReviewsHtml, personalRank and esrbRating are not assigned here and keep this
        /// instance's values.
        /// </summary>
        public void Load( AmazonItem item )
        {
            artists = item.artists;
            asin = item.asin;
            isbn = item.isbn;
            authors = item.authors;
            description = item.description;
            directors = item.directors;
            esrbRating = item.esrbRating;
            lastPriceUpdate = item.lastPriceUpdate;
            lastUpdate = item.lastUpdate;
            listPrice = item.listPrice;
            manufacturer = item.manufacturer;
            memo = item.memo;
            ourPrice = item.ourPrice;
            productName = item.productName;
            releaseDate = item.releaseDate;
            customerReviews = item.customerReviews;
            usedPrice = item.usedPrice;
            salesRank = item.salesRank;
            availability = item.availability;
            numberOfPages = item.numberOfPages;
            imageFile = item.imageFile;
            imageUrlMiddle = item.imageUrlMiddle;
            imageUrlSmall = item.imageUrlSmall;
            storedLocation = item.storedLocation;
            finishDate = item.finishDate;
            purchaseStatus = item.purchaseStatus;
            detailPageURL = item.detailPageURL;
        }

        /// <summary>
        /// Fills this instance from the XML file at filePath. Only fields whose elements appear in
        /// the file are assigned, so the rest keep their current values. There are two exceptions:
        /// customerReviews is replaced with a new object before parsing, and the three name arrays
        /// are rebuilt, becoming empty arrays when no matching elements exist.
        /// </summary>
        public void Read( string filePath )
        {
            XmlTextReader xtr = null;

            try
            {
                // Clearing the buffers first keeps names from an earlier Read of this instance out
                // of the new arrays.
                readBufferAuthors.Clear();
                readBufferArtists.Clear();
                readBufferDirectors.Clear();
                readBufferReviews.Clear();

                xtr = new XmlTextReader( filePath );
                // With no resolver, references to external resources such as a DTD are not fetched
                // while parsing.
                xtr.XmlResolver = null;

                // コンストラクタで作成→Readの呼び出し順で実行されるようだ…orz
                customerReviews = new CustomerReviews();
                // tempReview starts as a blank placeholder. Each CustomerReview start tag replaces
                // it with a new Review, and the matching end tag appends it to readBufferReviews.
                Review tempReview = new Review();
                tempReview.Date = String.Empty;
                tempReview.Summary = String.Empty;
                tempReview.Rating = String.Empty;
                tempReview.Content = String.Empty;

                // Start tags are dispatched on LocalName, so any namespace prefix is ignored. ASIN
                // is tested on its own before the else-if chain, which covers every other element.
                // A listed element with empty text sets its field to an empty string. LastUpdate,
                // LastPriceUpdate and PersonalRank swallow parse failures and keep their previous
                // value, but a non-numeric PurchaseStatus lets Convert.ToInt32 throw out of Read.
                while ( xtr.Read() )
                {
                    // 開始タグ要素（要素の入れ子を含む）
                    if ( xtr.NodeType == XmlNodeType.Element )
                    {
                        if ( xtr.LocalName.Equals( "ASIN" ) ) { asin = xtr.ReadString(); }

                        if ( xtr.LocalName.Equals( "ISBN" ) )
                        {
                            isbn = xtr.ReadString();
                        }
                        else if ( xtr.LocalName.Equals( "Author" ) )
                        {
                            readBufferAuthors.Add( xtr.ReadString() );
                        }
                        else if ( xtr.LocalName.Equals( "Artist" ) )
                        {
                            readBufferArtists.Add( xtr.ReadString() );
                        }
                        else if ( xtr.LocalName.Equals( "Director" ) )
                        {
                            readBufferDirectors.Add( xtr.ReadString() );
                        }
                        else if ( xtr.LocalName.Equals( "AverageCustomerRating" ) )
                        {
                            // An empty AverageCustomerRating leaves AverageRating at 0. Otherwise,
                            // text such as 4.5 becomes 4.5m, parsed with the current culture.
                            string rank = xtr.ReadString();
                            if ( rank.Length > 0 )
                            {
                                customerReviews.AverageRating = Convert.ToDecimal( rank );
                            }
                        }
                        else if ( xtr.LocalName.Equals( "Availability" ) ) { availability = xtr.ReadString(); }
                        else if ( xtr.LocalName.Equals( "Description" ) ) { description = xtr.ReadString(); }
                        else if ( xtr.LocalName.Equals( "ListPrice" ) ) { listPrice = xtr.ReadString(); }
                        else if ( xtr.LocalName.Equals( "OurPrice" ) ) { ourPrice = xtr.ReadString(); }
                        else if ( xtr.LocalName.Equals( "Point" ) ) { point = xtr.ReadString(); }
                        else if ( xtr.LocalName.Equals( "ProductName" ) ) { productName = xtr.ReadString(); }
                        else if ( xtr.LocalName.Equals( "ReleaseDate" ) ) { releaseDate = xtr.ReadString(); }
                        else if ( xtr.LocalName.Equals( "Memo" ) ) { memo = xtr.ReadString(); }
                        else if ( xtr.LocalName.Equals( "CustomerReviews" ) ) { readBufferReviews.Clear(); }
                        else if ( xtr.LocalName.Equals( "CustomerReview" ) ) { tempReview = new Review(); }
                        else if ( xtr.LocalName.Equals( "CustomerReviewsHtml" ) ) { customerReviewsHtml = xtr.ReadString(); }
                        else if ( xtr.LocalName.Equals( "TotalReviews" ) ) { customerReviews.TotalReviews = xtr.ReadString(); }
                        else if ( xtr.LocalName.Equals( "Rating" ) ) { tempReview.Rating = xtr.ReadString(); }
                        else if ( xtr.LocalName.Equals( "ReviewDate" ) ) { tempReview.Date = xtr.ReadString(); }
                        else if ( xtr.LocalName.Equals( "ReviewSummary" ) ) { tempReview.Summary = xtr.ReadString(); }
                        else if ( xtr.LocalName.Equals( "Comment" ) ) { tempReview.Content = xtr.ReadString(); }
                        else if ( xtr.LocalName.Equals( "UsedPrice" ) ) { usedPrice = xtr.ReadString(); }
                        else if ( xtr.LocalName.Equals( "ImageFile" ) ) { imageFile = xtr.ReadString(); }
                        else if ( xtr.LocalName.Equals( "ImageUrlMiddle" ) ) { imageUrlMiddle = xtr.ReadString(); }
                        else if ( xtr.LocalName.Equals( "ImageUrlSmall" ) ) { imageUrlSmall = xtr.ReadString(); }
                        else if ( xtr.LocalName.Equals( "LastUpdate" ) ) { try { lastUpdate = DateTime.Parse( xtr.ReadString() ); } catch { } }
                        else if ( xtr.LocalName.Equals( "LastPriceUpdate" ) ) { try { lastPriceUpdate = DateTime.Parse( xtr.ReadString() ); } catch { } }
                        else if ( xtr.LocalName.Equals( "Manufacturer" ) ) { manufacturer = xtr.ReadString(); }
                        else if ( xtr.LocalName.Equals( "SalesRank" ) ) { salesRank = xtr.ReadString(); }
                        else if ( xtr.LocalName.Equals( "PersonalRank" ) ) { try { personalRank = Convert.ToInt32( xtr.ReadString() ); } catch { } }
                        else if ( xtr.LocalName.Equals( "NumberOfPages" ) ) { numberOfPages = xtr.ReadString(); }
                        else if ( xtr.LocalName.Equals( "StoredLocation" ) ) { storedLocation = xtr.ReadString(); }
                        else if ( xtr.LocalName.Equals( "FinishDate" ) ) { finishDate = xtr.ReadString(); }
                        else if ( xtr.LocalName.Equals( "PurchaseStatus" ) ) { purchaseStatus = Convert.ToInt32( xtr.ReadString() ); }
                        else if ( xtr.LocalName.Equals( "DetailPageURL" ) ) { detailPageURL = xtr.ReadString(); }
                    }
                    else if ( xtr.NodeType == XmlNodeType.EndElement )
                    {
                        // Only two end tags matter here: a closing CustomerReview adds the current
                        // tempReview, and a closing CustomerReviews hands every collected review
                        // to customerReviews.
                        if ( xtr.LocalName.Equals( "CustomerReviews" ) )
                        {
                            customerReviews.Review = (Review[])readBufferReviews.ToArray( typeof( Review ) );
                        }
                        else if ( xtr.LocalName.Equals( "CustomerReview" ) )
                        {
                            readBufferReviews.Add( tempReview );
                        }
                    }
                }

                // The arrays are built after the loop, so every repeated element in the file is
                // included.
                authors = (string[])readBufferAuthors.ToArray( typeof( string ) );
                artists = (string[])readBufferArtists.ToArray( typeof( string ) );
                directors = (string[])readBufferDirectors.ToArray( typeof( string ) );
            }
            finally
            {
                // The reader is closed both on normal completion and when an exception leaves the
                // loop.
                if ( xtr != null )
                    xtr.Close();
            }
        }



        public string[] Artists
        {
            get { return artists; }
            set { artists = value; }
        }

        /// <summary>
        /// Joins artists with single spaces, e.g. {A, B} gives A B; a null or empty array gives an
        /// empty string. AuthorsText and DirectorsText below follow the same rule.
        /// </summary>
        public string ArtistsText
        {
            get
            {
                string text = "";

                if ( artists != null )
                {
                    for ( int i = 0; i < artists.Length; i++ )
                    {
                        if ( i != 0 )
                            text += " ";

                        text += artists[i];
                    }
                }

                return text;
            }
        }

        public string ASIN
        {
            get { return asin; }
            set { asin = value; }
        }

        public string[] Authors
        {
            get { return authors; }
            set { authors = value; }
        }

        public string AuthorsText
        {
            get
            {
                string text = "";

                if ( authors != null )
                {
                    for ( int i = 0; i < authors.Length; i++ )
                    {
                        if ( i != 0 )
                            text += " ";

                        text += authors[i];
                    }
                }

                return text;
            }
        }

        public string Availability
        {
            get { return availability; }
            set { availability = value; }
        }

        /// <summary>
        /// Returns 0 when there is no CustomerReviews object; otherwise converts the decimal
        /// AverageRating to double.
        /// </summary>
        public double AverageCustomerRank
        {
            get
            {
                if ( customerReviews == null ) return 0;

                return Convert.ToDouble( customerReviews.AverageRating );
            }
        }

        public CustomerReviews CustomerReviews
        {
            get { return customerReviews; }
            set { customerReviews = value; }
        }

        public string CustomerReviewsHtml
        {
            get { return customerReviewsHtml; }
            set { customerReviewsHtml = value; }
        }

        public string Description
        {
            get { return description; }
            set { description = value; }
        }

        public string[] Directors
        {
            get { return directors; }
            set { directors = value; }
        }

        public string DirectorsText
        {
            get
            {
                string text = "";

                if ( directors != null )
                {
                    for ( int i = 0; i < directors.Length; i++ )
                    {
                        if ( i != 0 )
                            text += " ";

                        text += directors[i];
                    }
                }

                return text;
            }
        }

        public string EsrbRating
        {
            set { esrbRating = value; }
        }

        public string ImageFile
        {
            get { return imageFile; }
            set { imageFile = value; }
        }

        public string ImageUrlMiddle
        {
            get { return imageUrlMiddle; }
            set { imageUrlMiddle = value; }
        }

        public string ImageUrlSmall
        {
            get { return imageUrlSmall; }
            set { imageUrlSmall = value; }
        }

        public string ISBN
        {
            get { return isbn; }
            set { isbn = value; }
        }

        public DateTime LastPriceUpdate
        {
            get { return lastPriceUpdate; }
            set { lastPriceUpdate = value; }
        }

        public DateTime LastUpdate
        {
            get { return lastUpdate; }
            set { lastUpdate = value; }
        }

        public string ListPrice
        {
            get { return listPrice; }
            set { listPrice = value; }
        }

        public string Manufacturer
        {
            get { return manufacturer; }
            set { manufacturer = value; }
        }

        public string Memo
        {
            get { return memo; }
            set { memo = value; }
        }

        public string OurPrice
        {
            get { return ourPrice; }
            set { ourPrice = value; }
        }

        public string Point
        {
            get { return point; }
            set { point = value; }
        }

        public string ProductName
        {
            get { return productName; }
            set { productName = value; }
        }

        public string ReleaseDate
        {
            get { return releaseDate; }
            set { releaseDate = value; }
        }

        public string SalesRank
        {
            get { return salesRank; }
            set { salesRank = value; }
        }

        public string NumberOfPages
        {
            get { return numberOfPages; }
            set { numberOfPages = value; }
        }

        // レビューの合計
        public string TotalReviews
        {
            get
            {
                // Gives an empty string instead of null when customerReviews is null.
                if ( customerReviews != null )
                    return customerReviews.TotalReviews;
                else
                    return String.Empty;
            }
        }

        public string UsedPrice
        {
            get { return usedPrice; }
            set { usedPrice = value; }
        }

        public int PersonalRank
        {
            get { return personalRank; }
            set { personalRank = value; }
        }

        /// <summary>
        /// Returns ProductName, which is null until it is set or read.
        /// </summary>
        public override string ToString()
        {
            return ProductName;
        }

        /// <summary>
        /// Saves the persisted fields to filePath as indented UTF-8 XML under an AmazonItem root,
        /// in the element names Read matches on.
        /// </summary>
        public void Write( string filePath )
        {
            XmlTextWriter xtw = null;

            try
            {
                xtw = new XmlTextWriter( filePath, System.Text.Encoding.UTF8 );
                xtw.Formatting = Formatting.Indented;
                // Passing true writes standalone="yes" in the XML declaration.
                xtw.WriteStartDocument( true );
                xtw.WriteStartElement( "AmazonItem" );

                xtw.WriteElementString( "ASIN", asin );
                xtw.WriteElementString( "ISBN", isbn );

                // Each name is written as its own element, matching how Read gathers repeated
                // Author, Artist and Director elements.
                if ( authors != null )
                {
                    foreach ( string author in authors )
                        xtw.WriteElementString( "Author", author );
                }

                if ( artists != null )
                {
                    foreach ( string artist in artists )
                        xtw.WriteElementString( "Artist", artist );
                }

                if ( directors != null )
                {
                    foreach ( string director in directors )
                        xtw.WriteElementString( "Director", director );
                }

                xtw.WriteElementString( "Availability", availability );
                xtw.WriteElementString( "Description", description );
                xtw.WriteElementString( "ListPrice", listPrice );
                xtw.WriteElementString( "OurPrice", ourPrice );
                xtw.WriteElementString( "Point", point );
                xtw.WriteElementString( "ProductName", productName );
                xtw.WriteElementString( "Memo", memo );
                xtw.WriteElementString( "PersonalRank", personalRank.ToString() );
                xtw.WriteElementString( "Manufacturer", manufacturer );
                xtw.WriteElementString( "SalesRank", salesRank );

                // AverageCustomerRating is written whenever customerReviews exists, but the review
                // list only when TotalReviews is non-empty and not zero. For example, TotalReviews
                // 0 writes no CustomerReviews block, while TotalReviews 3 writes one
                // CustomerReview per stored Review. Non-numeric TotalReviews makes Convert.ToInt32
                // throw into the general catch below.
                if ( customerReviews != null )
                {
                    xtw.WriteElementString( "AverageCustomerRating", customerReviews.AverageRating.ToString() );
                    if ( customerReviews.TotalReviews != String.Empty && Convert.ToInt32( customerReviews.TotalReviews ) != 0 )
                    {
                        xtw.WriteElementString( "TotalReviews", customerReviews.TotalReviews );

                        xtw.WriteStartElement( "CustomerReviews" );
                        // The Review property returns a fresh array copy of the stored list.
                        foreach ( Review review in customerReviews.Review )
                        {
                            xtw.WriteStartElement( "CustomerReview" );
                            xtw.WriteElementString( "ReviewDate", review.Date );
                            xtw.WriteElementString( "Rating", review.Rating );
                            xtw.WriteElementString( "ReviewSummary", review.Summary );
                            xtw.WriteElementString( "Comment", review.Content );
                            xtw.WriteEndElement();
                        }
                        xtw.WriteEndElement();
                    }
                }
                xtw.WriteElementString( "CustomerReviewsHtml", customerReviewsHtml );
                xtw.WriteElementString( "ReleaseDate", releaseDate );
                xtw.WriteElementString( "UsedPrice", usedPrice );

                // 画像ファイルは画像そのものは保存せず、ファイル名のみ。
                xtw.WriteElementString( "ImageFile", imageFile );
                xtw.WriteElementString( "ImageUrlMiddle", imageUrlMiddle );
                xtw.WriteElementString( "ImageUrlSmall", imageUrlSmall );

                xtw.WriteElementString( "NumberOfPages", numberOfPages );

                // Dates are written in the current culture's DateTime format and parsed back by
                // Read with DateTime.Parse, which keeps the old value when parsing fails.
                xtw.WriteElementString( "LastUpdate", lastUpdate.ToString() );
                xtw.WriteElementString( "LastPriceUpdate", lastPriceUpdate.ToString() );

                xtw.WriteElementString( "PurchaseStatus", purchaseStatus.ToString() );
                xtw.WriteElementString( "FinishDate", finishDate.ToString() );
                xtw.WriteElementString( "StoredLocation", storedLocation.ToString() );
                xtw.WriteElementString( "DetailPageURL", detailPageURL );

                xtw.WriteEndElement();
                xtw.WriteEndDocument();
                xtw.Flush();
            }
            catch ( System.IO.IOException ex )
            {
                // An IOException is shown through ExceptionBox and not rethrown, so Write returns
                // normally to its caller.
                WsLib.Forms.ExceptionBox.Show( ex );
            }
            catch ( Exception ex )
            {
                // Any other exception is thrown to the caller after the finally block closes the
                // writer.
                throw ex;
            }
            finally
            {
                if ( xtw != null )
                    xtw.Close();
            }
        }

		public string StoredLocation
		{
			get { return storedLocation; }
			set { storedLocation = value; }
		}

		public string FinishDate
		{
			get { return finishDate; }
			set { finishDate = value; }
		}

		public int PurchaseStatus
		{
			get { return purchaseStatus; }
			set { purchaseStatus = value; }
		}

		public string DetailPageURL
		{
			get { return detailPageURL; }
			set { detailPageURL = value; }
		}
    }
}
