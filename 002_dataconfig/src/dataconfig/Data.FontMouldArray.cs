/*
 * Wraps the supplied list of FontMould views. The list is stored, not copied.
 */
using System.Collections.Generic;

namespace dataconfig
{
    public class FontMouldArray
    {
        public readonly List<FontMould> items = null;

        public FontMouldArray(List<FontMould> data)
        {
            items = data;
        }
    }
}
