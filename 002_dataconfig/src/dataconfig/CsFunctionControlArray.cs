/*
 * Holds a list of CsFunctionControl records, storing the caller's list reference as given, without
 * a copy or null check.
 */
using System.Collections.Generic;

namespace dataconfig
{
    public class CsFunctionControlArray
    {
        public readonly List<CsFunctionControl> items;
        public CsFunctionControlArray(List<CsFunctionControl> data)
        {
            items = data;
        }
    }
}
