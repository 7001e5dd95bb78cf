/*
 * Holds a list of CsMultiSkyfallStageAward handles, keeping the caller's list reference as given.
 */
using System.Collections.Generic;

namespace dataconfig
{
    public class CsMultiSkyfallStageAwardArray
    {
        public readonly List<CsMultiSkyfallStageAward> items;
        public CsMultiSkyfallStageAwardArray(List<CsMultiSkyfallStageAward> data)
        {
            items = data;
        }
    }
}
