/*
 * Answers two questions about this actor from its monster special-type row: CanHitDist and
 * IsImmuneControlBuff. Both look up the monster property row by the actor's config id and follow
 * its SpecialType to the special-type row. They fall back to DummyObj when the property row is
 * invalid.
 */
using System;
using UnityEngine;

namespace NS_Actor
{
    public class MonsterSpecialTypeCfgComp : BaseComponent
    {
        public MonsterSpecialTypeCfgComp()
        {
            m_type = ComponentType.COMP_MONSTER_SPECIAL_TYPE_CFG;
        }

        public override void Initialize(IActor actor)
        {
            base.Initialize(actor);
            actor.monsterSpecialTypeCfgCtrl = this;
        }

        public override void Uninitialize()
        {
            Reset();
            base.Uninitialize();

            if (null != m_actor)
            {
                m_actor.monsterSpecialTypeCfgCtrl = null;
            }
        }

        public override void Reset()
        {
            base.Reset();
        }

        public bool CanHitDist()
        {
            IActor curAtor = GetActor();
            if (null == curAtor)
                return false;
            dataconfig.MonsterSpecialType curSpecialType = GetMonsterSpecialType(curAtor.GetConfigID());

            // True only for a valid row whose HitDist is 0; a missing actor gives false.
            return !curSpecialType.Invalid() && curSpecialType.HitDist == 0;
        }

        public bool IsImmuneControlBuff(dataconfig.BuffConfig bc)
        {
            IActor curActor = GetActor();
            if (null == curActor)
                return false;
            dataconfig.MonsterSpecialType curSepcialType = GetMonsterSpecialType(curActor.GetConfigID());
            // Immune only when the row sets ControlOrNot to 1 and this actor's BuffCtrl counts the
            // buff as a control buff.
            if (!curSepcialType.Invalid() && curSepcialType.ControlOrNot == 1
                && curActor.BuffCtrl.IsControlBuff(bc))
            {
                return true;
            }
            return false;
        }

        private dataconfig.MonsterSpecialType GetMonsterSpecialType(UInt32 monsterID)
        {
            dataconfig.MonsterProperty monsterInfo = Framework.GameKernel.GetDataCenter().GetResBinData().GetMonsterAttrByID((int)monsterID);
            if (!monsterInfo.Invalid())
            {
                return Framework.GameKernel.GetDataCenter().GetResBinData().GetMonsterSpecialTypeByID(monsterInfo.SpecialType);
            }
            return dataconfig.MonsterSpecialType.DummyObj;
        }
    }
}
