/*
 * Wraps a caller-supplied list of MiningConfig records and stores that list reference without
 * copying it.
 */
namespace dataconfig
{
    public class MiningConfigArray
    {
        public readonly System.Collections.Generic.List<MiningConfig> items;

        public MiningConfigArray(System.Collections.Generic.List<MiningConfig> data)
        {
            items = data;
        }

    }
}
