/*
 * Three buffs that change actor attributes and undo the change on quit. BuffAttribute adds each
 * configured value plus its level step bonus, BuffAttribute2 adds values computed by
 * BuffCalcCenter, and BuffSetAttribute sets each attribute to the configured value while
 * remembering the difference. Each records its deltas with AddBuffVal, writes them into the
 * owner's AttributeCalcCtrl, and subtracts the recorded amounts in NeedExcuteIfQuit. The move
 * speed key is passed through derateCtrl and triggers its speed-state refresh. The CD key's amount
 * is also applied to ePT_SKILL_COOLDOWN_REDUCE in the actor data.
 */
using UnityEngine;
using LuaInterface;
using Framework;
using NS_SkillSys;


namespace NS_Battle
{
    /// <summary>
    /// 影响属性
    /// </summary>
    public class BuffAttribute : BuffSkillProperty
    {
        private const uint SPEED_CORRECTION_KEY = 396; //移动速度

        /// <summary>
        /// Values under this key are also summed into mCDCorrectionValue.
        /// </summary>
        private const uint CD_CORRECTION_KEY = 360;
        /// <summary>
        /// Sum of this buff's values for the CD key. It is added into ePT_SKILL_COOLDOWN_REDUCE on
        /// setup and taken back out on quit, so it must not change in between.
        /// </summary>
        private int mCDCorrectionValue;

        protected override void Init()
        {
            base.Init();
            // Setup only runs for locally added buffs. mCDCorrectionValue is zeroed first because
            // InitBuffAttr adds to it.
            if (!SrvAdd)
            {
                mCDCorrectionValue = 0;
                InitBuffAttr();
            }

        }

        protected override void InitBuffAttr()
        {
            base.InitBuffAttr();
            if (ActorOwner != null)
            {
                int nBuffLevel = BuffLevel;
                uint key = 0;
                int value = 0;
                int nStepVal = 0;
                for (int i = 0; i < BuffCfg.paramList.Count; i++)
                {
                    key = BuffCfg.paramList[i].key;
                    value = BuffCfg.paramList[i].value;
                    nStepVal = NS_SkillSys.StepHelper.Instance.GetStepVal(BuffCfg.paramList[i].stepid, nBuffLevel);
                    // Level scaling is the config value plus the step table's bonus for this buff
                    // level, e.g. 50 + 10 = 60.
                    value += nStepVal;
                    // Move speed is corrected by derateCtrl before anything is recorded, so the
                    // same corrected number is added now and subtracted on quit.
                    if (SPEED_CORRECTION_KEY == key && ActorOwner.derateCtrl != null)
                    {
                        value = ActorOwner.derateCtrl.GetFinalValue(value);
                    }

                    if(CD_CORRECTION_KEY == key)
                    {
                        mCDCorrectionValue += value;
                    }

                    // The recorded amount is what quit later subtracts from the attribute
                    // controller.
                    AddBuffVal(key, value);

                    // Adds on top of what other buffs already put there: an existing buff value of
                    // 100 becomes 160 for a 60 from this buff.
                    if (ActorOwner.AttributeCalcCtrl != null)
                        ActorOwner.AttributeCalcCtrl.SetBuffVal(key, ActorOwner.AttributeCalcCtrl.GetBuffVal(key) + value);

                    // Refreshes only after the new speed value is in the controller.
                    if (SPEED_CORRECTION_KEY == key && ActorOwner.derateCtrl != null)
                    {
                        ActorOwner.derateCtrl.RefreshSpeedTickChangeState();
                    }

                }
                // Applied once, after the loop. A CD sum of zero or less is never applied, and the
                // quit path uses the same test, so it only undoes what was done.
                if(mCDCorrectionValue>0 && ActorOwner.GetActorData()!=null)
                {
                    int tempCd = ActorOwner.GetActorData().GetIntValue((uint)BYTE2INT.ePT_SKILL_COOLDOWN_REDUCE);
                    ActorOwner.GetActorData().SetIntValue((uint)BYTE2INT.ePT_SKILL_COOLDOWN_REDUCE, tempCd + mCDCorrectionValue);
                }
                // One refresh covers all params.
                if (BuffCfg.paramList.Count > 0)
                {
                    NeedRefreshAttrData();
                }

            }
        }

