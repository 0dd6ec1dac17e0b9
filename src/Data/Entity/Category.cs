/*
 * Holds the category codes used by the search code and, through GetCategoryName, maps a code to
 * its Japanese display label.
 */
namespace BookshelfApplication.Data.Entity
{
    public class Category
    {
        public const string BabyMaternity    = "Baby"; // ベビー＆マタニティー
        public const string Blended          = "Blended";
        public const string Books            = "Books";
        public const string Classical        = "Classical";
        public const string DVD              = "DVD";
        public const string Electronics      = "Electronics"; // 機器
        /// <summary>
        /// Constant names and values differ here and below: EnglishBooks compares as ForeignBooks,
        /// Games as VideoGames, and BabyMaternity as Baby.
        /// </summary>
        public const string EnglishBooks     = "ForeignBooks"; // 洋書
        public const string Games            = "VideoGames"; // ゲーム
        public const string HealthPersonalCare = "HealthPersonalCare"; // ヘルス＆ビューティー
        public const string Kitchen          = "Kitchen"; // キッチン
        public const string Music            = "Music"; // 音楽
        public const string MusicTracks      = "MusicTracks";
        public const string Software         = "Software"; // ソフトウェア
        public const string Toys             = "Toys"; // おもちゃ

        /// <summary>
        /// Matches by string value. DVD returns the code itself, while Blended, Classical,
        /// MusicTracks, null or any unknown code return an empty string.
        /// </summary>
        public static string GetCategoryName( string code )
        {
            if ( code == Books ) return "和書";
            if ( code == EnglishBooks ) return "洋書";
            if ( code == DVD ) return DVD;
            if ( code == Software ) return "ソフトウェア";
            if ( code == Games ) return "ゲーム";
            if ( code == Electronics ) return "機器";
            if ( code == Music ) return "音楽";
            if ( code == Toys ) return "おもちゃ";
            if ( code == Kitchen ) return "キッチン";
            if ( code == HealthPersonalCare ) return "ヘルス＆ビューティー";
            if ( code == BabyMaternity ) return "ベビー＆マタニティー";

            return string.Empty;
        }
    }
}
