// Stand-in for tolua's LuaFunction (tolua runtime): a Lua function held from C#. A call is
// BeginPCall, Push..., PCall, Check... (results in order), EndPCall; a Lua error comes back as a
// LuaException.
using System;
using System.Collections.Generic;
using KeraLua;

namespace LuaInterface
{
    public class LuaFunction : LuaBaseRef
    {
        private struct CallFrame
        {
            public int oldTop;
            public int argBase;
        }

        private readonly Stack<CallFrame> frames = new Stack<CallFrame>();
        private int oldTop = -1;
        private int argBase;
        private int argCount;
        private int resultIdx;
        private IntPtr L;

        public LuaFunction(int reference, LuaState state) : base(reference, state)
        {
            L = state.L;
        }

        private Lua lua { get { return luaState.Lua; } }

        public void BeginPCall()
        {
            if (oldTop >= 0) frames.Push(new CallFrame { oldTop = oldTop, argBase = argBase });
            oldTop = lua.GetTop();
            luaState.PushTraceback();
            lua.RawGetInteger(LuaRegistry.Index, reference);
            argBase = lua.GetTop();
            argCount = 0;
        }

        public void PCall()
        {
            argCount = lua.GetTop() - argBase;
            LuaStatus status = lua.PCall(argCount, LuaDLL.LUA_MULTRET, oldTop + 1);
            if (status != LuaStatus.OK)
            {
                string err = lua.ToString(-1);
                EndPCall();
                throw new LuaException(err);
            }
            resultIdx = oldTop + 2;
        }

        public void EndPCall()
        {
            if (oldTop < 0) return;
            lua.SetTop(oldTop);
            if (frames.Count > 0)
            {
                CallFrame f = frames.Pop();
                oldTop = f.oldTop;
                argBase = f.argBase;
            }
            else
            {
                oldTop = -1;
            }
        }

        public void Push(object o) { ToLua.Push(L, o); }
        public void Push(bool b) { lua.PushBoolean(b); }
        public void Push(int n) { lua.PushInteger(n); }
        public void Push(uint n) { lua.PushInteger(n); }
        /// <summary>
        /// A long goes to Lua as a plain Lua 5.4 integer here, unlike tolua on LuaJIT, which pushes
        /// it as its int64 userdata.
        /// </summary>
        public void Push(long n) { lua.PushInteger(n); }
        /// <summary>
        /// A ulong is likewise pushed as the Lua integer with the same 64 bits, unlike tolua, which
        /// pushes it as its uint64 userdata.
        /// </summary>
        public void Push(ulong n) { lua.PushInteger((long)n); }
        public void Push(float n) { lua.PushNumber(n); }
        public void Push(double n) { lua.PushNumber(n); }
        public void Push(string s) { LuaDLL.lua_pushstring(L, s); }
        public void Push(LuaBaseRef r) { ToLua.Push(L, r); }
        /// <summary>Pushes no argument: the call that follows passes none.</summary>
        public void Push() { }
        public void Push(LuaByteBuffer buffer) { ToLua.Push(L, buffer); }
        public void Push(LuaInteger64 n) { lua.PushInteger((long)n); }
        public void Push(Enum e) { ToLua.Push(L, e); }
        public void Push(UnityEngine.Vector3 v) { ToLua.Push(L, v); }
        public void Push(UnityEngine.Vector2 v) { ToLua.Push(L, v); }
        public void Push(UnityEngine.Vector4 v) { ToLua.Push(L, v); }
        public void Push(UnityEngine.Object o) { ToLua.Push(L, o); }
        public void PushObject(object o) { ToLua.PushObject(L, o); }
        public void PushSealed<T>(T o) { ToLua.PushSealed(L, o); }
        public void PushValue<T>(T o) where T : struct { ToLua.PushValue(L, o); }
        public void PushGeneric<T>(T o) { ToLua.Push(L, o); }

        public void PushByteBuffer(byte[] buffer, int len = -1)
        {
            if (buffer == null) { lua.PushNil(); return; }
            LuaDLL.lua_pushlstring(L, buffer, len < 0 ? buffer.Length : len);
        }

