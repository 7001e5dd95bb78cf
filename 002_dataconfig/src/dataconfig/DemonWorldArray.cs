/*
 * Holds a list of DemonWorld handles, keeping the caller's list reference.
 */
using System.Collections.Generic;

namespace dataconfig
{
    public class DemonWorldArray
    {
        public readonly List<DemonWorld> items;
        public DemonWorldArray(List<DemonWorld> data)
        {
            items = data;
        }
    }
}
