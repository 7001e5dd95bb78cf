/*
 * Holds a list of DefaultQuality handles, storing the caller's list reference.
 */
using System.Collections.Generic;

namespace dataconfig
{
    public class DefaultQualityArray
    {
        public readonly List<DefaultQuality> items;
        public DefaultQualityArray(List<DefaultQuality> data)
        {
            items = data;
        }
    }
}
