/*
 * Holds a list of DemonWorldRankReward handles, storing the caller's list reference as given.
 */
using System.Collections.Generic;

namespace dataconfig
{
    public class DemonWorldRankRewardArray
    {
        public readonly List<DemonWorldRankReward> items;
        public DemonWorldRankRewardArray(List<DemonWorldRankReward> data)
        {
            items = data;
        }
    }
}
