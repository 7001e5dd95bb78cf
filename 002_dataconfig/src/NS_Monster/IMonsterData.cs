/*
 * Abstract actor data for monsters: a config property lookup and a type test by code.
 */
using NS_Actor;
using UnityEngine;
using cs;
using dataconfig;


namespace NS_Monster
{
    public abstract class IMonsterData : ActorData
    {
        public abstract MonsterProperty GetConfigBaseInfoAttr();
        public abstract bool IsMonsterType(uint e);
    }
}
