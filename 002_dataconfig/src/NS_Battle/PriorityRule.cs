/*
 * Decides whether a new state may replace an old one, using a state-relation table from the data
 * center that is loaded on first use. A pair that has no rule passes.
 */
using System.Collections.Generic;
using Framework;
using dataconfig;

namespace NS_Battle
{
    public class PriorityRule
    {
        // 解析规则表进入好查询的词典
        private static Dictionary<uint, Dictionary<uint, uint>> m_dictRule = new Dictionary<uint, Dictionary<uint, uint>>();
        // 新状态规则子典
        private static Dictionary<uint, uint> m_dictValue = null;
        // 是否已加载规则表
        private static bool ms_bInit = false;
        // 判定优先级是否通过，未配置规则时视为通过
        public static bool IsCheckPass(uint nOld, uint nNew)
        {
            if (false == ms_bInit)
            {
                LoadConfig();
            }
            m_dictValue = null;
            // For example, a row with nID 3 and paramList [1, 0] makes IsCheckPass(3, 0) true and
            // IsCheckPass(3, 1) false. IsCheckPass(3, 2), and any old state that has no row,
            // return true.
            if (true == m_dictRule.TryGetValue(nOld, out m_dictValue))
            {
                uint v = 0;
                if (true == m_dictValue.TryGetValue(nNew, out v))
                {
                    return 0 != v;
                }
            }
            return true;
        }

        //初始化的时候配置字典
        private static void InitDict(StateRelationConfigArray sca)
        {
            if (null == sca)
            {
                return;
            }
            foreach (StateRelationConfig cfg in sca.items)
            {
                // The column key is the position in paramList, so order in the config matters. A
                // later row with the same nID replaces the earlier one.
                m_dictValue = new Dictionary<uint, uint>();
                for (int i = 0; i < cfg.paramList.Count; ++i)
                {
                    m_dictValue[(uint)i] = cfg.paramList[i].nParam;
                }
                m_dictRule[cfg.nID] = m_dictValue;
            }
        }

        public static void LoadConfig()
        {
            if (ms_bInit)
            {
                return;
            }
            InitDict(GameKernel.GetDataCenter().GetResBinData().GetStateRelation());
			// The flag is set after InitDict even when the config array is null, so loading is
			// attempted only once.
			ms_bInit = true;
        }
    }
}
