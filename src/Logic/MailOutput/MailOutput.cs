using System;
using System.Windows.Forms;
using System.Text;
using XmlProperty;
using BookshelfApplication.Logic;
using BookshelfApplication.Logic.WebService;
using BookshelfApplication.Data.Entity;

namespace BookshelfApplication.Logic.MailOutput
{
    /// <summary>
    /// おすすめメールを作成するクラスです
    /// </summary>
    class MailOutput
    {
        /// <summary>
        /// ノードを引数にとり、デフォルトのメーラーを立ち上げます
        /// </summary>
        /// <param name="treeNode">表示するフォルダーです</param>
        /// <param name="userFolder">ユーザーフォルダです</param>
        /// <param name="property">プロパティです</param>
        public static void CreateRecommendationMail(TreeNode treeNode, UserFolder userFolder, XmlProperty.XmlProperty property)
        {
            StringBuilder sb = new StringBuilder();

            // No address follows "mailto:", so the mail client opens with an empty To field.
            sb.Append("mailto:");
            sb.Append("?subject=おすすめ");

            sb.Append("&body=");
            // The body goes into the URI as is; only the line breaks and, in the product names, the
            // characters that would end the body ('%', '&', '#', '?') are percent-encoded.
            sb.Append(GetMailBody(treeNode, userFolder, property));

            try
            {
                // UrlLauncher hands the mailto URI to the default mail handler. Any exception,
                // whatever its cause, is reported with the too-many-items message.
                Component.UrlLauncher.Open(sb.ToString());
            }
            catch
            {
                MessageBox.Show("アイテムが多すぎます");
            }
        }

        /// <summary>
        /// おすすめメールを作成します
        /// </summary>
        /// <param name="treeNode">表示するフォルダーです</param>
        /// <param name="userFolder">ユーザーフォルダです</param>
        /// <param name="property">プロパティです</param>
        /// <param name="emailAddress">携帯のメールアドレスです</param>
        public static void CreateRecommendationMailForMobile(TreeNode treeNode, UserFolder userFolder, XmlProperty.XmlProperty property, string emailAddress)
        {
            StringBuilder sb = new StringBuilder();

            sb.Append("mailto:");
            // The address is inserted without escaping.
            sb.Append(emailAddress);
            sb.Append("?subject=おすすめ");

            sb.Append("&body=");
            sb.Append(GetMailBodyForMobile(treeNode, userFolder, property));

            try
            {
                Component.UrlLauncher.Open(sb.ToString());
            }
            catch
            {
                MessageBox.Show("アイテムが多すぎます");
            }
        }

        /// <summary>
        /// 文字だけの文章を作ります
        /// </summary>
        /// <param name="item">item</param>
        /// <param name="userFolder">userFolder</param>
        /// <param name="property">property</param>
        /// <returns>文字だけの文章</returns>
        private static string GetBookText(AmazonItem item, UserFolder userFolder, XmlProperty.XmlProperty property)
        {
            StringBuilder sb = new StringBuilder();

            // Same link shape as HtmlBuilder.GetUrlOnly: ".../ASIN/<ASIN>/<associate
            // ID>/ref=nosim".
            sb.Append("http://www.amazon.co.jp/exec/obidos/ASIN/");
            sb.Append(item.ASIN);
            sb.Append("/");
            sb.Append(Authentication.GetAssociateId(property));
            sb.Append("/ref=nosim");

            return sb.ToString();
        }

        /// <summary>
        /// 携帯電話向けのamazonテキストを作成します
        /// </summary>
        /// <param name="item">item</param>
        /// <param name="userFolder">userFolder</param>
        /// <param name="property">property</param>
        /// <returns>携帯電話向けのamazonテキスト</returns>
        private static string GetBookTextForMobile(AmazonItem item, UserFolder userFolder, XmlProperty.XmlProperty property)
        {
            StringBuilder sb = new StringBuilder();

            // This link's '&' separators and slashes are written as %26 and %2F. That keeps them
            // part of the mailto body instead of starting new mailto parameters.
            sb.Append("http://www.amazon.co.jp/gp/aw/rd.html?ie=UTF8%26dl=1%26uid=NULLGWDOCOMO%26lc=msn%26a=");
            sb.Append(item.ASIN);
            sb.Append("%26at=");
            sb.Append(Authentication.GetAssociateId(property));
            sb.Append("%26url=%2Fgp%2Faw%2Fd.html");

            return sb.ToString();
        }

        /// <summary>
        /// Percent-encodes the characters of a product name that would end the mail body or break
        /// its escapes.
        /// </summary>
        private static string EscapeProductName(string productName)
        {
            return productName.Replace("%", "%25").Replace("&", "%26").Replace("#", "%23").Replace("?", "%3F");
        }

        /// <summary>
        /// メールの本文を作成します
        /// </summary>
        /// <param name="treeNode">表示させるフォルダーです</param>
        /// <param name="userFolder">ユーザーフォルダです</param>
        /// <param name="property">プロパティです</param>
        /// <returns>メールの本文</returns>
        private static string GetMailBody(TreeNode treeNode, UserFolder userFolder, XmlProperty.XmlProperty property)
        {
            StringBuilder sb = new StringBuilder();

            Favorites favorites = new Favorites(userFolder);

            // GetItemList recurses, so a folder's mail also lists the items of all its subfolders.
            // Items without a file are left out.
            foreach (AmazonItem item in favorites.GetItemList(treeNode))
            {
                sb.Append(EscapeProductName(item.ProductName));
                // Encodes to "%0D%0A".
                sb.Append(Uri.EscapeUriString("\r\n"));
                sb.Append(GetBookText(item, userFolder, property));
                sb.Append(Uri.EscapeUriString("\r\n\r\n"));
            }

            return sb.ToString();
        }

        /// <summary>
        /// 携帯電話向けメールの本文を作成します
        /// </summary>
        /// <param name="treeNode">表示するフォルダーです</param>
        /// <param name="userFolder">userFolderです</param>
        /// <param name="property">amazonの情報を含んでいます</param>
        /// <returns>携帯電話向けメールの本文</returns>
        private static string GetMailBodyForMobile(TreeNode treeNode, UserFolder userFolder, XmlProperty.XmlProperty property)
        {
            StringBuilder sb = new StringBuilder();

            Favorites favorites = new Favorites(userFolder);

            foreach (AmazonItem item in favorites.GetItemList(treeNode))
            {
                sb.Append(EscapeProductName(item.ProductName));
                sb.Append(Uri.EscapeUriString("\r\n"));
                sb.Append(GetBookTextForMobile(item, userFolder, property));
                sb.Append(Uri.EscapeUriString("\r\n\r\n"));
            }

            return sb.ToString();
        }
    }
}
