// Stand-in for tolua's ToLua (tolua runtime): moving C# values to and from the Lua stack. Numbers,
// strings and booleans are Lua values; LuaFunction/LuaTable are their Lua values; vectors, colors
// and quaternions are tables with fields (x, y, z, w / r, g, b, a), with the script's global class
// table (Vector3, Color, ...) as metatable when the scripts define one, else a registry metatable
// named after the type (which tells ToVarObject what the table stands for); a LuaByteBuffer is a
// string (a byte[] is an array); every other object is a userdata of its class (see LuaState), an
// array or enum without a wrap of its own one of System.Array or System.Enum.
using System;
using System.Collections;
using System.Collections.Generic;
using KeraLua;
using UnityEngine;

namespace LuaInterface
{
    public static class ToLua
    {
        private static Lua S(IntPtr L) { return Lua.FromIntPtr(L); }

        // ------------------------------------------------------------ push

        public static void Push(IntPtr L, object obj)
        {
            if (obj == null) { LuaDLL.lua_pushnil(L); return; }
            switch (obj)
            {
                case string s: LuaDLL.lua_pushstring(L, s); return;
                case bool b: LuaDLL.lua_pushboolean(L, b); return;
                case int i: LuaDLL.lua_pushinteger(L, i); return;
                case uint ui: LuaDLL.lua_pushinteger(L, ui); return;
                // Here a long goes to Lua as a plain Lua integer that scripts can use directly in
                // arithmetic. tolua pushes a long as an int64 userdata instead.
                case long l: LuaDLL.lua_pushinteger(L, l); return;
                // Casting to long makes a ulong above long.MaxValue wrap to a negative number, so
                // 18446744073709551615 arrives as -1. tolua keeps the full value in a uint64
                // userdata.
                case ulong ul: LuaDLL.lua_pushinteger(L, (long)ul); return;
                case short sh: LuaDLL.lua_pushinteger(L, sh); return;
                case ushort us: LuaDLL.lua_pushinteger(L, us); return;
                case byte by: LuaDLL.lua_pushinteger(L, by); return;
                case sbyte sb: LuaDLL.lua_pushinteger(L, sb); return;
                case char c: LuaDLL.lua_pushinteger(L, c); return;
                case float f: LuaDLL.lua_pushnumber(L, f); return;
                case double d: LuaDLL.lua_pushnumber(L, d); return;
                case decimal m: LuaDLL.lua_pushnumber(L, (double)m); return;
                // A LuaInteger64 is unwrapped to a plain Lua integer in this stub. tolua pushes it
                // as an int64 userdata.
                case LuaInteger64 i64: LuaDLL.lua_pushinteger(L, (long)i64); return;
                case LuaBaseRef r: Push(L, r); return;
                case LuaByteBuffer bb: Push(L, bb); return;
                case Vector3 v3: Push(L, v3); return;
                case Vector2 v2: Push(L, v2); return;
                case Vector4 v4: Push(L, v4); return;
                case Color col: Push(L, col); return;
                case Quaternion q: Push(L, q); return;
                case LayerMask lm: PushLayerMask(L, lm); return;
                case UnityEngine.Object uo: Push(L, uo); return;
            }
            LuaState.Get(L).PushObject(L, obj);
        }

        public static void Push(IntPtr L, string str) { LuaDLL.lua_pushstring(L, str); }
        public static void Push(IntPtr L, bool b) { LuaDLL.lua_pushboolean(L, b); }
        public static void Push(IntPtr L, int n) { LuaDLL.lua_pushinteger(L, n); }
        public static void Push(IntPtr L, uint n) { LuaDLL.lua_pushinteger(L, n); }
        public static void Push(IntPtr L, long n) { LuaDLL.lua_pushinteger(L, n); }
        /// <summary>
        /// The typed overload wraps the same way: only values up to long.MaxValue keep their sign
        /// here, whereas tolua pushes a uint64 userdata.
        /// </summary>
        public static void Push(IntPtr L, ulong n) { LuaDLL.lua_pushinteger(L, (long)n); }
        public static void Push(IntPtr L, float n) { LuaDLL.lua_pushnumber(L, n); }
        public static void Push(IntPtr L, double n) { LuaDLL.lua_pushnumber(L, n); }
        /// <summary>
        /// Like the object overload, this one gives a plain Lua integer rather than tolua's int64
        /// userdata.
        /// </summary>
        public static void Push(IntPtr L, LuaInteger64 n) { LuaDLL.lua_pushinteger(L, (long)n); }

