/*
 * Writes items to a Shift-JIS CSV file: one header row, then one row per item, with every field in
 * double quotes and every row ended by CRLF.
 */
using System.IO;
using System.Text;
using BookshelfApplication.Data.Entity;

namespace BookshelfApplication.Logic.CsvOutput
{
    public class CsvBuilder
    {
        /// <summary>
        /// Only ProductName, AuthorsText, Manufacturer and Memo have their quotes doubled, so a
        /// name such as A "B" becomes "A ""B""". These four must not be null, since Replace is
        /// called on them.
        /// </summary>
        private string GetItemRow(AmazonItem item)
        {
            // Column order must match GetTitleRow.
            return "\"" + item.ASIN + "\",\"" +
                item.ISBN + "\",\"" +
                item.ProductName.Replace("\"", "\"\"") + "\",\"" +
                item.AuthorsText.Replace("\"", "\"\"") + "\",\"" +
                item.ListPrice + "\",\"" +
                item.ReleaseDate + "\",\"" +
                item.Manufacturer.Replace("\"", "\"\"") + "\",\"" +
                item.Memo.Replace("\"", "\"\"") + "\",\"" +
                item.PersonalRank + "\",\"" +
                item.SalesRank + "\",\"" +
                item.UsedPrice + "\"";
        }

        private string GetTitleRow()
        {
            return "\"ASIN\",\"ISBN\",\"タイトル\",\"著者\",\"価格\",\"発売日\",\"発売元\",\"個人用メモ\",\"個人評価\",\"セールスランク\",\"中古価格\"";
        }

        public void WriteCsv(string csvFilePath, AmazonItem[] items)
        {
            StreamWriter sw = null;
            
            try
            {
                // Passing false overwrites any existing file rather than appending to it.
                sw = new StreamWriter(csvFilePath, false, Encoding.GetEncoding("shift-jis"));

                sw.Write(GetTitleRow());
                sw.Write("\r\n");

                foreach (AmazonItem item in items)
                {
                    sw.Write(GetItemRow(item));
                    sw.Write("\r\n");
                }

                sw.Flush();
            }
            finally
            {
                if (sw != null)
                {
                    sw.Close();
                }
            }
        }
    }
}