        //BUFF 过期退出
        public override void NeedExcuteIfQuit()
        {
            base.NeedExcuteIfQuit();
            // Walks the same param keys and subtracts the recorded amount for each.
            for (int i = 0; i < BuffCfg.paramList.Count; i++)
            {
                uint key = BuffCfg.paramList[i].key;

                if (ActorOwner.AttributeCalcCtrl != null)
                    ActorOwner.AttributeCalcCtrl.SetBuffVal(key, ActorOwner.AttributeCalcCtrl.GetBuffVal(key) - GetBuffVal(key));

                if (SPEED_CORRECTION_KEY == key && ActorOwner.derateCtrl != null)
                {
                    ActorOwner.derateCtrl.RefreshSpeedTickChangeState();
                }
            }

            // Reverses the CD addition made during setup.
            if (mCDCorrectionValue > 0 && ActorOwner.GetActorData() != null)
            {
                int tempCd = ActorOwner.GetActorData().GetIntValue((uint)BYTE2INT.ePT_SKILL_COOLDOWN_REDUCE);
                ActorOwner.GetActorData().SetIntValue((uint)BYTE2INT.ePT_SKILL_COOLDOWN_REDUCE, tempCd - mCDCorrectionValue);
            }

            if (BuffCfg.paramList.Count > 0)
            {
                NeedRefreshAttrData();
            }
        }

    }



    //影响属性 Buff
    public class BuffAttribute2 : BuffSkillProperty
    {
        private const uint SPEED_CORRECTION_KEY = 396; //移动速度

        private const uint CD_CORRECTION_KEY = 360;
        private int mCDCorrectionValue;
        // 影响属性 装配初始化
        protected override void Init()
        {
            base.Init();
            if (!SrvAdd)
            {
                mCDCorrectionValue = 0;
                InitBuffAttr();
            }

        }

        protected override void InitBuffAttr()
        {
            base.InitBuffAttr();
            if (ActorOwner != null)
            {
                // The map holds key/value pairs computed by BuffCalcCenter from the config and
                // buff level. The steps below match BuffAttribute, with values cast to int for the
                // speed and CD handling.
                var map = BuffCalcCenter.Instance.GetBuffAttrValueByConfig(ActorOwner, BuffCfg, BuffLevel);


                // 根据配置添加Buff属性
                foreach (var pair in map)
                {
                    var key = pair.Key;
                    var value = pair.Value;

                    if (SPEED_CORRECTION_KEY == key && ActorOwner.derateCtrl != null)
                    {
                        value = ActorOwner.derateCtrl.GetFinalValue((int)value);
                    }

                    if (CD_CORRECTION_KEY == key)
                    {
                        mCDCorrectionValue += (int)value;
                    }

                    AddBuffVal(key, value);

                    if (ActorOwner.AttributeCalcCtrl != null)
                        ActorOwner.AttributeCalcCtrl.SetBuffVal(key, ActorOwner.AttributeCalcCtrl.GetBuffVal(key) + value);

                    if (SPEED_CORRECTION_KEY == key && ActorOwner.derateCtrl != null)
                    {
                        ActorOwner.derateCtrl.RefreshSpeedTickChangeState();
                    }
                }

                if (mCDCorrectionValue > 0 && ActorOwner.GetActorData() != null)
                {
                    int tempCd = ActorOwner.GetActorData().GetIntValue((uint)BYTE2INT.ePT_SKILL_COOLDOWN_REDUCE);
                    ActorOwner.GetActorData().SetIntValue((uint)BYTE2INT.ePT_SKILL_COOLDOWN_REDUCE, tempCd + mCDCorrectionValue);
                }
                // The refresh depends on paramList having entries, even though the values came
                // from the map.
                if (BuffCfg.paramList.Count > 0)
                {
                    NeedRefreshAttrData();
                }

            }
        }

        //BUFF 过期退出
        public override void NeedExcuteIfQuit()
        {
            base.NeedExcuteIfQuit();
            // Removal walks the paramList keys, not the map keys, and subtracts what was recorded
            // for each.
            for (int i = 0; i < BuffCfg.paramList.Count; i++)
            {
                uint key = BuffCfg.paramList[i].key;

                if (ActorOwner.AttributeCalcCtrl != null)
                    ActorOwner.AttributeCalcCtrl.SetBuffVal(key, ActorOwner.AttributeCalcCtrl.GetBuffVal(key) - GetBuffVal(key));

                if (SPEED_CORRECTION_KEY == key && ActorOwner.derateCtrl != null)
                {
                    ActorOwner.derateCtrl.RefreshSpeedTickChangeState();
                }
            }

            if (mCDCorrectionValue > 0 && ActorOwner.GetActorData() != null)
            {
                int tempCd = ActorOwner.GetActorData().GetIntValue((uint)BYTE2INT.ePT_SKILL_COOLDOWN_REDUCE);
                ActorOwner.GetActorData().SetIntValue((uint)BYTE2INT.ePT_SKILL_COOLDOWN_REDUCE, tempCd - mCDCorrectionValue);
            }

            if (BuffCfg.paramList.Count > 0)
            {
                NeedRefreshAttrData();
            }
        }
    }

    /// <summary>
    /// 影响属性 加Buff赋值
    /// </summary>
    public class BuffSetAttribute : BuffSkillProperty
    {
        private const uint SPEED_CORRECTION_KEY = 396; //移动速度
        private const uint CD_CORRECTION_KEY = 360;//技能cd
        private int mCDCorrectionValue;// 技能cd修正值


