namespace BookshelfApplication.Data.Entity
{
    /// <summary>
    /// NullAmazonItem の概要の説明です。
    /// </summary>
    public class NullAmazonItem : AmazonItem
    {
    }
}
