/*
 * Defines the abstract contract every monster actor implements on top of the shared actor base.
 * The only state it stores is the die-delegate flag. Everything else is left to concrete
 * subclasses: item drop index, scene-monster flag, patrol radius and points, spare points, boss
 * and trap-spotting checks, master ID, summon skill data, resource delegation, config property and
 * the normal light switch. The master ID has two getters, a ulong one and a LuaInteger64 one that
 * matches the type its setter takes.
 */
using UnityEngine;
using NS_Actor;
using Utility;
using cs;
using Framework;
using NS_Level;

namespace NS_Monster
{
    public abstract class IMonster : IActor
    {
        /// <summary>
        /// The flag's only storage is this field; it starts false and is changed only through
        /// IsDieDelegate.
        /// </summary>
        protected bool m_isDieDelegate = false;
        public bool IsDieDelegate
        {
            get { return m_isDieDelegate; }
            set { m_isDieDelegate = value; }
        }

        public abstract int GetItemDropIdx();

        public abstract void SetItemDropIdx(int idx);

        public abstract bool IsSceneMonster();

        public abstract void SetSceneMonster(bool b);

        public abstract void SetPatrolRadius(float f);

        public abstract float GetPatrolRadius();

        public abstract void SetPatrolPoints(Vector3[] points);

        public abstract Vector3[] GetPatrolPoints();

        public abstract void SetSparePoints(NormalAttr[] points);

        public abstract NormalAttr[] GetSparePoints();

        public abstract bool IsBoss();

        public abstract bool IsTrapSpotting();

        /// <summary>
        /// The setter takes the LuaInteger64 form, while GetMasterID returns a plain ulong.
        /// </summary>
        public abstract void SetMasterID(LuaInterface.LuaInteger64 id);

        public abstract ulong GetMasterID();

        public abstract LuaInterface.LuaInteger64 GetMasterID_Helper();

        public abstract uint GetSummonSkillID();

        /// <summary>
        /// The isTrueSkill flag set together with the ID is what GetSummonIsTrueSkill reads back.
        /// </summary>
        public abstract void SetSummonSkillID(uint id, bool isTrueSkill);

        public abstract int GetSummonSkillLevel();

        public abstract void SetSummonSkillLevel(int level);

        public abstract bool GetSummonIsTrueSkill();

        public abstract bool IsActorResDelegate();

        public abstract void SetActorResDelegate(bool enable);

        public abstract dataconfig.MonsterProperty GetMonsterProperty();
        public abstract void SetNormalLigthActive(bool isActive);
    }
}
