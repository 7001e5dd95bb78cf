// Stand-in for tolua's LuaState (tolua runtime): one Lua VM (KeraLua, Lua 5.4) with tolua's class
// registration written over it: modules are tables, a class is a table that is both the static
// table scripts see and the metatable of its instances (methods raw, properties in ".get"/".set",
// base class in ".base"), and C# objects live in the state's object list, reached from Lua through
// a userdata holding their index.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Text;
using KeraLua;
using LuaFunction_ = KeraLua.LuaFunction;

namespace LuaInterface
{
    public class LuaState : IDisposable
    {
        private static readonly Dictionary<IntPtr, LuaState> s_States = new Dictionary<IntPtr, LuaState>();
        private static LuaState s_MainState;

        // The Lua side of the class machinery. Functions registered from C# are wrapped so that an
        // error a C# function reports (LuaDLL.ErrorMark, message) is raised in Lua, not in C#.
        private const string BootChunk = @"
local MARK = ...
local rawget, rawset, getmetatable, setmetatable, type, error, tostring, select =
      rawget, rawset, getmetatable, setmetatable, type, error, tostring, select
local function check(...)
    if select('#', ...) ~= 0 and (...) == MARK then error((select(2, ...)), 2) end
    return ...
end
local function wrap(cf)
    return function(...) return check(cf(...)) end
end
local function index(t, k)
    local c = getmetatable(t)
    while c do
        local v = rawget(c, k)
        if v ~= nil then return v end
        local g = rawget(c, '.get')
        if g then
            local f = rawget(g, k)
            if f then return f(t) end
        end
        c = rawget(c, '.base')
    end
    if type(k) == 'number' then
        c = getmetatable(t)
        while c do
            local gi = rawget(c, '.geti')
            if gi then return gi(t, k) end
            c = rawget(c, '.base')
        end
    end
    error('field or property ' .. tostring(k) .. ' does not exist', 2)
end
local function newindex(t, k, v)
    local c = getmetatable(t)
    while c do
        local s = rawget(c, '.set')
        if s then
            local f = rawget(s, k)
            if f then return f(t, v) end
        end
        c = rawget(c, '.base')
    end
    if type(k) == 'number' then
        c = getmetatable(t)
        while c do
            local si = rawget(c, '.seti')
            if si then return si(t, k, v) end
            c = rawget(c, '.base')
        end
    end
    error('field or property ' .. tostring(k) .. ' does not exist', 2)
end
local function call(t, ...)
    local new = index(t, 'New')
    return new(...)
end
local function bindthis(obj, get, set)
    return setmetatable({}, {
        __index = function(_, k) return get(obj, k) end,
        __newindex = function(_, k, v) return set(obj, k, v) end,
    })
end
local function get(t, k) return t[k] end
return { wrap = wrap, index = index, newindex = newindex, call = call, bindthis = bindthis, get = get }
";

        public IntPtr L;
        private Lua lua;
        private int bootRef;
        private int uboxRef;
        private int gcRef;
        private readonly Dictionary<Type, int> classRefs = new Dictionary<Type, int>();
        private readonly Dictionary<IntPtr, Type> classTypes = new Dictionary<IntPtr, Type>();
        private readonly HashSet<Type> registered = new HashSet<Type>();
        private readonly Dictionary<Type, int> metaCache = new Dictionary<Type, int>();
        private readonly List<LuaFunction_> keepAlive = new List<LuaFunction_>();
        private readonly List<LuaBaseRef> delayDispose = new List<LuaBaseRef>();
        private readonly System.Collections.Concurrent.ConcurrentQueue<int> pendingUnref = new System.Collections.Concurrent.ConcurrentQueue<int>();

        // The object list: Lua userdata hold an index into it.
        private readonly List<object> objects = new List<object>();
        private readonly Stack<int> freeSlots = new Stack<int>();
        private readonly Dictionary<object, int> objectIndex = new Dictionary<object, int>(ReferenceEqualityComparer.Instance);

        private int eventMetaRef = -1;

