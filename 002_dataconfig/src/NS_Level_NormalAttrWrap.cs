// C#
using System;
using LuaInterface;

/// <summary>
/// Exposes NS_Level.NormalAttr to Lua with a constructor, a Set method and three vector fields:
/// Position, Rotate and Scale.
/// </summary>
public class NS_Level_NormalAttrWrap
{
	public static void Register(LuaState L)
	{
		// A null base type means member lookup does not fall back to any parent class.
		L.BeginClass(typeof(NS_Level.NormalAttr), null);
		L.RegFunction("Set", Set);
		L.RegFunction("New", _CreateNS_Level_NormalAttr);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("Position", get_Position, set_Position);
		L.RegVar("Rotate", get_Rotate, set_Rotate);
		L.RegVar("Scale", get_Scale, set_Scale);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateNS_Level_NormalAttr(IntPtr L)
	{
		// New reads no arguments, so any values passed are ignored and a default NormalAttr is
		// always returned.
		ToLua.PushValue<NS_Level.NormalAttr>(L, new NS_Level.NormalAttr());
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Set(IntPtr L)
	{
		try
		{
			// Exactly four stack values are required: the NormalAttr itself, followed by three
			// vectors.
			ToLua.CheckArgsCount(L, 4);
			NS_Level.NormalAttr obj = (NS_Level.NormalAttr)ToLua.CheckObject(L, 1, typeof(NS_Level.NormalAttr));
			// ToVector3 reads slots 2 to 4 without the type check that CheckObject applies to slot
			// 1.
			UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
			UnityEngine.Vector3 arg1 = ToLua.ToVector3(L, 3);
			UnityEngine.Vector3 arg2 = ToLua.ToVector3(L, 4);
			obj.Set(arg0, arg1, arg2);
			// SetBack writes obj back into slot 1 after the call, so the Lua-held value reflects
			// what Set changed.
			ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Position(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NS_Level.NormalAttr obj = (NS_Level.NormalAttr)o;
			// Each getter pushes a Vector3Serializer, not a UnityEngine.Vector3.
			Utility.Vector3Serializer ret = obj.Position;
			ToLua.PushValue<Utility.Vector3Serializer>(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Position on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Rotate(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NS_Level.NormalAttr obj = (NS_Level.NormalAttr)o;
			Utility.Vector3Serializer ret = obj.Rotate;
			ToLua.PushValue<Utility.Vector3Serializer>(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Rotate on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Scale(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NS_Level.NormalAttr obj = (NS_Level.NormalAttr)o;
			Utility.Vector3Serializer ret = obj.Scale;
			ToLua.PushValue<Utility.Vector3Serializer>(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Scale on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Position(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NS_Level.NormalAttr obj = (NS_Level.NormalAttr)o;
			// The new value in slot 2 must pass the Vector3Serializer check before it is assigned.
			Utility.Vector3Serializer arg0 = StackTraits<Utility.Vector3Serializer>.Check(L, 2);
			obj.Position = arg0;
			// The object is written back to slot 1 after the assignment, just as Set does.
			ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Position on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Rotate(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NS_Level.NormalAttr obj = (NS_Level.NormalAttr)o;
			Utility.Vector3Serializer arg0 = StackTraits<Utility.Vector3Serializer>.Check(L, 2);
			obj.Rotate = arg0;
			ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Rotate on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Scale(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NS_Level.NormalAttr obj = (NS_Level.NormalAttr)o;
			Utility.Vector3Serializer arg0 = StackTraits<Utility.Vector3Serializer>.Check(L, 2);
			obj.Scale = arg0;
			ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Scale on a nil value");
		}
	}
}
