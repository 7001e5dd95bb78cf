/*
 * Stores OSGrade records in the caller's list, with no copy made.
 */
namespace dataconfig
{
    using System.Collections.Generic;

    public class OSGradeArray
    {
        public readonly List<OSGrade> items;

        public OSGradeArray(List<OSGrade> data)
        {
            this.items = data;
        }
    }
}
