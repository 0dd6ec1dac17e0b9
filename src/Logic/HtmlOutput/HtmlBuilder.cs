/*
 * Builds Amazon Japan link snippets for one item: a bare product URL, an image link, a text link,
 * and a presentation box with image, title, author and publisher. Each URL puts the item's ASIN
 * and an associate ID into the path, as /exec/obidos/ASIN/{ASIN}/{associate ID}/. The associate ID
 * is read from the settings again on every call.
 */
using System.Text;
using XmlProperty;
using BookshelfApplication.Data.Entity;
using BookshelfApplication.Logic.WebService;

namespace BookshelfApplication.Logic.HtmlOutput
{
    public class HtmlBuilder
    {
        private AmazonItem item;
        private XmlProperty.XmlProperty property;

        public HtmlBuilder(AmazonItem item, XmlProperty.XmlProperty property)
        {
            this.item = item;
            this.property = property;
        }

        public string GetUrlOnly()
        {
            StringBuilder sb = new StringBuilder();

            sb.Append("http://www.amazon.co.jp/exec/obidos/ASIN/");
            sb.Append(item.ASIN);
            sb.Append("/");
            // GetAssociateId falls back to the built-in tag when the user's AssociateID setting is
            // empty.
            sb.Append(Authentication.GetAssociateId(property));
            sb.Append("/ref=nosim");

            return sb.ToString();
        }

        /// <summary>
        /// Returns an empty string when the item has no small image URL, rather than a link without
        /// an image.
        /// </summary>
        public string GetImageLinkHtml()
        {
            StringBuilder sb = new StringBuilder();

            if (item.ImageUrlSmall != "")
            {
                sb.Append("<a href=\"");
                sb.Append("http://www.amazon.co.jp/exec/obidos/ASIN/");
                sb.Append(item.ASIN);
                sb.Append("/");
                sb.Append(Authentication.GetAssociateId(property));
                sb.Append("/ref=nosim\" target=\"_blank\">");

                sb.Append("<img src=\"");
                sb.Append(item.ImageUrlSmall);
                sb.Append("\" border=\"0\">");

                sb.Append("</a>");
            }

            return sb.ToString();
        }

        /// <summary>
        /// Unlike the other builders, both links here end in "/" rather than "/ref=nosim". The
        /// image and details blocks float side by side, and the closing clear:both div keeps
        /// following content below them.
        /// </summary>
        public string GetPresentationLinkHtml()
        {
            StringBuilder sb = new StringBuilder();

            sb.Append("<div class=\"BaPresentationBox\" style=\"margin:auto;\">");
            sb.Append("<div class=\"Image\" style=\"float:left;\">");

            sb.Append("<a href=\"http://www.amazon.co.jp/exec/obidos/ASIN/");
            sb.Append(item.ASIN);
            sb.Append("/");
            sb.Append(Authentication.GetAssociateId(property));
            sb.Append("/\" target=\"_blank\">");

            // Without a small image URL the anchor is still written, but it is empty.
            if (item.ImageUrlSmall != "")
            {
                sb.Append("<img src=\"");
                sb.Append(item.ImageUrlSmall);
                sb.Append("\" border=\"0\"/>");
            }

            sb.Append("</a>");

            sb.Append("</div>");

            sb.Append("<div class=\"BaDetails\" style=\"float:left;margin-left:10px;font-size:9pt;line-height:120%\">");
            sb.Append("<div class=\"BaTitle\" style=\"margin-bottom:10px;line-height:120%;text-align:left;\">");
            sb.Append("<a href=\"http://www.amazon.co.jp/exec/obidos/ASIN/");
            sb.Append(item.ASIN);
            sb.Append("/");
            sb.Append(Authentication.GetAssociateId(property));
            sb.Append("/\" target=\"_blank\">");
            sb.Append(item.ProductName);
            sb.Append("</a></div>");

            sb.Append("<div class=\"BaAuthor\" style=\"text-align:left;\">");
            sb.Append(item.AuthorsText);
            sb.Append("</div>");

            sb.Append("<div class=\"BaPublisher\" style=\"text-align:left;\">");

            sb.Append(item.Manufacturer);
            sb.Append("(");
            // The publisher line reads as Manufacturer(ReleaseDate).
            sb.Append(item.ReleaseDate);
            sb.Append(")");

            sb.Append("</div>");

            sb.Append("<br />");
            
            sb.Append("<div class=\"BaPowered\" style=\"font-family:tahoma;font-style:italic;font-size:7pt;text-align:right;\">");
            sb.Append("Powered By <a href=\"http://www.software.example/soft/BookshelfApplication.htm\" target=\"_blank\">Bookshelf Application</a>");
            sb.Append("</div>");

            sb.Append("</div>");
            sb.Append("<div style=\"clear:both\"></div>");
            sb.Append("</div>");

            return sb.ToString();
        }

        /// <summary>
        /// Builds an anchor around the product name that opens the product URL in a new window.
        /// </summary>
        public string GetTextLinkHtml()
        {
            StringBuilder sb = new StringBuilder();

            sb.Append("<a href=\"");
            sb.Append("http://www.amazon.co.jp/exec/obidos/ASIN/");
            sb.Append(item.ASIN);
            sb.Append("/");
            sb.Append(Authentication.GetAssociateId(property));
            sb.Append("/ref=nosim\" target=\"_blank\">");
            sb.Append(item.ProductName);
            sb.Append("</a>");

            return sb.ToString();
        }
    }
}
