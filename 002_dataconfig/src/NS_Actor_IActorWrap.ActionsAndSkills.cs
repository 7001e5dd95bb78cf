/*
 * Exposes the training, death, animation, skill, HP/MP, damage and movement members of
 * NS_Actor.IActor to Lua as static callbacks that read their arguments from the Lua stack. Each
 * callback takes the actor from stack slot 1, so Lua calls it with method syntax, then reads the
 * remaining slots in order, calls the matching IActor member and returns how many results it
 * pushed back. Callbacks whose C# member has optional trailing parameters branch on lua_gettop and
 * fill every parameter the caller left out with a fixed default. Any exception thrown while
 * reading arguments or running the call is caught and raised as a Lua error instead of escaping
 * into native code.
 */
using System;
using System.Collections.Generic;
using LuaInterface;

public partial class NS_Actor_IActorWrap
{
    /// <summary>
    /// The attribute registers this static method as a LuaCSFunction that the native Lua runtime
    /// can call directly, so the method must stay static with the IntPtr-to-int signature; the int
    /// it returns is the number of values left on the Lua stack as results.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int TrainStart(IntPtr L)
    {
        try
        {
            // Requires exactly one stack value, the actor itself; a call with extra or missing
            // arguments raises a Lua error before any actor member runs.
            ToLua.CheckArgsCount(L, 1);
            NS_Actor.IActor obj = (NS_Actor.IActor)ToLua.CheckObject<NS_Actor.IActor>(L, 1);
            obj.TrainStart();
            // Returning 0 tells Lua that nothing was pushed, so the Lua-side call yields no
            // values.
            return 0;
        }
        catch (Exception e)
        {
            // Turns the C# exception, including a failed type check on slot 1, into a Lua error,
            // so managed exceptions never unwind through the native Lua frames.
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int Training(IntPtr L)
    {
        try
        {
            // Same single-slot contract as TrainStart: only the actor may be passed.
            ToLua.CheckArgsCount(L, 1);
            NS_Actor.IActor obj = (NS_Actor.IActor)ToLua.CheckObject<NS_Actor.IActor>(L, 1);
            obj.Training();
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int AcceptTrain(IntPtr L)
    {
        try
        {
            // Only the actor may be passed; any other count is reported to Lua as an argument
            // error.
            ToLua.CheckArgsCount(L, 1);
            NS_Actor.IActor obj = (NS_Actor.IActor)ToLua.CheckObject<NS_Actor.IActor>(L, 1);
            obj.AcceptTrain();
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int Death(IntPtr L)
    {
        try
        {
            // Expects three slots: the dying actor, a second actor in slot 2 and a
            // SkillPassthroughInfo in slot 3, read in that order.
            ToLua.CheckArgsCount(L, 3);
            NS_Actor.IActor obj = (NS_Actor.IActor)ToLua.CheckObject<NS_Actor.IActor>(L, 1);
            NS_Actor.IActor arg0 = (NS_Actor.IActor)ToLua.CheckObject<NS_Actor.IActor>(L, 2);
            NS_SkillSys.SkillPassthroughInfo arg1 = (NS_SkillSys.SkillPassthroughInfo)ToLua.CheckObject<NS_SkillSys.SkillPassthroughInfo>(L, 3);
            obj.Death(arg0, arg1);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int ForceDeath(IntPtr L)
    {
        try
        {
            // The count includes the actor in slot 1, so 3 means two explicit Lua arguments; valid
            // counts run from 3 to 6.
            int count = LuaDLL.lua_gettop(L);

            if (count == 3)
            {
                NS_Actor.IActor obj = (NS_Actor.IActor)ToLua.CheckObject<NS_Actor.IActor>(L, 1);
                bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
                // tolua_checkint64 reads a 64-bit integer rather than a double, so large values
                // keep every digit; it is then wrapped as LuaInteger64.
                LuaInteger64 arg1 = (LuaInteger64)LuaDLL.tolua_checkint64(L, 3);
                // The three trailing int parameters default to 0; for example
                // actor:ForceDeath(true, n) gives a count of 3 and calls ForceDeath(true, n, 0, 0,
                // 0).
                obj.ForceDeath(arg0, arg1, 0, 0, 0);
                return 0;
            }
            else if (count == 4)
            {
                NS_Actor.IActor obj = (NS_Actor.IActor)ToLua.CheckObject<NS_Actor.IActor>(L, 1);
                bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
                LuaInteger64 arg1 = (LuaInteger64)LuaDLL.tolua_checkint64(L, 3);
                // The cast to int drops any fractional part, so a Lua value of 2.9 arrives as 2.
                int arg2 = (int)LuaDLL.luaL_checknumber(L, 4);
                obj.ForceDeath(arg0, arg1, arg2, 0, 0);
                return 0;
            }
            else if (count == 5)
            {
                NS_Actor.IActor obj = (NS_Actor.IActor)ToLua.CheckObject<NS_Actor.IActor>(L, 1);
                bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
                LuaInteger64 arg1 = (LuaInteger64)LuaDLL.tolua_checkint64(L, 3);
                int arg2 = (int)LuaDLL.luaL_checknumber(L, 4);
                int arg3 = (int)LuaDLL.luaL_checknumber(L, 5);
                // With five slots only the last int parameter falls back to 0.
                obj.ForceDeath(arg0, arg1, arg2, arg3, 0);
                return 0;
            }
            else if (count == 6)
            {
                NS_Actor.IActor obj = (NS_Actor.IActor)ToLua.CheckObject<NS_Actor.IActor>(L, 1);
                bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
                LuaInteger64 arg1 = (LuaInteger64)LuaDLL.tolua_checkint64(L, 3);
                int arg2 = (int)LuaDLL.luaL_checknumber(L, 4);
                int arg3 = (int)LuaDLL.luaL_checknumber(L, 5);
                int arg4 = (int)LuaDLL.luaL_checknumber(L, 6);
                obj.ForceDeath(arg0, arg1, arg2, arg3, arg4);
                return 0;
            }
            else
            {
                // Counts below 3 or above 6 end here with a Lua error naming the method, and
                // ForceDeath is not called.
                return LuaDLL.luaL_throw(L, "invalid arguments to method: NS_Actor.IActor.ForceDeath");
            }
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int SetDiedActionState(IntPtr L)
    {
        try
        {
            // Accepts only the actor; the member takes no further input.
            ToLua.CheckArgsCount(L, 1);
            NS_Actor.IActor obj = (NS_Actor.IActor)ToLua.CheckObject<NS_Actor.IActor>(L, 1);
            obj.SetDiedActionState();
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int PlayAction(IntPtr L)
    {
        try
        {
            // Valid counts run from 2 to 5, the actor plus one to four arguments; the action name
            // in slot 2 is always required.
            int count = LuaDLL.lua_gettop(L);

            if (count == 2)
            {
                NS_Actor.IActor obj = (NS_Actor.IActor)ToLua.CheckObject<NS_Actor.IActor>(L, 1);
                string arg0 = ToLua.CheckString(L, 2);
                // Unsupplied parameters default to 0f, -1 and 0f; for example
                // actor:PlayAction("x") calls PlayAction("x", 0f, -1, 0f).
                bool o = obj.PlayAction(arg0, 0f, -1, 0f);
                // The boolean result is pushed and 1 is returned, so the Lua call yields exactly
                // one value.
                LuaDLL.lua_pushboolean(L, o);
                return 1;
            }
            else if (count == 3)
            {
                NS_Actor.IActor obj = (NS_Actor.IActor)ToLua.CheckObject<NS_Actor.IActor>(L, 1);
                string arg0 = ToLua.CheckString(L, 2);
                // The Lua number is a double and is narrowed to float, so it may lose precision;
                // with count 3, actor:PlayAction("x", 0.5) calls PlayAction("x", 0.5f, -1, 0f).
                float arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
                bool o = obj.PlayAction(arg0, arg1, -1, 0f);
                LuaDLL.lua_pushboolean(L, o);
                return 1;
            }
            else if (count == 4)
            {
                NS_Actor.IActor obj = (NS_Actor.IActor)ToLua.CheckObject<NS_Actor.IActor>(L, 1);
                string arg0 = ToLua.CheckString(L, 2);
                float arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
                // The third parameter is read as an int, so a fractional Lua value is truncated.
                int arg2 = (int)LuaDLL.luaL_checknumber(L, 4);
                bool o = obj.PlayAction(arg0, arg1, arg2, 0f);
                LuaDLL.lua_pushboolean(L, o);
                return 1;
            }
            else if (count == 5)
            {
                NS_Actor.IActor obj = (NS_Actor.IActor)ToLua.CheckObject<NS_Actor.IActor>(L, 1);
                string arg0 = ToLua.CheckString(L, 2);
                float arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
                int arg2 = (int)LuaDLL.luaL_checknumber(L, 4);
                float arg3 = (float)LuaDLL.luaL_checknumber(L, 5);
                bool o = obj.PlayAction(arg0, arg1, arg2, arg3);
                LuaDLL.lua_pushboolean(L, o);
                return 1;
            }
            else
            {
                // Any count outside 2 to 5 raises a Lua error, and nothing is played.
                return LuaDLL.luaL_throw(L, "invalid arguments to method: NS_Actor.IActor.PlayAction");
            }
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int ScenarioPlayAction(IntPtr L)
    {
        try
        {
            // Takes the same arity and uses the same defaults as PlayAction but forwards to
            // ScenarioPlayAction; a change to the defaults in one wrapper needs the same change in
            // the other to keep the two Lua entry points matching.
            int count = LuaDLL.lua_gettop(L);

            if (count == 2)
            {
                NS_Actor.IActor obj = (NS_Actor.IActor)ToLua.CheckObject<NS_Actor.IActor>(L, 1);
                string arg0 = ToLua.CheckString(L, 2);
                // Defaults 0f, -1 and 0f fill the three parameters that were not passed.
                bool o = obj.ScenarioPlayAction(arg0, 0f, -1, 0f);
                LuaDLL.lua_pushboolean(L, o);
                return 1;
            }
            else if (count == 3)
            {
                NS_Actor.IActor obj = (NS_Actor.IActor)ToLua.CheckObject<NS_Actor.IActor>(L, 1);
                string arg0 = ToLua.CheckString(L, 2);
                float arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
                bool o = obj.ScenarioPlayAction(arg0, arg1, -1, 0f);
                LuaDLL.lua_pushboolean(L, o);
                return 1;
            }
            else if (count == 4)
            {
                NS_Actor.IActor obj = (NS_Actor.IActor)ToLua.CheckObject<NS_Actor.IActor>(L, 1);
                string arg0 = ToLua.CheckString(L, 2);
                float arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
                int arg2 = (int)LuaDLL.luaL_checknumber(L, 4);
                // With four slots only the last float parameter defaults to 0f.
                bool o = obj.ScenarioPlayAction(arg0, arg1, arg2, 0f);
                LuaDLL.lua_pushboolean(L, o);
                return 1;
            }
            else if (count == 5)
            {
                NS_Actor.IActor obj = (NS_Actor.IActor)ToLua.CheckObject<NS_Actor.IActor>(L, 1);
                string arg0 = ToLua.CheckString(L, 2);
                float arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
                int arg2 = (int)LuaDLL.luaL_checknumber(L, 4);
                float arg3 = (float)LuaDLL.luaL_checknumber(L, 5);
                bool o = obj.ScenarioPlayAction(arg0, arg1, arg2, arg3);
                LuaDLL.lua_pushboolean(L, o);
                return 1;
            }
            else
            {
                // Counts outside 2 to 5 are rejected with a Lua error.
                return LuaDLL.luaL_throw(L, "invalid arguments to method: NS_Actor.IActor.ScenarioPlayAction");
            }
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int AddBodyModuleAnimator(IntPtr L)
    {
        try
        {
            // Expects the actor, a numeric id and a UnityEngine.Animator, in that order.
            ToLua.CheckArgsCount(L, 3);
            NS_Actor.IActor obj = (NS_Actor.IActor)ToLua.CheckObject<NS_Actor.IActor>(L, 1);
            // The Lua number is cast to uint; a positive fractional value such as 3.7 becomes 3.
            uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
            // Slot 3 must hold an Animator object; another type fails the check and becomes a Lua
            // error.
            UnityEngine.Animator arg1 = (UnityEngine.Animator)ToLua.CheckObject<UnityEngine.Animator>(L, 3);
            obj.AddBodyModuleAnimator(arg0, arg1);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int RemoveBodyModuleAnimator(IntPtr L)
    {
        try
        {
            // Takes the actor and the same uint id used with AddBodyModuleAnimator.
            ToLua.CheckArgsCount(L, 2);
            NS_Actor.IActor obj = (NS_Actor.IActor)ToLua.CheckObject<NS_Actor.IActor>(L, 1);
            uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
            obj.RemoveBodyModuleAnimator(arg0);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int CastSkill(IntPtr L)
    {
        try
        {
            // Expects the actor, a numeric skill id cast to uint, and a SkillPassthroughInfo.
            ToLua.CheckArgsCount(L, 3);
            NS_Actor.IActor obj = (NS_Actor.IActor)ToLua.CheckObject<NS_Actor.IActor>(L, 1);
            uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
            NS_SkillSys.SkillPassthroughInfo arg1 = (NS_SkillSys.SkillPassthroughInfo)ToLua.CheckObject<NS_SkillSys.SkillPassthroughInfo>(L, 3);
            NS_SkillSys.CheckSpellResult o = obj.CastSkill(arg0, arg1);
            // The CheckSpellResult returned by CastSkill goes back to Lua through ToLua.Push,
            // giving the caller one result.
            ToLua.Push(L, o);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int ResponseSkill(IntPtr L)
    {
        try
        {
            // Four slots: the actor, a SkillInfo, a second actor and an int read from slot 4, with
            // any fraction truncated.
            ToLua.CheckArgsCount(L, 4);
            NS_Actor.IActor obj = (NS_Actor.IActor)ToLua.CheckObject<NS_Actor.IActor>(L, 1);
            NS_SkillSys.SkillInfo arg0 = (NS_SkillSys.SkillInfo)ToLua.CheckObject<NS_SkillSys.SkillInfo>(L, 2);
            NS_Actor.IActor arg1 = (NS_Actor.IActor)ToLua.CheckObject<NS_Actor.IActor>(L, 3);
            int arg2 = (int)LuaDLL.luaL_checknumber(L, 4);
            obj.ResponseSkill(arg0, arg1, arg2);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int CastSkillAfterCheck(IntPtr L)
    {
        try
        {
            // Takes the actor and a SkillInfo; the call returns no value to Lua.
            ToLua.CheckArgsCount(L, 2);
            NS_Actor.IActor obj = (NS_Actor.IActor)ToLua.CheckObject<NS_Actor.IActor>(L, 1);
            NS_SkillSys.SkillInfo arg0 = (NS_SkillSys.SkillInfo)ToLua.CheckObject<NS_SkillSys.SkillInfo>(L, 2);
            obj.CastSkillAfterCheck(arg0);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int CastHp(IntPtr L)
    {
        try
        {
            // Valid counts run from 4 to 6: the actor, an int, a 64-bit integer and an actor are
            // always required, and up to two booleans may follow.
            int count = LuaDLL.lua_gettop(L);

            if (count == 4)
            {
                NS_Actor.IActor obj = (NS_Actor.IActor)ToLua.CheckObject<NS_Actor.IActor>(L, 1);
                int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
                // Read as a 64-bit integer so that large values are not rounded the way a double
                // would round them.
                long arg1 = (long)LuaDLL.tolua_checkint64(L, 3);
                NS_Actor.IActor arg2 = (NS_Actor.IActor)ToLua.CheckObject<NS_Actor.IActor>(L, 4);
                // Both trailing booleans default, to false and then true; for example
                // actor:CastHp(1, 500, src) calls CastHp(1, 500, src, false, true).
                bool o = obj.CastHp(arg0, arg1, arg2, false, true);
                LuaDLL.lua_pushboolean(L, o);
                return 1;
            }
            else if (count == 5)
            {
                NS_Actor.IActor obj = (NS_Actor.IActor)ToLua.CheckObject<NS_Actor.IActor>(L, 1);
                int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
                long arg1 = (long)LuaDLL.tolua_checkint64(L, 3);
                NS_Actor.IActor arg2 = (NS_Actor.IActor)ToLua.CheckObject<NS_Actor.IActor>(L, 4);
                // Slot 5 fills the fourth CastHp parameter while the fifth keeps its default of
                // true.
                bool arg4 = LuaDLL.luaL_checkboolean(L, 5);
                bool o = obj.CastHp(arg0, arg1, arg2, arg4, true);
                LuaDLL.lua_pushboolean(L, o);
                return 1;
            }
            else if (count == 6)
            {
                NS_Actor.IActor obj = (NS_Actor.IActor)ToLua.CheckObject<NS_Actor.IActor>(L, 1);
                int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
                long arg1 = (long)LuaDLL.tolua_checkint64(L, 3);
                NS_Actor.IActor arg2 = (NS_Actor.IActor)ToLua.CheckObject<NS_Actor.IActor>(L, 4);
                bool arg5 = LuaDLL.luaL_checkboolean(L, 5);
                bool arg6 = LuaDLL.luaL_checkboolean(L, 6);
                // With six slots both booleans come from the caller.
                bool o = obj.CastHp(arg0, arg1, arg2, arg5, arg6);
                LuaDLL.lua_pushboolean(L, o);
                return 1;
            }
            else
            {
                // Any other count raises a Lua error, and CastHp is not called.
                return LuaDLL.luaL_throw(L, "invalid arguments to method: NS_Actor.IActor.CastHp");
            }
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int CastMp(IntPtr L)
    {
        try
        {
            // Has no optional parameters: exactly the actor, an int and a 64-bit integer.
            ToLua.CheckArgsCount(L, 3);
            NS_Actor.IActor obj = (NS_Actor.IActor)ToLua.CheckObject<NS_Actor.IActor>(L, 1);
            int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
            long arg1 = (long)LuaDLL.tolua_checkint64(L, 3);
            // The boolean result is pushed as the single Lua return value.
            bool o = obj.CastMp(arg0, arg1);
            LuaDLL.lua_pushboolean(L, o);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int Damage(IntPtr L)
    {
        try
        {
            // Valid counts run from 5 to 9; the first four arguments after the actor are required
            // and the four trailing parameters are optional.
            int count = LuaDLL.lua_gettop(L);

            if (count == 5)
            {
                NS_Actor.IActor obj = (NS_Actor.IActor)ToLua.CheckObject<NS_Actor.IActor>(L, 1);
                int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
                long arg1 = (long)LuaDLL.tolua_checkint64(L, 3);
                NS_Actor.IActor arg2 = (NS_Actor.IActor)ToLua.CheckObject<NS_Actor.IActor>(L, 4);
                uint arg3 = (uint)LuaDLL.luaL_checknumber(L, 5);
                // Unsupplied parameters default to false, true, null and false; for example a
                // five-slot call passes no SkillPassthroughInfo at all.
                bool o = obj.Damage(arg0, arg1, arg2, arg3, false, true, null, false);
                LuaDLL.lua_pushboolean(L, o);
                return 1;
            }
            else if (count == 6)
            {
                NS_Actor.IActor obj = (NS_Actor.IActor)ToLua.CheckObject<NS_Actor.IActor>(L, 1);
                int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
                long arg1 = (long)LuaDLL.tolua_checkint64(L, 3);
                NS_Actor.IActor arg2 = (NS_Actor.IActor)ToLua.CheckObject<NS_Actor.IActor>(L, 4);
                uint arg3 = (uint)LuaDLL.luaL_checknumber(L, 5);
                bool arg4 = LuaDLL.luaL_checkboolean(L, 6);
                // With six slots only the first boolean comes from Lua; the rest keep true, null
                // and false.
                bool o = obj.Damage(arg0, arg1, arg2, arg3, arg4, true, null, false);
                LuaDLL.lua_pushboolean(L, o);
                return 1;
            }
            else if (count == 7)
            {
                NS_Actor.IActor obj = (NS_Actor.IActor)ToLua.CheckObject<NS_Actor.IActor>(L, 1);
                int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
                long arg1 = (long)LuaDLL.tolua_checkint64(L, 3);
                NS_Actor.IActor arg2 = (NS_Actor.IActor)ToLua.CheckObject<NS_Actor.IActor>(L, 4);
                uint arg3 = (uint)LuaDLL.luaL_checknumber(L, 5);
                bool arg4 = LuaDLL.luaL_checkboolean(L, 6);
                bool arg5 = LuaDLL.luaL_checkboolean(L, 7);
                // With seven slots both booleans come from Lua, while the passthrough info stays
                // null and the last flag false.
                bool o = obj.Damage(arg0, arg1, arg2, arg3, arg4, arg5, null, false);
                LuaDLL.lua_pushboolean(L, o);
                return 1;
            }
            else if (count == 8)
            {
                NS_Actor.IActor obj = (NS_Actor.IActor)ToLua.CheckObject<NS_Actor.IActor>(L, 1);
                int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
                long arg1 = (long)LuaDLL.tolua_checkint64(L, 3);
                NS_Actor.IActor arg2 = (NS_Actor.IActor)ToLua.CheckObject<NS_Actor.IActor>(L, 4);
                uint arg3 = (uint)LuaDLL.luaL_checknumber(L, 5);
                bool arg4 = LuaDLL.luaL_checkboolean(L, 6);
                bool arg5 = LuaDLL.luaL_checkboolean(L, 7);
                // Slot 8 carries a SkillPassthroughInfo, so from this count on a non-null
                // passthrough object can reach Damage.
                NS_SkillSys.SkillPassthroughInfo arg6 = (NS_SkillSys.SkillPassthroughInfo)ToLua.CheckObject<NS_SkillSys.SkillPassthroughInfo>(L, 8);
                bool o = obj.Damage(arg0, arg1, arg2, arg3, arg4, arg5, arg6, false);
                LuaDLL.lua_pushboolean(L, o);
                return 1;
            }
            else if (count == 9)
            {
                NS_Actor.IActor obj = (NS_Actor.IActor)ToLua.CheckObject<NS_Actor.IActor>(L, 1);
                int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
                long arg1 = (long)LuaDLL.tolua_checkint64(L, 3);
                NS_Actor.IActor arg2 = (NS_Actor.IActor)ToLua.CheckObject<NS_Actor.IActor>(L, 4);
                uint arg3 = (uint)LuaDLL.luaL_checknumber(L, 5);
                bool arg4 = LuaDLL.luaL_checkboolean(L, 6);
                bool arg5 = LuaDLL.luaL_checkboolean(L, 7);
                NS_SkillSys.SkillPassthroughInfo arg6 = (NS_SkillSys.SkillPassthroughInfo)ToLua.CheckObject<NS_SkillSys.SkillPassthroughInfo>(L, 8);
                // With nine slots every parameter is supplied and no default is used.
                bool arg7 = LuaDLL.luaL_checkboolean(L, 9);
                bool o = obj.Damage(arg0, arg1, arg2, arg3, arg4, arg5, arg6, arg7);
                LuaDLL.lua_pushboolean(L, o);
                return 1;
            }
            else
            {
                // Counts outside 5 to 9 raise a Lua error naming Damage.
                return LuaDLL.luaL_throw(L, "invalid arguments to method: NS_Actor.IActor.Damage");
            }
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int CastSkillHurt(IntPtr L)
    {
        try
        {
            // Valid counts run from 6 to 9: the actor, an int, a hurt list, an actor, a uint and
            // one boolean are always required.
            int count = LuaDLL.lua_gettop(L);

            if (count == 6)
            {
                NS_Actor.IActor obj = (NS_Actor.IActor)ToLua.CheckObject<NS_Actor.IActor>(L, 1);
                int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
                // The hurt list is checked with the non-generic CheckObject and an explicit
                // List<cs.CSHurt> type, so slot 3 must already hold that exact C# list object.
                List<cs.CSHurt> arg1 = (List<cs.CSHurt>)ToLua.CheckObject(L, 3, typeof(List<cs.CSHurt>));
                NS_Actor.IActor arg2 = (NS_Actor.IActor)ToLua.CheckObject<NS_Actor.IActor>(L, 4);
                uint arg3 = (uint)LuaDLL.luaL_checknumber(L, 5);
                bool arg4 = LuaDLL.luaL_checkboolean(L, 6);
                // The three unsupplied trailing parameters default to false, true and null.
                bool o = obj.CastSkillHurt(arg0, arg1, arg2, arg3, arg4, false, true, null);
                LuaDLL.lua_pushboolean(L, o);
                return 1;
            }
            else if (count == 7)
            {
                NS_Actor.IActor obj = (NS_Actor.IActor)ToLua.CheckObject<NS_Actor.IActor>(L, 1);
                int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
                List<cs.CSHurt> arg1 = (List<cs.CSHurt>)ToLua.CheckObject(L, 3, typeof(List<cs.CSHurt>));
                NS_Actor.IActor arg2 = (NS_Actor.IActor)ToLua.CheckObject<NS_Actor.IActor>(L, 4);
                uint arg3 = (uint)LuaDLL.luaL_checknumber(L, 5);
                bool arg4 = LuaDLL.luaL_checkboolean(L, 6);
                bool arg5 = LuaDLL.luaL_checkboolean(L, 7);
                // With seven slots the second boolean is supplied; the third stays true and the
                // passthrough info null.
                bool o = obj.CastSkillHurt(arg0, arg1, arg2, arg3, arg4, arg5, true, null);
                LuaDLL.lua_pushboolean(L, o);
                return 1;
            }
            else if (count == 8)
            {
                NS_Actor.IActor obj = (NS_Actor.IActor)ToLua.CheckObject<NS_Actor.IActor>(L, 1);
                int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
                List<cs.CSHurt> arg1 = (List<cs.CSHurt>)ToLua.CheckObject(L, 3, typeof(List<cs.CSHurt>));
                NS_Actor.IActor arg2 = (NS_Actor.IActor)ToLua.CheckObject<NS_Actor.IActor>(L, 4);
                uint arg3 = (uint)LuaDLL.luaL_checknumber(L, 5);
                bool arg4 = LuaDLL.luaL_checkboolean(L, 6);
                bool arg5 = LuaDLL.luaL_checkboolean(L, 7);
                bool arg6 = LuaDLL.luaL_checkboolean(L, 8);
                // With eight slots all three booleans are supplied and only the passthrough info
                // defaults to null.
                bool o = obj.CastSkillHurt(arg0, arg1, arg2, arg3, arg4, arg5, arg6, null);
                LuaDLL.lua_pushboolean(L, o);
                return 1;
            }
            else if (count == 9)
            {
                NS_Actor.IActor obj = (NS_Actor.IActor)ToLua.CheckObject<NS_Actor.IActor>(L, 1);
                int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
                List<cs.CSHurt> arg1 = (List<cs.CSHurt>)ToLua.CheckObject(L, 3, typeof(List<cs.CSHurt>));
                NS_Actor.IActor arg2 = (NS_Actor.IActor)ToLua.CheckObject<NS_Actor.IActor>(L, 4);
                uint arg3 = (uint)LuaDLL.luaL_checknumber(L, 5);
                bool arg4 = LuaDLL.luaL_checkboolean(L, 6);
                bool arg5 = LuaDLL.luaL_checkboolean(L, 7);
                bool arg6 = LuaDLL.luaL_checkboolean(L, 8);
                // Slot 9 supplies the SkillPassthroughInfo, completing the full parameter list.
                NS_SkillSys.SkillPassthroughInfo arg7 = (NS_SkillSys.SkillPassthroughInfo)ToLua.CheckObject<NS_SkillSys.SkillPassthroughInfo>(L, 9);
                bool o = obj.CastSkillHurt(arg0, arg1, arg2, arg3, arg4, arg5, arg6, arg7);
                LuaDLL.lua_pushboolean(L, o);
                return 1;
            }
            else
            {
                // Counts outside 6 to 9 end in a Lua error, and CastSkillHurt is not called.
                return LuaDLL.luaL_throw(L, "invalid arguments to method: NS_Actor.IActor.CastSkillHurt");
            }
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int IsCanMove(IntPtr L)
    {
        try
        {
            // Only the actor may be passed; the boolean answer is pushed as the one result.
            ToLua.CheckArgsCount(L, 1);
            NS_Actor.IActor obj = (NS_Actor.IActor)ToLua.CheckObject<NS_Actor.IActor>(L, 1);
            bool o = obj.IsCanMove();
            LuaDLL.lua_pushboolean(L, o);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int IsInMove(IntPtr L)
    {
        try
        {
            // Same single-argument query pattern as IsCanMove.
            ToLua.CheckArgsCount(L, 1);
            NS_Actor.IActor obj = (NS_Actor.IActor)ToLua.CheckObject<NS_Actor.IActor>(L, 1);
            bool o = obj.IsInMove();
            LuaDLL.lua_pushboolean(L, o);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int GetMoveSkill(IntPtr L)
    {
        try
        {
            // Accepts only the actor and returns one value.
            ToLua.CheckArgsCount(L, 1);
            NS_Actor.IActor obj = (NS_Actor.IActor)ToLua.CheckObject<NS_Actor.IActor>(L, 1);
            NS_SkillSys.SkillInfo o = obj.GetMoveSkill();
            // The SkillInfo is pushed with PushObject, so Lua receives it as an object reference.
            ToLua.PushObject(L, o);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int GetStopMoveSkill(IntPtr L)
    {
        try
        {
            // Accepts only the actor; the SkillInfo result is pushed the same way as in
            // GetMoveSkill.
            ToLua.CheckArgsCount(L, 1);
            NS_Actor.IActor obj = (NS_Actor.IActor)ToLua.CheckObject<NS_Actor.IActor>(L, 1);
            NS_SkillSys.SkillInfo o = obj.GetStopMoveSkill();
            ToLua.PushObject(L, o);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }
}
