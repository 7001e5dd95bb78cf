/*
 * Stores NewWingsTab records as a list that the caller supplies and still shares.
 */
namespace dataconfig
{
    using System.Collections.Generic;

    public class NewWingsTabArray
    {
        public readonly List<NewWingsTab> items;

        public NewWingsTabArray(List<NewWingsTab> data)
        {
            this.items = data;
        }
    }
}
