/*
 * Adds to one attribute, attKey, amounts that are percentages of the owner's other attributes, and
 * takes the same total back off when the buff quits. Subclasses pick attKey and must set it before
 * setup runs.
 */
using UnityEngine;
using LuaInterface;
using NS_SkillSys;

namespace NS_Battle
{
	/// <summary>
	/// 影响属性百分比
	/// </summary>
	public class BuffAttrByKey : BuffSkillProperty
	{

        /// <summary>
        /// Stays 0 unless a subclass assigns it. Every amount is recorded and applied under this
        /// key.
        /// </summary>
        protected uint attKey;//要影响的key

        // 加Buff 装配初始化
        protected override void Init()
        {
            base.Init();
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
                    value += nStepVal;

                    // Params with key 0 are skipped. With an attribute controller, the amount is
                    // the source key's final value times value/10000, e.g. 2000 × 1500 / 10000 =
                    // 300. Without a controller, the raw value is recorded instead.
                    if (key != 0)
                    {
                        if (ActorOwner.AttributeCalcCtrl != null)
                            AddBuffVal(attKey, ActorOwner.AttributeCalcCtrl.GetFinalVal(key) * value / 10000.0d);
                        else
                            AddBuffVal(attKey, value);
                        
                    }
                }
                // Applies the recorded total once, as an addition to the owner's current buff
                // value for attKey.
                if(GetBuffVal(attKey) != 0)
                {
                    if (ActorOwner.AttributeCalcCtrl != null)
                        ActorOwner.AttributeCalcCtrl.SetBuffVal(attKey, ActorOwner.AttributeCalcCtrl.GetBuffVal(attKey) + GetBuffVal(attKey));
                    NeedRefreshAttrData();
                }

            }
        }

        //BUFF 过期退出
        public override void NeedExcuteIfQuit()
        {
            base.NeedExcuteIfQuit();
            // Subtracts exactly what was recorded, so other buffs' shares of attKey are left in
            // place.
            if (GetBuffVal(attKey) != 0)
            {
                if (ActorOwner.AttributeCalcCtrl != null)
                    ActorOwner.AttributeCalcCtrl.SetBuffVal(attKey, ActorOwner.AttributeCalcCtrl.GetBuffVal(attKey) - GetBuffVal(attKey));
                NeedRefreshAttrData();
            }
        }
    }
}
