// Stand-in for tolua's System_ArrayWrap (tolua runtime, one of the base libs LuaState registers in
// the System module when it opens): the class of every C# array that has no wrap of its own.
// Scripts index an array from 0 (arr[0], arr[0] = v), read Length (or #arr), turn it into a Lua
// table indexed from 1 (ToTable), and call System.Array's public members on it.
using System;
using KeraLua;

namespace LuaInterface
{
    public static class System_ArrayWrap
    {
        public static void Register(LuaState L)
        {
            L.BeginClass(typeof(Array), typeof(object), null);
            L.RegFunction(".geti", get_Item);
            L.RegFunction(".seti", set_Item);
            L.RegFunction("ToTable", ToTable);
            L.RegFunction("GetValue", GetValue);
            L.RegFunction("SetValue", SetValue);
            L.RegFunction("GetLength", GetLength);
            L.RegFunction("GetLongLength", GetLongLength);
            L.RegFunction("GetLowerBound", GetLowerBound);
            L.RegFunction("GetUpperBound", GetUpperBound);
            L.RegFunction("GetEnumerator", GetEnumerator);
            L.RegFunction("Clone", Clone);
            L.RegFunction("CopyTo", CopyTo);
            L.RegFunction("Initialize", Initialize);
            L.RegFunction("CreateInstance", CreateInstance);
            L.RegFunction("Copy", Copy);
            L.RegFunction("ConstrainedCopy", ConstrainedCopy);
            L.RegFunction("Clear", Clear);
            L.RegFunction("IndexOf", IndexOf);
            L.RegFunction("LastIndexOf", LastIndexOf);
            L.RegFunction("Reverse", Reverse);
            L.RegFunction("Sort", Sort);
            L.RegFunction("BinarySearch", BinarySearch);
            L.RegFunction("__len", get_Length);
            L.RegFunction("__tostring", ToLua.op_ToString);
            L.RegVar("Length", get_Length, null);
            L.RegVar("LongLength", get_LongLength, null);
            L.RegVar("Rank", get_Rank, null);
            L.RegVar("IsFixedSize", get_IsFixedSize, null);
            L.RegVar("IsReadOnly", get_IsReadOnly, null);
            L.RegVar("IsSynchronized", get_IsSynchronized, null);
            L.RegVar("SyncRoot", get_SyncRoot, null);
            L.EndClass();
        }

        private static Array CheckArray(IntPtr L, int pos)
        {
            return (Array)ToLua.CheckObject(L, pos, typeof(Array));
        }

        private static int CheckInt(IntPtr L, int pos)
        {
            return (int)LuaDLL.luaL_checknumber(L, pos);
        }

        /// <summary>The numbers from pos to the top: the indices or lengths of a call.</summary>
        private static int[] CheckInts(IntPtr L, int pos)
        {
            int[] items = new int[Math.Max(0, LuaDLL.lua_gettop(L) - pos + 1)];
            for (int i = 0; i < items.Length; i++) items[i] = CheckInt(L, pos + i);
            return items;
        }

        /// <summary>The value at pos as an element of array (a number becomes an int for an int[], ...).</summary>
        private static object CheckElement(IntPtr L, int pos, Array array)
        {
            return ToLua.CheckValue(L, pos, array.GetType().GetElementType());
        }

