// Stand-in for tolua's LuaInteger64 (tolua runtime): a 64-bit integer as it crosses to Lua (a
// Lua 5.4 integer).
using System;

namespace LuaInterface
{
    public struct LuaInteger64 : IEquatable<LuaInteger64>, IComparable<LuaInteger64>
    {
        private long value;

        public LuaInteger64(long value)
        {
            this.value = value;
        }

        public static implicit operator LuaInteger64(long n) { return new LuaInteger64(n); }
        public static explicit operator LuaInteger64(ulong n) { return new LuaInteger64((long)n); }
        public static bool operator <(LuaInteger64 a, LuaInteger64 b) { return a.value < b.value; }
        public static bool operator >(LuaInteger64 a, LuaInteger64 b) { return a.value > b.value; }
        public static bool operator <=(LuaInteger64 a, LuaInteger64 b) { return a.value <= b.value; }
        public static bool operator >=(LuaInteger64 a, LuaInteger64 b) { return a.value >= b.value; }

        public ulong ToUInt64() { return (ulong)value; }
        public static explicit operator long(LuaInteger64 n) { return n.value; }
        public static bool operator ==(LuaInteger64 a, LuaInteger64 b) { return a.value == b.value; }
        public static bool operator !=(LuaInteger64 a, LuaInteger64 b) { return a.value != b.value; }

        public bool Equals(LuaInteger64 other) { return value == other.value; }
        public int CompareTo(LuaInteger64 other) { return value.CompareTo(other.value); }
        public override bool Equals(object obj) { return obj is LuaInteger64 && ((LuaInteger64)obj).value == value; }
        public override int GetHashCode() { return value.GetHashCode(); }
        public override string ToString() { return value.ToString(); }
    }
}
