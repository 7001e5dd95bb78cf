/*
 * Routes calc components to factories by calc type code. A lazily created singleton maps each code
 * from 211 to 216 to a factory that creates and recovers objects through m_bulder. CreateComp
 * picks the factory from the config's sType, then stamps, clears and initialises the component.
 * RecoverComp uses that stamped CalcType to send the component back to the matching factory.
 */
using dataconfig;
using LuaInterface;
using System.Collections.Generic;

namespace AttributeCalcSys
{
    public class Calc216CompnetFactory : CalcCompBaseFactory
    {
        public override CalcComponent CreateComponet()
        {
            return m_bulder.CreateObject<Calc216Componet>();
        }

        protected override bool RecoverComponet_Impl(CalcComponent cc)
        {
            // Only Calc216Componet instances are taken back; any other component makes this return
            // false.
            var tc = cc as Calc216Componet;
            if (tc != null)
            {
                m_bulder.RecoverObject(tc);
                return true;
            }

            return false;
        }
    }

    public class Calc1ComponetFactory : CalcCompBaseFactory
    {
        public override CalcComponent CreateComponet()
        {
            return m_bulder.CreateObject<CalcComponent>();
        }

        protected override bool RecoverComponet_Impl(CalcComponent cc)
        {
            // Accepts any non-null component, whatever its subclass.
            if (cc!=null)
            {
                m_bulder.RecoverObject(cc);
                return true;
            }
         
            return false;
        }
    }


    public class CalcComponetBuilder
    {
        private static CalcComponetBuilder s_instance = null;

        /// <summary>
        /// Built on first access; the constructor fills the factory table.
        /// </summary>
        public static CalcComponetBuilder Instance
        {
            get
            {
                if (s_instance == null)
                {
                    s_instance = new CalcComponetBuilder();
                }

                return s_instance;
            }
            
        }

        Dictionary<int, CalcCompBaseFactory> m_factory = new Dictionary<int, CalcCompBaseFactory>();

        CalcComponetBuilder()
        {
            InitComp();
        }

        void Add(int val, CalcCompBaseFactory ccbf)
        {
            // The factory keeps its own code, and Dictionary.Add throws if the same code is
            // registered twice.
            ccbf.CalcType = val;
            m_factory.Add(val, ccbf);
        }

        void InitComp()
        {
            Add(211, new Calc211CompnetFactory());
            Add(212, new Calc212CompnetFactory());
            Add(213, new Calc213CompnetFactory());
            Add(214, new Calc214CompnetFactory());
            Add(215, new Calc215CompnetFactory());
            Add(216, new Calc216CompnetFactory());
        }

        public CalcComponent CreateComp(SkillPerfConfig sc, int lvl)
        {
            if (sc.Invalid())
            {
                return null;
            }

            // An unregistered type gives null, as does an invalid config, so callers must check
            // the result.
            if (!m_factory.ContainsKey((int)sc.sType))
            {
                return null;
            }

            var cf= m_factory[(int)sc.sType];

            if (cf!=null)
            {
                var r= cf.CreateComponet();
                // The type is stamped so RecoverComp can route the object back. Clear runs before
                // Init because a created object may be one recovered earlier.
                r.CalcType = (int)sc.sType;
                r.Clear();
                r.Init(sc, lvl);
                return r;
            }

            return null;
        }

        public void RecoverComp(CalcComponent cc)
        {
            // A null or unregistered component is dropped, and a message is logged only outside
            // release builds.
            if (cc!=null&&m_factory.ContainsKey(cc.CalcType))
            {
                m_factory[cc.CalcType].RecoverComponet(cc);
            }
            else
            {
                if (!BuildManifestUtility.GetBuildManifest().IsReleaseVer)
                {
                    Debugger.Log("calc cc null or cc typeErorr");
                }
            }
           
        }
    }
}
