/*
 * Holds node records in a list that is shared with the caller.
 */
namespace dataconfig
{
    using System.Collections.Generic;

    public class nodeArray
    {
        public readonly List<node> items;

        public nodeArray(List<node> data)
        {
            this.items = data;
        }
    }

}
