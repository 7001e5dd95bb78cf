/*
 * Exposes the AudioSys class to Lua scripts through ToLua. Register binds each Lua-visible name to
 * a static callback in this class. Each callback reads its arguments from the Lua stack, checks
 * their types, calls the matching AudioSys member and pushes any result back, returning how many
 * values it pushed. Methods with several C# overloads pick one by the stack size, which counts the
 * instance as the first slot. Every callback catches managed exceptions and turns them into Lua
 * errors through toluaL_exception.
 */
using System;
using LuaInterface;

/// <summary>
/// Holds only static bridge code and no state of its own; every value read or written lives on
/// AudioSys or its instances.
/// </summary>
public class AudioSysWrap
{
	/// <summary>
	/// Must be called on the LuaState before any script touches AudioSys. Every RegFunction and
	/// RegVar call has to stay between BeginClass and EndClass so that it lands in the AudioSys
	/// table, whose base is declared as System.Object.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(AudioSys), typeof(System.Object));
		L.RegFunction("SetSoundLimit", SetSoundLimit);
		L.RegFunction("PlaySkillSound", PlaySkillSound);
		L.RegFunction("AddBattleSound", AddBattleSound);
		L.RegFunction("IsCanPlayInBattle", IsCanPlayInBattle);
		L.RegFunction("DealBattleReplaceSound", DealBattleReplaceSound);
		L.RegFunction("Stop", Stop);
		L.RegFunction("PlaySingleSceneVictory", PlaySingleSceneVictory);
		L.RegFunction("SetSecneBossMscVolume", SetSecneBossMscVolume);
		L.RegFunction("SetSceneVolumPercent", SetSceneVolumPercent);
		L.RegFunction("SetBossVolumPercent", SetBossVolumPercent);
		L.RegFunction("SetSkillVolumPercent", SetSkillVolumPercent);
		L.RegFunction("ForbinSkillVolume", ForbinSkillVolume);
		L.RegFunction("LoginMusic", LoginMusic);
		L.RegFunction("BeginAccountsMusic", BeginAccountsMusic);
		L.RegFunction("Update", Update);
		L.RegFunction("Initialize", Initialize);
		L.RegFunction("UnInitialize", UnInitialize);
		L.RegFunction("OnClearData", OnClearData);
		L.RegFunction("OnPlaySceneMusic", OnPlaySceneMusic);
		L.RegFunction("PauseSceneMusic", PauseSceneMusic);
		L.RegFunction("PlaySound", PlaySound);
		L.RegFunction("StopPlaySounde", StopPlaySounde);
		L.RegFunction("PlaySceneFadeUp", PlaySceneFadeUp);
		L.RegFunction("CountDown", CountDown);
		L.RegFunction("PlaySceneFadeDown", PlaySceneFadeDown);
		L.RegFunction("PlayNormalMusic", PlayNormalMusic);
		// Lua creates instances through AudioSys.New, which maps to _CreateAudioSys rather than to
		// a member of the same name.
		L.RegFunction("New", _CreateAudioSys);
		// Gives AudioSys values a __tostring metamethod, so Lua tostring and print can show them.
		L.RegFunction("__tostring", ToLua.op_ToString);
		// RegVar takes a getter and a setter. DebugFlag is static on AudioSys, so its two
		// callbacks never read an instance from the stack.
		L.RegVar("DebugFlag", get_DebugFlag, set_DebugFlag);
		L.RegVar("SkillVolForbin", get_SkillVolForbin, set_SkillVolForbin);
		L.RegVar("SceneMscVol", get_SceneMscVol, set_SceneMscVol);
		L.RegVar("BossMscVol", get_BossMscVol, set_BossMscVol);
		L.RegVar("SkillMscVol", get_SkillMscVol, set_SkillMscVol);
		L.RegVar("SceneVolumPer", get_SceneVolumPer, set_SceneVolumPer);
		L.RegVar("BossVolumPer", get_BossVolumPer, set_BossVolumPer);
		L.RegVar("SkillVolumPer", get_SkillVolumPer, set_SkillVolumPer);
		// A null setter leaves Instance, SceneMusic, SounderRoot and AudioRootGo read-only from
		// Lua.
		L.RegVar("Instance", get_Instance, null);
		L.RegVar("SceneMusic", get_SceneMusic, null);
		L.RegVar("SounderRoot", get_SounderRoot, null);
		L.RegVar("AudioRootGo", get_AudioRootGo, null);
		L.EndClass();
	}

	/// <summary>
	/// Accepts only the zero-argument form. With a dot call, AudioSys.New() leaves 0 values on the
	/// stack and pushes a fresh instance. A colon call passes the class table as an argument, so
	/// the count becomes 1 and the call fails.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateAudioSys(IntPtr L)
	{
		try
		{
			// lua_gettop gives the number of arguments on the stack, which decides between the
			// constructor and the error.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				AudioSys obj = new AudioSys();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				// luaL_throw raises the Lua error, and its return value is what the callback hands
				// back to Lua.
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: AudioSys.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Needs exactly the instance and one number. obj:SetSoundLimit(5) puts 2 values on the stack
	/// and passes the check.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetSoundLimit(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			AudioSys obj = (AudioSys)ToLua.CheckObject<AudioSys>(L, 1);
			// luaL_checknumber returns a double, and the cast truncates toward zero, so 3.9 from
			// Lua arrives as 3.
			System.Int32 arg0 = (System.Int32)LuaDLL.luaL_checknumber(L, 2);
			obj.SetSoundLimit(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Chooses among four C# overloads by argument count, 3 to 6, where each step adds one trailing
	/// argument in order. Every form pushes the returned Int32 and returns 1.
	/// obj:PlaySkillSound("name", go) has a count of 3 and uses the two-argument overload.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int PlaySkillSound(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 3)
			{
				AudioSys obj = (AudioSys)ToLua.CheckObject<AudioSys>(L, 1);
				System.String arg0 = ToLua.CheckString(L, 2);
				// The third slot must hold a UnityEngine.GameObject; CheckObject is given that
				// type and the result is cast to it.
				UnityEngine.GameObject arg1 = (UnityEngine.GameObject)ToLua.CheckObject(L, 3, typeof(UnityEngine.GameObject));
				System.Int32 o = obj.PlaySkillSound(arg0, arg1);
				LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else if (count == 4)
			{
				AudioSys obj = (AudioSys)ToLua.CheckObject<AudioSys>(L, 1);
				System.String arg0 = ToLua.CheckString(L, 2);
				UnityEngine.GameObject arg1 = (UnityEngine.GameObject)ToLua.CheckObject(L, 3, typeof(UnityEngine.GameObject));
				System.Boolean arg2 = LuaDLL.luaL_checkboolean(L, 4);
				System.Int32 o = obj.PlaySkillSound(arg0, arg1, arg2);
				LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else if (count == 5)
			{
				AudioSys obj = (AudioSys)ToLua.CheckObject<AudioSys>(L, 1);
				System.String arg0 = ToLua.CheckString(L, 2);
				UnityEngine.GameObject arg1 = (UnityEngine.GameObject)ToLua.CheckObject(L, 3, typeof(UnityEngine.GameObject));
				System.Boolean arg2 = LuaDLL.luaL_checkboolean(L, 4);
				// The fifth slot must be an EAudioPlayType value as ToLua represents it.
				// CheckObject checks it against that type before the cast.
				EAudioPlayType arg3 = (EAudioPlayType)ToLua.CheckObject(L, 5, typeof(EAudioPlayType));
				System.Int32 o = obj.PlaySkillSound(arg0, arg1, arg2, arg3);
				LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else if (count == 6)
			{
				AudioSys obj = (AudioSys)ToLua.CheckObject<AudioSys>(L, 1);
				System.String arg0 = ToLua.CheckString(L, 2);
				UnityEngine.GameObject arg1 = (UnityEngine.GameObject)ToLua.CheckObject(L, 3, typeof(UnityEngine.GameObject));
				System.Boolean arg2 = LuaDLL.luaL_checkboolean(L, 4);
				EAudioPlayType arg3 = (EAudioPlayType)ToLua.CheckObject(L, 5, typeof(EAudioPlayType));
				System.Boolean arg4 = LuaDLL.luaL_checkboolean(L, 6);
				System.Int32 o = obj.PlaySkillSound(arg0, arg1, arg2, arg3, arg4);
				LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else
			{
				// Any other count, such as 2 or 7, raises a Lua error naming the method.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: AudioSys.PlaySkillSound");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes exactly an integer and a boolean after the instance and returns nothing to Lua.
	/// luaL_checkboolean rejects a non-boolean in slot 3.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AddBattleSound(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			AudioSys obj = (AudioSys)ToLua.CheckObject<AudioSys>(L, 1);
			System.Int32 arg0 = (System.Int32)LuaDLL.luaL_checknumber(L, 2);
			System.Boolean arg1 = LuaDLL.luaL_checkboolean(L, 3);
			obj.AddBattleSound(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Passes one boolean and pushes the boolean result, so it returns 1 where the void wrappers
	/// return 0.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IsCanPlayInBattle(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			AudioSys obj = (AudioSys)ToLua.CheckObject<AudioSys>(L, 1);
			System.Boolean arg0 = LuaDLL.luaL_checkboolean(L, 2);
			System.Boolean o = obj.IsCanPlayInBattle(arg0);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Exactly one integer after the instance. The number is truncated the same way as in
	/// SetSoundLimit.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int DealBattleReplaceSound(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			AudioSys obj = (AudioSys)ToLua.CheckObject<AudioSys>(L, 1);
			System.Int32 arg0 = (System.Int32)LuaDLL.luaL_checknumber(L, 2);
			obj.DealBattleReplaceSound(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Three forms by count. 2 passes only the integer, 3 adds one boolean and 4 adds a second
	/// boolean. Nothing is pushed back.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Stop(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				AudioSys obj = (AudioSys)ToLua.CheckObject<AudioSys>(L, 1);
				System.Int32 arg0 = (System.Int32)LuaDLL.luaL_checknumber(L, 2);
				obj.Stop(arg0);
				return 0;
			}
			else if (count == 3)
			{
				AudioSys obj = (AudioSys)ToLua.CheckObject<AudioSys>(L, 1);
				System.Int32 arg0 = (System.Int32)LuaDLL.luaL_checknumber(L, 2);
				System.Boolean arg1 = LuaDLL.luaL_checkboolean(L, 3);
				obj.Stop(arg0, arg1);
				return 0;
			}
			else if (count == 4)
			{
				AudioSys obj = (AudioSys)ToLua.CheckObject<AudioSys>(L, 1);
				System.Int32 arg0 = (System.Int32)LuaDLL.luaL_checknumber(L, 2);
				System.Boolean arg1 = LuaDLL.luaL_checkboolean(L, 3);
				System.Boolean arg2 = LuaDLL.luaL_checkboolean(L, 4);
				obj.Stop(arg0, arg1, arg2);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: AudioSys.Stop");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes a string with an optional boolean. A count of 2 calls the one-argument overload and 3
	/// calls the two-argument one.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int PlaySingleSceneVictory(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				AudioSys obj = (AudioSys)ToLua.CheckObject<AudioSys>(L, 1);
				System.String arg0 = ToLua.CheckString(L, 2);
				obj.PlaySingleSceneVictory(arg0);
				return 0;
			}
			else if (count == 3)
			{
				AudioSys obj = (AudioSys)ToLua.CheckObject<AudioSys>(L, 1);
				System.String arg0 = ToLua.CheckString(L, 2);
				System.Boolean arg1 = LuaDLL.luaL_checkboolean(L, 3);
				obj.PlaySingleSceneVictory(arg0, arg1);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: AudioSys.PlaySingleSceneVictory");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The Lua number is narrowed from double to float before the call. The member name is kept
	/// exactly as AudioSys spells it.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetSecneBossMscVolume(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			AudioSys obj = (AudioSys)ToLua.CheckObject<AudioSys>(L, 1);
			System.Single arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.SetSecneBossMscVolume(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Same shape as SetSecneBossMscVolume: exactly one float after the instance, and no value
	/// returned.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetSceneVolumPercent(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			AudioSys obj = (AudioSys)ToLua.CheckObject<AudioSys>(L, 1);
			System.Single arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.SetSceneVolumPercent(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Exactly one float after the instance, forwarded to SetBossVolumPercent.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetBossVolumPercent(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			AudioSys obj = (AudioSys)ToLua.CheckObject<AudioSys>(L, 1);
			System.Single arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.SetBossVolumPercent(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Exactly one float after the instance, forwarded to SetSkillVolumPercent.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetSkillVolumPercent(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			AudioSys obj = (AudioSys)ToLua.CheckObject<AudioSys>(L, 1);
			System.Single arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.SetSkillVolumPercent(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// A count of 1 (instance only) calls the parameterless overload, and a count of 2 forwards a
	/// boolean. Any other count raises an error.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ForbinSkillVolume(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				AudioSys obj = (AudioSys)ToLua.CheckObject<AudioSys>(L, 1);
				obj.ForbinSkillVolume();
				return 0;
			}
			else if (count == 2)
			{
				AudioSys obj = (AudioSys)ToLua.CheckObject<AudioSys>(L, 1);
				System.Boolean arg0 = LuaDLL.luaL_checkboolean(L, 2);
				obj.ForbinSkillVolume(arg0);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: AudioSys.ForbinSkillVolume");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Instance-only wrapper: CheckArgsCount(L, 1) rejects any extra argument before LoginMusic
	/// runs.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int LoginMusic(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			AudioSys obj = (AudioSys)ToLua.CheckObject<AudioSys>(L, 1);
			obj.LoginMusic();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Instance-only wrapper with the same strict count of 1.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int BeginAccountsMusic(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			AudioSys obj = (AudioSys)ToLua.CheckObject<AudioSys>(L, 1);
			obj.BeginAccountsMusic();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lets Lua drive AudioSys.Update directly; each call runs it once with no arguments.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Update(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			AudioSys obj = (AudioSys)ToLua.CheckObject<AudioSys>(L, 1);
			obj.Update();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Instance-only forwarder to AudioSys.Initialize.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Initialize(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			AudioSys obj = (AudioSys)ToLua.CheckObject<AudioSys>(L, 1);
			obj.Initialize();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Instance-only forwarder to AudioSys.UnInitialize.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UnInitialize(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			AudioSys obj = (AudioSys)ToLua.CheckObject<AudioSys>(L, 1);
			obj.UnInitialize();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Instance-only forwarder to AudioSys.OnClearData.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnClearData(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			AudioSys obj = (AudioSys)ToLua.CheckObject<AudioSys>(L, 1);
			obj.OnClearData();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Instance-only forwarder to AudioSys.OnPlaySceneMusic.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnPlaySceneMusic(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			AudioSys obj = (AudioSys)ToLua.CheckObject<AudioSys>(L, 1);
			obj.OnPlaySceneMusic();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Exactly one boolean after the instance, passed straight to PauseSceneMusic.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int PauseSceneMusic(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			AudioSys obj = (AudioSys)ToLua.CheckObject<AudioSys>(L, 1);
			System.Boolean arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.PauseSceneMusic(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// A string with an optional integer and an optional boolean after it, chosen by count 2, 3 or
	/// 4. Each form pushes the Int32 result.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int PlaySound(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				AudioSys obj = (AudioSys)ToLua.CheckObject<AudioSys>(L, 1);
				System.String arg0 = ToLua.CheckString(L, 2);
				System.Int32 o = obj.PlaySound(arg0);
				LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else if (count == 3)
			{
				AudioSys obj = (AudioSys)ToLua.CheckObject<AudioSys>(L, 1);
				System.String arg0 = ToLua.CheckString(L, 2);
				// Truncating cast: a Lua value of 2.5 reaches PlaySound as 2.
				System.Int32 arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
				System.Int32 o = obj.PlaySound(arg0, arg1);
				LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else if (count == 4)
			{
				AudioSys obj = (AudioSys)ToLua.CheckObject<AudioSys>(L, 1);
				System.String arg0 = ToLua.CheckString(L, 2);
				System.Int32 arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
				System.Boolean arg2 = LuaDLL.luaL_checkboolean(L, 4);
				System.Int32 o = obj.PlaySound(arg0, arg1, arg2);
				LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: AudioSys.PlaySound");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes one integer after the instance. The number is truncated to Int32 before StopPlaySounde
	/// runs.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int StopPlaySounde(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			AudioSys obj = (AudioSys)ToLua.CheckObject<AudioSys>(L, 1);
			System.Int32 arg0 = (System.Int32)LuaDLL.luaL_checknumber(L, 2);
			obj.StopPlaySounde(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Instance-only forwarder to PlaySceneFadeUp.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int PlaySceneFadeUp(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			AudioSys obj = (AudioSys)ToLua.CheckObject<AudioSys>(L, 1);
			obj.PlaySceneFadeUp();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Instance-only forwarder to CountDown.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CountDown(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			AudioSys obj = (AudioSys)ToLua.CheckObject<AudioSys>(L, 1);
			obj.CountDown();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Instance-only forwarder to PlaySceneFadeDown.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int PlaySceneFadeDown(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			AudioSys obj = (AudioSys)ToLua.CheckObject<AudioSys>(L, 1);
			obj.PlaySceneFadeDown();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// A string with an optional float; a count of 3 narrows the number to float. Both forms push
	/// the Int32 result.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int PlayNormalMusic(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				AudioSys obj = (AudioSys)ToLua.CheckObject<AudioSys>(L, 1);
				System.String arg0 = ToLua.CheckString(L, 2);
				System.Int32 o = obj.PlayNormalMusic(arg0);
				LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else if (count == 3)
			{
				AudioSys obj = (AudioSys)ToLua.CheckObject<AudioSys>(L, 1);
				System.String arg0 = ToLua.CheckString(L, 2);
				System.Single arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
				System.Int32 o = obj.PlayNormalMusic(arg0, arg1);
				LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: AudioSys.PlayNormalMusic");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Reads the static field and ignores whatever sits on the stack.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_DebugFlag(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, AudioSys.DebugFlag);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Instance getters read slot 1 with ToObject, which does not check the type. A null or wrong
	/// value makes the cast or the member access throw, and the catch reports it.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_SkillVolForbin(IntPtr L)
	{
		// Declared outside the try so that the catch can pass the possibly null instance to
		// toluaL_exception together with a message naming the member.
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AudioSys obj = (AudioSys)o;
			System.Boolean ret = obj.SkillVolForbin;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			// This overload of toluaL_exception gets both the object and the nil-index message.
			// The same pattern repeats in every instance getter and setter below.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index SkillVolForbin on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_SceneMscVol(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AudioSys obj = (AudioSys)o;
			System.Single ret = obj.SceneMscVol;
			// lua_pushnumber widens the float to a Lua number, so the value Lua reads back can
			// show float rounding, for example 0.1 becoming 0.100000001490116.
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index SceneMscVol on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_BossMscVol(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AudioSys obj = (AudioSys)o;
			System.Single ret = obj.BossMscVol;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index BossMscVol on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_SkillMscVol(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AudioSys obj = (AudioSys)o;
			System.Single ret = obj.SkillMscVol;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index SkillMscVol on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_SceneVolumPer(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AudioSys obj = (AudioSys)o;
			System.Single ret = obj.SceneVolumPer;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index SceneVolumPer on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_BossVolumPer(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AudioSys obj = (AudioSys)o;
			System.Single ret = obj.BossVolumPer;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index BossVolumPer on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_SkillVolumPer(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AudioSys obj = (AudioSys)o;
			System.Single ret = obj.SkillVolumPer;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index SkillVolumPer on a nil value");
		}
	}

	/// <summary>
	/// Static getter: pushes AudioSys.Instance with PushObject and needs no instance on the stack.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Instance(IntPtr L)
	{
		try
		{
			ToLua.PushObject(L, AudioSys.Instance);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// GameObject values are pushed with PushSealed, as they are for SounderRoot and AudioRootGo.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_SceneMusic(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AudioSys obj = (AudioSys)o;
			UnityEngine.GameObject ret = obj.SceneMusic;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index SceneMusic on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_SounderRoot(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AudioSys obj = (AudioSys)o;
			UnityEngine.GameObject ret = obj.SounderRoot;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index SounderRoot on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_AudioRootGo(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AudioSys obj = (AudioSys)o;
			UnityEngine.GameObject ret = obj.AudioRootGo;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index AudioRootGo on a nil value");
		}
	}

	/// <summary>
	/// The new value is read from slot 2, because slot 1 holds the indexed table or object and is
	/// ignored for this static field. The number is truncated to int.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_DebugFlag(IntPtr L)
	{
		try
		{
			AudioSys.DebugFlag = (int)LuaDLL.luaL_checknumber(L, 2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Instance setters take the object from slot 1 and the value from slot 2. A missing object
	/// leads to the nil-index error below.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_SkillVolForbin(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AudioSys obj = (AudioSys)o;
			// A non-boolean value in slot 2 makes luaL_checkboolean raise an error before the
			// field is written.
			System.Boolean arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.SkillVolForbin = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index SkillVolForbin on a nil value");
		}
	}

	/// <summary>
	/// The Lua number is narrowed to float before the write, as in every float setter below.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_SceneMscVol(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AudioSys obj = (AudioSys)o;
			System.Single arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.SceneMscVol = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index SceneMscVol on a nil value");
		}
	}

	/// <summary>
	/// Same pattern as set_SceneMscVol, writing BossMscVol.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_BossMscVol(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AudioSys obj = (AudioSys)o;
			System.Single arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.BossMscVol = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index BossMscVol on a nil value");
		}
	}

	/// <summary>
	/// Same pattern as set_SceneMscVol, writing SkillMscVol.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_SkillMscVol(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AudioSys obj = (AudioSys)o;
			System.Single arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.SkillMscVol = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index SkillMscVol on a nil value");
		}
	}

	/// <summary>
	/// Writes SceneVolumPer directly; this bypasses SetSceneVolumPercent.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_SceneVolumPer(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AudioSys obj = (AudioSys)o;
			System.Single arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.SceneVolumPer = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index SceneVolumPer on a nil value");
		}
	}

	/// <summary>
	/// Writes BossVolumPer directly rather than going through SetBossVolumPercent.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_BossVolumPer(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AudioSys obj = (AudioSys)o;
			System.Single arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.BossVolumPer = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index BossVolumPer on a nil value");
		}
	}

	/// <summary>
	/// Writes SkillVolumPer directly rather than going through SetSkillVolumPercent.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_SkillVolumPer(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AudioSys obj = (AudioSys)o;
			System.Single arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.SkillVolumPer = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index SkillVolumPer on a nil value");
		}
	}
}
