/*
 * Counts searches that are in progress, guarding the counter with a lock on every access.
 */
namespace BookshelfApplication.Data.Entity
{
    public class SearchState
    {
        private object lockObject = new object();
        private int count = 0;

        public void Clear()
        {
            lock ( lockObject )
                count = 0;
        }

        public bool IsSearching()
        {
            lock ( lockObject )
            {
                // Any non-zero count reports searching, including a negative one left by extra
                // Stop calls; two Start calls and one Stop still return true.
                if ( count == 0 )
                    return false;
                else
                    return true;
            }
        }

        public void Start()
        {
            lock ( lockObject )
                count++;
        }

        public void Stop()
        {
            lock ( lockObject )
                count--;
        }
    }
}