        public static void Push(IntPtr L, LuaBaseRef lbr)
        {
            if (lbr == null || !lbr.IsAlive) LuaDLL.lua_pushnil(L);
            else lbr.Push(L);
        }

        public static void Push(IntPtr L, LuaByteBuffer bb)
        {
            if (bb == null || bb.buffer == null) LuaDLL.lua_pushnil(L);
            else LuaDLL.lua_pushlstring(L, bb.buffer, bb.Length);
        }

        public static void Push(IntPtr L, byte[] b)
        {
            if (b == null) LuaDLL.lua_pushnil(L);
            else LuaState.Get(L).PushObject(L, b);
        }

        /// <summary>A destroyed engine object goes to Lua as nil.</summary>
        public static void Push(IntPtr L, UnityEngine.Object obj)
        {
            if (obj == null) LuaDLL.lua_pushnil(L);
            else LuaState.Get(L).PushObject(L, obj);
        }

        public static void Push(IntPtr L, Enum e)
        {
            if (e == null) LuaDLL.lua_pushnil(L);
            else LuaState.Get(L).PushObject(L, e);
        }

        public static void Push(IntPtr L, Type t)
        {
            if (t == null) LuaDLL.lua_pushnil(L);
            else LuaState.Get(L).PushObject(L, t);
        }

        public static void Push(IntPtr L, Delegate d)
        {
            if (d == null) LuaDLL.lua_pushnil(L);
            else LuaState.Get(L).PushObject(L, d);
        }

        public static void Push(IntPtr L, IEnumerator iter)
        {
            if (iter == null) LuaDLL.lua_pushnil(L);
            else LuaState.Get(L).PushObject(L, iter);
        }

        public static void Push(IntPtr L, EventObject ev)
        {
            if (ev == null) LuaDLL.lua_pushnil(L);
            else LuaState.Get(L).PushObject(L, ev);
        }

        public static void Push(IntPtr L, Vector3 v) { PushFields(L, "Vector3", new[] { "x", "y", "z" }, v.x, v.y, v.z); }
        public static void Push(IntPtr L, Vector2 v) { PushFields(L, "Vector2", new[] { "x", "y" }, v.x, v.y); }
        public static void Push(IntPtr L, Vector4 v) { PushFields(L, "Vector4", new[] { "x", "y", "z", "w" }, v.x, v.y, v.z, v.w); }
        public static void Push(IntPtr L, Quaternion q) { PushFields(L, "Quaternion", new[] { "x", "y", "z", "w" }, q.x, q.y, q.z, q.w); }
        public static void Push(IntPtr L, Color c) { PushFields(L, "Color", new[] { "r", "g", "b", "a" }, c.r, c.g, c.b, c.a); }

        private static void PushFields(IntPtr L, string className, string[] names, params float[] values)
        {
            Lua l = S(L);
            l.CreateTable(0, names.Length);
            for (int i = 0; i < names.Length; i++)
            {
                l.PushString(names[i]);
                l.PushNumber(values[i]);
                l.RawSet(-3);
            }
            if (!PushClassOf(l, className))
            {
                l.Pop(1);
                l.NewMetaTable(TagPrefix + className);
            }
            l.SetMetaTable(-2);
        }

        // The value types a Lua table stands for, told by its metatable (see PushFields).
        private static readonly string[] ValueTypes = { "Vector3", "Vector2", "Vector4", "Quaternion", "Color" };
        private const string TagPrefix = "UnityEngine.";

        /// <summary>Pushes the script's global class table className; false (nil pushed) if none.</summary>
        private static bool PushClassOf(Lua l, string className)
        {
            l.PushGlobalTable();
            l.PushString(className);
            l.RawGet(-2);
            l.Remove(-2);
            return l.Type(-1) == LuaType.Table;
        }

        /// <summary>The value type whose metatable the table at p has (null: a plain table).</summary>
        private static string ValueTypeOf(Lua l, int p)
        {
            if (!l.GetMetaTable(p)) return null;
            string found = null;
            foreach (string name in ValueTypes)
            {
                PushClassOf(l, name);
                l.GetField(LuaRegistry.Index, TagPrefix + name);
                if (l.RawEqual(-1, -3) || l.RawEqual(-2, -3)) found = name;
                l.Pop(2);
                if (found != null) break;
            }
            l.Pop(1);
            return found;
        }

