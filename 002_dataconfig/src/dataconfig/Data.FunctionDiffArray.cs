/*
 * Keeps the passed list of FunctionDiff views without copying it.
 */
using System.Collections.Generic;

namespace dataconfig
{
    public class FunctionDiffArray
    {
        public readonly List<FunctionDiff> items = null;

        public FunctionDiffArray(List<FunctionDiff> data)
        {
            items = data;
        }
    }
}
