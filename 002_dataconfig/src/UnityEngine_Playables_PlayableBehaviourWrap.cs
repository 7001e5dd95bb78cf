/*
 * Exposes the callbacks of Unity's PlayableBehaviour to Lua scripts through the ToLua binding
 * layer. Register declares the class in a Lua state and binds each Lua-visible name to one static
 * callback here. When Lua calls one of these, the callback checks the argument count, reads the
 * instance and arguments from the Lua stack by position, calls the matching C# method, and returns
 * how many results it pushed. Every callback catches exceptions and hands them to toluaL_exception
 * rather than letting them escape into native code.
 */
using System;
using LuaInterface;
using UnityEngine.Playables;

/*auto generate*/
public class UnityEngine_Playables_PlayableBehaviourWrap
{
		/// <summary>
		/// Called once per Lua state during binding setup; the function names registered here are
		/// the names Lua code uses on a PlayableBehaviour value.
		/// </summary>
		public static void Register(LuaInterface.LuaState L)
		{
			// Opens the class table and records System.Object as its base; every RegFunction below
			// attaches to this open class, so they must come between BeginClass and EndClass.
			L.BeginClass(typeof(UnityEngine.Playables.PlayableBehaviour), typeof(System.Object), null);
			L.RegFunction("OnGraphStart", OnGraphStart);
			L.RegFunction("OnGraphStop", OnGraphStop);
			L.RegFunction("OnPlayableCreate", OnPlayableCreate);
			L.RegFunction("OnPlayableDestroy", OnPlayableDestroy);
			L.RegFunction("OnBehaviourDelay", OnBehaviourDelay);
			L.RegFunction("OnBehaviourPlay", OnBehaviourPlay);
			L.RegFunction("OnBehaviourPause", OnBehaviourPause);
			L.RegFunction("PrepareData", PrepareData);
			L.RegFunction("PrepareFrame", PrepareFrame);
			L.RegFunction("ProcessFrame", ProcessFrame);
			L.RegFunction("Clone", Clone);
			// The __tostring metamethod lets Lua's tostring() on an instance use the shared ToLua
			// string conversion instead of a wrapper from this class.
			L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
			// Closes the class opened above; registrations made after this point would not belong
			// to PlayableBehaviour.
			L.EndClass();
		}

