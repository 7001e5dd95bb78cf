/*
 * Keeps one actor's buffs as four parallel lists, where entry i of each list belongs to the same
 * buff. The constructor creates the lists once, and Clear empties them and drops the actor so the
 * object can be reused.
 */
using System.Collections.Generic;

namespace NS_Battle
{
    public class BuffInfoList
    {
        public NS_Actor.IActor actor;
        public List<uint> buffIdList;
        public List<int> buffLevelList;
        public List<float> listLeftTime;
        public List<uint> buffSuperpositionList;

        public BuffInfoList()
        {
            buffIdList = new List<uint>();
            buffLevelList = new List<int>();
            listLeftTime = new List<float>();
            buffSuperpositionList = new List<uint>();
        }

        public void Clear()
        {
            actor = null;
            buffIdList.Clear();
            buffLevelList.Clear();
            listLeftTime.Clear();
            buffSuperpositionList.Clear();
        }
    }
}