        public LuaState()
        {
            lua = new Lua(true);
            lua.Encoding = Encoding.UTF8;
            L = lua.Handle;
            s_States[L] = this;
            s_MainState = this;

            if (lua.LoadString(BootChunk, "tolua") != LuaStatus.OK)
            {
                throw new LuaException(lua.ToString(-1));
            }
            lua.PushLightUserData(LuaDLL.ErrorMark);
            if (lua.PCall(1, 1, 0) != LuaStatus.OK)
            {
                throw new LuaException(lua.ToString(-1));
            }
            bootRef = lua.Ref(LuaRegistry.Index);

            // ubox: object index -> its userdata, weak so that Lua collects unused userdata.
            lua.NewTable();
            lua.NewTable();
            lua.PushString("v");
            lua.SetField(-2, "__mode");
            lua.SetMetaTable(-2);
            uboxRef = lua.Ref(LuaRegistry.Index);

            PushCFunction(L, Collect, false);
            gcRef = lua.Ref(LuaRegistry.Index);

            PushCFunction(L, TypeOf, true);
            lua.SetGlobal("typeof");
            OpenBaseLibs();
        }

        /// <summary>tolua's base libs: System.Array and System.Enum, the classes of every array and enum without a wrap.</summary>
        private void OpenBaseLibs()
        {
            BeginModule(null);
            BeginModule("System");
            System_ArrayWrap.Register(this);
            System_EnumWrap.Register(this);
            EndModule();
            EndModule();
        }

        /// <summary>The state that owns L (L may be one of its coroutines).</summary>
        public static LuaState Get(IntPtr L)
        {
            LuaState state;
            if (s_States.TryGetValue(L, out state)) return state;
            Lua l = Lua.FromIntPtr(L);
            l.RawGetInteger(LuaRegistry.Index, (long)LuaRegistryIndex.MainThread);
            Lua main = l.ToThread(-1);
            l.Pop(1);
            if (main != null && s_States.TryGetValue(main.Handle, out state)) return state;
            return s_MainState;
        }

        public bool IsAlive { get { return lua != null; } }

        /// <summary>
        /// In this stub the open function is ignored and never called, so no library is opened.
        /// tolua's OpenLibs calls it on the state's L.
        /// </summary>
        public void OpenLibs(LuaCSFunction open = null)
        {
        }

        /// <summary>
        /// In this stub Start does nothing, because the constructor has already set up the class
        /// machinery and the base libs. In tolua, Start does further setup of the state.
        /// </summary>
        public void Start()
        {
        }

        public void LuaSetTop(int newTop) { lua.SetTop(newTop); }
        public int LuaGetTop() { return lua.GetTop(); }
        public void LuaPop(int amount) { lua.Pop(amount); }

        // ---------------------------------------------------------------- registration

        /// <summary>Opens the module table name in the current one (null: the global table).</summary>
        public void BeginModule(string name)
        {
            if (name == null)
            {
                lua.PushGlobalTable();
                return;
            }
            lua.PushString(name);
            lua.RawGet(-2);
            if (lua.Type(-1) != LuaType.Table)
            {
                lua.Pop(1);
                lua.NewTable();
                lua.PushString(name);
                lua.PushCopy(-2);
                lua.RawSet(-4);
            }
        }

        public void EndModule() { lua.Pop(1); }

        public int BeginClass(Type t, Type baseType, string name = null)
        {
            if (name == null) name = GetTypeName(t);
            int reference = PushClassTable(t);
            registered.Add(t);
            metaCache.Clear();
            lua.PushString(".name");
            lua.PushString(t.FullName);
            lua.RawSet(-3);
            if (baseType != null)
            {
                lua.PushString(".base");
                PushClassTable(baseType);
                lua.RawSet(-3);
            }
            lua.PushString(name);
            lua.PushCopy(-2);
            lua.RawSet(-4);
            return reference;
        }

        /// <summary>BeginClass with the class named after t (the wraps pass a null Type here).</summary>
        public int BeginClass(Type t, Type baseType, object unused)
        {
            return BeginClass(t, baseType, null);
        }

        public void EndClass() { lua.Pop(1); }

