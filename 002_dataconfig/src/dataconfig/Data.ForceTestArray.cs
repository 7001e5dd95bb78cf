/*
 * Stores the given list of ForceTest views by reference. A null list is kept as it is.
 */
using System.Collections.Generic;

namespace dataconfig
{
    public class ForceTestArray
    {
        public readonly List<ForceTest> items = null;

        public ForceTestArray(List<ForceTest> data)
        {
            items = data;
        }
    }
}
