/*
 * Holds a list of DemonTask handles, storing the caller's list reference.
 */
using System.Collections.Generic;

namespace dataconfig
{
    public class DemonTaskArray
    {
        public readonly List<DemonTask> items;
        public DemonTaskArray(List<DemonTask> data)
        {
            items = data;
        }
    }
}
