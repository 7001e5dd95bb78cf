/*
 * Holds the given FunctionDiff_MJ list by reference, without copying it.
 */
using System.Collections.Generic;

namespace dataconfig
{
    public class FunctionDiff_MJArray
    {
        public readonly List<FunctionDiff_MJ> items = null;

        public FunctionDiff_MJArray(List<FunctionDiff_MJ> data)
        {
            items = data;
        }
    }
}
