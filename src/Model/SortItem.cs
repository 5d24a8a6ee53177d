/*
 * One sort key: its direction, how values compare (SortAs) and two column positions.
 */
using Nimble.Snippets;

namespace Nimble.Model
{
    public class SortItem
    {
        public bool Descending { get; set; }
        public SortAs SortAs { get; set; }
        public int index;
        public int ColIndex;

        public SortItem() { }
   
        /// <summary>
        /// Sets only index; ColIndex stays 0 and Descending stays false.
        /// </summary>
        public SortItem(int index) {
            this.index = index;
        }
        
    }
}
