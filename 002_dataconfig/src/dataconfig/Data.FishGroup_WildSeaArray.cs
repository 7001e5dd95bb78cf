/*
 * Holds the given list of fish-group views by reference, with no copying or checks.
 */
using System.Collections.Generic;

namespace dataconfig
{
    public class FishGroup_WildSeaArray
    {
        public readonly List<FishGroup_WildSea> items = null;

        public FishGroup_WildSeaArray(List<FishGroup_WildSea> data)
        {
            items = data;
        }
    }
}
