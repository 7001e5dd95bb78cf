/*
 * Holds the given GoodAuctionOrder list by reference, without copying it.
 */
using System.Collections.Generic;

namespace dataconfig
{
    public class GoodAuctionOrderArray
    {
        public readonly List<GoodAuctionOrder> items = null;

        public GoodAuctionOrderArray(List<GoodAuctionOrder> data)
        {
            items = data;
        }
    }
}
