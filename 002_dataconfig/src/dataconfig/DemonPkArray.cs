/*
 * Holds a list of DemonPk handles, keeping the caller's list reference.
 */
using System.Collections.Generic;

namespace dataconfig
{
    public class DemonPkArray
    {
        public readonly List<DemonPk> items;
        public DemonPkArray(List<DemonPk> data)
        {
            items = data;
        }
    }
}
