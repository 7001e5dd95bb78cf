/*
 * Holds a list of DayBuyLimit handles, keeping the caller's list reference.
 */
using System.Collections.Generic;

namespace dataconfig
{
    public class DayBuyLimitArray
    {
        public readonly List<DayBuyLimit> items;
        public DayBuyLimitArray(List<DayBuyLimit> data)
        {
            items = data;
        }
    }
}
