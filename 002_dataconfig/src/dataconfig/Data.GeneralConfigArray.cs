/*
 * Stores the supplied GeneralConfig list by reference.
 */
using System.Collections.Generic;

namespace dataconfig
{
    public class GeneralConfigArray
    {
        public readonly List<GeneralConfig> items = null;

        public GeneralConfigArray(List<GeneralConfig> data)
        {
            items = data;
        }
    }
}
