/*
 * Holds a list of DailyTask handles, keeping the caller's list reference.
 */
using System.Collections.Generic;

namespace dataconfig
{
    public class DailyTaskArray
    {
        public readonly List<DailyTask> items;
        public DailyTaskArray(List<DailyTask> data)
        {
            items = data;
        }
    }
}
