/// <summary>
/// Exposes the NS_Actor.EnumActorState enum to Lua through the LuaInterface binding layer. Register
/// opens an enum table on the given LuaState and binds each member name to a getter callback that
/// pushes that member as a boxed System.Enum. It then adds an IntToEnum function for turning
/// numbers into members and closes the table. Finally it installs CheckType and Push as this enum's
/// type-check and stack-push hooks, so generic marshalling code handles EnumActorState values
/// through the same Enum push path the getters use. Register has to run on a state before Lua
/// scripts can read any of these names.
/// </summary>
public class NS_Actor_EnumActorStateWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		// BeginEnum and EndEnum bracket the registration. Each RegVar and RegFunction call between
		// them attaches to this enum's table, so new entries have to be added before EndEnum.
		L.BeginEnum(typeof(NS_Actor.EnumActorState));
		// Each name is bound with a getter and a null setter, so Lua reads the value through the
		// callback and no setter is offered. The string is the key Lua sees and must be paired
		// with the getter that pushes the matching member. If they are paired wrongly, Lua gets
		// the wrong value under a correct-looking name.
		L.RegVar("eNone", get_eNone, null);
		L.RegVar("eFear", get_eFear, null);
		L.RegVar("eBlind", get_eBlind, null);
		L.RegVar("eComa", get_eComa, null);
		L.RegVar("eSleep", get_eSleep, null);
		L.RegVar("eHitBack", get_eHitBack, null);
		L.RegVar("eDrag", get_eDrag, null);
		L.RegVar("eDash2Actor", get_eDash2Actor, null);
		L.RegVar("ePrison", get_ePrison, null);
		L.RegVar("eAvoidHurt", get_eAvoidHurt, null);
		L.RegVar("eGod", get_eGod, null);
		L.RegVar("eDeath", get_eDeath, null);
		L.RegVar("eBaTi", get_eBaTi, null);
		L.RegVar("eWalkLocker", get_eWalkLocker, null);
		L.RegVar("eHide", get_eHide, null);
		L.RegVar("ePvpNotMove", get_ePvpNotMove, null);
		L.RegVar("eAutoMove", get_eAutoMove, null);
		L.RegVar("eRush", get_eRush, null);
		L.RegVar("eImpact", get_eImpact, null);
		L.RegVar("eHitFly", get_eHitFly, null);
		L.RegVar("eSkillMoveLock", get_eSkillMoveLock, null);
		L.RegVar("eGangTi", get_eGangTi, null);
		L.RegVar("eSilent", get_eSilent, null);
		L.RegVar("eBeTaunted", get_eBeTaunted, null);
		L.RegVar("eBlowingFly", get_eBlowingFly, null);
		L.RegVar("eEffectRevive", get_eEffectRevive, null);
		L.RegVar("eBeAttachSpiritBeast", get_eBeAttachSpiritBeast, null);
		L.RegVar("eTakeBack", get_eTakeBack, null);
		L.RegVar("eImmune", get_eImmune, null);
		L.RegVar("eAccRun", get_eAccRun, null);
		L.RegVar("eStopFrame", get_eStopFrame, null);
		L.RegVar("eDodge", get_eDodge, null);
		L.RegVar("eReadyFight", get_eReadyFight, null);
		L.RegVar("eGather", get_eGather, null);
		L.RegVar("eChangeBody", get_eChangeBody, null);
		L.RegVar("eTrainPlay", get_eTrainPlay, null);
		L.RegVar("eHaveARest", get_eHaveARest, null);
		L.RegVar("eDance", get_eDance, null);
		L.RegVar("ePrincessHug", get_ePrincessHug, null);
		L.RegVar("eBePrincessHug", get_eBePrincessHug, null);
		L.RegVar("eInteractSit", get_eInteractSit, null);
		L.RegVar("eMIRequestor", get_eMIRequestor, null);
		L.RegVar("eMIResponder", get_eMIResponder, null);
		L.RegVar("eMagicStone", get_eMagicStone, null);
		L.RegVar("eSwim", get_eSwim, null);
		L.RegVar("eFurnitureInteract", get_eFurnitureInteract, null);
		L.RegVar("eSpa", get_eSpa, null);
		L.RegVar("eUnSelect", get_eUnSelect, null);
		// IntToEnum is registered as a function, not a variable, so Lua calls it with an argument
		// instead of reading it as a field.
		L.RegFunction("IntToEnum", IntToEnum);
		// EndEnum finishes the table begun by BeginEnum, and a RegVar or RegFunction placed after
		// this call no longer falls between the two.
		L.EndEnum();
		// TypeTraits<T>.Check is a static field per generic type argument, so this assignment
		// replaces the check for EnumActorState process-wide, for any code that reads it, not only
		// for this LuaState.
		LuaInterface.TypeTraits<NS_Actor.EnumActorState>.Check = CheckType;
		// Installing Push here routes any push of EnumActorState through StackTraits via the boxed
		// Enum overload, matching what the getters and IntToEnum produce.
		LuaInterface.StackTraits<NS_Actor.EnumActorState>.Push = Push;
	}

	/// <summary>
	/// Pushes one value onto the Lua stack at L. Casting to System.Enum boxes the value and selects
	/// the Enum overload of ToLua.Push, the same call the getters and IntToEnum make.
	/// </summary>
	static void Push(System.IntPtr L, NS_Actor.EnumActorState arg)
	{
		LuaInterface.ToLua.Push(L, (System.Enum)arg);
	}

	/// <summary>
	/// Answers whether the Lua value at stack index pos is an EnumActorState by handing this enum's
	/// Type to TypeChecker.CheckEnumType. It is wired in as TypeTraits Check in Register.
	/// </summary>
	static bool CheckType(System.IntPtr L, int pos)
	{
		return LuaInterface.TypeChecker.CheckEnumType(typeof(NS_Actor.EnumActorState), L, pos);
	}

	/// <summary>
	/// The MonoPInvokeCallback attribute marks the method as a native callback of delegate type
	/// LuaCSFunction. Ahead-of-time compiled runtimes need this marking to call a static method
	/// from native Lua code. Each getter below follows the same shape.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_eNone(System.IntPtr L)
	{
		// Any arguments Lua passed are ignored. The getter always pushes the same fixed member.
		LuaInterface.ToLua.Push(L, (System.Enum)NS_Actor.EnumActorState.eNone);
		// Following the Lua C function convention, returning 1 tells Lua that one result, the
		// value just pushed, is on the stack.
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_eFear(System.IntPtr L)
	{
		// Each read boxes the value afresh through the System.Enum cast, so repeated reads from
		// Lua allocate a new box every time.
		LuaInterface.ToLua.Push(L, (System.Enum)NS_Actor.EnumActorState.eFear);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_eBlind(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, (System.Enum)NS_Actor.EnumActorState.eBlind);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_eComa(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, (System.Enum)NS_Actor.EnumActorState.eComa);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_eSleep(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, (System.Enum)NS_Actor.EnumActorState.eSleep);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_eHitBack(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, (System.Enum)NS_Actor.EnumActorState.eHitBack);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_eDrag(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, (System.Enum)NS_Actor.EnumActorState.eDrag);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_eDash2Actor(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, (System.Enum)NS_Actor.EnumActorState.eDash2Actor);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_ePrison(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, (System.Enum)NS_Actor.EnumActorState.ePrison);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_eAvoidHurt(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, (System.Enum)NS_Actor.EnumActorState.eAvoidHurt);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_eGod(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, (System.Enum)NS_Actor.EnumActorState.eGod);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_eDeath(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, (System.Enum)NS_Actor.EnumActorState.eDeath);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_eBaTi(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, (System.Enum)NS_Actor.EnumActorState.eBaTi);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_eWalkLocker(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, (System.Enum)NS_Actor.EnumActorState.eWalkLocker);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_eHide(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, (System.Enum)NS_Actor.EnumActorState.eHide);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_ePvpNotMove(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, (System.Enum)NS_Actor.EnumActorState.ePvpNotMove);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_eAutoMove(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, (System.Enum)NS_Actor.EnumActorState.eAutoMove);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_eRush(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, (System.Enum)NS_Actor.EnumActorState.eRush);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_eImpact(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, (System.Enum)NS_Actor.EnumActorState.eImpact);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_eHitFly(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, (System.Enum)NS_Actor.EnumActorState.eHitFly);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_eSkillMoveLock(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, (System.Enum)NS_Actor.EnumActorState.eSkillMoveLock);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_eGangTi(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, (System.Enum)NS_Actor.EnumActorState.eGangTi);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_eSilent(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, (System.Enum)NS_Actor.EnumActorState.eSilent);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_eBeTaunted(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, (System.Enum)NS_Actor.EnumActorState.eBeTaunted);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_eBlowingFly(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, (System.Enum)NS_Actor.EnumActorState.eBlowingFly);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_eEffectRevive(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, (System.Enum)NS_Actor.EnumActorState.eEffectRevive);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_eBeAttachSpiritBeast(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, (System.Enum)NS_Actor.EnumActorState.eBeAttachSpiritBeast);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_eTakeBack(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, (System.Enum)NS_Actor.EnumActorState.eTakeBack);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_eImmune(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, (System.Enum)NS_Actor.EnumActorState.eImmune);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_eAccRun(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, (System.Enum)NS_Actor.EnumActorState.eAccRun);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_eStopFrame(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, (System.Enum)NS_Actor.EnumActorState.eStopFrame);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_eDodge(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, (System.Enum)NS_Actor.EnumActorState.eDodge);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_eReadyFight(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, (System.Enum)NS_Actor.EnumActorState.eReadyFight);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_eGather(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, (System.Enum)NS_Actor.EnumActorState.eGather);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_eChangeBody(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, (System.Enum)NS_Actor.EnumActorState.eChangeBody);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_eTrainPlay(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, (System.Enum)NS_Actor.EnumActorState.eTrainPlay);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_eHaveARest(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, (System.Enum)NS_Actor.EnumActorState.eHaveARest);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_eDance(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, (System.Enum)NS_Actor.EnumActorState.eDance);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_ePrincessHug(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, (System.Enum)NS_Actor.EnumActorState.ePrincessHug);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_eBePrincessHug(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, (System.Enum)NS_Actor.EnumActorState.eBePrincessHug);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_eInteractSit(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, (System.Enum)NS_Actor.EnumActorState.eInteractSit);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_eMIRequestor(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, (System.Enum)NS_Actor.EnumActorState.eMIRequestor);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_eMIResponder(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, (System.Enum)NS_Actor.EnumActorState.eMIResponder);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_eMagicStone(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, (System.Enum)NS_Actor.EnumActorState.eMagicStone);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_eSwim(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, (System.Enum)NS_Actor.EnumActorState.eSwim);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_eFurnitureInteract(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, (System.Enum)NS_Actor.EnumActorState.eFurnitureInteract);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_eSpa(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, (System.Enum)NS_Actor.EnumActorState.eSpa);
		return 1;
	}

	/// <summary>
	/// A new enum member needs both a getter like this one and a matching RegVar line in Register.
	/// These getters are private and are referenced only from Register, so a getter with no RegVar
	/// can never be reached from Lua.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_eUnSelect(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, (System.Enum)NS_Actor.EnumActorState.eUnSelect);
		return 1;
	}

	/// <summary>
	/// Converts a Lua number into an EnumActorState so Lua code can turn stored or received
	/// integers back into members.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int IntToEnum(System.IntPtr L)
	{
		// lua_tonumber reads argument 1 as a double, and the explicit cast converts it to the
		// enum's underlying integer type, dropping any fraction, so 3.9 gives the member whose
		// value is 3. A non-numeric argument makes lua_tonumber return 0, giving the member valued
		// 0 if one exists. The cast does not check that the number matches a declared member, so
		// an unused number yields an EnumActorState that has no name.
		NS_Actor.EnumActorState arg0 = (NS_Actor.EnumActorState)LuaInterface.LuaDLL.lua_tonumber(L, 1);
		// Pushes the result through the same Enum overload as the getters, so Lua gets the same
		// kind of value whether it reads a named member or converts a number.
		LuaInterface.ToLua.Push(L, (System.Enum)arg0);
		// One result is returned, and argument 1 stays below it on the stack.
		return 1;
	}
}