        public int BeginEnum(Type t)
        {
            int reference = BeginClass(t, null, null);
            RegFunction("__eq", EnumEquals);
            RegFunction("__tostring", EnumToString);
            RegFunction("ToInt", EnumToInt);
            return reference;
        }

        public void EndEnum() { lua.Pop(1); }

        public void BeginStaticLibs(string name)
        {
            lua.PushString(name);
            lua.RawGet(-2);
            if (lua.Type(-1) != LuaType.Table)
            {
                lua.Pop(1);
                lua.NewTable();
                lua.PushString(name);
                lua.PushCopy(-2);
                lua.RawSet(-4);
            }
            SetupClassTable(-1);
        }

        public void EndStaticLibs() { lua.Pop(1); }

        public void RegFunction(string name, LuaCSFunction func)
        {
            lua.PushString(name);
            PushCFunction(L, func, true);
            lua.RawSet(-3);
        }

        public void RegVar(string name, LuaCSFunction get, LuaCSFunction set)
        {
            if (get != null)
            {
                lua.PushString(".get");
                lua.RawGet(-2);
                lua.PushString(name);
                PushCFunction(L, get, true);
                lua.RawSet(-3);
                lua.Pop(1);
            }
            if (set != null)
            {
                lua.PushString(".set");
                lua.RawGet(-2);
                lua.PushString(name);
                PushCFunction(L, set, true);
                lua.RawSet(-3);
                lua.Pop(1);
            }
        }

        public void RegConstant(string name, double d)
        {
            lua.PushString(name);
            lua.PushNumber(d);
            lua.RawSet(-3);
        }

        /// <summary>
        /// Pushes fn as a Lua function. wrapped: the Lua wrapper that raises the errors fn reports.
        /// </summary>
        internal void PushCFunction(IntPtr L, LuaCSFunction fn, bool wrapped)
        {
            LuaFunction_ cf = p =>
            {
                try
                {
                    return fn(p);
                }
                catch (Exception e)
                {
                    return LuaDLL.toluaL_exception(p, e);
                }
            };
            keepAlive.Add(cf);
            Lua l = Lua.FromIntPtr(L);
            if (!wrapped)
            {
                l.PushCFunction(cf);
                return;
            }
            PushBootField(l, "wrap");
            l.PushCFunction(cf);
            l.Call(1, 1);
        }

        internal void PushBootField(Lua l, string field)
        {
            l.RawGetInteger(LuaRegistry.Index, bootRef);
            l.PushString(field);
            l.RawGet(-2);
            l.Remove(-2);
        }

        private void SetupClassTable(int idx)
        {
            idx = lua.AbsIndex(idx);
            SetBootField(idx, "__index", "index");
            SetBootField(idx, "__newindex", "newindex");
            SetBootField(idx, "__call", "call");
            lua.PushString("__gc");
            lua.RawGetInteger(LuaRegistry.Index, gcRef);
            lua.RawSet(idx);
            foreach (string sub in new[] { ".get", ".set" })
            {
                lua.PushString(sub);
                lua.RawGet(idx);
                bool has = lua.Type(-1) == LuaType.Table;
                lua.Pop(1);
                if (!has)
                {
                    lua.PushString(sub);
                    lua.NewTable();
                    lua.RawSet(idx);
                }
            }
            lua.PushCopy(idx);
            lua.SetMetaTable(idx);
        }

        private void SetBootField(int idx, string key, string field)
        {
            lua.PushString(key);
            PushBootField(lua, field);
            lua.RawSet(idx);
        }

        /// <summary>Pushes the class table of t, made on first ask; returns its registry ref.</summary>
        private int PushClassTable(Type t)
        {
            int reference;
            if (!classRefs.TryGetValue(t, out reference))
            {
                lua.NewTable();
                SetupClassTable(-1);
                lua.PushCopy(-1);
                reference = lua.Ref(LuaRegistry.Index);
                classRefs[t] = reference;
                classTypes[lua.ToPointer(-1)] = t;
                return reference;
            }
            lua.RawGetInteger(LuaRegistry.Index, reference);
            return reference;
        }