        public void PushArgs(object[] args)
        {
            if (args == null) return;
            for (int i = 0; i < args.Length; i++) ToLua.Push(L, args[i]);
        }

        public bool CheckBoolean() { return LuaDLL.luaL_checkboolean(L, resultIdx++); }
        public double CheckNumber() { return LuaDLL.luaL_checknumber(L, resultIdx++); }
        public string CheckString() { return ToLua.CheckString(L, resultIdx++); }
        public LuaTable CheckLuaTable() { return ToLua.CheckLuaTable(L, resultIdx++); }
        public LuaFunction CheckLuaFunction() { return ToLua.CheckLuaFunction(L, resultIdx++); }
        public long CheckLong() { return LuaDLL.tolua_checkint64(L, resultIdx++); }
        public object CheckVariant() { return ToLua.ToVarObject(L, resultIdx++); }
        public object CheckObject(Type t) { return ToLua.CheckObject(L, resultIdx++, t); }
        public T CheckValue<T>() { return ToLua.CheckValue<T>(L, resultIdx++); }

        public void Call()
        {
            BeginPCall();
            PCall();
            EndPCall();
        }

        public void Call(params object[] args)
        {
            BeginPCall();
            PushArgs(args);
            PCall();
            EndPCall();
        }

        public void Call<T1>(T1 arg1)
        {
            BeginPCall();
            PushGeneric(arg1);
            PCall();
            EndPCall();
        }

        public void Call<T1, T2>(T1 arg1, T2 arg2)
        {
            BeginPCall();
            PushGeneric(arg1);
            PushGeneric(arg2);
            PCall();
            EndPCall();
        }

        public void Call<T1, T2, T3>(T1 arg1, T2 arg2, T3 arg3)
        {
            BeginPCall();
            PushGeneric(arg1);
            PushGeneric(arg2);
            PushGeneric(arg3);
            PCall();
            EndPCall();
        }

        public void Call<T1, T2, T3, T4>(T1 arg1, T2 arg2, T3 arg3, T4 arg4)
        {
            BeginPCall();
            PushGeneric(arg1);
            PushGeneric(arg2);
            PushGeneric(arg3);
            PushGeneric(arg4);
            PCall();
            EndPCall();
        }

        public R Invoke<R>()
        {
            BeginPCall();
            PCall();
            R r = CheckValue<R>();
            EndPCall();
            return r;
        }

        public R Invoke<T1, R>(T1 arg1)
        {
            BeginPCall();
            PushGeneric(arg1);
            PCall();
            R r = CheckValue<R>();
            EndPCall();
            return r;
        }

        public R Invoke<T1, T2, R>(T1 arg1, T2 arg2)
        {
            BeginPCall();
            PushGeneric(arg1);
            PushGeneric(arg2);
            PCall();
            R r = CheckValue<R>();
            EndPCall();
            return r;
        }

        public R Invoke<T1, T2, T3, T4, R>(T1 arg1, T2 arg2, T3 arg3, T4 arg4)
        {
            BeginPCall();
            PushGeneric(arg1);
            PushGeneric(arg2);
            PushGeneric(arg3);
            PushGeneric(arg4);
            PCall();
            R r = CheckValue<R>();
            EndPCall();
            return r;
        }

        public R Invoke<T1, T2, T3, R>(T1 arg1, T2 arg2, T3 arg3)
        {
            BeginPCall();
            PushGeneric(arg1);
            PushGeneric(arg2);
            PushGeneric(arg3);
            PCall();
            R r = CheckValue<R>();
            EndPCall();
            return r;
        }

        /// <summary>Calls with args and returns every result as a C# value.</summary>
        public object[] LazyCall(params object[] args)
        {
            BeginPCall();
            PushArgs(args);
            PCall();
            int top = lua.GetTop();
            object[] results = new object[top - resultIdx + 1];
            for (int i = 0; i < results.Length; i++) results[i] = ToLua.ToVarObject(L, resultIdx + i);
            EndPCall();
            return results;
        }
    }
}
