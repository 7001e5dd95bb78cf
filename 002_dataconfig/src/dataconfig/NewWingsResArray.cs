/*
 * Holds NewWingsRes records; the list passed in is the same object the items field refers to.
 */
namespace dataconfig
{
    using System.Collections.Generic;

    public class NewWingsResArray
    {
        public readonly List<NewWingsRes> items;

        public NewWingsResArray(List<NewWingsRes> data)
        {
            this.items = data;
        }
    }
}