        /// <summary>
        /// The scripts' global typeof: the System.Type of a class table (UnityEngine.BoxCollider) or
        /// of a full type name, as the wraps take it (AddComponent, GetComponent, ...).
        /// </summary>
        private int TypeOf(IntPtr L)
        {
            Lua l = Lua.FromIntPtr(L);
            Type t = null;
            if (l.Type(1) == LuaType.Table) classTypes.TryGetValue(l.ToPointer(1), out t);
            else if (l.Type(1) == LuaType.String)
            {
                string name = l.ToString(1, false);
                foreach (System.Reflection.Assembly a in AppDomain.CurrentDomain.GetAssemblies())
                {
                    if ((t = a.GetType(name)) != null) break;
                }
            }
            if (t == null) throw new LuaException(LuaDLL.ArgError(L, 1, "class table or type name"));
            ToLua.Push(L, t);
            return 1;
        }

        private static string GetTypeName(Type t)
        {
            string name = t.Name;
            int tick = name.IndexOf('`');
            return tick >= 0 ? name.Substring(0, tick) : name;
        }

        /// <summary>The registered class nearest to t (itself, a base or an interface).</summary>
        private int GetMetaRef(Type t)
        {
            int reference;
            if (metaCache.TryGetValue(t, out reference)) return reference;
            reference = -1;
            for (Type c = t; c != null && reference < 0; c = c.BaseType)
            {
                if (registered.Contains(c)) reference = classRefs[c];
            }
            if (reference < 0)
            {
                foreach (Type itf in t.GetInterfaces())
                {
                    if (registered.Contains(itf)) { reference = classRefs[itf]; break; }
                }
            }
            if (reference < 0)
            {
                reference = PushClassTable(typeof(object));
                lua.Pop(1);
            }
            metaCache[t] = reference;
            return reference;
        }

        // ---------------------------------------------------------------- objects

        internal void PushObject(IntPtr L, object o)
        {
            Lua l = Lua.FromIntPtr(L);
            if (o == null) { l.PushNil(); return; }
            int index;
            bool reuse = !o.GetType().IsValueType && objectIndex.TryGetValue(o, out index);
            if (reuse)
            {
                l.RawGetInteger(LuaRegistry.Index, uboxRef);
                l.RawGetInteger(-1, objectIndex[o]);
                if (l.Type(-1) == LuaType.UserData)
                {
                    l.Remove(-2);
                    return;
                }
                l.Pop(2);
                index = objectIndex[o];
            }
            else
            {
                index = AddObject(o);
            }
            IntPtr block = l.NewUserData(4);
            Marshal.WriteInt32(block, index);
            if (o is EventObject) PushEventMeta(l);
            else l.RawGetInteger(LuaRegistry.Index, GetMetaRef(o.GetType()));
            l.SetMetaTable(-2);
            l.RawGetInteger(LuaRegistry.Index, uboxRef);
            l.PushCopy(-2);
            l.RawSetInteger(-2, index);
            l.Pop(1);
        }

        private int AddObject(object o)
        {
            int index;
            if (freeSlots.Count > 0)
            {
                index = freeSlots.Pop();
                objects[index] = o;
            }
            else
            {
                index = objects.Count;
                objects.Add(o);
            }
            if (!o.GetType().IsValueType) objectIndex[o] = index;
            return index;
        }

        internal object GetObject(int index)
        {
            return index >= 0 && index < objects.Count ? objects[index] : null;
        }

        internal void SetObject(int index, object o)
        {
            if (index >= 0 && index < objects.Count) objects[index] = o;
        }

        internal static int GetObjectIndex(IntPtr L, int idx)
        {
            Lua l = Lua.FromIntPtr(L);
            if (l.Type(idx) != LuaType.UserData || l.IsLightUserData(idx)) return -1;
            IntPtr block = l.ToUserData(idx);
            return block == IntPtr.Zero ? -1 : Marshal.ReadInt32(block);
        }