		/// <summary>
		/// Static methods passed to native code as callbacks need this attribute on ahead-of-time
		/// compiled platforms.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		static int OnGraphStart(IntPtr L)
		{
			try
			{
				// Lua passes the instance as the first stack value (method-call syntax), so two
				// values here means the instance plus one Playable.
				ToLua.CheckArgsCount(L, 2);
				// Index 1 is the receiver; CheckObject verifies it is a PlayableBehaviour before
				// the cast.
				UnityEngine.Playables.PlayableBehaviour obj = (UnityEngine.Playables.PlayableBehaviour)ToLua.CheckObject<UnityEngine.Playables.PlayableBehaviour>(L, 1);
				// Playable is a struct, so it is read through StackTraits, which handles that
				// value type.
				UnityEngine.Playables.Playable arg0 = StackTraits<UnityEngine.Playables.Playable>.Check(L, 2);
				obj.OnGraphStart(arg0);
				// Returning 0 tells Lua that no results were pushed, because OnGraphStart returns
				// void.
				return 0;
			}
			catch(Exception e)
			{
				// Whatever toluaL_exception returns becomes the callback's result, so Lua receives
				// an error instead of a normal return.
				return LuaDLL.toluaL_exception(L, e);
			}
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		static int OnGraphStop(IntPtr L)
		{
			try
			{
				ToLua.CheckArgsCount(L, 2);
				UnityEngine.Playables.PlayableBehaviour obj = (UnityEngine.Playables.PlayableBehaviour)ToLua.CheckObject<UnityEngine.Playables.PlayableBehaviour>(L, 1);
				UnityEngine.Playables.Playable arg0 = StackTraits<UnityEngine.Playables.Playable>.Check(L, 2);
				obj.OnGraphStop(arg0);
				return 0;
			}
			catch(Exception e)
			{
				return LuaDLL.toluaL_exception(L, e);
			}
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		static int OnPlayableCreate(IntPtr L)
		{
			try
			{
				ToLua.CheckArgsCount(L, 2);
				UnityEngine.Playables.PlayableBehaviour obj = (UnityEngine.Playables.PlayableBehaviour)ToLua.CheckObject<UnityEngine.Playables.PlayableBehaviour>(L, 1);
				UnityEngine.Playables.Playable arg0 = StackTraits<UnityEngine.Playables.Playable>.Check(L, 2);
				obj.OnPlayableCreate(arg0);
				return 0;
			}
			catch(Exception e)
			{
				return LuaDLL.toluaL_exception(L, e);
			}
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		static int OnPlayableDestroy(IntPtr L)
		{
			try
			{
				ToLua.CheckArgsCount(L, 2);
				UnityEngine.Playables.PlayableBehaviour obj = (UnityEngine.Playables.PlayableBehaviour)ToLua.CheckObject<UnityEngine.Playables.PlayableBehaviour>(L, 1);
				UnityEngine.Playables.Playable arg0 = StackTraits<UnityEngine.Playables.Playable>.Check(L, 2);
				obj.OnPlayableDestroy(arg0);
				return 0;
			}
			catch(Exception e)
			{
				return LuaDLL.toluaL_exception(L, e);
			}
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		static int OnBehaviourDelay(IntPtr L)
		{
			try
			{
				// Three values: the instance, the Playable and a FrameData; the per-frame
				// callbacks below share this layout.
				ToLua.CheckArgsCount(L, 3);
				UnityEngine.Playables.PlayableBehaviour obj = (UnityEngine.Playables.PlayableBehaviour)ToLua.CheckObject<UnityEngine.Playables.PlayableBehaviour>(L, 1);
				UnityEngine.Playables.Playable arg0 = StackTraits<UnityEngine.Playables.Playable>.Check(L, 2);
				// FrameData at index 3 is also a struct read through StackTraits, like the
				// Playable at index 2.
				UnityEngine.Playables.FrameData arg1 = StackTraits<UnityEngine.Playables.FrameData>.Check(L, 3);
				obj.OnBehaviourDelay(arg0, arg1);
				return 0;
			}
			catch(Exception e)
			{
				return LuaDLL.toluaL_exception(L, e);
			}
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		static int OnBehaviourPlay(IntPtr L)
		{
			try
			{
				ToLua.CheckArgsCount(L, 3);
				UnityEngine.Playables.PlayableBehaviour obj = (UnityEngine.Playables.PlayableBehaviour)ToLua.CheckObject<UnityEngine.Playables.PlayableBehaviour>(L, 1);
				UnityEngine.Playables.Playable arg0 = StackTraits<UnityEngine.Playables.Playable>.Check(L, 2);
				UnityEngine.Playables.FrameData arg1 = StackTraits<UnityEngine.Playables.FrameData>.Check(L, 3);
				obj.OnBehaviourPlay(arg0, arg1);
				return 0;
			}
			catch(Exception e)
			{
				return LuaDLL.toluaL_exception(L, e);
			}
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		static int OnBehaviourPause(IntPtr L)
		{
			try
			{
				ToLua.CheckArgsCount(L, 3);
				UnityEngine.Playables.PlayableBehaviour obj = (UnityEngine.Playables.PlayableBehaviour)ToLua.CheckObject<UnityEngine.Playables.PlayableBehaviour>(L, 1);
				UnityEngine.Playables.Playable arg0 = StackTraits<UnityEngine.Playables.Playable>.Check(L, 2);
				UnityEngine.Playables.FrameData arg1 = StackTraits<UnityEngine.Playables.FrameData>.Check(L, 3);
				obj.OnBehaviourPause(arg0, arg1);
				return 0;
			}
			catch(Exception e)
			{
				return LuaDLL.toluaL_exception(L, e);
			}
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		static int PrepareData(IntPtr L)
		{
			try
			{
				ToLua.CheckArgsCount(L, 3);
				UnityEngine.Playables.PlayableBehaviour obj = (UnityEngine.Playables.PlayableBehaviour)ToLua.CheckObject<UnityEngine.Playables.PlayableBehaviour>(L, 1);
				UnityEngine.Playables.Playable arg0 = StackTraits<UnityEngine.Playables.Playable>.Check(L, 2);
				UnityEngine.Playables.FrameData arg1 = StackTraits<UnityEngine.Playables.FrameData>.Check(L, 3);
				obj.PrepareData(arg0, arg1);
				return 0;
			}
			catch(Exception e)
			{
				return LuaDLL.toluaL_exception(L, e);
			}
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		static int PrepareFrame(IntPtr L)
		{
			try
			{
				ToLua.CheckArgsCount(L, 3);
				UnityEngine.Playables.PlayableBehaviour obj = (UnityEngine.Playables.PlayableBehaviour)ToLua.CheckObject<UnityEngine.Playables.PlayableBehaviour>(L, 1);
				UnityEngine.Playables.Playable arg0 = StackTraits<UnityEngine.Playables.Playable>.Check(L, 2);
				UnityEngine.Playables.FrameData arg1 = StackTraits<UnityEngine.Playables.FrameData>.Check(L, 3);
				obj.PrepareFrame(arg0, arg1);
				return 0;
			}
			catch(Exception e)
			{
				return LuaDLL.toluaL_exception(L, e);
			}
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		static int ProcessFrame(IntPtr L)
		{
			try
			{
				// Four values: instance, Playable, FrameData, and a fourth value of any type.
				ToLua.CheckArgsCount(L, 4);
				UnityEngine.Playables.PlayableBehaviour obj = (UnityEngine.Playables.PlayableBehaviour)ToLua.CheckObject<UnityEngine.Playables.PlayableBehaviour>(L, 1);
				UnityEngine.Playables.Playable arg0 = StackTraits<UnityEngine.Playables.Playable>.Check(L, 2);
				UnityEngine.Playables.FrameData arg1 = StackTraits<UnityEngine.Playables.FrameData>.Check(L, 3);
				// ToVarObject accepts any Lua value at index 4 and converts it to a System.Object,
				// so no type check is made on this argument.
				System.Object arg2 = ToLua.ToVarObject(L, 4);
				obj.ProcessFrame(arg0, arg1, arg2);
				return 0;
			}
			catch(Exception e)
			{
				return LuaDLL.toluaL_exception(L, e);
			}
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		static int Clone(IntPtr L)
		{
			try
			{
				// Clone takes no arguments, so the only stack value is the instance at index 1.
				ToLua.CheckArgsCount(L, 1);
				UnityEngine.Playables.PlayableBehaviour obj = (UnityEngine.Playables.PlayableBehaviour)ToLua.CheckObject<UnityEngine.Playables.PlayableBehaviour>(L, 1);
				System.Object o = obj.Clone();
				// The clone comes back as System.Object, so Push converts it according to its
				// runtime type.
				ToLua.Push(L, o);
				// Returning 1 tells Lua that the one value just pushed is the call's result.
				return 1;
			}
			catch(Exception e)
			{
				return LuaDLL.toluaL_exception(L, e);
			}
		}

}
