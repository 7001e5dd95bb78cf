/*
 * Stores NewWingsPassiveSkill records as a list; the caller's list is kept as is, with no copy.
 */
namespace dataconfig
{
    using System.Collections.Generic;

    public class NewWingsPassiveSkillArray
    {
        public readonly List<NewWingsPassiveSkill> items;

        public NewWingsPassiveSkillArray(List<NewWingsPassiveSkill> data)
        {
            this.items = data;
        }
    }
}