        public static void PushLayerMask(IntPtr L, LayerMask mask) { LuaDLL.lua_pushinteger(L, mask.value); }

        public static void PushObject(IntPtr L, object o) { Push(L, o); }

        public static void PushSealed<T>(IntPtr L, T o) { Push(L, o); }

        public static void PushValue<T>(IntPtr L, T o) where T : struct { Push(L, o); }

        public static void PushStruct<T>(IntPtr L, T o) where T : struct { Push(L, o); }

        // ------------------------------------------------------------ read

        public static object ToObject(IntPtr L, int stackPos)
        {
            int index = LuaState.GetObjectIndex(L, stackPos);
            return index < 0 ? null : LuaState.Get(L).GetObject(index);
        }

        /// <summary>Any Lua value as a C# value.</summary>
        public static object ToVarObject(IntPtr L, int stackPos)
        {
            Lua l = S(L);
            switch (l.Type(stackPos))
            {
                case LuaType.Nil:
                case LuaType.None:
                    return null;
                case LuaType.Boolean:
                    return l.ToBoolean(stackPos);
                case LuaType.Number:
                    if (l.IsInteger(stackPos)) return (double)l.ToInteger(stackPos);
                    return l.ToNumber(stackPos);
                case LuaType.String:
                    return LuaDLL.lua_tostring(L, stackPos);
                case LuaType.Table:
                    switch (ValueTypeOf(l, l.AbsIndex(stackPos)))
                    {
                        case "Vector3": return ToVector3(L, stackPos);
                        case "Vector2": return ToVector2(L, stackPos);
                        case "Vector4": return ToVector4(L, stackPos);
                        case "Quaternion": return ToQuaternion(L, stackPos);
                        case "Color": return ToColor(L, stackPos);
                    }
                    return ToLuaTable(L, stackPos);
                case LuaType.Function:
                    return ToLuaFunction(L, stackPos);
                case LuaType.UserData:
                    return ToObject(L, stackPos);
                case LuaType.LightUserData:
                    return l.ToUserData(stackPos);
            }
            return null;
        }

        public static object ToVarObject(IntPtr L, int stackPos, Type t)
        {
            object o = ToVarObject(L, stackPos);
            return ConvertTo(o, t);
        }

        public static string ToString(IntPtr L, int stackPos)
        {
            Lua l = S(L);
            LuaType type = l.Type(stackPos);
            if (type == LuaType.String || type == LuaType.Number) return LuaDLL.lua_tostring(L, stackPos);
            if (type == LuaType.UserData)
            {
                object o = ToObject(L, stackPos);
                return o == null ? null : o.ToString();
            }
            return null;
        }

        public static LuaFunction ToLuaFunction(IntPtr L, int stackPos)
        {
            Lua l = S(L);
            if (l.Type(stackPos) != LuaType.Function) return null;
            l.PushCopy(stackPos);
            return new LuaFunction(l.Ref(LuaRegistry.Index), LuaState.Get(L));
        }

        public static LuaTable ToLuaTable(IntPtr L, int stackPos)
        {
            Lua l = S(L);
            if (l.Type(stackPos) != LuaType.Table) return null;
            l.PushCopy(stackPos);
            return new LuaTable(l.Ref(LuaRegistry.Index), LuaState.Get(L));
        }

        private static float Field(IntPtr L, int stackPos, string name)
        {
            Lua l = S(L);
            l.PushString(name);
            l.RawGet(stackPos);
            float f = (float)l.ToNumber(-1);
            l.Pop(1);
            return f;
        }

        private static int Abs(IntPtr L, int stackPos) { return S(L).AbsIndex(stackPos); }

        public static Vector3 ToVector3(IntPtr L, int stackPos)
        {
            Vector3 boxed;
            if (Boxed(L, stackPos, out boxed)) return boxed;
            int p = Abs(L, stackPos);
            return new Vector3(Field(L, p, "x"), Field(L, p, "y"), Field(L, p, "z"));
        }

        public static Vector2 ToVector2(IntPtr L, int stackPos)
        {
            Vector2 boxed;
            if (Boxed(L, stackPos, out boxed)) return boxed;
            int p = Abs(L, stackPos);
            return new Vector2(Field(L, p, "x"), Field(L, p, "y"));
        }

