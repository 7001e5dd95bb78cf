/*
 * Holds NewWingsStar records in a list; the reference passed in is stored unchanged.
 */
namespace dataconfig
{
    using System.Collections.Generic;

    public class NewWingsStarArray
    {
        public readonly List<NewWingsStar> items;

        public NewWingsStarArray(List<NewWingsStar> data)
        {
            this.items = data;
        }
    }
}
