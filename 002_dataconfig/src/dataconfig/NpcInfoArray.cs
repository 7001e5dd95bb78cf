/*
 * Holds NpcInfo records; the caller's list is stored by reference.
 */
namespace dataconfig
{
    using System.Collections.Generic;

    public class NpcInfoArray
    {
        public readonly List<NpcInfo> items;

        public NpcInfoArray(List<NpcInfo> data)
        {
            this.items = data;
        }
    }

}