        private static bool IsArray(IntPtr L, int pos)
        {
            return ToLua.ToObject(L, pos) is Array;
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int get_Item(IntPtr L)
        {
            try
            {
                Array obj = CheckArray(L, 1);
                ToLua.Push(L, obj.GetValue(CheckInt(L, 2)));
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.toluaL_exception(L, e);
            }
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int set_Item(IntPtr L)
        {
            try
            {
                Array obj = CheckArray(L, 1);
                obj.SetValue(CheckElement(L, 3, obj), CheckInt(L, 2));
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.toluaL_exception(L, e);
            }
        }

        /// <summary>A Lua table of the elements, indexed from 1.</summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int ToTable(IntPtr L)
        {
            try
            {
                ToLua.CheckArgsCount(L, 1);
                Array obj = CheckArray(L, 1);
                Lua l = Lua.FromIntPtr(L);
                l.CreateTable(obj.Length, 0);
                int i = 1;
                foreach (object item in obj)
                {
                    ToLua.Push(L, item);
                    l.RawSetInteger(-2, i++);
                }
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.toluaL_exception(L, e);
            }
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int GetValue(IntPtr L)
        {
            try
            {
                Array obj = CheckArray(L, 1);
                ToLua.Push(L, obj.GetValue(CheckInts(L, 2)));
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.toluaL_exception(L, e);
            }
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int SetValue(IntPtr L)
        {
            try
            {
                Array obj = CheckArray(L, 1);
                obj.SetValue(CheckElement(L, 2, obj), CheckInts(L, 3));
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.toluaL_exception(L, e);
            }
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int GetLength(IntPtr L)
        {
            try
            {
                ToLua.CheckArgsCount(L, 2);
                LuaDLL.lua_pushinteger(L, CheckArray(L, 1).GetLength(CheckInt(L, 2)));
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.toluaL_exception(L, e);
            }
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int GetLongLength(IntPtr L)
        {
            try
            {
                ToLua.CheckArgsCount(L, 2);
                LuaDLL.lua_pushinteger(L, CheckArray(L, 1).GetLongLength(CheckInt(L, 2)));
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.toluaL_exception(L, e);
            }
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int GetLowerBound(IntPtr L)
        {
            try
            {
                ToLua.CheckArgsCount(L, 2);
                LuaDLL.lua_pushinteger(L, CheckArray(L, 1).GetLowerBound(CheckInt(L, 2)));
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.toluaL_exception(L, e);
            }
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int GetUpperBound(IntPtr L)
        {
            try
            {
                ToLua.CheckArgsCount(L, 2);
                LuaDLL.lua_pushinteger(L, CheckArray(L, 1).GetUpperBound(CheckInt(L, 2)));
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.toluaL_exception(L, e);
            }
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int GetEnumerator(IntPtr L)
        {
            try
            {
                ToLua.CheckArgsCount(L, 1);
                ToLua.Push(L, CheckArray(L, 1).GetEnumerator());
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.toluaL_exception(L, e);
            }
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int Clone(IntPtr L)
        {
            try
            {
                ToLua.CheckArgsCount(L, 1);
                ToLua.Push(L, CheckArray(L, 1).Clone());
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.toluaL_exception(L, e);
            }
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int CopyTo(IntPtr L)
        {
            try
            {
                ToLua.CheckArgsCount(L, 3);
                CheckArray(L, 1).CopyTo(CheckArray(L, 2), CheckInt(L, 3));
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.toluaL_exception(L, e);
            }
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int Initialize(IntPtr L)
        {
            try
            {
                ToLua.CheckArgsCount(L, 1);
                CheckArray(L, 1).Initialize();
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.toluaL_exception(L, e);
            }
        }

        /// <summary>System.Array.CreateInstance(type, length, ...): a new array of the element type.</summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int CreateInstance(IntPtr L)
        {
            try
            {
                Type t = ToLua.CheckMonoType(L, 1);
                ToLua.Push(L, Array.CreateInstance(t, CheckInts(L, 2)));
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.toluaL_exception(L, e);
            }
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int Copy(IntPtr L)
        {
            try
            {
                int count = LuaDLL.lua_gettop(L);
                if (count == 3)
                {
                    Array.Copy(CheckArray(L, 1), CheckArray(L, 2), CheckInt(L, 3));
                    return 0;
                }
                ToLua.CheckArgsCount(L, 5);
                Array.Copy(CheckArray(L, 1), CheckInt(L, 2), CheckArray(L, 3), CheckInt(L, 4), CheckInt(L, 5));
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.toluaL_exception(L, e);
            }
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int ConstrainedCopy(IntPtr L)
        {
            try
            {
                ToLua.CheckArgsCount(L, 5);
                Array.ConstrainedCopy(CheckArray(L, 1), CheckInt(L, 2), CheckArray(L, 3), CheckInt(L, 4), CheckInt(L, 5));
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.toluaL_exception(L, e);
            }
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int Clear(IntPtr L)
        {
            try
            {
                if (LuaDLL.lua_gettop(L) == 1)
                {
                    Array.Clear(CheckArray(L, 1));
                    return 0;
                }
                ToLua.CheckArgsCount(L, 3);
                Array.Clear(CheckArray(L, 1), CheckInt(L, 2), CheckInt(L, 3));
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.toluaL_exception(L, e);
            }
        }

        /// <summary>IndexOf(array, value[, startIndex[, count]]).</summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int IndexOf(IntPtr L)
        {
            try
            {
                int count = LuaDLL.lua_gettop(L);
                Array obj = CheckArray(L, 1);
                object value = CheckElement(L, 2, obj);
                int o = count == 2 ? Array.IndexOf(obj, value)
                    : count == 3 ? Array.IndexOf(obj, value, CheckInt(L, 3))
                    : Array.IndexOf(obj, value, CheckInt(L, 3), CheckInt(L, 4));
                LuaDLL.lua_pushinteger(L, o);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.toluaL_exception(L, e);
            }
        }

        /// <summary>LastIndexOf(array, value[, startIndex[, count]]).</summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int LastIndexOf(IntPtr L)
        {
            try
            {
                int count = LuaDLL.lua_gettop(L);
                Array obj = CheckArray(L, 1);
                object value = CheckElement(L, 2, obj);
                int o = count == 2 ? Array.LastIndexOf(obj, value)
                    : count == 3 ? Array.LastIndexOf(obj, value, CheckInt(L, 3))
                    : Array.LastIndexOf(obj, value, CheckInt(L, 3), CheckInt(L, 4));
                LuaDLL.lua_pushinteger(L, o);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.toluaL_exception(L, e);
            }
        }

        /// <summary>Reverse(array[, index, length]).</summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int Reverse(IntPtr L)
        {
            try
            {
                if (LuaDLL.lua_gettop(L) == 1)
                {
                    Array.Reverse(CheckArray(L, 1));
                    return 0;
                }
                ToLua.CheckArgsCount(L, 3);
                Array.Reverse(CheckArray(L, 1), CheckInt(L, 2), CheckInt(L, 3));
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.toluaL_exception(L, e);
            }
        }

        /// <summary>Sort(array), Sort(keys, items), Sort(array, index, length), Sort(keys, items, index, length).</summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int Sort(IntPtr L)
        {
            try
            {
                int count = LuaDLL.lua_gettop(L);
                Array obj = CheckArray(L, 1);
                if (count == 1) Array.Sort(obj);
                else if (count == 2) Array.Sort(obj, CheckArray(L, 2));
                else if (count == 3 && !IsArray(L, 2)) Array.Sort(obj, CheckInt(L, 2), CheckInt(L, 3));
                else
                {
                    ToLua.CheckArgsCount(L, 4);
                    Array.Sort(obj, CheckArray(L, 2), CheckInt(L, 3), CheckInt(L, 4));
                }
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.toluaL_exception(L, e);
            }
        }

        /// <summary>BinarySearch(array, value) or BinarySearch(array, index, length, value).</summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int BinarySearch(IntPtr L)
        {
            try
            {
                int count = LuaDLL.lua_gettop(L);
                Array obj = CheckArray(L, 1);
                int o;
                if (count == 2) o = Array.BinarySearch(obj, CheckElement(L, 2, obj));
                else
                {
                    ToLua.CheckArgsCount(L, 4);
                    o = Array.BinarySearch(obj, CheckInt(L, 2), CheckInt(L, 3), CheckElement(L, 4, obj));
                }
                LuaDLL.lua_pushinteger(L, o);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.toluaL_exception(L, e);
            }
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int get_Length(IntPtr L)
        {
            try
            {
                LuaDLL.lua_pushinteger(L, CheckArray(L, 1).Length);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.toluaL_exception(L, e);
            }
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int get_LongLength(IntPtr L)
        {
            try
            {
                LuaDLL.lua_pushinteger(L, CheckArray(L, 1).LongLength);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.toluaL_exception(L, e);
            }
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int get_Rank(IntPtr L)
        {
            try
            {
                LuaDLL.lua_pushinteger(L, CheckArray(L, 1).Rank);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.toluaL_exception(L, e);
            }
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int get_IsFixedSize(IntPtr L)
        {
            try
            {
                LuaDLL.lua_pushboolean(L, CheckArray(L, 1).IsFixedSize);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.toluaL_exception(L, e);
            }
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int get_IsReadOnly(IntPtr L)
        {
            try
            {
                LuaDLL.lua_pushboolean(L, CheckArray(L, 1).IsReadOnly);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.toluaL_exception(L, e);
            }
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int get_IsSynchronized(IntPtr L)
        {
            try
            {
                LuaDLL.lua_pushboolean(L, CheckArray(L, 1).IsSynchronized);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.toluaL_exception(L, e);
            }
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int get_SyncRoot(IntPtr L)
        {
            try
            {
                ToLua.Push(L, CheckArray(L, 1).SyncRoot);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.toluaL_exception(L, e);
            }
        }
    }
}
