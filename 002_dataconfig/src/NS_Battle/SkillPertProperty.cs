/*
 * Gives a SkillProperty a SkillPerfConfig, which starts as DummyObj rather than null, and reads a
 * state priority from it.
 */
using NS_SkillSys;

namespace NS_Battle
{
    public class SkillPertProperty : SkillProperty
    {
        private dataconfig.SkillPerfConfig m_dataBase = dataconfig.SkillPerfConfig.DummyObj;

        public dataconfig.SkillPerfConfig PerfCfg
        {
            get
            {
                return this.m_dataBase;
            }

            set
            {
                this.m_dataBase = value;
            }
        }

        // 获取优先级
        public uint GetPri
        {
            get
            {
                if (!this.PerfCfg.Invalid())
                {
                    return this.PerfCfg.nStatePriID;
                }

                // An invalid config, such as one not yet assigned, yields priority 10000 instead
                // of a configured nStatePriID.
                return 10000;
            }
        }
    }
}