        // __gc of every class: frees the object's slot unless a newer userdata holds it.
        private int Collect(IntPtr L)
        {
            int index = GetObjectIndex(L, 1);
            if (index < 0 || index >= objects.Count || objects[index] == null) return 0;
            Lua l = Lua.FromIntPtr(L);
            l.RawGetInteger(LuaRegistry.Index, uboxRef);
            l.RawGetInteger(-1, index);
            bool other = l.Type(-1) != LuaType.Nil && !l.RawEqual(-1, 1);
            l.Pop(1);
            if (!other)
            {
                l.PushNil();
                l.RawSetInteger(-2, index);
                object o = objects[index];
                objects[index] = null;
                if (!o.GetType().IsValueType) objectIndex.Remove(o);
                freeSlots.Push(index);
            }
            l.Pop(1);
            return 0;
        }

        private void PushEventMeta(Lua l)
        {
            if (eventMetaRef < 0)
            {
                l.NewTable();
                l.PushString("__add");
                PushCFunction(l.Handle, EventAdd, true);
                l.RawSet(-3);
                l.PushString("__sub");
                PushCFunction(l.Handle, EventSub, true);
                l.RawSet(-3);
                l.PushString("__gc");
                l.RawGetInteger(LuaRegistry.Index, gcRef);
                l.RawSet(-3);
                eventMetaRef = l.Ref(LuaRegistry.Index);
            }
            l.RawGetInteger(LuaRegistry.Index, eventMetaRef);
        }

        // obj.Event + func and obj.Event - func: the EventObject the event's setter takes.
        private static int EventAdd(IntPtr L) { return EventOpFunc(L, EventOp.Add); }
        private static int EventSub(IntPtr L) { return EventOpFunc(L, EventOp.Sub); }

        private static int EventOpFunc(IntPtr L, EventOp op)
        {
            EventObject ev = ToLua.ToObject(L, 1) as EventObject;
            LuaFunction func = ToLua.CheckLuaFunction(L, 2);
            EventObject result = new EventObject(ev == null ? null : ev.name);
            result.op = op;
            result.func = func;
            ToLua.Push(L, result);
            return 1;
        }

        internal static int EnumEquals(IntPtr L)
        {
            object a = ToLua.ToObject(L, 1);
            object b = ToLua.ToObject(L, 2);
            LuaDLL.lua_pushboolean(L, a != null && a.Equals(b));
            return 1;
        }

        internal static int EnumToString(IntPtr L)
        {
            object a = ToLua.ToObject(L, 1);
            if (a == null) return ToLua.op_ToString(L);
            LuaDLL.lua_pushstring(L, a.ToString());
            return 1;
        }

        internal static int EnumToInt(IntPtr L)
        {
            object a = ToLua.ToObject(L, 1);
            LuaDLL.lua_pushinteger(L, a == null ? 0 : Convert.ToInt64(a));
            return 1;
        }

        internal void BindThis(IntPtr L, LuaCSFunction get, LuaCSFunction set)
        {
            Lua l = Lua.FromIntPtr(L);
            PushBootField(l, "bindthis");
            l.Insert(-2);
            PushCFunction(L, get, true);
            PushCFunction(L, set, true);
            l.Call(3, 1);
        }

        // ---------------------------------------------------------------- calling Lua

        /// <summary>Pushes the value at the dotted path name ("a.b.c") from the globals.</summary>
        internal void PushPath(string name)
        {
            string[] parts = name.Split('.');
            lua.PushGlobalTable();
            foreach (string part in parts)
            {
                if (lua.Type(-1) != LuaType.Table)
                {
                    lua.Pop(1);
                    lua.PushNil();
                    return;
                }
                lua.PushString(part);
                lua.RawGet(-2);
                lua.Remove(-2);
            }
        }

        /// <summary>
        /// Each call here takes a fresh registry reference and returns a new LuaFunction, which the
        /// caller must Dispose. In tolua, GetFunction keeps the functions it has handed out by name
        /// and returns the same one again with its count raised.
        /// </summary>
        public LuaFunction GetFunction(string name, bool beLogMiss = true)
        {
            PushPath(name);
            if (lua.Type(-1) == LuaType.Function)
            {
                int reference = lua.Ref(LuaRegistry.Index);
                return new LuaFunction(reference, this);
            }
            lua.Pop(1);
            if (beLogMiss) Debugger.Log("Lua function {0} not exists", name);
            return null;
        }

