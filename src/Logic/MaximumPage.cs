/*
 * Translates a combo-box index into a maximum page count.
 */
namespace BookshelfApplication.Logic
{
    public class MaximumPage
    {
        public static int ConvertFromComboBoxIndex( int comboBoxIndex )
        {
            // Indexes 0 to 4 give 1 to 5 pages; index 5 and every other value, negatives included,
            // give 10.
            switch ( comboBoxIndex ) {
                case 0:  return 1;
                case 1:  return 2;
                case 2:  return 3;
                case 3:  return 4;
                case 4:  return 5;
                case 5:  return 10;

                default: return 10;
            }
        }
    }
}