        public static Vector4 ToVector4(IntPtr L, int stackPos)
        {
            Vector4 boxed;
            if (Boxed(L, stackPos, out boxed)) return boxed;
            int p = Abs(L, stackPos);
            return new Vector4(Field(L, p, "x"), Field(L, p, "y"), Field(L, p, "z"), Field(L, p, "w"));
        }

        public static Quaternion ToQuaternion(IntPtr L, int stackPos)
        {
            Quaternion boxed;
            if (Boxed(L, stackPos, out boxed)) return boxed;
            int p = Abs(L, stackPos);
            return new Quaternion(Field(L, p, "x"), Field(L, p, "y"), Field(L, p, "z"), Field(L, p, "w"));
        }

        public static Color ToColor(IntPtr L, int stackPos)
        {
            Color boxed;
            if (Boxed(L, stackPos, out boxed)) return boxed;
            int p = Abs(L, stackPos);
            return new Color(Field(L, p, "r"), Field(L, p, "g"), Field(L, p, "b"), Field(L, p, "a"));
        }

        /// <summary>A layer mask is a number in Lua; anything else is an argument error.</summary>
        public static LayerMask ToLayerMask(IntPtr L, int stackPos)
        {
            LayerMask mask = new LayerMask();
            mask.value = (int)LuaDLL.luaL_checknumber(L, stackPos);
            return mask;
        }

        /// <summary>
        /// False for a table (its fields are read); true for a T held in a userdata. Any other
        /// value is the wrap's argument error (reading fields off it would crash the VM).
        /// </summary>
        private static bool Boxed<T>(IntPtr L, int stackPos, out T value)
        {
            value = default(T);
            LuaType type = S(L).Type(stackPos);
            if (type == LuaType.Table) return false;
            object o = type == LuaType.UserData ? ToObject(L, stackPos) : null;
            if (!(o is T)) throw new LuaException(LuaDLL.ArgError(L, stackPos, typeof(T).FullName));
            value = (T)o;
            return true;
        }

        public static string[] ToStringArray(IntPtr L, int stackPos)
        {
            return ToArray<string>(L, stackPos, false);
        }

        public static T[] ToStructArray<T>(IntPtr L, int stackPos) where T : struct
        {
            return ToArray<T>(L, stackPos, false);
        }

        private static T[] ToArray<T>(IntPtr L, int stackPos, bool check)
        {
            Lua l = S(L);
            LuaType type = l.Type(stackPos);
            if (type == LuaType.Nil || type == LuaType.None) return null;
            if (type == LuaType.UserData)
            {
                object o = ToObject(L, stackPos);
                if (o is T[]) return (T[])o;
                if (o is IEnumerable<T>) return new List<T>((IEnumerable<T>)o).ToArray();
            }
            else if (type == LuaType.Table)
            {
                int p = l.AbsIndex(stackPos);
                int n = l.RawLen(p);
                T[] items = new T[n];
                for (int i = 0; i < n; i++)
                {
                    l.RawGetInteger(p, i + 1);
                    items[i] = CheckValue<T>(L, -1);
                    l.Pop(1);
                }
                return items;
            }
            if (check) throw new LuaException(LuaDLL.ArgError(L, stackPos, typeof(T[]).FullName));
            return null;
        }

        // ------------------------------------------------------------ check

        /// <summary>The argument count must be exactly count.</summary>
        public static void CheckArgsCount(IntPtr L, int count)
        {
            int n = LuaDLL.lua_gettop(L);
            if (n != count)
            {
                throw new LuaException(string.Format("no overload for method takes '{0}' arguments", n));
            }
        }

        public static object CheckObject(IntPtr L, int stackPos, Type type)
        {
            Lua l = S(L);
            LuaType lt = l.Type(stackPos);
            if (lt == LuaType.Nil) return null;
            object o = lt == LuaType.UserData ? ToObject(L, stackPos) : null;
            if (o != null && type.IsInstanceOfType(o)) return o;
            if (lt == LuaType.Table && (type == typeof(Vector3) || type == typeof(Vector2) || type == typeof(Color) || type == typeof(Quaternion) || type == typeof(Vector4)))
            {
                return CheckValue(L, stackPos, type);
            }
            throw new LuaException(LuaDLL.ArgError(L, stackPos, type.FullName));
        }

        public static T CheckObject<T>(IntPtr L, int stackPos)
        {
            object o = CheckObject(L, stackPos, typeof(T));
            return o == null ? default(T) : (T)o;
        }