        public LuaTable GetTable(string name, bool beLogMiss = true)
        {
            PushPath(name);
            if (lua.Type(-1) == LuaType.Table)
            {
                int reference = lua.Ref(LuaRegistry.Index);
                return new LuaTable(reference, this);
            }
            lua.Pop(1);
            if (beLogMiss) Debugger.Log("Lua table {0} not exists", name);
            return null;
        }

        public object this[string name]
        {
            get
            {
                PushPath(name);
                object o = ToLua.ToVarObject(L, -1);
                lua.Pop(1);
                return o;
            }
            set
            {
                int dot = name.LastIndexOf('.');
                if (dot < 0) lua.PushGlobalTable();
                else PushPath(name.Substring(0, dot));
                if (lua.Type(-1) != LuaType.Table)
                {
                    lua.Pop(1);
                    return;
                }
                lua.PushString(name.Substring(dot + 1));
                ToLua.Push(L, value);
                lua.RawSet(-3);
                lua.Pop(1);
            }
        }

        /// <summary>Runs chunk; the Lua error it raises comes back as a LuaException.</summary>
        public void DoString(string chunk, string chunkName = "LuaState.cs")
        {
            byte[] buffer = Encoding.UTF8.GetBytes(chunk);
            int top = lua.GetTop();
            if (lua.LoadBuffer(buffer, chunkName) != LuaStatus.OK)
            {
                string err = lua.ToString(-1);
                lua.SetTop(top);
                throw new LuaException(err);
            }
            PCallTop(0, top);
            lua.SetTop(top);
        }

        public T DoString<T>(string chunk, string chunkName = "LuaState.cs")
        {
            byte[] buffer = Encoding.UTF8.GetBytes(chunk);
            int top = lua.GetTop();
            if (lua.LoadBuffer(buffer, chunkName) != LuaStatus.OK)
            {
                string err = lua.ToString(-1);
                lua.SetTop(top);
                throw new LuaException(err);
            }
            PCallTop(0, top);
            T result = top + 1 <= lua.GetTop() ? ToLua.CheckValue<T>(L, top + 1) : default(T);
            lua.SetTop(top);
            return result;
        }

        /// <summary>Runs the module name from the search path (package.path) through require.</summary>
        public void Require(string fileName)
        {
            int top = lua.GetTop();
            lua.GetGlobal("require");
            lua.PushString(fileName);
            PCallTop(1, top);
            lua.SetTop(top);
        }

        /// <summary>
        /// In this stub any path is accepted and prepended to package.path. tolua throws a
        /// LuaException for a path that is not rooted and adds the path to its own file loader's
        /// search list.
        /// </summary>
        public void AddSearchPath(string fullPath)
        {
            lua.GetGlobal("package");
            lua.GetField(-1, "path");
            string current = lua.ToString(-1);
            lua.Pop(1);
            lua.PushString(fullPath.Replace('\\', '/').TrimEnd('/') + "/?.lua;" + current);
            lua.SetField(-2, "path");
            lua.Pop(1);
        }

        /// <summary>Calls the function below its nargs arguments on the stack with a traceback handler.</summary>
        internal void PCallTop(int nargs, int oldTop)
        {
            int funcIdx = lua.GetTop() - nargs;
            PushTraceback();
            lua.Insert(funcIdx);
            LuaStatus status = lua.PCall(nargs, LuaDLL.LUA_MULTRET, funcIdx);
            lua.Remove(funcIdx);
            if (status != LuaStatus.OK)
            {
                string err = lua.ToString(-1);
                lua.SetTop(oldTop);
                throw new LuaException(err);
            }
        }

        internal void PushTraceback()
        {
            lua.GetGlobal("debug");
            lua.GetField(-1, "traceback");
            lua.Remove(-2);
        }

        public void Call(string funcName, params object[] args)
        {
            LuaFunction func = GetFunction(funcName);
            if (func == null) return;
            func.Call(args);
            func.Dispose();
        }

        public void Call(string funcName, bool logMiss)
        {
            LuaFunction func = GetFunction(funcName, logMiss);
            if (func == null) return;
            func.Call();
            func.Dispose();
        }

