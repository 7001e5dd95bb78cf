/*
 * Runs a behavior tree conditional through a Lua class, but with a different binding from the Lua
 * action base. After requiring the module and taking the global table named after the file's last
 * path segment, OnAwake calls the class's New with no arguments. It then stores the actor,
 * blackboard, behavior and nameList on the returned instance. Every hook is resolved by the global
 * path Class.Hook rather than on the instance. The per-frame hooks are cached once, while OnAwake,
 * OnStart, OnEnd and OnReset are fetched and disposed on each call. OnBehaviorComplete only
 * releases the cached references and calls no Lua function.
 */
using UnityEngine;
using System.Collections.Generic;
using System;
using Framework;

using LuaInterface;
using NS_Actor;
using NS_Level;
using NS_SkillSys;
using UnityEngine.AI;

using BehaviorDesigner.Runtime.Tasks;
using BehaviorDesigner.Runtime;

namespace NS_BehaviorTree
{
    [TaskCategory("CustomTask")]
    [TaskDescription("AI Conditional Lua")]
    public class AIConditionalLuaBase : Conditional
    {
        //随意添加Public变量,最好加个注释,让策划知道有这个变量

        public string fullLuaFileName;
        public List<string> nameList = new List<string>();

        private NS_Actor.IActor m_self;
        private BlackBoard BB;

        #region LuaFunc

        LuaState luaState;
        string m_luaClassName = string.Empty;
        string m_luaFileName;
        LuaFunction onUpdate;
        LuaFunction onFixedUpdate;
        LuaFunction onLateUpdate;
        LuaFunction onPause;
        protected LuaTable self;

        /// <summary>
        /// Looks the function up by dotted global path each time, calls it with the instance as its
        /// only argument and then disposes it; if nothing is found the call is skipped.
        /// </summary>
        private void CallLuaFunction(string name)
        {
            LuaFunction func = luaState.GetFunction(name, false);
            if (func != null)
            {
                func.BeginPCall();
                func.Push(self);
                func.PCall();
                func.EndPCall();
                func.Dispose();
                func = null;
            }
        }

        void InitLuaFunc()
        {
            // These hooks are read from the class table, not from the instance New returns, so
            // per-instance replacements of these names are not seen.
            onUpdate = luaState.GetFunction(m_luaClassName + ".OnUpdate", false);
            onLateUpdate = luaState.GetFunction(m_luaClassName + ".OnLateUpdate", false);
            onFixedUpdate = luaState.GetFunction(m_luaClassName + ".OnFixedUpdate", false);
            onPause = luaState.GetFunction(m_luaClassName + ".OnPause", false);
        }

        void ReleaseLuaRes()
        {
            SafeRelease(ref onUpdate);
            SafeRelease(ref onLateUpdate);
            SafeRelease(ref onFixedUpdate);
            SafeRelease(ref onPause);
            SafeRelease(ref self);
        }

        protected void SafeRelease(ref LuaFunction func)
        {
            if (func != null)
            {
                func.Dispose();
                func = null;
            }
        }

        protected void SafeRelease(ref LuaTable table)
        {
            if (table != null)
            {
                table.Dispose();
                table = null;
            }
        }
        #endregion

        #region Task
        public override void OnAwake()
        {
            base.OnAwake();
            luaState = LuaClient.GetMainState();
            try
            {
                m_self = BehaviorCacheMgr.GetSelfActor(Owner);
                BB = BehaviorCacheMgr.GetBB(Owner);

                // Same path rule as the action base: "AI/Boss/IsNear" yields the class name
                // "IsNear".
                fullLuaFileName = fullLuaFileName.Replace('\\', '/');
                m_luaFileName = fullLuaFileName.Substring(fullLuaFileName.LastIndexOf('/') + 1);
                luaState.Require(fullLuaFileName);
                m_luaClassName = m_luaFileName;

                self = luaState.GetTable(m_luaClassName, true);

                #region 函数

                InitLuaFunc();
                #endregion

                // New is read raw from the class table, so a New reached only through a metatable
                // counts as missing and raises the exception.
                LuaFunction New = self.RawGetLuaFunction("New");
                if (New == null)
                {
                    throw new LuaException(m_luaClassName + " does not have a New function, GameObject is" + gameObject.name);
                }

                // New is called with no arguments. The class table reference is released so self
                // can take the instance, and the returned table is read with CheckLuaTable before
                // EndPCall closes the call.
                New.BeginPCall();
                New.PCall();
                self.Dispose();
                self = New.CheckLuaTable();
                New.EndPCall();
                New.Dispose();
                New = null;

                self.name = m_luaClassName;
                // Lua code reaches the C# objects through these fields on the instance, since New
                // received none of them.
                self["Actor"] = m_self;
                self["BB"] = BB;
                self["Owner"] = Owner;
                self["NameList"] = nameList;

                // OnAwake runs only after those fields exist on the instance.
                CallLuaFunction(m_luaClassName + ".OnAwake");

            }
            catch (System.Exception e)
            {
                luaState.ThrowLuaException(e);
            }
        }

        public override TaskStatus OnUpdate()
        {
            TaskStatus retStatus = TaskStatus.Failure;

            if (onUpdate != null)
            {
                onUpdate.BeginPCall();
                onUpdate.Push(self);
                onUpdate.PCall();

                // Same return contract as the action base: a numeric TaskStatus, with Failure when
                // no OnUpdate exists.
                retStatus = (TaskStatus)((int)onUpdate.CheckNumber());

                onUpdate.EndPCall();
            }
            return retStatus;
        }

        public override void OnFixedUpdate()
        {
            if (onFixedUpdate != null)
            {
                onFixedUpdate.BeginPCall();
                onFixedUpdate.Push(self);
                onFixedUpdate.PCall();
                onFixedUpdate.EndPCall();
            }
        }

        public override void OnLateUpdate()
        {
            if (onLateUpdate != null)
            {
                onLateUpdate.BeginPCall();
                onLateUpdate.Push(self);
                onLateUpdate.PCall();
                onLateUpdate.EndPCall();
            }
        }

        public override void OnPause(bool paused)
        {
            if (onPause != null)
            {
                onPause.BeginPCall();
                onPause.Push(self);
                onPause.Push(paused);
                onPause.PCall();
                onPause.EndPCall();
            }
        }

        public override void OnStart()
        {
            CallLuaFunction(m_luaClassName + ".OnStart");
        }

        public override void OnEnd()
        {
            CallLuaFunction(m_luaClassName + ".OnEnd");
        }

        public override void OnReset()
        {
            CallLuaFunction(m_luaClassName + ".OnReset");
        }

        public override void OnBehaviorComplete()
        {
            ReleaseLuaRes();
        }
        #endregion

        public override string FriendlyName
        {
            get { return friendlyName; }
            set { friendlyName = value; }
        }
    }
}