        public static string CheckString(IntPtr L, int stackPos)
        {
            Lua l = S(L);
            LuaType type = l.Type(stackPos);
            if (type == LuaType.String || type == LuaType.Number) return LuaDLL.lua_tostring(L, stackPos);
            if (type == LuaType.Nil) return null;
            if (type == LuaType.UserData)
            {
                object o = ToObject(L, stackPos);
                if (o is string) return (string)o;
            }
            throw new LuaException(LuaDLL.ArgError(L, stackPos, "string"));
        }

        public static LuaFunction CheckLuaFunction(IntPtr L, int stackPos)
        {
            LuaType type = S(L).Type(stackPos);
            if (type == LuaType.Nil) return null;
            if (type != LuaType.Function) throw new LuaException(LuaDLL.ArgError(L, stackPos, "function"));
            return ToLuaFunction(L, stackPos);
        }

        public static LuaTable CheckLuaTable(IntPtr L, int stackPos)
        {
            LuaType type = S(L).Type(stackPos);
            if (type == LuaType.Nil) return null;
            if (type != LuaType.Table) throw new LuaException(LuaDLL.ArgError(L, stackPos, "table"));
            return ToLuaTable(L, stackPos);
        }

        /// <summary>A delegate of type T: one passed back from C#, or one made from a Lua function.</summary>
        public static T CheckDelegate<T>(IntPtr L, int stackPos)
        {
            Lua l = S(L);
            LuaType type = l.Type(stackPos);
            if (type == LuaType.Nil) return default(T);
            if (type == LuaType.Function)
            {
                LuaFunction func = ToLuaFunction(L, stackPos);
                return DelegateTraits<T>.Create(func);
            }
            if (type == LuaType.UserData)
            {
                object o = ToObject(L, stackPos);
                if (o is T) return (T)o;
            }
            throw new LuaException(LuaDLL.ArgError(L, stackPos, typeof(T).FullName));
        }

        public static Delegate CheckDelegate(Type t, IntPtr L, int stackPos)
        {
            Lua l = S(L);
            LuaType type = l.Type(stackPos);
            if (type == LuaType.Nil) return null;
            if (type == LuaType.UserData)
            {
                object o = ToObject(L, stackPos);
                if (t.IsInstanceOfType(o)) return (Delegate)o;
            }
            if (type == LuaType.Function)
            {
                Type traits = typeof(DelegateTraits<>).MakeGenericType(t);
                LuaFunction func = ToLuaFunction(L, stackPos);
                return (Delegate)traits.GetMethod("Create", new[] { typeof(LuaFunction) }).Invoke(null, new object[] { func });
            }
            throw new LuaException(LuaDLL.ArgError(L, stackPos, t.FullName));
        }

        public static byte[] CheckByteBuffer(IntPtr L, int stackPos)
        {
            Lua l = S(L);
            LuaType type = l.Type(stackPos);
            if (type == LuaType.Nil) return null;
            if (type == LuaType.String) return l.ToBuffer(stackPos, false);
            if (type == LuaType.UserData)
            {
                object o = ToObject(L, stackPos);
                if (o is byte[]) return (byte[])o;
                if (o is LuaByteBuffer) return ((LuaByteBuffer)o).buffer;
            }
            throw new LuaException(LuaDLL.ArgError(L, stackPos, "string"));
        }

        public static Type CheckMonoType(IntPtr L, int stackPos)
        {
            LuaType type = S(L).Type(stackPos);
            if (type == LuaType.Nil) return null;
            Type t = ToObject(L, stackPos) as Type;
            if (t == null) throw new LuaException(LuaDLL.ArgError(L, stackPos, "Type"));
            return t;
        }

        public static IEnumerator CheckIter(IntPtr L, int stackPos)
        {
            LuaType type = S(L).Type(stackPos);
            if (type == LuaType.Nil) return null;
            IEnumerator iter = ToObject(L, stackPos) as IEnumerator;
            if (iter == null) throw new LuaException(LuaDLL.ArgError(L, stackPos, "IEnumerator"));
            return iter;
        }

        public static T[] CheckObjectArray<T>(IntPtr L, int stackPos) { return ToArray<T>(L, stackPos, true); }
        public static T[] CheckStructArray<T>(IntPtr L, int stackPos) where T : struct { return ToArray<T>(L, stackPos, true); }
        public static T[] CheckNumberArray<T>(IntPtr L, int stackPos) { return ToArray<T>(L, stackPos, true); }
        public static string[] CheckStringArray(IntPtr L, int stackPos) { return ToArray<string>(L, stackPos, true); }

