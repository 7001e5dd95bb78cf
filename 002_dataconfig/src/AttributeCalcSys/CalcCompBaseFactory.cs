/*
 * Pooled factories for calculation components: each subclass creates its own component type from a
 * SelfObjectPool and takes back only that type. A component given to RecoverComponet is pooled
 * only when its type matches the factory. Otherwise, outside release builds, an error naming its
 * CalcType is logged. The base factory creates null and accepts nothing.
 */
using UnityEngine;
using Utility;

namespace AttributeCalcSys
{
    public class CalcCompBaseFactory
    {
        public int CalcType;
        public virtual CalcComponent CreateComponet() { return null; }
        /// <summary>
        /// RecoverComponet_Impl decides acceptance. In release builds a rejected component is
        /// neither pooled nor logged.
        /// </summary>
        public void RecoverComponet(CalcComponent cc) 
        { 
            if(!RecoverComponet_Impl(cc) && !BuildManifestUtility.GetBuildManifest().IsReleaseVer)
            {
                LuaInterface.Debugger.LogError("calccomponet RecoverComponet error:" + cc.CalcType);
            }
        }
        protected virtual bool RecoverComponet_Impl(CalcComponent cc) { return false; }

        /// <summary>
        /// Each factory instance owns a separate pool, constructed with 50, so a component returns
        /// only to the pool of the factory it is handed to.
        /// </summary>
        protected SelfObjectPool<CalcComponent> m_bulder = new SelfObjectPool<CalcComponent>(50);
    }

    public class Calc211CompnetFactory : CalcCompBaseFactory
    {
        public override CalcComponent CreateComponet()
        {
            return m_bulder.CreateObject<Calc211Componet>();
        }
        /// <summary>
        /// The as-cast gives null for any other type, so only Calc211Componet instances enter this
        /// pool; returning false makes the base class log the error.
        /// </summary>
        protected override bool RecoverComponet_Impl(CalcComponent cc)
        {
            Calc211Componet tcc = cc as Calc211Componet;
            if (tcc != null)
            {
                m_bulder.RecoverObject(tcc);
                return true;
            }
            else
            {
                return false;
            }
        }
    }
    /// <summary>
    /// Same create and recover pairing, for Calc212Component.
    /// </summary>
    public class Calc212CompnetFactory : CalcCompBaseFactory
    {
        public override CalcComponent CreateComponet()
        {
            return m_bulder.CreateObject<Calc212Component>();
        }
        protected override bool RecoverComponet_Impl(CalcComponent cc)
        {
            Calc212Component tcc = cc as Calc212Component;
            if (tcc != null)
            {
                m_bulder.RecoverObject(tcc);
                return true;
            }
            else
            {
                return false;
            }
        }
    }
    /// <summary>
    /// Same pairing, for Calc213Component.
    /// </summary>
    public class Calc213CompnetFactory : CalcCompBaseFactory
    {
        public override CalcComponent CreateComponet()
        {
            return m_bulder.CreateObject<Calc213Component>();
        }
        protected override bool RecoverComponet_Impl(CalcComponent cc)
        {
            Calc213Component tcc = cc as Calc213Component;
            if (tcc != null)
            {
                m_bulder.RecoverObject(tcc);
                return true;
            }
            else
            {
                return false;
            }
        }
    }
    /// <summary>
    /// Same pairing, for Calc214Componet.
    /// </summary>
    public class Calc214CompnetFactory : CalcCompBaseFactory
    {
        public override CalcComponent CreateComponet()
        {
            return m_bulder.CreateObject<Calc214Componet>();
        }

        protected override bool RecoverComponet_Impl(CalcComponent cc)
        {
            Calc214Componet tcc = cc as Calc214Componet;
            if (tcc != null)
            {
                m_bulder.RecoverObject(tcc);
                return true;
            }
            else
            {
                return false;
            }
        }
    }
    /// <summary>
    /// Same pairing, for Calc215Componet.
    /// </summary>
    public class Calc215CompnetFactory : CalcCompBaseFactory
    {
        public override CalcComponent CreateComponet()
        {
            return m_bulder.CreateObject<Calc215Componet>();
        }

        protected override bool RecoverComponet_Impl(CalcComponent cc)
        {
            Calc215Componet tcc = cc as Calc215Componet;
            if (tcc != null)
            {
                m_bulder.RecoverObject(tcc);
                return true;
            }
            else
            {
                return false;
            }
        }
    }
}
