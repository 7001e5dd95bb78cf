/*
 * Holds a list of CsMultiSkyfallGuildScoreReward handles, keeping the caller's list reference
 * rather than a copy.
 */
using System.Collections.Generic;

namespace dataconfig
{
    public class CsMultiSkyfallGuildScoreRewardArray
    {
        public readonly List<CsMultiSkyfallGuildScoreReward> items;
        public CsMultiSkyfallGuildScoreRewardArray(List<CsMultiSkyfallGuildScoreReward> data)
        {
            items = data;
        }
    }
}
