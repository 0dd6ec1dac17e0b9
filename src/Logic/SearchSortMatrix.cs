/*
 * Chooses the sort parameter string for a search from its category code and a sort index, with
 * indexes 0, 1 and 2 mapped separately for each category.
 */
namespace BookshelfApplication.Logic
{
    public class SearchSortMatrix
    {
        /// <summary>
        /// Categories are compared by value against Category constants. A category with no branch
        /// here (Kitchen, BabyMaternity, Blended, Classical, MusicTracks), or an index outside 0 to
        /// 2, falls through to the empty string at the end.
        /// </summary>
        public static string GetSortString( string searchType, int sortIndex )
        {
            // Books and EnglishBooks share one mapping: salesrank, pricerank, daterank. Music and
            // DVD also use pricerank for index 1, while the other categories use price.
            if ( searchType == BookshelfApplication.Data.Entity.Category.Books )
            {
                switch ( sortIndex )
                {
                    case 0: return "salesrank";
                    case 1: return "pricerank";
                    case 2: return "daterank";
                }
            }
            else if ( searchType == BookshelfApplication.Data.Entity.Category.EnglishBooks )
            {
                switch ( sortIndex )
                {
                    case 0: return "salesrank";
                    case 1: return "pricerank";
                    case 2: return "daterank";
                }
            }
            else if ( searchType == BookshelfApplication.Data.Entity.Category.Music )
            {
                // Music and DVD use -orig-rel-date for index 2, e.g. (Music, 2) gives
                // -orig-rel-date.
                switch ( sortIndex )
                {
                    case 0: return "salesrank";
                    case 1: return "pricerank";
                    case 2: return "-orig-rel-date";
                }
            }
            else if ( searchType == BookshelfApplication.Data.Entity.Category.DVD )
            {
                switch ( sortIndex )
                {
                    case 0: return "salesrank";
                    case 1: return "pricerank";
                    case 2: return "-orig-rel-date";
                }
            }
            else if ( searchType == BookshelfApplication.Data.Entity.Category.Games )
            {
                // Games, Toys and Software share price and -release-date; Electronics differs only
                // in writing -releasedate without the inner hyphen.
                switch ( sortIndex )
                {
                    case 0: return "salesrank";
                    case 1: return "price";
                    case 2: return "-release-date";
                }
            }
            else if ( searchType == BookshelfApplication.Data.Entity.Category.Electronics )
            {
                switch ( sortIndex )
                {
                    case 0: return "salesrank";
                    case 1: return "price";
                    case 2: return "-releasedate";
                }
            }
            else if ( searchType == BookshelfApplication.Data.Entity.Category.Toys )
            {
                switch ( sortIndex )
                {
                    case 0: return "salesrank";
                    case 1: return "price";
                    case 2: return "-release-date";
                }
            }
            else if ( searchType == BookshelfApplication.Data.Entity.Category.Software )
            {
                switch ( sortIndex )
                {
                    case 0: return "salesrank";
                    case 1: return "price";
                    case 2: return "-release-date";
                }
            }
            else if ( searchType == BookshelfApplication.Data.Entity.Category.HealthPersonalCare )
            {
                switch ( sortIndex )
                {
                    case 0: return "salesrank";
                    case 1: return "price";
                    // HealthPersonalCare has no third sort value, so index 2 returns an empty
                    // string, the same result as an unmatched case.
                    case 2: return "";
                }
            }

            // Reached for categories without a branch and for indexes the switches do not cover,
            // e.g. (Books, 5) returns an empty string.
            return "";
        }
    }
}
