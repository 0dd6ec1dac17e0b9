/*
 * Turns simple HTML into plain text by string replacement: three entities are decoded, paragraph
 * and break tags become CRLF, bold and italic tags are dropped, and other markup is kept.
 */
namespace BookshelfApplication.Logic
{
    public class HtmlToText
    {
        private HtmlToText()
        {
        }

        /// <summary>
        /// Null gives an empty string. Only the exact spellings listed match, so "&lt;Br&gt;" or
        /// "&lt;br/&gt;" are kept. "&amp;amp;quot;" becomes "&amp;quot;" because &amp;amp; is
        /// decoded after &amp;quot;.
        /// </summary>
        public static string Convert(string html)
        {
            if (html == null)
            {
                return string.Empty;
            }

            return html.Replace("&nbsp;", " ").
                Replace("&quot;", "\"").
                Replace("&amp;", "&").
                Replace("<p>", "\r\n\r\n").
                Replace("<P>", "\r\n\r\n").
                Replace("</p>", "\r\n\r\n").
                Replace("</P>", "\r\n\r\n").
                Replace("<br>", "\r\n").
                Replace("<BR>", "\r\n").
                Replace("<br />", "\r\n").
                Replace("<BR />", "\r\n").
                Replace("<b>", "").
                Replace("</b>", "").
                Replace("<B>", "").
                Replace("</B>", "").
                Replace("<i>", "").
                Replace("</i>", "").
                Replace("<I>", "").
                Replace("</I>", "");
        }
    }
}