        // 影响属性 装配初始化
        protected override void Init()
        {
            base.Init();
            // Besides SrvAdd, setup also requires an owner, because SetBuffAttr reads ActorOwner
            // directly.
            if (!SrvAdd && ActorOwner != null)
            {
                mCDCorrectionValue = 0;
                SetBuffAttr();
            }

        }

        #region 赋值
        /// <summary>
        ///  影响属性 装配初始化
        /// </summary>
        private void SetBuffAttr()
        {
            // Runs the base setup here, since this class does not override InitBuffAttr.
            base.InitBuffAttr();
            int nBuffLevel = BuffLevel;
            uint key = 0;
            int value = 0;
            int nStepVal = 0;
            for (int i = 0; i < BuffCfg.paramList.Count; i++)
            {
                key = BuffCfg.paramList[i].key;
                value = BuffCfg.paramList[i].value;
                nStepVal = NS_SkillSys.StepHelper.Instance.GetStepVal(BuffCfg.paramList[i].stepid, nBuffLevel);
                value += nStepVal;
                // Speed is corrected before the difference is computed, so the stored value is the
                // corrected one.
                MoveSpeedCorrect(key, ref value);
                if (ActorOwner.AttributeCalcCtrl != null)
                {
                    // Records only the difference from the owner's current buff value. For
                    // example, with a current value of 40 and a configured 100, it records 60 and
                    // sets 100; quit then subtracts 60.
                    double BuffValue = value - ActorOwner.AttributeCalcCtrl.GetBuffVal(key);
                    AddBuffVal(key, BuffValue);
                    ActorOwner.AttributeCalcCtrl.SetBuffVal(key, value);
                }
                MoveSpeedRefresh(key);
                // For the CD key, sets the cooldown reduction to value and adds the change to
                // mCDCorrectionValue.
                SetCDCorrect(key, value);
                // This check sits inside the loop, so a refresh is requested after every param.
                if (BuffCfg.paramList.Count > 0)
                {
                    NeedRefreshAttrData();
                }
            }
        }

        private void MoveSpeedCorrect(uint key,ref int val)
        {
            if (key == SPEED_CORRECTION_KEY && ActorOwner.derateCtrl != null)
            {
                val = ActorOwner.derateCtrl.GetFinalValue(val);
            }
        }

        private void MoveSpeedRefresh(uint key)
        {
            if (key==SPEED_CORRECTION_KEY && ActorOwner.derateCtrl!=null)
            {
                ActorOwner.derateCtrl.RefreshSpeedTickChangeState();
            }
        }

        /// <summary>
        /// Example: a current reduction of 20 with value 50 adds 30 to mCDCorrectionValue and sets
        /// the reduction to 50. Several CD params accumulate their successive differences.
        /// </summary>
        private void SetCDCorrect(uint key,int val)
        {
            if(key==CD_CORRECTION_KEY && ActorOwner.GetActorData()!=null)
            {
                int tempCd = ActorOwner.GetActorData().GetIntValue((uint)BYTE2INT.ePT_SKILL_COOLDOWN_REDUCE);
                mCDCorrectionValue += val - tempCd;
                ActorOwner.GetActorData().SetIntValue((uint)BYTE2INT.ePT_SKILL_COOLDOWN_REDUCE, val);
            }
        }

        /// <summary>
        /// Subtracts the accumulated difference and zeroes it, so a second call changes nothing.
        /// </summary>
        private void ResetCDCorrect()
        {
            if (mCDCorrectionValue != 0 &&  ActorOwner.GetActorData() != null)
            {
                int tempCd = ActorOwner.GetActorData().GetIntValue((uint)BYTE2INT.ePT_SKILL_COOLDOWN_REDUCE);
                ActorOwner.GetActorData().SetIntValue((uint)BYTE2INT.ePT_SKILL_COOLDOWN_REDUCE, tempCd-mCDCorrectionValue);
                mCDCorrectionValue = 0;
            }
        }

        //BUFF 过期退出
        public override void NeedExcuteIfQuit()
        {
            base.NeedExcuteIfQuit();
            for (int i = 0; i < BuffCfg.paramList.Count; i++)
            {
                uint key = BuffCfg.paramList[i].key;

                // Subtracts the recorded difference. If nothing else changed the key in the
                // meantime, this restores the value from before setup.
                if (ActorOwner.AttributeCalcCtrl != null)
                    ActorOwner.AttributeCalcCtrl.SetBuffVal(key, ActorOwner.AttributeCalcCtrl.GetBuffVal(key) - GetBuffVal(key));

                MoveSpeedRefresh(key);
            }

            ResetCDCorrect();

            if (BuffCfg.paramList.Count > 0)
            {
                NeedRefreshAttrData();
            }
        }
        #endregion
    }
}
