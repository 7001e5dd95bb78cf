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

        /// <summary>A ref dropped without Dispose is released at the state's next Collect.</summary>
        ~LuaBaseRef()
        {
            if (reference >= 0 && luaState != null) luaState.DelayUnref(reference);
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
            GC.SuppressFinalize(this);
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

        /// <summary>The Lua value's identity, so that equal refs hash alike.</summary>
        public override int GetHashCode()
        {
            if (!IsAlive) return reference;
            KeraLua.Lua l = luaState.Lua;
            l.RawGetInteger(KeraLua.LuaRegistry.Index, reference);
            IntPtr p = l.ToPointer(-1);
            l.Pop(1);
            return p.GetHashCode();
        }

        public static bool operator ==(LuaBaseRef a, LuaBaseRef b)
        {
            if (ReferenceEquals(a, b)) return true;
            if (ReferenceEquals(a, null) || ReferenceEquals(b, null)) return false;
            return a.Equals(b);
        }

        public static bool operator !=(LuaBaseRef a, LuaBaseRef b) { return !(a == b); }
    }
}
