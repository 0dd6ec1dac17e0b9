/*
 * Holds one customer review as four strings: content, date, rating and summary. Each defaults to
 * an empty string instead of null.
 */
namespace BookshelfApplication.Data.Entity
{
    /// <summary>
    /// Review の概要の説明です。
    /// </summary>
    public class Review
    {
        private string content = string.Empty;
        public string Content
        {
            get { return content; }
            set { content = value; }
        }

        private string date = string.Empty;
        public string Date
        {
            get { return date; }
            set { date = value; }
        }

        /// <summary>
        /// Rating is kept as text, exactly as it is read from or written to the item file.
        /// </summary>
        private string rating = string.Empty;
        public string Rating
        {
            get { return rating; }
            set { rating = value; }
        }

        private string summary = string.Empty;
        public string Summary
        {
            get { return summary; }
            set { summary = value; }
        }
    }
}
