/*
 * Keeps optionsmenu records in the list the caller passes in, by reference.
 */
namespace dataconfig
{
    using System.Collections.Generic;

    public class optionsmenuArray
    {
        public readonly List<optionsmenu> items;

        public optionsmenuArray(List<optionsmenu> data)
        {
            this.items = data;
        }
    }
}
