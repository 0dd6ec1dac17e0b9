/*
 * Holds a customer review summary: an average rating, a total count kept as text, and the reviews
 * themselves in an internal list.
 */
using System.Collections;
using BookshelfApplication.Data.Entity;

namespace BookshelfApplication.Component
{
    /// <summary>
    /// Customer Review
    /// </summary>
    public class CustomerReviews
    {
        #region property

        private decimal averageRating;

        public decimal AverageRating { get => averageRating; set => averageRating = value; }

        /// <summary>
        /// The getter copies the list into a new array on every call, so edits to that array do not
        /// reach this object; the setter clears the list and refills it from the given array.
        /// </summary>
        public Review[] Review { get => (Review[])reviews.ToArray(typeof(Review)); set { reviews.Clear(); reviews.AddRange(value); } }

        private ArrayList reviews = new ArrayList();

        private string totalReviews = string.Empty;

        public string TotalReviews { get => totalReviews; set => totalReviews = value; }
        #endregion
    }
}
