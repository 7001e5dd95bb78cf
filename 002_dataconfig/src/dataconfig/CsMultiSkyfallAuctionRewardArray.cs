/*
 * Holds a list of CsMultiSkyfallAuctionReward handles, keeping the caller's list reference, so
 * later changes to that list show through items.
 */
using System.Collections.Generic;

namespace dataconfig
{
    public class CsMultiSkyfallAuctionRewardArray
    {
        public readonly List<CsMultiSkyfallAuctionReward> items;
        public CsMultiSkyfallAuctionRewardArray(List<CsMultiSkyfallAuctionReward> data)
        {
            items = data;
        }
    }
}
