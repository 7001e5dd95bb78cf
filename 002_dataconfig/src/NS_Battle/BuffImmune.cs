/*
 * Refuses a set number of incoming buffs whose logic IDs belong to a configured ID set. When
 * SrvAdd is false and ImmuneCtrl exists, the buff registers there, and IsCanAddBuff decides per
 * buff; parameter 4 set to 1 also raises eImmune until quit.
 */
using NS_Actor;
using Framework;
using System.Collections.Generic;
using dataconfig;

namespace NS_Battle
{
    public class BuffImmune : BuffSkillProperty
    {
        List<uint> immuneLogicIDs;
        /// <summary>
        /// Stays 0 when InitBuffAttr doesn't run, so IsCanAddBuff returns true before touching the
        /// unset immuneLogicIDs.
        /// </summary>
        int nLeftNum;
        bool isStartUse;
        bool isImmuneDot;

        bool isNotFilter = false;



        protected override void Init()
        {
            base.Init();
            if (BuffCfg.paramList.Count > 4)
            {
                isNotFilter = BuffCfg.paramList[4].value == 1;
                if (isNotFilter)
                    ActorOwner.actorStateCtrl.SetBitMaskState(EnumActorState.eImmune, true);
            }
            if (!SrvAdd && ActorOwner.ImmuneCtrl != null)
            {
                InitBuffAttr();
            }

        }

        protected override void InitBuffAttr()
        {
            base.InitBuffAttr();

            immuneLogicIDs = (List<uint>)(GameKernel.GetDataCenter().GetResBinData().GetIDSetByID((uint)BuffCfg.paramList[0].value).@set);
            // Parameter 0 is the ID set, 1 the number of refusals, 2 whether to purge matching
            // buffs at start, 3 whether DOT buffs are refused too.
            nLeftNum = BuffCfg.paramList[1].value;
            isStartUse = BuffCfg.paramList[2].value == 1;
            isImmuneDot = BuffCfg.paramList[3].value == 1;

            ActorOwner.ImmuneCtrl.AddImmuneBuff(this);

            InitImmune();
        }

        public bool IsCanAddBuff(BuffConfig bc)
        {
            if (nLeftNum > 0 && HasValues(bc.nBuffLogicID))
            {
                //DOT的buff数量不作考虑
                if (!isImmuneDot && bc.ndotLogicID != 0)
                {
                    return true;
                }

                // E.g. with 2 charges, the first matching buff leaves 1, the second leaves 0 and
                // ends this buff; both are refused.
                nLeftNum--;

                if (nLeftNum <= 0)
                {
                    //完成
                    Finish();
                }

                return false;
            }

            return true;
        }

        void InitImmune()
        {
            if (isStartUse)
            {
                //删除已有BUFF
                ActorOwner.BuffCtrl.RemoveAll((BuffSkillProperty buffskill) =>
                {
                    return !IsCanAddBuff(buffskill.BuffCfg);
                });

            }
        }

        bool HasValues(uint nBuffLogicID)
        {
            return immuneLogicIDs.Contains(nBuffLogicID);
        }

        public override void NeedExcuteIfQuit()
        {
            base.NeedExcuteIfQuit();
            if(isNotFilter)
                ActorOwner.actorStateCtrl.SetBitMaskState(EnumActorState.eImmune, false);

            if(ActorOwner.ImmuneCtrl != null)
                ActorOwner.ImmuneCtrl.RemoveImmuneBuff(this);
        }

    }
}
