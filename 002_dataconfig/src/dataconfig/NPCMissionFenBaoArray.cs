/*
 * Holds NPCMissionFenBao records in a list; because only the reference is stored, changes the
 * caller makes to that list show here too.
 */
namespace dataconfig
{
    using System.Collections.Generic;

    public class NPCMissionFenBaoArray
    {
        public readonly List<NPCMissionFenBao> items;

        public NPCMissionFenBaoArray(List<NPCMissionFenBao> data)
        {
            this.items = data;
        }
    }
}
