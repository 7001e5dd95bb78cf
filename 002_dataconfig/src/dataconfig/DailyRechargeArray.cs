/*
 * Holds a list of DailyRecharge handles, storing the caller's list reference unchanged.
 */
using System.Collections.Generic;

namespace dataconfig
{
    public class DailyRechargeArray
    {
        public readonly List<DailyRecharge> items;
        public DailyRechargeArray(List<DailyRecharge> data)
        {
            items = data;
        }
    }
}
