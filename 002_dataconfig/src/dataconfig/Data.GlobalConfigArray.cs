/*
 * Stores the supplied GlobalConfig list by reference.
 */
using System.Collections.Generic;

namespace dataconfig
{
    public class GlobalConfigArray
    {
        public readonly List<GlobalConfig> items = null;

        public GlobalConfigArray(List<GlobalConfig> data)
        {
            items = data;
        }
    }
}
