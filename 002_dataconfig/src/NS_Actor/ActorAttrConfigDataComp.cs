/*
 * Wraps a private ActorAttribute store as an actor component, so uint-keyed values can be read and
 * written as object, ulong, int or string through one-line forwards. The Lua pair converts between
 * LuaInteger64 and ulong, then goes through the ordinary ulong getter and setter, so Lua and C#
 * callers share the same stored values. Initialize only runs the base setup, and the store exists
 * from construction onward.
 */
using UnityEngine;
using Framework;
using dataconfig;
using Utility;
using NS_SkillSys;
using LuaInterface;

namespace NS_Actor
{
    /// <summary>
    /// 角色属性配置表相关计数
    /// </summary>
    public class ActorAttrConfigDataComp : BaseComponent
    {

        /// <summary>
        /// Created together with the component, so every getter and setter can forward to it
        /// without a null check.
        /// </summary>
        ActorAttribute m_ActorAttr = new ActorAttribute();

		public ActorAttrConfigDataComp()
		{
			// m_type is not declared in this class, so this sets the inherited component type id
			// to the attribute-control value.
			m_type = ComponentType.COMP_ACTOR_ATTR_CTRL;
		}
		

        public override void Initialize(IActor actor)
        {

            base.Initialize(actor);

        }

		public override void Uninitialize()
		{
			 
		}

        public object GetAttributeValue(uint key)
        {
            return m_ActorAttr.GetAttributeValue(key);
        }

        public ulong GetUlongValue(uint key)
        {
            return m_ActorAttr.GetUlongValue(key);
        }

        public int GetIntValue(uint key)
        {
            return m_ActorAttr.GetIntValue(key);
        }

        public string GetStringValue(uint key)
        {
            return m_ActorAttr.GetStringValue(key);
        }

        private object GetObjectValue_LocalData(uint key)
        {
            return m_ActorAttr.GetObjectValue_LocalData(key);
        }

        public LuaInterface.LuaInteger64 GetUlongValueToLua(uint key)
        {
            // Converts the stored ulong to a LuaInteger64 so the full 64-bit value can be passed
            // into Lua.
            return (LuaInteger64)GetUlongValue(key);
        }

        public void SetUlongValueToLua(uint key, LuaInterface.LuaInteger64 value)
        {
            SetUlongValue(key, value.ToUInt64());
        }

        public void SetUlongValue(uint key, ulong value)
        {
            m_ActorAttr.SetUlongValue(key, value);
        }

        public void SetIntValue(uint key, int value)
        {
            m_ActorAttr.SetIntValue(key, value);
        }

        public void SetStringValue(uint key, string value)
        {
            m_ActorAttr.SetStringValue(key, value);
        }

        private void SetObjectValue_LocalData(uint key, object obj)
        {
            m_ActorAttr.SetObjectValue_LocalData(key, obj);
        }
        
    }


}
