/*
 * Base for monster data: subclasses must expose their config record and check their monster type.
 */
using NS_Player;
using UnityEngine;
using dataconfig;
using Framework;
using Utility;
using NS_Actor;
using NS_SkillSys;
using cs;

namespace NS_Beast
{
    public abstract class IBeastData : ActorData
    {
        public abstract MonsterProperty GetConfigBaseInfoAttr();
        public abstract bool IsMonsterType(uint e);
    }
}
