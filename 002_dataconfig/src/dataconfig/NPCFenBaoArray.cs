/*
 * Wraps NPCFenBao records in a list; the constructor keeps the caller's list reference, not a
 * copy.
 */
namespace dataconfig
{
    using System.Collections.Generic;

    public class NPCFenBaoArray
    {
        public readonly List<NPCFenBao> items;

        public NPCFenBaoArray(List<NPCFenBao> data)
        {
            this.items = data;
        }
    }
}
