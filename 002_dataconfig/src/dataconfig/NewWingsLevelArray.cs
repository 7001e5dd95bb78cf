/*
 * Keeps NewWingsLevel records in a readonly field; the field cannot be reassigned, but the list's
 * contents can change.
 */
namespace dataconfig
{
    using System.Collections.Generic;

    public class NewWingsLevelArray
    {
        public readonly List<NewWingsLevel> items;

        public NewWingsLevelArray(List<NewWingsLevel> data)
        {
            this.items = data;
        }
    }
}
