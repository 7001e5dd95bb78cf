/*
 * Computes the attribute totals one buff gives at a given level, using its BuffConfig.
 * CalcBuffData clears a single shared dictionary, adds the param values and then the dotEffect
 * values scaled by tick count, and returns that same dictionary. A caller must therefore consume
 * or copy it before calling again.
 */
using dataconfig;
using Framework;
using NS_SkillSys;
using System.Collections.Generic;
using UnityEngine;


namespace AttributeCalcSys
{
    /// <summary>
    /// 计算buff属性的计算组件
    /// </summary>
    public class BuffAttrComponent
    {
        private static BuffAttrComponent s_instance;
        private Dictionary<int, double> m_dictVal = new Dictionary<int, double>();

        #region PUBLIC_METHOD
        public Dictionary<int, double> CalcBuffData(cs.SingleBuffInfo buffInfo)
        {
            m_dictVal.Clear();
            BuffConfig buffCfg = GameKernel.GetDataCenter().GetResBinData().GetBuffBinData(buffInfo.uiBuffID);
            AddBuffAttr(buffCfg, buffInfo.uiBuffLevel);
            AddBuffDotAttr(buffCfg, buffInfo.uiBuffLevel);

            return m_dictVal;
        }

        #endregion

        #region PRIVATE_METHOD
        /// <summary>
        /// Buffs whose logic ID equals eBuffLogic_Attribute2 contribute no param values. For any
        /// other buff, each param adds its value plus the step value for the buff level under its
        /// key.
        /// </summary>
        private void AddBuffAttr(BuffConfig BuffCfg, uint buffLevel)
        {
            if (BuffCfg.nBuffLogicID != (uint)NS_Battle.NewBuffManager.eBuffLogic.eBuffLogic_Attribute2)
            {
                for (int i = 0; i < BuffCfg.paramList.Count; i++)
                {
                    int nLogicParamKey = (int)BuffCfg.paramList[i].key;
                    int nLogicParamValue = BuffCfg.paramList[i].value;
                    int stepVal = StepHelper.Instance.GetStepVal(BuffCfg.paramList[i].stepid, (int)buffLevel);
                    AddBuffKeyVal(nLogicParamKey, nLogicParamValue + stepVal);
                }
            }
        }

        private void AddBuffDotAttr(BuffConfig BuffCfg, uint buffLevel)
        {
            for (int i = 0; i < BuffCfg.dotEffect.Count; i++)
            {
                int nLogicParamKey = (int)BuffCfg.dotEffect[i].paramkey;
                int nLogicParamValue = BuffCfg.dotEffect[i].paramvalue;
                int stepVal = StepHelper.Instance.GetStepVal(BuffCfg.dotEffect[i].stepid, (int)buffLevel);
                // The tick count is the duration divided by the tick interval, rounded up.
                // Example: nLastTime 5000 and dotTime 2000 give ceil(2.5) = 3, so a paramvalue of
                // 10 with a step value of 2 adds (10 + 2) * 3 = 36.
                float times = Mathf.Ceil((float)BuffCfg.nLastTime / BuffCfg.dotTime);
                AddBuffKeyVal(nLogicParamKey, (nLogicParamValue + stepVal) * times);
            }
        }

        /// <summary>
        /// Sums into an existing key, so params and dotEffect entries that share a key accumulate.
        /// </summary>
        private void AddBuffKeyVal(int key, double val)
        {
            if (m_dictVal.ContainsKey(key))
            {
                m_dictVal[key] = m_dictVal[key] + val;
            }
            else
            {
                m_dictVal[key] = val;
            }
        }

        public BuffAttrComponent()
        {
        }
        public static BuffAttrComponent Instance
        {
            get {
                if (s_instance == null)
                {
                    s_instance = new BuffAttrComponent();
                }
                return BuffAttrComponent.s_instance;
            }
        }

        #endregion
    }
}
