/*
 * Groups an average rating, a review count kept as text, and a list of Review objects.
 */
using System.Collections;

namespace BookshelfApplication.Data.Entity
{
    /// <summary>
    /// CustomerReviews の概要の説明です。
    /// </summary>
    public class CustomerReviews
    {
        private decimal averageRating;
        private ArrayList reviews = new ArrayList();
        private string totalReviews = string.Empty;

        public decimal AverageRating
        {
            get { return averageRating; }
            set { averageRating = value; }
        }

        public Review[] Review
        {
            // Each read returns a new array copy, so changing the returned array leaves the stored
            // list as it was.
            get { return (Review[])reviews.ToArray( typeof( Review ) ); }
            set
            {
                // Setting replaces the whole list; ArrayList.AddRange throws when given a null
                // array.
                reviews.Clear();
                reviews.AddRange( value );
            }
        }

        public string TotalReviews
        {
            get { return totalReviews; }
            set { totalReviews = value; }
        }
    }
}
