/*
 * Runs a behavior tree action through a Lua class whose module path is set in fullLuaFileName.
 * OnAwake requires the module, looks up the global table named after the last path segment and
 * caches its per-frame hooks. It then calls that table's New with the actor, blackboard, behavior
 * and nav agent, and keeps the returned table as the instance passed as self to every later hook.
 * The per-frame hooks use the cached functions, while OnStart, OnEnd, OnReset and
 * OnBehaviorComplete call by name on the instance each time. OnBehaviorComplete disposes and
 * clears every held Lua reference.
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
    [TaskDescription("AI Action Lua")]
    public class AIActionLuaBase : BehaviorDesigner.Runtime.Tasks.Action
    {
        private NS_Actor.IActor m_self;
        private BlackBoard BB;
        private NavMeshAgent m_navAgent;
        public string fullLuaFileName;

        public List<string> nameList = new List<string>();

        #region LuaFunc

        LuaState luaState;
        string m_luaClassName = string.Empty;
        string m_luaFileName;
        LuaFunction onUpdate;
        LuaFunction onFixedUpdate;
        LuaFunction onLateUpdate;
        LuaFunction onPause;
        protected LuaTable self;

        void InitLuaFunc()
        {
            // RawGetLuaFunction reads the class table without going through its metatable, so only
            // hooks defined directly on the class are found; a missing one stays null and its C#
            // override then does nothing, with OnUpdate returning Failure.
            onUpdate = self.RawGetLuaFunction("OnUpdate");
            onLateUpdate = self.RawGetLuaFunction("OnLateUpdate");
            onFixedUpdate = self.RawGetLuaFunction("OnFixedUpdate");
            onPause = self.RawGetLuaFunction("OnPause");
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
                m_navAgent = BehaviorCacheMgr.GetComponient<NavMeshAgent>(Owner);
                BB = BehaviorCacheMgr.GetBB(Owner);


                // Normalises separators and takes the text after the last slash as the class name:
                // "AI\Boss\Chase" becomes "AI/Boss/Chase" and "Chase"; with no slash, LastIndexOf
                // gives -1 and the whole string is used.
                fullLuaFileName = fullLuaFileName.Replace('\\', '/');
                m_luaFileName = fullLuaFileName.Substring(fullLuaFileName.LastIndexOf('/') + 1);

                luaState.Require(fullLuaFileName);
                m_luaClassName = m_luaFileName;

                self = luaState.GetTable(m_luaClassName, true);
                #region 函数
                InitLuaFunc();
                #endregion

                LuaTable luaNew = self.Invoke<IActor, BlackBoard, Behavior, NavMeshAgent, LuaTable>("New", m_self, BB, Owner, m_navAgent);
                if (luaNew == null)
                {
                    throw new LuaException(m_luaClassName + " does not have a New function, GameObject is" + gameObject.name);
                }

                // Only the reference to the class table is released here; the hook functions
                // cached from it stay valid and are later called with the new instance.
                self.Dispose();

                self = luaNew;
                self.name = m_luaClassName;
                self.Call<LuaTable>("OnAwake", self);

            }
            catch (System.Exception e)
            {
                luaState.ThrowLuaException(e);
            }
        }

        public override void OnStart()
        {
            self.Call<LuaTable>("OnStart", self);
        }

        public override void OnEnd()
        {
            self.Call<LuaTable>("OnEnd", self);
        }

        public override TaskStatus OnUpdate()
        {
            TaskStatus retStatus = TaskStatus.Failure;

            if (onUpdate != null)
            {
                onUpdate.BeginPCall();
                onUpdate.Push(self);
                onUpdate.PCall();

                // The Lua OnUpdate must return the numeric value of a TaskStatus; the number is
                // truncated to int before the cast and must be read before EndPCall closes the
                // call.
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

        public override void OnReset()
        {
            self.Call<LuaTable>("OnReset", self);
        }

        public override void OnPause(bool paused)
        {
            if (onPause != null)
            {
                onPause.BeginPCall();
                onPause.Push(self);
                // Lua OnPause receives the instance first and the pause flag second.
                onPause.Push(paused);
                onPause.PCall();
                onPause.EndPCall();
            }
        }

        public override void OnBehaviorComplete()
        {
            // After ReleaseLuaRes, self is null, so a second completion skips the Lua callback.
            if (self != null)
                self.Call<LuaTable>("OnBehaviorComplete", self);
            ReleaseLuaRes();
            base.OnBehaviorComplete();
        }
        #endregion


        #region DesignGUI
        public override void OnDrawGizmos()
        {
            base.OnDrawGizmos();
            FriendlyName = "";
        }

        public override string FriendlyName
        {
            get { return friendlyName; }
            set { friendlyName = value; }
        }
        #endregion
    }
}
