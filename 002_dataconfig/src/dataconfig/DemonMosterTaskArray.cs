/*
 * Holds a list of DemonMosterTask handles, storing the caller's list reference.
 */
using System.Collections.Generic;

namespace dataconfig
{
    public class DemonMosterTaskArray
    {
        public readonly List<DemonMosterTask> items;
        public DemonMosterTaskArray(List<DemonMosterTask> data)
        {
            items = data;
        }
    }
}
