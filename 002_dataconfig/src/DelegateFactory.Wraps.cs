/*
 * Lets a Lua function stand in for a SceneLoad.QTree.SceneFileCallBack. RegisterWraps files this
 * delegate type's creator in dict and DelegateTraits, and also files its type check and its stack
 * pusher. The creator wraps the LuaFunction in an _Event adapter. The adapter's Call or
 * CallWithSelf forwards the StreamReader argument into a protected Lua call.
 */
using System;
using LuaInterface;

/// <summary>
/// The delegate types the generated wraps take that DelegateFactory's other pieces do not hold: their
/// creators, checks, pushers and adapter (_Event) classes, in the pieces' own form, and their lines
/// for Register (which calls RegisterWraps last).
/// </summary>
public partial class DelegateFactory
{
	static void RegisterWraps()
	{
		// dict.Add and the three Traits lines all name the same factory methods, so a rename or a
		// new delegate type needs all four kept together.
		dict.Add(typeof(global::SceneLoad.QTree.SceneFileCallBack), new DelegateFactory.DelegateCreate(factory.SceneLoad_QTree_SceneFileCallBack));
		DelegateTraits<global::SceneLoad.QTree.SceneFileCallBack>.Init(new DelegateFactory.DelegateCreate(factory.SceneLoad_QTree_SceneFileCallBack));
		TypeTraits<global::SceneLoad.QTree.SceneFileCallBack>.Init(new global::System.Func<IntPtr, int, bool>(factory.Check_SceneLoad_QTree_SceneFileCallBack));
		StackTraits<global::SceneLoad.QTree.SceneFileCallBack>.Push = new global::System.Action<IntPtr, global::SceneLoad.QTree.SceneFileCallBack>(factory.Push_SceneLoad_QTree_SceneFileCallBack);
	}

	public global::SceneLoad.QTree.SceneFileCallBack SceneLoad_QTree_SceneFileCallBack(LuaFunction func, LuaTable self, bool flag)
	{
		// A nil Lua function still yields a usable delegate, one that ignores its StreamReader, so
		// callers never receive null here.
		if (func == null)
		{
			return delegate(global::System.IO.StreamReader param0) { return; };
		}
		// flag picks the form: false binds Call, which passes only the reader; true binds
		// CallWithSelf, which pushes self ahead of it as the Lua function's first argument.
		if (!flag)
		{
			SceneLoad_QTree_SceneFileCallBack_Event target = new SceneLoad_QTree_SceneFileCallBack_Event(func);
			global::SceneLoad.QTree.SceneFileCallBack result = new global::SceneLoad.QTree.SceneFileCallBack(target.Call);
			// The adapter keeps the MethodInfo of the delegate it backs.
			target.method = result.Method;
			return result;
		}
		else
		{
			SceneLoad_QTree_SceneFileCallBack_Event target = new SceneLoad_QTree_SceneFileCallBack_Event(func, self);
			global::SceneLoad.QTree.SceneFileCallBack result = new global::SceneLoad.QTree.SceneFileCallBack(target.CallWithSelf);
			target.method = result.Method;
			return result;
		}
	}

	bool Check_SceneLoad_QTree_SceneFileCallBack(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(global::SceneLoad.QTree.SceneFileCallBack), L, pos);
	}

	void Push_SceneLoad_QTree_SceneFileCallBack(IntPtr L, global::SceneLoad.QTree.SceneFileCallBack o)
	{
		ToLua.Push(L, o);
	}

	class SceneLoad_QTree_SceneFileCallBack_Event : LuaDelegate
	{
		public SceneLoad_QTree_SceneFileCallBack_Event(LuaFunction func) : base(func) { }
		public SceneLoad_QTree_SceneFileCallBack_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(global::System.IO.StreamReader param0)
		{
			// Arguments must be pushed between BeginPCall and PCall; EndPCall closes the call
			// after PCall has run.
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(global::System.IO.StreamReader param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}
}