        /// <summary>The value at stackPos as a T (a number, string, bool, table value or object).</summary>
        public static T CheckValue<T>(IntPtr L, int stackPos)
        {
            object o = CheckValue(L, stackPos, typeof(T));
            return o == null ? default(T) : (T)o;
        }

        internal static object CheckValue(IntPtr L, int stackPos, Type t)
        {
            Lua l = S(L);
            LuaType type = l.Type(stackPos);
            if (t == typeof(object)) return ToVarObject(L, stackPos);
            if (type == LuaType.Nil || type == LuaType.None)
            {
                if (t.IsValueType && Nullable.GetUnderlyingType(t) == null && t != typeof(bool)) throw new LuaException(LuaDLL.ArgError(L, stackPos, t.FullName));
                return t == typeof(bool) ? false : null;
            }
            if (t == typeof(bool)) return LuaDLL.luaL_checkboolean(L, stackPos);
            if (t == typeof(string)) return CheckString(L, stackPos);
            if (t == typeof(LuaFunction)) return CheckLuaFunction(L, stackPos);
            if (t == typeof(LuaTable)) return CheckLuaTable(L, stackPos);
            if (t == typeof(LuaByteBuffer)) return new LuaByteBuffer(CheckByteBuffer(L, stackPos));
            if (t == typeof(byte[])) return CheckByteBuffer(L, stackPos);
            if (t == typeof(LuaInteger64)) return (LuaInteger64)LuaDLL.tolua_checkint64(L, stackPos);
            if (t == typeof(long)) return LuaDLL.tolua_checkint64(L, stackPos);
            if (t == typeof(ulong)) return LuaDLL.tolua_checkuint64(L, stackPos);
            if (t.IsPrimitive) return Convert.ChangeType(LuaDLL.luaL_checknumber(L, stackPos), t);
            if (t == typeof(Vector3) && type == LuaType.Table) return ToVector3(L, stackPos);
            if (t == typeof(Vector2) && type == LuaType.Table) return ToVector2(L, stackPos);
            if (t == typeof(Vector4) && type == LuaType.Table) return ToVector4(L, stackPos);
            if (t == typeof(Quaternion) && type == LuaType.Table) return ToQuaternion(L, stackPos);
            if (t == typeof(Color) && type == LuaType.Table) return ToColor(L, stackPos);
            if (t.IsEnum && type == LuaType.Number) return Enum.ToObject(t, (long)l.ToNumber(stackPos));
            if (t.IsArray && type == LuaType.Table)
            {
                return typeof(ToLua).GetMethod("ToArray", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static)
                    .MakeGenericMethod(t.GetElementType()).Invoke(null, new object[] { L, stackPos, true });
            }
            if (typeof(Delegate).IsAssignableFrom(t)) return CheckDelegate(t, L, stackPos);
            return CheckObject(L, stackPos, t);
        }

        private static object ConvertTo(object o, Type t)
        {
            if (o == null || t.IsInstanceOfType(o)) return o;
            if (o is double && t.IsPrimitive) return Convert.ChangeType(o, t);
            if (o is double && t.IsEnum) return Enum.ToObject(t, (long)(double)o);
            return o;
        }

        /// <summary>Writes the changed value obj back into the userdata at stackPos (value types).</summary>
        public static void SetBack(IntPtr L, int stackPos, object obj)
        {
            int index = LuaState.GetObjectIndex(L, stackPos);
            if (index >= 0) LuaState.Get(L).SetObject(index, obj);
        }

        /// <summary>__tostring of every class: the object's ToString.</summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        public static int op_ToString(IntPtr L)
        {
            object obj = ToObject(L, 1);
            if (obj != null)
            {
                LuaDLL.lua_pushstring(L, obj.ToString());
                return 1;
            }
            // A class table (print(SomeClass)) or an emptied userdata: its class name, else its type.
            Lua l = S(L);
            string name = null;
            if (l.Type(1) == LuaType.Table)
            {
                l.PushString(".name");
                l.RawGet(1);
                name = LuaDLL.lua_tostring(L, -1);
                l.Pop(1);
            }
            LuaDLL.lua_pushstring(L, name ?? l.TypeName(l.Type(1)));
            return 1;
        }
    }
}
