/*
 * Immutable set of three price strings, fixed by the constructor and exposed through read-only
 * properties.
 */
namespace BookshelfApplication.Data.Entity
{
    /// <summary>
    /// UpdatedPrice の概要の説明です。
    /// </summary>
    public class UpdatedPrice
    {
        string listPrice = string.Empty;
        string ourPrice  = string.Empty;
        string usedPrice = string.Empty;

        /// <summary>
        /// The constructor overwrites the empty-string defaults, so null arguments, such as those
        /// UpdatedPriceFactory produces for missing elements, are kept.
        /// </summary>
        public UpdatedPrice( string listPrice, string ourPrice, string usedPrice )
        {
            this.listPrice = listPrice;
            this.ourPrice = ourPrice;
            this.usedPrice = usedPrice;
        }

        public string ListPrice
        {
            get { return listPrice; }
        }

        public string OurPrice
        {
            get { return ourPrice; }
        }

        public string UsedPrice
        {
            get { return usedPrice; }
        }
    }
}