        public void Call<T1>(string funcName, T1 arg1, bool logMiss = true)
        {
            LuaFunction func = GetFunction(funcName, logMiss);
            if (func == null) return;
            func.Call(arg1);
            func.Dispose();
        }

        public void Call<T1, T2>(string funcName, T1 arg1, T2 arg2, bool logMiss = true)
        {
            LuaFunction func = GetFunction(funcName, logMiss);
            if (func == null) return;
            func.Call(arg1, arg2);
            func.Dispose();
        }

        public void Call<T1, T2, T3>(string funcName, T1 arg1, T2 arg2, T3 arg3, bool logMiss = true)
        {
            LuaFunction func = GetFunction(funcName, logMiss);
            if (func == null) return;
            func.Call(arg1, arg2, arg3);
            func.Dispose();
        }

        public void Call<T1, T2, T3, T4>(string funcName, T1 arg1, T2 arg2, T3 arg3, T4 arg4, bool logMiss = true)
        {
            LuaFunction func = GetFunction(funcName, logMiss);
            if (func == null) return;
            func.Call(arg1, arg2, arg3, arg4);
            func.Dispose();
        }

        public void Call<T1, T2, T3, T4, T5>(string funcName, T1 arg1, T2 arg2, T3 arg3, T4 arg4, T5 arg5, bool logMiss = true)
        {
            LuaFunction func = GetFunction(funcName, logMiss);
            if (func == null) return;
            func.BeginPCall();
            func.PushGeneric(arg1);
            func.PushGeneric(arg2);
            func.PushGeneric(arg3);
            func.PushGeneric(arg4);
            func.PushGeneric(arg5);
            func.PCall();
            func.EndPCall();
            func.Dispose();
        }

        public R Invoke<T1, R>(string funcName, T1 arg1, bool logMiss)
        {
            LuaFunction func = GetFunction(funcName, logMiss);
            if (func == null) return default(R);
            R r = func.Invoke<T1, R>(arg1);
            func.Dispose();
            return r;
        }

        public R Invoke<T1, T2, R>(string funcName, T1 arg1, T2 arg2, bool logMiss)
        {
            LuaFunction func = GetFunction(funcName, logMiss);
            if (func == null) return default(R);
            R r = func.Invoke<T1, T2, R>(arg1, arg2);
            func.Dispose();
            return r;
        }

        public R Invoke<T1, T2, T3, R>(string funcName, T1 arg1, T2 arg2, T3 arg3, bool logMiss)
        {
            LuaFunction func = GetFunction(funcName, logMiss);
            if (func == null) return default(R);
            R r = func.Invoke<T1, T2, T3, R>(arg1, arg2, arg3);
            func.Dispose();
            return r;
        }

        public R Invoke<R>(string funcName, bool beLogMiss)
        {
            LuaFunction func = GetFunction(funcName, beLogMiss);
            if (func == null) return default(R);
            R r = func.Invoke<R>();
            func.Dispose();
            return r;
        }

        public void ThrowLuaException(Exception e)
        {
            throw new LuaException(e.Message, e);
        }

        /// <summary>Releases reference at the next Collect, out of any call in progress.</summary>
        public void DelayDispose(LuaBaseRef reference)
        {
            if (reference != null) delayDispose.Add(reference);
        }

        public void Collect()
        {
            foreach (LuaBaseRef r in delayDispose) r.Dispose();
            delayDispose.Clear();
            int reference;
            while (lua != null && pendingUnref.TryDequeue(out reference)) lua.Unref(LuaRegistry.Index, reference);
        }

        /// <summary>Queues the release of a registry reference (from any thread).</summary>
        internal void DelayUnref(int reference)
        {
            pendingUnref.Enqueue(reference);
        }


        internal Lua Lua { get { return lua; } }

        internal void Unref(int reference)
        {
            if (lua != null) lua.Unref(LuaRegistry.Index, reference);
        }

        public void Dispose()
        {
            if (lua == null) return;
            s_States.Remove(L);
            if (s_MainState == this) s_MainState = null;
            lua.Close();
            lua = null;
            L = IntPtr.Zero;
        }
    }
}
