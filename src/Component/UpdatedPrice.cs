/*
 * Holds one item's list, store and used prices as strings, set once through the constructor and
 * exposed only through getters, so changing a price means building a new instance.
 */
using System;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace BookshelfApplication.Component
{
    public class UpdatedPrice
    {
        private string listPrice = String.Empty;
        private string ourPrice = String.Empty;
        private string usedPrice = String.Empty;

        /// <summary>
        /// Arguments are stored exactly as passed, so a null argument replaces the empty-string
        /// default.
        /// </summary>
        public UpdatedPrice(string listPrice, string ourPrice, string usedPrice)
        {
            this.listPrice = listPrice;
            this.ourPrice = ourPrice;
            this.usedPrice = usedPrice;
        }

        public string ListPrice { get { return listPrice; } }
        public string OurPrice { get { return ourPrice; } }
        public string UsedPrice { get { return usedPrice; } }
    }
}
