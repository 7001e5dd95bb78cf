/*
 * Lets Lua scripts read and write members of the actor type through native callbacks. Three
 * callbacks read a component reference and push it to Lua. Every other callback writes one field
 * or property from a Lua argument. All but the static range setter follow the same steps: take the
 * receiver from Lua stack slot 1, cast it to the actor type, read or convert slot 2, apply it, and
 * return how many values were pushed. Any exception along the way goes to the binding library's
 * error reporter, along with the receiver when there is one. The callbacks share no state and can
 * be called in any order.
 */
using System;
using LuaInterface;


public partial class NS_Actor_IActorWrap
{
    /// <summary>
    /// The attribute marks this static method as a native callback with the Lua function signature,
    /// so it can be handed to Lua as a plain function pointer; ahead-of-time compiled platforms
    /// need this, so the method must stay static and keep its IntPtr-in, int-out shape.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_monsterNavMoveComp(IntPtr L)
    {
        // Declared outside the try so the catch can still hand the receiver to the error reporter;
        // if reading slot 1 throws, it stays null.
        object o = null;

        try
        {
            // Slot 1 holds the object the script indexed; it comes back untyped, so a receiver of
            // the wrong kind only fails at the cast on the next line.
            o = ToLua.ToObject(L, 1);
            // A nil receiver gives a null o, and reading the member then throws
            // NullReferenceException; an object that is not an actor throws InvalidCastException
            // instead; both land in the catch.
            MonsterNavMoveComp ret = ((NS_Actor.IActor)o).monsterNavMoveComp;
            ToLua.PushObject(L, ret);
            // The return value is the count of results pushed onto the Lua stack; 1 means the
            // script receives exactly the component just pushed.
            return 1;
        }
        catch (Exception e)
        {
            // The reporter receives the exception, the receiver and a fixed message naming this
            // member for the nil-receiver case; its result is returned as the callback result so
            // the method still yields an int.
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index monsterNavMoveComp on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_playerAndBeastTransSyncComp(IntPtr L)
    {
        // Kept outside the try for the same reason as in the first getter: the catch needs
        // whatever receiver was read.
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            // Same cast-then-read order as the first getter, so a nil or non-actor receiver fails
            // here rather than at the push.
            PlayerAndBeastTransSyncComp ret = ((NS_Actor.IActor)o).playerAndBeastTransSyncComp;
            ToLua.PushObject(L, ret);
            // One value pushed, one value returned to the script.
            return 1;
        }
        catch (Exception e)
        {
            // The message names this member so the Lua-side error points at the field that was
            // read.
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index playerAndBeastTransSyncComp on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_multiBeastTransReqComp(IntPtr L)
    {
        // Null until slot 1 is read, which is what the reporter sees if that read throws.
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            // The component reference is read directly from the actor; nothing is created or
            // cached here.
            MultiBeastTransReqComp ret = ((NS_Actor.IActor)o).multiBeastTransReqComp;
            ToLua.PushObject(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            // Routes any failure from the read or the push back into Lua as an error naming this
            // member.
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index multiBeastTransReqComp on a nil value");
        }
    }

    /// <summary>
    /// From here on every callback except the static range setter writes a member; they push
    /// nothing and return 0, because a Lua assignment takes no result.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_ForceUpdate(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            NS_Actor.IActor obj = (NS_Actor.IActor)o;
            // Slot 2 holds the value being assigned; it is read before the assignment, so a bad
            // argument leaves ForceUpdate unchanged.
            bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
            obj.ForceUpdate = arg0;
            return 0;
        }
        catch (Exception e)
        {
            // A nil receiver reaches here through the null dereference on the assignment line.
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index ForceUpdate on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_SqrDist2HeroNoY(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            NS_Actor.IActor obj = (NS_Actor.IActor)o;
            // Lua numbers arrive as double and are narrowed to float, so precision is lost: for
            // example 0.1 is stored as the nearest float, about 0.100000001.
            float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
            // The value is stored as given; no check here keeps it non-negative or in any range.
            obj.SqrDist2HeroNoY = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index SqrDist2HeroNoY on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_LogicResPath(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            NS_Actor.IActor obj = (NS_Actor.IActor)o;
            // The string is read from slot 2 through the binding's checked string read before the
            // receiver is touched.
            string arg0 = ToLua.CheckString(L, 2);
            obj.LogicResPath = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index LogicResPath on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_EFFECT_SHOW_RANGE(IntPtr L)
    {
        // Unlike every other callback in this class, this one reads no receiver: slot 1 is ignored
        // and the value goes to a static member shared by all actors.
        try
        {
            // The double-to-int cast truncates toward zero, so 12.9 becomes 12 and -3.7 becomes
            // -3.
            NS_Actor.IActor.EFFECT_SHOW_RANGE = (int)LuaDLL.luaL_checknumber(L, 2);
            return 0;
        }
        catch (Exception e)
        {
            // With no receiver and no member message, the reporter gets only the exception.
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_followPos(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            NS_Actor.IActor obj = (NS_Actor.IActor)o;
            // The Lua table in slot 2 is turned into an int array that replaces followPos as a
            // whole rather than updating elements in place.
            int[] arg0 = ToLua.CheckNumberArray<int>(L, 2);
            obj.followPos = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index followPos on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_modelType(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            NS_Actor.IActor obj = (NS_Actor.IActor)o;
            // The non-generic check takes the expected type at run time and returns an object; the
            // cast then unboxes it to the enum.
            NS_Actor.ModelType arg0 = (NS_Actor.ModelType)ToLua.CheckObject(L, 2, typeof(NS_Actor.ModelType));
            obj.modelType = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index modelType on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_m_IsHero(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            // The cast comes before the argument is read, so a non-actor receiver fails even when
            // slot 2 is valid.
            NS_Actor.IActor obj = (NS_Actor.IActor)o;
            // Reads the flag through the checked boolean read; an exception from it takes the
            // catch path with the member named.
            bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
            obj.m_IsHero = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_IsHero on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_m_IsMonster(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            NS_Actor.IActor obj = (NS_Actor.IActor)o;
            // Written independently of m_IsHero; nothing here stops both flags from being true.
            bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
            obj.m_IsMonster = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_IsMonster on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_m_IsIgnore(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            NS_Actor.IActor obj = (NS_Actor.IActor)o;
            // Writes m_IsIgnore, a separate member from the one the IsIgnore setter further down
            // writes.
            bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
            obj.m_IsIgnore = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_IsIgnore on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_actorStateCtrl(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            NS_Actor.IActor obj = (NS_Actor.IActor)o;
            // The generic check asks the binding for an object of the component type, and the
            // outer cast gives the declared field type.
            NS_Actor.ActorStateComp arg0 = (NS_Actor.ActorStateComp)ToLua.CheckObject<NS_Actor.ActorStateComp>(L, 2);
            obj.actorStateCtrl = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index actorStateCtrl on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_playerConllsionCtrl(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            NS_Actor.IActor obj = (NS_Actor.IActor)o;
            // The member name is used as it stands; the argument type is the collision-with-hero
            // component.
            NS_Actor.PlayerCollisionWithHeroComp arg0 = (NS_Actor.PlayerCollisionWithHeroComp)ToLua.CheckObject<NS_Actor.PlayerCollisionWithHeroComp>(L, 2);
            obj.playerConllsionCtrl = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index playerConllsionCtrl on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_heroCollisionMgrCtrl(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            NS_Actor.IActor obj = (NS_Actor.IActor)o;
            // Same generic check pattern, here for the collision manager component type.
            NS_Actor.HeroPvpCollisionMgrComp arg0 = (NS_Actor.HeroPvpCollisionMgrComp)ToLua.CheckObject<NS_Actor.HeroPvpCollisionMgrComp>(L, 2);
            obj.heroCollisionMgrCtrl = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index heroCollisionMgrCtrl on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_showEffectByGrass(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            NS_Actor.IActor obj = (NS_Actor.IActor)o;
            // A plain boolean write with the usual receiver and argument checks.
            bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
            obj.showEffectByGrass = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index showEffectByGrass on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_gameObject(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            NS_Actor.IActor obj = (NS_Actor.IActor)o;
            // Uses the non-generic check with typeof(GameObject), the same form the modelType
            // setter uses for its enum.
            UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
            obj.gameObject = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index gameObject on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_ModelObj(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            NS_Actor.IActor obj = (NS_Actor.IActor)o;
            // Same GameObject check as the gameObject setter, but writes ModelObj.
            UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
            obj.ModelObj = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index ModelObj on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_CurSpeed(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            NS_Actor.IActor obj = (NS_Actor.IActor)o;
            // Narrowed from double to float as in the other float setters; whole numbers such as 5
            // stay exact.
            float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
            obj.CurSpeed = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index CurSpeed on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_WalkSpeed(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            NS_Actor.IActor obj = (NS_Actor.IActor)o;
            // WalkSpeed is written separately from CurSpeed; this callback does not touch
            // CurSpeed.
            float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
            obj.WalkSpeed = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index WalkSpeed on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_IsRider(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            NS_Actor.IActor obj = (NS_Actor.IActor)o;
            // The assignment runs only after both the cast and the boolean read succeed.
            bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
            obj.IsRider = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsRider on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_IsBeast(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            NS_Actor.IActor obj = (NS_Actor.IActor)o;
            // Sets IsBeast only; IsRider and BeastID are set by their own callbacks.
            bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
            obj.IsBeast = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsBeast on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_RiderPlayerActor(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            NS_Actor.IActor obj = (NS_Actor.IActor)o;
            // Slot 2 must also hold an actor, so this links two actor objects; the code does not
            // check whether the argument is the receiver itself.
            NS_Actor.IActor arg0 = (NS_Actor.IActor)ToLua.CheckObject<NS_Actor.IActor>(L, 2);
            obj.RiderPlayerActor = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index RiderPlayerActor on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_IsFollower(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            NS_Actor.IActor obj = (NS_Actor.IActor)o;
            // The usual boolean setter steps: receiver cast, checked read, assign, return 0.
            bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
            obj.IsFollower = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsFollower on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_IsFenShen(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            NS_Actor.IActor obj = (NS_Actor.IActor)o;
            // The member name is used as it stands.
            bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
            obj.IsFenShen = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsFenShen on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_BeastID(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            NS_Actor.IActor obj = (NS_Actor.IActor)o;
            // The double is truncated toward zero into a uint, so 42.7 becomes 42; callers must
            // pass a value between 0 and uint.MaxValue, since C#'s default unchecked conversion
            // gives an unspecified result outside that range.
            uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
            obj.BeastID = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index BeastID on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_IsIgnore(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            NS_Actor.IActor obj = (NS_Actor.IActor)o;
            // Writes IsIgnore, a separate member from the m_IsIgnore setter above.
            bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
            obj.IsIgnore = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsIgnore on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_IsHeroWatch(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            NS_Actor.IActor obj = (NS_Actor.IActor)o;
            // The boolean is read from slot 2 before the member is assigned.
            bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
            obj.IsHeroWatch = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsHeroWatch on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_IsResReady(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            NS_Actor.IActor obj = (NS_Actor.IActor)o;
            // Sets the flag directly; this callback does no loading or other work.
            bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
            obj.IsResReady = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsResReady on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_IsInActorPool(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            NS_Actor.IActor obj = (NS_Actor.IActor)o;
            // Only the flag is written; no pool is touched here.
            bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
            obj.IsInActorPool = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsInActorPool on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_LastAffectDamgeType(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            NS_Actor.IActor obj = (NS_Actor.IActor)o;
            // Truncated to int like the static range value, so 3.0 stays 3 and 3.5 becomes 3.
            int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
            obj.LastAffectDamgeType = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index LastAffectDamgeType on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_LastAffectSkillId(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            NS_Actor.IActor obj = (NS_Actor.IActor)o;
            // Same uint truncation and range rule as BeastID.
            uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
            obj.LastAffectSkillId = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index LastAffectSkillId on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_LastAffectActor(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            NS_Actor.IActor obj = (NS_Actor.IActor)o;
            // The argument is checked as an actor, like RiderPlayerActor, and the reference is
            // stored as given.
            NS_Actor.IActor arg0 = (NS_Actor.IActor)ToLua.CheckObject<NS_Actor.IActor>(L, 2);
            obj.LastAffectActor = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index LastAffectActor on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_rideActor(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            NS_Actor.IActor obj = (NS_Actor.IActor)o;
            // A third actor-to-actor reference, written independently of RiderPlayerActor and
            // LastAffectActor.
            NS_Actor.IActor arg0 = (NS_Actor.IActor)ToLua.CheckObject<NS_Actor.IActor>(L, 2);
            obj.rideActor = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index rideActor on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_riderData(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            NS_Actor.IActor obj = (NS_Actor.IActor)o;
            // The data object comes from the player namespace, but the receiver is still the actor
            // type.
            NS_Player.RiderData arg0 = (NS_Player.RiderData)ToLua.CheckObject<NS_Player.RiderData>(L, 2);
            obj.riderData = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index riderData on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_skillCtrl(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            NS_Actor.IActor obj = (NS_Actor.IActor)o;
            // Replaces the actor's skill controller reference with the checked argument.
            NS_SkillSys.SkillCtrl arg0 = (NS_SkillSys.SkillCtrl)ToLua.CheckObject<NS_SkillSys.SkillCtrl>(L, 2);
            obj.skillCtrl = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index skillCtrl on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_IsMissChangeCloth(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            NS_Actor.IActor obj = (NS_Actor.IActor)o;
            bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
            obj.IsMissChangeCloth = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsMissChangeCloth on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_HeroTranbuffID(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            NS_Actor.IActor obj = (NS_Actor.IActor)o;
            // A uint value, so the same truncation and 0 to uint.MaxValue range as the other uint
            // setters.
            uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
            obj.HeroTranbuffID = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index HeroTranbuffID on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_particleSystemEffectComp(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            NS_Actor.IActor obj = (NS_Actor.IActor)o;
            // Component types outside the actor namespace use the same generic check.
            ParticleSystemEffectComp arg0 = (ParticleSystemEffectComp)ToLua.CheckObject<ParticleSystemEffectComp>(L, 2);
            obj.particleSystemEffectComp = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index particleSystemEffectComp on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_actorEffectCtrl(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            NS_Actor.IActor obj = (NS_Actor.IActor)o;
            // Stores the effect controller reference from slot 2 after the receiver cast succeeds.
            ActorEffectCtrl arg0 = (ActorEffectCtrl)ToLua.CheckObject<ActorEffectCtrl>(L, 2);
            obj.actorEffectCtrl = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index actorEffectCtrl on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_AvatarDataCtrl(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            NS_Actor.IActor obj = (NS_Actor.IActor)o;
            // The member is named as a controller but takes the AvatarData type; the assignment
            // follows the declared type.
            NS_Actor.AvatarData arg0 = (NS_Actor.AvatarData)ToLua.CheckObject<NS_Actor.AvatarData>(L, 2);
            obj.AvatarDataCtrl = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index AvatarDataCtrl on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_footEffectCtrl(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            NS_Actor.IActor obj = (NS_Actor.IActor)o;
            // A plain reference replacement through the generic component check.
            FootEffectCtrl arg0 = (FootEffectCtrl)ToLua.CheckObject<FootEffectCtrl>(L, 2);
            obj.footEffectCtrl = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index footEffectCtrl on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_ActorTailCtrl(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            NS_Actor.IActor obj = (NS_Actor.IActor)o;
            // Takes the tail component type from the actor namespace.
            NS_Actor.ActorTailComp arg0 = (NS_Actor.ActorTailComp)ToLua.CheckObject<NS_Actor.ActorTailComp>(L, 2);
            obj.ActorTailCtrl = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index ActorTailCtrl on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_ShadowQuadCtrl(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            NS_Actor.IActor obj = (NS_Actor.IActor)o;
            // The argument type is ShadowQuad, checked by the generic read before assignment.
            ShadowQuad arg0 = (ShadowQuad)ToLua.CheckObject<ShadowQuad>(L, 2);
            obj.ShadowQuadCtrl = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index ShadowQuadCtrl on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_AttributeCalcCtrl(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            NS_Actor.IActor obj = (NS_Actor.IActor)o;
            // The controller type comes from the attribute calculation namespace.
            AttributeCalcSys.AttrCalcCtrl arg0 = (AttributeCalcSys.AttrCalcCtrl)ToLua.CheckObject<AttributeCalcSys.AttrCalcCtrl>(L, 2);
            obj.AttributeCalcCtrl = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index AttributeCalcCtrl on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_HurtAbsorbCalllBackCtrl(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            NS_Actor.IActor obj = (NS_Actor.IActor)o;
            // The member name is used as it stands; the argument type is the HP absorb controller.
            NS_Actor.HpAbsorbCtrl arg0 = (NS_Actor.HpAbsorbCtrl)ToLua.CheckObject<NS_Actor.HpAbsorbCtrl>(L, 2);
            obj.HurtAbsorbCalllBackCtrl = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index HurtAbsorbCalllBackCtrl on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_BuffReviveCtrl(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            NS_Actor.IActor obj = (NS_Actor.IActor)o;
            // The revive controller comes from the battle namespace and is stored like the other
            // component setters.
            NS_Battle.ReviveCtrl arg0 = (NS_Battle.ReviveCtrl)ToLua.CheckObject<NS_Battle.ReviveCtrl>(L, 2);
            obj.BuffReviveCtrl = arg0;
            return 0;
        }
        catch (Exception e)
        {
            // The message names this member so a failure during this assignment is reported
            // against BuffReviveCtrl.
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index BuffReviveCtrl on a nil value");
        }
    }
}
