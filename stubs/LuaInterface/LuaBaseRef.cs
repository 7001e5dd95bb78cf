// Stand-in for tolua's LuaBaseRef (tolua runtime): a Lua value held from C# through a registry
// reference of its state.
using System;

namespace LuaInterface
{
    public abstract class LuaBaseRef : IDisposable
    {
        public string name = null;
        protected int reference = -1;
        protected LuaState luaState;

        protected LuaBaseRef(int reference, LuaState state)
        {
            this.reference = reference;
            this.luaState = state;
        }

        public int GetReference() { return reference; }

        public LuaState GetLuaState() { return luaState; }

        public bool IsAlive
        {
            get { return reference >= 0 && luaState != null && luaState.IsAlive; }
        }

        public virtual void Dispose()
        {
            if (reference >= 0 && luaState != null && luaState.IsAlive)
            {
                luaState.Unref(reference);
            }
            reference = -1;
        }

        /// <summary>Pushes the held value on the stack of L.</summary>
        public void Push(IntPtr L)
        {
            LuaDLL.lua_getref(L, reference);
        }

        /// <summary>Two refs are equal when they hold the same Lua value.</summary>
        public override bool Equals(object o)
        {
            LuaBaseRef other = o as LuaBaseRef;
            if (other == null) return false;
            if (ReferenceEquals(this, other)) return true;
            if (!IsAlive || !other.IsAlive || other.luaState != luaState) return false;
            KeraLua.Lua l = luaState.Lua;
            l.RawGetInteger(KeraLua.LuaRegistry.Index, reference);
            l.RawGetInteger(KeraLua.LuaRegistry.Index, other.reference);
            bool same = l.RawEqual(-1, -2);
            l.Pop(2);
            return same;
        }

        public override int GetHashCode() { return reference; }

        public static bool operator ==(LuaBaseRef a, LuaBaseRef b)
        {
            if (ReferenceEquals(a, b)) return true;
            if (ReferenceEquals(a, null) || ReferenceEquals(b, null)) return false;
            return a.Equals(b);
        }

        public static bool operator !=(LuaBaseRef a, LuaBaseRef b) { return !(a == b); }
    }
}
