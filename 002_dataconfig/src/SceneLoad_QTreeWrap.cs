/*
 * Exposes the SceneLoad.QTree tree to Lua. Its callbacks forward to QTree members that build
 * branches and leaves from lists, read scene data by name, find the leaf for a position, add game
 * objects to leaves, update with a number and a position, and toggle renderer info. The root node,
 * the on/off flag, the current id and three integer lists are read-write properties, next to a
 * read-only Instance, the constant LEVEL_NUM and a constructor for the SceneFileCallBack delegate
 * type. Every callback checks its arguments, calls QTree, pushes any result and turns C#
 * exceptions into Lua errors.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes SceneLoad.QTree to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its public members.
/// </summary>
public class SceneLoad_QTreeWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(global::SceneLoad.QTree), typeof(object), null);
		L.RegFunction("RevPosFromLua", RevPosFromLua);
		L.RegFunction("SaveStr", SaveStr);
		L.RegFunction("CreateBranch", CreateBranch);
		L.RegFunction("InitTreeLeaf", InitTreeLeaf);
		L.RegFunction("InitTreeForEditor", InitTreeForEditor);
		L.RegFunction("update", update);
		L.RegFunction("FindLeafByPos", FindLeafByPos);
		L.RegFunction("AddGameObject2Leaf", AddGameObject2Leaf);
		L.RegFunction("TempInitTestData", TempInitTestData);
		L.RegFunction("ReadSceneData", ReadSceneData);
		L.RegFunction("SetRendererInfoSwitch", SetRendererInfoSwitch);
		L.RegFunction("ResetRendererInfoSwitch", ResetRendererInfoSwitch);
		L.RegFunction("New", _CreateSceneLoad_QTree);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("TreeRoot", get_TreeRoot, set_TreeRoot);
		L.RegVar("mSwitchOnOff", get_mSwitchOnOff, set_mSwitchOnOff);
		L.RegVar("curID", get_curID, set_curID);
		L.RegVar("curLstArea", get_curLstArea, set_curLstArea);
		L.RegVar("nowLoadLst", get_nowLoadLst, set_nowLoadLst);
		L.RegVar("nowRecovery", get_nowRecovery, set_nowRecovery);
		// LEVEL_NUM is registered as the literal number 3; it is not read from QTree when the
		// class is registered.
		L.RegConstant("LEVEL_NUM", 3d);
		L.RegVar("Instance", get_Instance, null);
		// This entry wraps a Lua function into a C# SceneFileCallBack delegate, so Lua can hand
		// callbacks to C# code that expects that type.
		L.RegFunction("SceneFileCallBack", SceneLoad_QTree_SceneFileCallBack);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RevPosFromLua(IntPtr L)
	{
		try
		{
			// Two slots: the tree and a Vector3 position, as in tree:RevPosFromLua(pos).
			ToLua.CheckArgsCount(L, 2);
			global::SceneLoad.QTree obj = (global::SceneLoad.QTree)ToLua.CheckObject<global::SceneLoad.QTree>(L, 1);
			global::UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
			obj.RevPosFromLua(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SaveStr(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::SceneLoad.QTree obj = (global::SceneLoad.QTree)ToLua.CheckObject<global::SceneLoad.QTree>(L, 1);
			// The builder must be a C# StringBuilder object; a Lua string fails this check.
			// SaveStr returns nothing, so any output can only come back through this builder.
			global::System.Text.StringBuilder arg0 = (global::System.Text.StringBuilder)ToLua.CheckObject<global::System.Text.StringBuilder>(L, 2);
			obj.SaveStr(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CreateBranch(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			global::SceneLoad.QTree obj = (global::SceneLoad.QTree)ToLua.CheckObject<global::SceneLoad.QTree>(L, 1);
			// The number is truncated to an int before CreateBranch sees it; 3.7 becomes 3.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			// StackTraits checks slot 3 and raises a Lua error when it does not hold a Rect.
			global::UnityEngine.Rect arg1 = StackTraits<global::UnityEngine.Rect>.Check(L, 3);
			global::SceneLoad.QTNode o = obj.CreateBranch(arg0, arg1);
			// The new QTNode is pushed as a C# object, so Lua can pass it back later, for instance
			// as the start node of FindLeafByPos.
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int InitTreeLeaf(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::SceneLoad.QTree obj = (global::SceneLoad.QTree)ToLua.CheckObject<global::SceneLoad.QTree>(L, 1);
			// Only a C# List of AreaGoInfo passes this check, such as the list ReadSceneData
			// pushes; a plain Lua table does not.
			global::System.Collections.Generic.List<global::SceneLoad.AreaGoInfo> arg0 = (global::System.Collections.Generic.List<global::SceneLoad.AreaGoInfo>)ToLua.CheckObject<global::System.Collections.Generic.List<global::SceneLoad.AreaGoInfo>>(L, 2);
			obj.InitTreeLeaf(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int InitTreeForEditor(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::SceneLoad.QTree obj = (global::SceneLoad.QTree)ToLua.CheckObject<global::SceneLoad.QTree>(L, 1);
			// This takes a list of GOInfo, a different element type, so a list from ReadSceneData
			// does not pass here.
			global::System.Collections.Generic.List<global::SceneLoad.GOInfo> arg0 = (global::System.Collections.Generic.List<global::SceneLoad.GOInfo>)ToLua.CheckObject<global::System.Collections.Generic.List<global::SceneLoad.GOInfo>>(L, 2);
			obj.InitTreeForEditor(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int update(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			global::SceneLoad.QTree obj = (global::SceneLoad.QTree)ToLua.CheckObject<global::SceneLoad.QTree>(L, 1);
			// The Lua number is narrowed from double to float before update receives it.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			global::UnityEngine.Vector3 arg1 = ToLua.ToVector3(L, 3);
			obj.update(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int FindLeafByPos(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			global::SceneLoad.QTree obj = (global::SceneLoad.QTree)ToLua.CheckObject<global::SceneLoad.QTree>(L, 1);
			// The search starts from a node Lua supplies, as in tree:FindLeafByPos(tree.TreeRoot,
			// pos).
			global::SceneLoad.QTNode arg0 = (global::SceneLoad.QTNode)ToLua.CheckObject<global::SceneLoad.QTNode>(L, 2);
			global::UnityEngine.Vector3 arg1 = ToLua.ToVector3(L, 3);
			global::SceneLoad.QTNode o = obj.FindLeafByPos(arg0, arg1);
			// The node returned by FindLeafByPos is pushed as is; a null result reaches Lua as
			// nil.
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AddGameObject2Leaf(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 4);
			global::SceneLoad.QTree obj = (global::SceneLoad.QTree)ToLua.CheckObject<global::SceneLoad.QTree>(L, 1);
			global::UnityEngine.GameObject arg0 = (global::UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(global::UnityEngine.GameObject));
			// Slots 3 and 4 are truncated to ints, so 1.9 and 2.1 arrive as 1 and 2.
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
			int arg2 = (int)LuaDLL.luaL_checknumber(L, 4);
			bool o = obj.AddGameObject2Leaf(arg0, arg1, arg2);
			// The boolean result of AddGameObject2Leaf reaches Lua as true or false.
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int TempInitTestData(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::SceneLoad.QTree obj = (global::SceneLoad.QTree)ToLua.CheckObject<global::SceneLoad.QTree>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			obj.TempInitTestData(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ReadSceneData(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::SceneLoad.QTree obj = (global::SceneLoad.QTree)ToLua.CheckObject<global::SceneLoad.QTree>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			// The list result is pushed as a C# List of AreaGoInfo, the type InitTreeLeaf checks
			// for, so tree:InitTreeLeaf(tree:ReadSceneData(name)) passes the check.
			global::System.Collections.Generic.List<global::SceneLoad.AreaGoInfo> o = obj.ReadSceneData(arg0);
			ToLua.PushSealed(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetRendererInfoSwitch(IntPtr L)
	{
		try
		{
			// Both renderer-info calls take nothing but the tree itself.
			ToLua.CheckArgsCount(L, 1);
			global::SceneLoad.QTree obj = (global::SceneLoad.QTree)ToLua.CheckObject<global::SceneLoad.QTree>(L, 1);
			obj.SetRendererInfoSwitch();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ResetRendererInfoSwitch(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::SceneLoad.QTree obj = (global::SceneLoad.QTree)ToLua.CheckObject<global::SceneLoad.QTree>(L, 1);
			obj.ResetRendererInfoSwitch();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateSceneLoad_QTree(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// New accepts no arguments and yields a tree that is a distinct object from the one
			// Instance returns.
			if (count == 0)
			{
				global::SceneLoad.QTree obj = new global::SceneLoad.QTree();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: SceneLoad.QTree.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_TreeRoot(IntPtr L)
	{
		// o is declared before the try so the catch can pass on the object read from slot 1. When
		// Lua indexes a nil tree, o stays null, the field access throws, and the error carries the
		// nil-index message.
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::SceneLoad.QTree obj = (global::SceneLoad.QTree)o;
			global::SceneLoad.QTNode ret = obj.TreeRoot;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index TreeRoot on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_TreeRoot(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::SceneLoad.QTree obj = (global::SceneLoad.QTree)o;
			// Assigning TreeRoot requires a QTNode; a value of another type fails the check, and
			// the old root stays in place.
			global::SceneLoad.QTNode arg0 = (global::SceneLoad.QTNode)ToLua.CheckObject<global::SceneLoad.QTNode>(L, 2);
			obj.TreeRoot = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index TreeRoot on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_mSwitchOnOff(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::SceneLoad.QTree obj = (global::SceneLoad.QTree)o;
			bool ret = obj.mSwitchOnOff;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mSwitchOnOff on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_mSwitchOnOff(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::SceneLoad.QTree obj = (global::SceneLoad.QTree)o;
			// The flag is read and checked before it is stored, so a failed check leaves
			// mSwitchOnOff unchanged.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.mSwitchOnOff = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mSwitchOnOff on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_curID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::SceneLoad.QTree obj = (global::SceneLoad.QTree)o;
			int ret = obj.curID;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index curID on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_curID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::SceneLoad.QTree obj = (global::SceneLoad.QTree)o;
			// The value is truncated to an int, so 4.5 stores 4.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.curID = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index curID on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_curLstArea(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::SceneLoad.QTree obj = (global::SceneLoad.QTree)o;
			global::System.Collections.Generic.List<int> ret = obj.curLstArea;
			// The three list properties share one shape: the getter pushes the C# List<int>
			// object, and the setter accepts only such an object. Lua replaces a list by assigning
			// another C# List<int>.
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index curLstArea on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_curLstArea(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::SceneLoad.QTree obj = (global::SceneLoad.QTree)o;
			global::System.Collections.Generic.List<int> arg0 = (global::System.Collections.Generic.List<int>)ToLua.CheckObject<global::System.Collections.Generic.List<int>>(L, 2);
			obj.curLstArea = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index curLstArea on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_nowLoadLst(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::SceneLoad.QTree obj = (global::SceneLoad.QTree)o;
			global::System.Collections.Generic.List<int> ret = obj.nowLoadLst;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index nowLoadLst on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_nowLoadLst(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::SceneLoad.QTree obj = (global::SceneLoad.QTree)o;
			global::System.Collections.Generic.List<int> arg0 = (global::System.Collections.Generic.List<int>)ToLua.CheckObject<global::System.Collections.Generic.List<int>>(L, 2);
			obj.nowLoadLst = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index nowLoadLst on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_nowRecovery(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::SceneLoad.QTree obj = (global::SceneLoad.QTree)o;
			global::System.Collections.Generic.List<int> ret = obj.nowRecovery;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index nowRecovery on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_nowRecovery(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::SceneLoad.QTree obj = (global::SceneLoad.QTree)o;
			global::System.Collections.Generic.List<int> arg0 = (global::System.Collections.Generic.List<int>)ToLua.CheckObject<global::System.Collections.Generic.List<int>>(L, 2);
			obj.nowRecovery = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index nowRecovery on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Instance(IntPtr L)
	{
		try
		{
			// Instance is read from QTree at each access; if it is null, Lua gets nil.
			ToLua.PushObject(L, global::SceneLoad.QTree.Instance);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SceneLoad_QTree_SceneFileCallBack(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			// The Lua function is checked before the count is used, so a call with no arguments
			// fails here.
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			// One argument wraps a plain function into the delegate.
			if (count == 1)
			{
				Delegate arg1 = DelegateTraits<global::SceneLoad.QTree.SceneFileCallBack>.Create(func);
				ToLua.Push(L, arg1);
			}
			else
			{
				// Any count above one takes this path and reads slot 2 as a table bound as the
				// function's self, as in SceneFileCallBack(obj.OnFile, obj).
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg1 = DelegateTraits<global::SceneLoad.QTree.SceneFileCallBack>.Create(func, self);
				ToLua.Push(L, arg1);
			}
			// Both branches leave exactly one value, the delegate, on the stack.
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
