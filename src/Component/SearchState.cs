/*
 * Counts the searches currently running, guarding the counter with one shared lock so threads can
 * call it concurrently; every Start should be matched by a Stop.
 */
namespace BookshelfApplication.Component
{
    public class SearchState
    {
        private object lockObject = new object();

        /// <summary>
        /// Zero means idle; Clear sets it back to zero no matter how many Starts are outstanding.
        /// </summary>
        private int count = 0;

        public void Clear()
        {
            lock (lockObject)
            {
                count = 0;
            }
        }

        public bool IsSearching()
        {
            lock (lockObject)
            {
                // Overlapping searches stack: two Starts then one Stop leaves 1, so this still
                // returns true.
                if (count == 0)
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }
        }

        public void Start()
        {
            lock (lockObject)
            {
                count++;
            }
        }

        public void Stop()
        {
            lock (lockObject)
            {
                count--;
            }
        }
    }
}
