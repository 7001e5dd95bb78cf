/*
 * Lets C# code call Lua functions as typed callbacks. Each nested class pairs one parameter type
 * with one of three shapes: a predicate returning Boolean, an action returning nothing, or a
 * comparison returning Int32. Every method follows the same bracket on the held LuaFunction.
 * BeginPCall opens the call, the arguments are pushed in declaration order, PCall runs the
 * function, and any result is read before EndPCall closes the call. Call suits a Lua function that
 * takes only the arguments. CallWithSelf first pushes the self table given to the LuaDelegate base
 * constructor, so the Lua function receives it as its first parameter, as a colon-defined method
 * would.
 */
using System;
using System.Collections.Generic;
using LuaInterface;
using UnityEngine;

public partial class DelegateFactory
{
    partial class System_Predicate_NS_Battle_BuffSkillProperty_Event : LuaDelegate
    {
        /// <summary>
        /// The only constructor shown for this class takes both the Lua function and the self
        /// table, and it hands both to LuaDelegate for Call and CallWithSelf to use.
        /// </summary>
        public System_Predicate_NS_Battle_BuffSkillProperty_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        /// <summary>
        /// Runs the Lua predicate on one BuffSkillProperty and returns its verdict. This path is
        /// for a Lua function that takes no receiver table.
        /// </summary>
        public Boolean Call(NS_Battle.BuffSkillProperty param0)
        {
            // Opens the protected call. Every push and the result read must happen between this
            // line and EndPCall, in this order.
            func.BeginPCall();
            // This class-typed argument goes through PushObject. Other wrappers here pick Push,
            // PushValue or PushSealed depending on the parameter type, and each class keeps the
            // same choice in both of its methods.
            func.PushObject(param0);
            // Runs the Lua function with the single argument pushed above, so the function's first
            // parameter is param0.
            func.PCall();
            
            // The boolean is read after PCall and before EndPCall, while the call's result is
            // still available.
            Boolean ret = func.CheckBoolean();
            // Closes the call opened by BeginPCall; the local ret already holds the answer, so
            // nothing is read from Lua after this line.
            func.EndPCall();

            return ret;
        }

        /// <summary>
        /// Same predicate as Call, but for a Lua function that expects its receiver table as the
        /// first argument.
        /// </summary>
        public Boolean CallWithSelf(NS_Battle.BuffSkillProperty param0)
        {
            func.BeginPCall();
            // self is pushed before param0, so the Lua side gets self first and param0 second.
            // Swapping these two pushes would shift every argument by one position.
            func.Push(self);
            func.PushObject(param0);
            func.PCall();
            
            // Read between PCall and EndPCall exactly as in Call; the extra self argument does not
            // change where the result is taken from.
            Boolean ret = func.CheckBoolean();
            func.EndPCall();

            return ret;
        }
    }

    /// <summary>
    /// Wraps a Lua callback that takes a ClickResult and returns nothing, so no result is read back
    /// from Lua.
    /// </summary>
    class InputDetermine_OnClickScreen_Event : LuaDelegate
    {
        /// <summary>
        /// Builds a wrapper with no self table, meant for use through Call.
        /// </summary>
        public InputDetermine_OnClickScreen_Event(LuaFunction func) : base(func) { }
        /// <summary>
        /// Also stores a self table, which CallWithSelf pushes ahead of the ClickResult.
        /// </summary>
        public InputDetermine_OnClickScreen_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public void Call(ClickResult param0)
        {
            func.BeginPCall();
            // ClickResult goes through plain Push rather than PushObject. The overload is picked
            // by the argument's static type.
            func.Push(param0);
            // No return value is expected, so nothing is read between PCall and the EndPCall
            // below.
            func.PCall();
            
            
            // EndPCall must still run even with no result, to close the call opened by BeginPCall.
            func.EndPCall();

            return;
        }

        public void CallWithSelf(ClickResult param0)
        {
            func.BeginPCall();
            // Receiver first, then the click result, matching a colon-defined Lua handler.
            func.Push(self);
            func.Push(param0);
            func.PCall();
            
            
            func.EndPCall();

            return;
        }
    }

    /// <summary>
    /// Void callback over an IMonster argument; the Lua function's result, if any, is ignored.
    /// </summary>
    class System_Action_NS_Monster_IMonster_Event : LuaDelegate
    {
        /// <summary>
        /// Function-only wrapper for Call; CallWithSelf needs the two-argument constructor.
        /// </summary>
        public System_Action_NS_Monster_IMonster_Event(LuaFunction func) : base(func) { }
        public System_Action_NS_Monster_IMonster_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        /// <summary>
        /// Pushes the monster and runs the Lua function once; the Lua function's return values, if
        /// any, are never read.
        /// </summary>
        public void Call(NS_Monster.IMonster param0)
        {
            func.BeginPCall();
            // Interface-typed arguments use PushObject here, as IFollower and IActor do further
            // down.
            func.PushObject(param0);
            func.PCall();
            
            
            func.EndPCall();

            return;
        }

        public void CallWithSelf(NS_Monster.IMonster param0)
        {
            func.BeginPCall();
            // self leads, so the Lua function sees (self, monster).
            func.Push(self);
            func.PushObject(param0);
            func.PCall();
            
            
            func.EndPCall();

            return;
        }
    }

    /// <summary>
    /// Predicate over an EventDelegate: the Lua function decides true or false for one item.
    /// </summary>
    class System_Predicate_EventDelegate_Event : LuaDelegate
    {
        public System_Predicate_EventDelegate_Event(LuaFunction func) : base(func) { }
        public System_Predicate_EventDelegate_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        /// <summary>
        /// Returns whatever boolean the Lua function produced for param0.
        /// </summary>
        public Boolean Call(EventDelegate param0)
        {
            func.BeginPCall();
            // EventDelegate is pushed with PushObject, like the other class and interface
            // arguments in this file.
            func.PushObject(param0);
            func.PCall();
            
            // The result is taken while the call is still open; moving this line after EndPCall
            // would read it too late.
            Boolean ret = func.CheckBoolean();
            func.EndPCall();

            return ret;
        }

        public Boolean CallWithSelf(EventDelegate param0)
        {
            func.BeginPCall();
            // Receiver table first, then the EventDelegate.
            func.Push(self);
            func.PushObject(param0);
            func.PCall();
            
            Boolean ret = func.CheckBoolean();
            func.EndPCall();

            return ret;
        }
    }

    /// <summary>
    /// Void callback over an EventDelegate; Call and CallWithSelf differ only in the leading self
    /// push.
    /// </summary>
    class System_Action_EventDelegate_Event : LuaDelegate
    {
        public System_Action_EventDelegate_Event(LuaFunction func) : base(func) { }
        public System_Action_EventDelegate_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public void Call(EventDelegate param0)
        {
            func.BeginPCall();
            func.PushObject(param0);
            // Runs the Lua function; an action has no result to take, so the next step is straight
            // to EndPCall.
            func.PCall();
            
            
            func.EndPCall();

            return;
        }

        public void CallWithSelf(EventDelegate param0)
        {
            func.BeginPCall();
            // self is pushed first so a colon-defined Lua function gets its receiver.
            func.Push(self);
            func.PushObject(param0);
            func.PCall();
            
            
            func.EndPCall();

            return;
        }
    }

    /// <summary>
    /// Comparison over two EventDelegates: the Lua function's numeric result orders the pair, with
    /// a negative value putting param0 first, zero meaning equal and a positive value putting
    /// param1 first.
    /// </summary>
    class System_Comparison_EventDelegate_Event : LuaDelegate
    {
        public System_Comparison_EventDelegate_Event(LuaFunction func) : base(func) { }
        public System_Comparison_EventDelegate_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public Int32 Call(EventDelegate param0, EventDelegate param1)
        {
            func.BeginPCall();
            // Arguments are pushed in parameter order, so the Lua function receives (param0,
            // param1); reversing them would invert the ordering.
            func.PushObject(param0);
            func.PushObject(param1);
            func.PCall();
            
            // CheckNumber yields a double and the cast truncates toward zero. For example, 2.9
            // becomes 2 and -0.4 becomes 0, so a Lua result strictly between -1 and 1 reads as
            // "equal".
            Int32 ret = (Int32)func.CheckNumber();
            func.EndPCall();

            return ret;
        }

        public Int32 CallWithSelf(EventDelegate param0, EventDelegate param1)
        {
            func.BeginPCall();
            // With self the Lua function receives (self, param0, param1), three arguments in
            // total.
            func.Push(self);
            func.PushObject(param0);
            func.PushObject(param1);
            func.PCall();
            
            // Same truncating cast as in Call; a result outside Int32 range has no meaningful
            // conversion in an unchecked cast.
            Int32 ret = (Int32)func.CheckNumber();
            func.EndPCall();

            return ret;
        }
    }

    /// <summary>
    /// Predicate over a UInt32 value.
    /// </summary>
    class System_Predicate_uint_Event : LuaDelegate
    {
        public System_Predicate_uint_Event(LuaFunction func) : base(func) { }
        public System_Predicate_uint_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        /// <summary>
        /// Pushes the unsigned value, runs the Lua predicate, and returns its boolean.
        /// </summary>
        public Boolean Call(UInt32 param0)
        {
            func.BeginPCall();
            // UInt32 uses the plain Push overload; no object wrapping is involved for this
            // primitive.
            func.Push(param0);
            func.PCall();
            
            // Read before EndPCall, while the result is still available.
            Boolean ret = func.CheckBoolean();
            func.EndPCall();

            return ret;
        }

        public Boolean CallWithSelf(UInt32 param0)
        {
            func.BeginPCall();
            // Receiver first, then the number.
            func.Push(self);
            func.Push(param0);
            func.PCall();
            
            Boolean ret = func.CheckBoolean();
            func.EndPCall();

            return ret;
        }
    }

    /// <summary>
    /// Void callback taking one UInt32; nothing is read back from Lua.
    /// </summary>
    class System_Action_uint_Event : LuaDelegate
    {
        public System_Action_uint_Event(LuaFunction func) : base(func) { }
        public System_Action_uint_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public void Call(UInt32 param0)
        {
            func.BeginPCall();
            // The value is pushed by the UInt32 overload of Push.
            func.Push(param0);
            func.PCall();
            
            
            func.EndPCall();

            return;
        }

        public void CallWithSelf(UInt32 param0)
        {
            func.BeginPCall();
            // self is placed first for a colon-defined Lua function.
            func.Push(self);
            func.Push(param0);
            func.PCall();
            
            
            func.EndPCall();

            return;
        }
    }

    /// <summary>
    /// Comparison over two UInt32 values. For example, if the Lua function returns a - b for 3 and
    /// 7, the result is -4, so 3 sorts ahead of 7.
    /// </summary>
    class System_Comparison_uint_Event : LuaDelegate
    {
        public System_Comparison_uint_Event(LuaFunction func) : base(func) { }
        public System_Comparison_uint_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public Int32 Call(UInt32 param0, UInt32 param1)
        {
            func.BeginPCall();
            // param0 then param1, so the Lua function's first argument is the left-hand value of
            // the comparison.
            func.Push(param0);
            func.Push(param1);
            func.PCall();
            
            // Whole-number results pass through the cast unchanged, as in the 3 and 7 example
            // giving -4.
            Int32 ret = (Int32)func.CheckNumber();
            func.EndPCall();

            return ret;
        }

        public Int32 CallWithSelf(UInt32 param0, UInt32 param1)
        {
            func.BeginPCall();
            // With self, the two numbers become the second and third Lua arguments.
            func.Push(self);
            func.Push(param0);
            func.Push(param1);
            func.PCall();
            
            Int32 ret = (Int32)func.CheckNumber();
            func.EndPCall();

            return ret;
        }
    }

    /// <summary>
    /// Predicate over a Single (float) value.
    /// </summary>
    class System_Predicate_float_Event : LuaDelegate
    {
        public System_Predicate_float_Event(LuaFunction func) : base(func) { }
        public System_Predicate_float_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        /// <summary>
        /// Pushes the float, runs the Lua predicate and returns its boolean verdict.
        /// </summary>
        public Boolean Call(Single param0)
        {
            func.BeginPCall();
            // Single goes through plain Push, like the other numeric parameters here.
            func.Push(param0);
            func.PCall();
            
            // Result is read before EndPCall closes the call.
            Boolean ret = func.CheckBoolean();
            func.EndPCall();

            return ret;
        }

        public Boolean CallWithSelf(Single param0)
        {
            func.BeginPCall();
            // Receiver table ahead of the float.
            func.Push(self);
            func.Push(param0);
            func.PCall();
            
            Boolean ret = func.CheckBoolean();
            func.EndPCall();

            return ret;
        }
    }

    /// <summary>
    /// Void callback taking one Single; the Lua function's result is not read.
    /// </summary>
    class System_Action_float_Event : LuaDelegate
    {
        public System_Action_float_Event(LuaFunction func) : base(func) { }
        public System_Action_float_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public void Call(Single param0)
        {
            func.BeginPCall();
            // The float argument is pushed with plain Push.
            func.Push(param0);
            func.PCall();
            
            
            func.EndPCall();

            return;
        }

        public void CallWithSelf(Single param0)
        {
            func.BeginPCall();
            // self first, float second.
            func.Push(self);
            func.Push(param0);
            func.PCall();
            
            
            func.EndPCall();

            return;
        }
    }

    /// <summary>
    /// Comparison over two floats; only the sign of the truncated Lua result decides the order.
    /// </summary>
    class System_Comparison_float_Event : LuaDelegate
    {
        public System_Comparison_float_Event(LuaFunction func) : base(func) { }
        public System_Comparison_float_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public Int32 Call(Single param0, Single param1)
        {
            func.BeginPCall();
            // The two floats are pushed in parameter order.
            func.Push(param0);
            func.Push(param1);
            func.PCall();
            
            // For example, a Lua function returning a - b for 1.25 and 1.5 yields -0.25, which the
            // cast turns into 0. Those two floats are then treated as equal, so the comparator has
            // to return a whole number such as -1 to order them.
            Int32 ret = (Int32)func.CheckNumber();
            func.EndPCall();

            return ret;
        }

        public Int32 CallWithSelf(Single param0, Single param1)
        {
            func.BeginPCall();
            // With self, the floats arrive as the second and third Lua arguments.
            func.Push(self);
            func.Push(param0);
            func.Push(param1);
            func.PCall();
            
            // The same truncation as in Call applies, so fractional differences read as 0 here
            // too.
            Int32 ret = (Int32)func.CheckNumber();
            func.EndPCall();

            return ret;
        }
    }

    /// <summary>
    /// Predicate over a String argument.
    /// </summary>
    class System_Predicate_string_Event : LuaDelegate
    {
        public System_Predicate_string_Event(LuaFunction func) : base(func) { }
        public System_Predicate_string_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        /// <summary>
        /// Pushes the string, runs the Lua function and returns the boolean it produced.
        /// </summary>
        public Boolean Call(String param0)
        {
            func.BeginPCall();
            // String uses plain Push, unlike the class-typed parameters that go through
            // PushObject.
            func.Push(param0);
            func.PCall();
            
            // The verdict is taken while the call is still open.
            Boolean ret = func.CheckBoolean();
            func.EndPCall();

            return ret;
        }

        public Boolean CallWithSelf(String param0)
        {
            func.BeginPCall();
            // Receiver first, then the string.
            func.Push(self);
            func.Push(param0);
            func.PCall();
            
            Boolean ret = func.CheckBoolean();
            func.EndPCall();

            return ret;
        }
    }

    /// <summary>
    /// Void callback taking one String.
    /// </summary>
    class System_Action_string_Event : LuaDelegate
    {
        public System_Action_string_Event(LuaFunction func) : base(func) { }
        public System_Action_string_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public void Call(String param0)
        {
            func.BeginPCall();
            // String is pushed with plain Push; no result follows.
            func.Push(param0);
            func.PCall();
            
            
            func.EndPCall();

            return;
        }

        public void CallWithSelf(String param0)
        {
            func.BeginPCall();
            // self leads for a colon-defined Lua function.
            func.Push(self);
            func.Push(param0);
            func.PCall();
            
            
            func.EndPCall();

            return;
        }
    }

    /// <summary>
    /// Comparison over two strings; the ordering rule lives entirely in the Lua function.
    /// </summary>
    class System_Comparison_string_Event : LuaDelegate
    {
        public System_Comparison_string_Event(LuaFunction func) : base(func) { }
        public System_Comparison_string_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public Int32 Call(String param0, String param1)
        {
            func.BeginPCall();
            // param0 then param1; the Lua function sees them in that order.
            func.Push(param0);
            func.Push(param1);
            func.PCall();
            
            // The numeric result is truncated to Int32, so only whole-number results of at least 1
            // in magnitude order the pair.
            Int32 ret = (Int32)func.CheckNumber();
            func.EndPCall();

            return ret;
        }

        public Int32 CallWithSelf(String param0, String param1)
        {
            func.BeginPCall();
            // Receiver, then both strings.
            func.Push(self);
            func.Push(param0);
            func.Push(param1);
            func.PCall();
            
            Int32 ret = (Int32)func.CheckNumber();
            func.EndPCall();

            return ret;
        }
    }

    /// <summary>
    /// Predicate over a LuaInteger64 argument.
    /// </summary>
    class System_Predicate_LuaInterface_LuaInteger64_Event : LuaDelegate
    {
        public System_Predicate_LuaInterface_LuaInteger64_Event(LuaFunction func) : base(func) { }
        public System_Predicate_LuaInterface_LuaInteger64_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        /// <summary>
        /// Pushes the 64-bit value, runs the Lua predicate and returns its boolean.
        /// </summary>
        public Boolean Call(LuaInterface.LuaInteger64 param0)
        {
            func.BeginPCall();
            // LuaInteger64 is pushed with PushValue, unlike the other parameter types here; keep
            // this pairing if the method is edited.
            func.PushValue(param0);
            func.PCall();
            
            // Result read before EndPCall.
            Boolean ret = func.CheckBoolean();
            func.EndPCall();

            return ret;
        }

        public Boolean CallWithSelf(LuaInterface.LuaInteger64 param0)
        {
            func.BeginPCall();
            // self first, then the 64-bit value through PushValue.
            func.Push(self);
            func.PushValue(param0);
            func.PCall();
            
            Boolean ret = func.CheckBoolean();
            func.EndPCall();

            return ret;
        }
    }

    /// <summary>
    /// Void callback taking one LuaInteger64.
    /// </summary>
    class System_Action_LuaInterface_LuaInteger64_Event : LuaDelegate
    {
        public System_Action_LuaInterface_LuaInteger64_Event(LuaFunction func) : base(func) { }
        public System_Action_LuaInterface_LuaInteger64_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public void Call(LuaInterface.LuaInteger64 param0)
        {
            func.BeginPCall();
            // PushValue again carries the 64-bit argument.
            func.PushValue(param0);
            func.PCall();
            
            
            func.EndPCall();

            return;
        }

        public void CallWithSelf(LuaInterface.LuaInteger64 param0)
        {
            func.BeginPCall();
            // Receiver table ahead of the value.
            func.Push(self);
            func.PushValue(param0);
            func.PCall();
            
            
            func.EndPCall();

            return;
        }
    }

    /// <summary>
    /// Comparison over two LuaInteger64 values, reduced to an Int32 sign.
    /// </summary>
    class System_Comparison_LuaInterface_LuaInteger64_Event : LuaDelegate
    {
        public System_Comparison_LuaInterface_LuaInteger64_Event(LuaFunction func) : base(func) { }
        public System_Comparison_LuaInterface_LuaInteger64_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public Int32 Call(LuaInterface.LuaInteger64 param0, LuaInterface.LuaInteger64 param1)
        {
            func.BeginPCall();
            // Both values go through PushValue, in parameter order.
            func.PushValue(param0);
            func.PushValue(param1);
            func.PCall();
            
            // Although the arguments are 64-bit, the result comes back as a double and is
            // truncated into Int32. A Lua function that returns a large raw difference of the two
            // values can therefore exceed Int32 range.
            Int32 ret = (Int32)func.CheckNumber();
            func.EndPCall();

            return ret;
        }

        public Int32 CallWithSelf(LuaInterface.LuaInteger64 param0, LuaInterface.LuaInteger64 param1)
        {
            func.BeginPCall();
            // With self, the two values become the second and third Lua arguments.
            func.Push(self);
            func.PushValue(param0);
            func.PushValue(param1);
            func.PCall();
            
            Int32 ret = (Int32)func.CheckNumber();
            func.EndPCall();

            return ret;
        }
    }

    /// <summary>
    /// Predicate over a UnityEngine.Material.
    /// </summary>
    class System_Predicate_UnityEngine_Material_Event : LuaDelegate
    {
        public System_Predicate_UnityEngine_Material_Event(LuaFunction func) : base(func) { }
        public System_Predicate_UnityEngine_Material_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        /// <summary>
        /// Pushes the material, runs the Lua predicate and returns the boolean it gave.
        /// </summary>
        public Boolean Call(UnityEngine.Material param0)
        {
            func.BeginPCall();
            // Material, a Unity object type, is pushed with plain Push rather than PushObject.
            func.Push(param0);
            func.PCall();
            
            // Verdict read while the call is open.
            Boolean ret = func.CheckBoolean();
            func.EndPCall();

            return ret;
        }

        public Boolean CallWithSelf(UnityEngine.Material param0)
        {
            func.BeginPCall();
            // Receiver, then the material.
            func.Push(self);
            func.Push(param0);
            func.PCall();
            
            Boolean ret = func.CheckBoolean();
            func.EndPCall();

            return ret;
        }
    }

    /// <summary>
    /// Void callback taking one Material.
    /// </summary>
    class System_Action_UnityEngine_Material_Event : LuaDelegate
    {
        public System_Action_UnityEngine_Material_Event(LuaFunction func) : base(func) { }
        public System_Action_UnityEngine_Material_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public void Call(UnityEngine.Material param0)
        {
            func.BeginPCall();
            // Plain Push for the Unity object; nothing is read back afterwards.
            func.Push(param0);
            func.PCall();
            
            
            func.EndPCall();

            return;
        }

        public void CallWithSelf(UnityEngine.Material param0)
        {
            func.BeginPCall();
            // self first for a colon-defined Lua function.
            func.Push(self);
            func.Push(param0);
            func.PCall();
            
            
            func.EndPCall();

            return;
        }
    }

    /// <summary>
    /// Comparison over two materials; the Lua function supplies the ordering key.
    /// </summary>
    class System_Comparison_UnityEngine_Material_Event : LuaDelegate
    {
        public System_Comparison_UnityEngine_Material_Event(LuaFunction func) : base(func) { }
        public System_Comparison_UnityEngine_Material_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public Int32 Call(UnityEngine.Material param0, UnityEngine.Material param1)
        {
            func.BeginPCall();
            // param0 then param1, in the order the Lua function receives them.
            func.Push(param0);
            func.Push(param1);
            func.PCall();
            
            // The result is truncated toward zero into Int32 before being returned.
            Int32 ret = (Int32)func.CheckNumber();
            func.EndPCall();

            return ret;
        }

        public Int32 CallWithSelf(UnityEngine.Material param0, UnityEngine.Material param1)
        {
            func.BeginPCall();
            // Receiver first, then the two materials.
            func.Push(self);
            func.Push(param0);
            func.Push(param1);
            func.PCall();
            
            Int32 ret = (Int32)func.CheckNumber();
            func.EndPCall();

            return ret;
        }
    }

    /// <summary>
    /// Predicate over a DynamicBoneCollider.
    /// </summary>
    class System_Predicate_DynamicBoneCollider_Event : LuaDelegate
    {
        public System_Predicate_DynamicBoneCollider_Event(LuaFunction func) : base(func) { }
        public System_Predicate_DynamicBoneCollider_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        /// <summary>
        /// Pushes the collider, runs the Lua predicate and returns its boolean.
        /// </summary>
        public Boolean Call(DynamicBoneCollider param0)
        {
            func.BeginPCall();
            // The collider uses plain Push.
            func.Push(param0);
            func.PCall();
            
            // Read before the call is closed.
            Boolean ret = func.CheckBoolean();
            func.EndPCall();

            return ret;
        }

        public Boolean CallWithSelf(DynamicBoneCollider param0)
        {
            func.BeginPCall();
            // self leads, the collider follows.
            func.Push(self);
            func.Push(param0);
            func.PCall();
            
            Boolean ret = func.CheckBoolean();
            func.EndPCall();

            return ret;
        }
    }

    /// <summary>
    /// Void callback taking one DynamicBoneCollider.
    /// </summary>
    class System_Action_DynamicBoneCollider_Event : LuaDelegate
    {
        public System_Action_DynamicBoneCollider_Event(LuaFunction func) : base(func) { }
        public System_Action_DynamicBoneCollider_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public void Call(DynamicBoneCollider param0)
        {
            func.BeginPCall();
            // Plain Push, then the call runs with no result taken.
            func.Push(param0);
            func.PCall();
            
            
            func.EndPCall();

            return;
        }

        public void CallWithSelf(DynamicBoneCollider param0)
        {
            func.BeginPCall();
            // Receiver table first.
            func.Push(self);
            func.Push(param0);
            func.PCall();
            
            
            func.EndPCall();

            return;
        }
    }

    /// <summary>
    /// Comparison over two colliders, returned as a truncated Int32.
    /// </summary>
    class System_Comparison_DynamicBoneCollider_Event : LuaDelegate
    {
        public System_Comparison_DynamicBoneCollider_Event(LuaFunction func) : base(func) { }
        public System_Comparison_DynamicBoneCollider_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public Int32 Call(DynamicBoneCollider param0, DynamicBoneCollider param1)
        {
            func.BeginPCall();
            // Both colliders are pushed in parameter order.
            func.Push(param0);
            func.Push(param1);
            func.PCall();
            
            // Fractional Lua results collapse toward zero, so -0.9 and 0.9 both read as 0 (equal).
            Int32 ret = (Int32)func.CheckNumber();
            func.EndPCall();

            return ret;
        }

        public Int32 CallWithSelf(DynamicBoneCollider param0, DynamicBoneCollider param1)
        {
            func.BeginPCall();
            // With self, the colliders become the second and third arguments.
            func.Push(self);
            func.Push(param0);
            func.Push(param1);
            func.PCall();
            
            Int32 ret = (Int32)func.CheckNumber();
            func.EndPCall();

            return ret;
        }
    }

    /// <summary>
    /// Predicate over a UnityEngine.Vector3.
    /// </summary>
    class System_Predicate_UnityEngine_Vector3_Event : LuaDelegate
    {
        public System_Predicate_UnityEngine_Vector3_Event(LuaFunction func) : base(func) { }
        public System_Predicate_UnityEngine_Vector3_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        /// <summary>
        /// Vector3 is a struct, so param0 is a copy of the caller's vector; it is pushed and the
        /// Lua verdict is returned.
        /// </summary>
        public Boolean Call(UnityEngine.Vector3 param0)
        {
            func.BeginPCall();
            // The Vector3 overload of Push carries the vector to Lua.
            func.Push(param0);
            func.PCall();
            
            // Verdict read while the call is still open.
            Boolean ret = func.CheckBoolean();
            func.EndPCall();

            return ret;
        }

        public Boolean CallWithSelf(UnityEngine.Vector3 param0)
        {
            func.BeginPCall();
            func.Push(self);
            // Receiver, then the vector.
            func.Push(param0);
            func.PCall();
            
            Boolean ret = func.CheckBoolean();
            func.EndPCall();

            return ret;
        }
    }

    /// <summary>
    /// Void callback taking one Vector3.
    /// </summary>
    class System_Action_UnityEngine_Vector3_Event : LuaDelegate
    {
        public System_Action_UnityEngine_Vector3_Event(LuaFunction func) : base(func) { }
        public System_Action_UnityEngine_Vector3_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public void Call(UnityEngine.Vector3 param0)
        {
            func.BeginPCall();
            // Plain Push for the vector; no result is read.
            func.Push(param0);
            func.PCall();
            
            
            func.EndPCall();

            return;
        }

        public void CallWithSelf(UnityEngine.Vector3 param0)
        {
            func.BeginPCall();
            // self first, vector second.
            func.Push(self);
            func.Push(param0);
            func.PCall();
            
            
            func.EndPCall();

            return;
        }
    }

    /// <summary>
    /// Comparison over two Vector3 values; the Lua function decides how vectors are ordered.
    /// </summary>
    class System_Comparison_UnityEngine_Vector3_Event : LuaDelegate
    {
        public System_Comparison_UnityEngine_Vector3_Event(LuaFunction func) : base(func) { }
        public System_Comparison_UnityEngine_Vector3_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public Int32 Call(UnityEngine.Vector3 param0, UnityEngine.Vector3 param1)
        {
            func.BeginPCall();
            // param0 then param1 reach Lua in that order.
            func.Push(param0);
            func.Push(param1);
            func.PCall();
            
            // For example, a comparator that returns a.x - b.x for x values 0.5 and 2 gives -1.5,
            // and the cast turns that into -1, so param0 sorts first.
            Int32 ret = (Int32)func.CheckNumber();
            func.EndPCall();

            return ret;
        }

        public Int32 CallWithSelf(UnityEngine.Vector3 param0, UnityEngine.Vector3 param1)
        {
            func.BeginPCall();
            func.Push(self);
            // With self, the vectors are the second and third Lua arguments.
            func.Push(param0);
            func.Push(param1);
            func.PCall();
            
            Int32 ret = (Int32)func.CheckNumber();
            func.EndPCall();

            return ret;
        }
    }

    /// <summary>
    /// Predicate over a List&lt;int&gt;.
    /// </summary>
    class System_Predicate_System_Collections_Generic_List_int_Event : LuaDelegate
    {
        public System_Predicate_System_Collections_Generic_List_int_Event(LuaFunction func) : base(func) { }
        public System_Predicate_System_Collections_Generic_List_int_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        /// <summary>
        /// Pushes the list, runs the Lua predicate and returns its boolean.
        /// </summary>
        public Boolean Call(System.Collections.Generic.List<int> param0)
        {
            func.BeginPCall();
            // The list goes through PushSealed, a different push from the PushObject used for
            // class and interface arguments elsewhere in this file.
            func.PushSealed(param0);
            func.PCall();
            
            // Result read before EndPCall.
            Boolean ret = func.CheckBoolean();
            func.EndPCall();

            return ret;
        }

        public Boolean CallWithSelf(System.Collections.Generic.List<int> param0)
        {
            func.BeginPCall();
            func.Push(self);
            // Receiver first, then the list through PushSealed.
            func.PushSealed(param0);
            func.PCall();
            
            Boolean ret = func.CheckBoolean();
            func.EndPCall();

            return ret;
        }
    }

    /// <summary>
    /// Void callback taking one List&lt;int&gt;.
    /// </summary>
    class System_Action_System_Collections_Generic_List_int_Event : LuaDelegate
    {
        public System_Action_System_Collections_Generic_List_int_Event(LuaFunction func) : base(func) { }
        public System_Action_System_Collections_Generic_List_int_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public void Call(System.Collections.Generic.List<int> param0)
        {
            func.BeginPCall();
            // PushSealed carries the list; nothing comes back.
            func.PushSealed(param0);
            func.PCall();
            
            
            func.EndPCall();

            return;
        }

        public void CallWithSelf(System.Collections.Generic.List<int> param0)
        {
            func.BeginPCall();
            // self leads for a colon-defined Lua function.
            func.Push(self);
            func.PushSealed(param0);
            func.PCall();
            
            
            func.EndPCall();

            return;
        }
    }

    /// <summary>
    /// Comparison over two List&lt;int&gt; values.
    /// </summary>
    class System_Comparison_System_Collections_Generic_List_int_Event : LuaDelegate
    {
        public System_Comparison_System_Collections_Generic_List_int_Event(LuaFunction func) : base(func) { }
        public System_Comparison_System_Collections_Generic_List_int_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public Int32 Call(System.Collections.Generic.List<int> param0, System.Collections.Generic.List<int> param1)
        {
            func.BeginPCall();
            // Both lists use PushSealed, in parameter order.
            func.PushSealed(param0);
            func.PushSealed(param1);
            func.PCall();
            
            // The Lua result is truncated into Int32; only its sign matters to callers that use it
            // as a comparison.
            Int32 ret = (Int32)func.CheckNumber();
            func.EndPCall();

            return ret;
        }

        public Int32 CallWithSelf(System.Collections.Generic.List<int> param0, System.Collections.Generic.List<int> param1)
        {
            func.BeginPCall();
            // Receiver, then both lists.
            func.Push(self);
            func.PushSealed(param0);
            func.PushSealed(param1);
            func.PCall();
            
            Int32 ret = (Int32)func.CheckNumber();
            func.EndPCall();

            return ret;
        }
    }

    /// <summary>
    /// Predicate over a UnityEngine.Transform.
    /// </summary>
    class System_Predicate_UnityEngine_Transform_Event : LuaDelegate
    {
        public System_Predicate_UnityEngine_Transform_Event(LuaFunction func) : base(func) { }
        public System_Predicate_UnityEngine_Transform_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        /// <summary>
        /// Pushes the transform, runs the Lua predicate and returns the boolean.
        /// </summary>
        public Boolean Call(UnityEngine.Transform param0)
        {
            func.BeginPCall();
            // Transform uses PushSealed, as List<int> does, not the plain Push used for Material
            // and DynamicBoneCollider.
            func.PushSealed(param0);
            func.PCall();
            
            // Verdict taken while the call is open.
            Boolean ret = func.CheckBoolean();
            func.EndPCall();

            return ret;
        }

        public Boolean CallWithSelf(UnityEngine.Transform param0)
        {
            func.BeginPCall();
            // self first, then the transform through PushSealed.
            func.Push(self);
            func.PushSealed(param0);
            func.PCall();
            
            Boolean ret = func.CheckBoolean();
            func.EndPCall();

            return ret;
        }
    }

    /// <summary>
    /// Predicate over an IMonster, the boolean counterpart of the IMonster action wrapper above.
    /// </summary>
    class System_Predicate_NS_Monster_IMonster_Event : LuaDelegate
    {
        public System_Predicate_NS_Monster_IMonster_Event(LuaFunction func) : base(func) { }
        public System_Predicate_NS_Monster_IMonster_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        /// <summary>
        /// Pushes the monster, runs the Lua predicate and returns its verdict.
        /// </summary>
        public Boolean Call(NS_Monster.IMonster param0)
        {
            func.BeginPCall();
            // PushObject for the interface-typed argument.
            func.PushObject(param0);
            func.PCall();
            
            // Read before the call is closed.
            Boolean ret = func.CheckBoolean();
            func.EndPCall();

            return ret;
        }

        public Boolean CallWithSelf(NS_Monster.IMonster param0)
        {
            func.BeginPCall();
            // Receiver ahead of the monster.
            func.Push(self);
            func.PushObject(param0);
            func.PCall();
            
            Boolean ret = func.CheckBoolean();
            func.EndPCall();

            return ret;
        }
    }

    /// <summary>
    /// Comparison over two IMonster values.
    /// </summary>
    class System_Comparison_NS_Monster_IMonster_Event : LuaDelegate
    {
        public System_Comparison_NS_Monster_IMonster_Event(LuaFunction func) : base(func) { }
        public System_Comparison_NS_Monster_IMonster_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public Int32 Call(NS_Monster.IMonster param0, NS_Monster.IMonster param1)
        {
            func.BeginPCall();
            // Both monsters go through PushObject, param0 first.
            func.PushObject(param0);
            func.PushObject(param1);
            func.PCall();
            
            // The result is truncated toward zero, so a Lua result of 0.5 counts as equal.
            Int32 ret = (Int32)func.CheckNumber();
            func.EndPCall();

            return ret;
        }

        public Int32 CallWithSelf(NS_Monster.IMonster param0, NS_Monster.IMonster param1)
        {
            func.BeginPCall();
            // With self, the monsters become the second and third arguments.
            func.Push(self);
            func.PushObject(param0);
            func.PushObject(param1);
            func.PCall();
            
            Int32 ret = (Int32)func.CheckNumber();
            func.EndPCall();

            return ret;
        }
    }

    /// <summary>
    /// Predicate over an IFollower.
    /// </summary>
    class System_Predicate_NS_Follower_IFollower_Event : LuaDelegate
    {
        public System_Predicate_NS_Follower_IFollower_Event(LuaFunction func) : base(func) { }
        public System_Predicate_NS_Follower_IFollower_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        /// <summary>
        /// Pushes the follower, runs the Lua predicate and returns its boolean.
        /// </summary>
        public Boolean Call(NS_Follower.IFollower param0)
        {
            func.BeginPCall();
            // The interface argument is pushed with PushObject.
            func.PushObject(param0);
            func.PCall();
            
            // Result read while the call is still open.
            Boolean ret = func.CheckBoolean();
            func.EndPCall();

            return ret;
        }

        public Boolean CallWithSelf(NS_Follower.IFollower param0)
        {
            func.BeginPCall();
            // Receiver first, then the follower.
            func.Push(self);
            func.PushObject(param0);
            func.PCall();
            
            Boolean ret = func.CheckBoolean();
            func.EndPCall();

            return ret;
        }
    }

    /// <summary>
    /// Void callback taking one IFollower.
    /// </summary>
    class System_Action_NS_Follower_IFollower_Event : LuaDelegate
    {
        public System_Action_NS_Follower_IFollower_Event(LuaFunction func) : base(func) { }
        public System_Action_NS_Follower_IFollower_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public void Call(NS_Follower.IFollower param0)
        {
            func.BeginPCall();
            // PushObject, then the call runs with no result read.
            func.PushObject(param0);
            func.PCall();
            
            
            func.EndPCall();

            return;
        }

        public void CallWithSelf(NS_Follower.IFollower param0)
        {
            func.BeginPCall();
            // self leads for a colon-defined Lua function.
            func.Push(self);
            func.PushObject(param0);
            func.PCall();
            
            
            func.EndPCall();

            return;
        }
    }

    /// <summary>
    /// Comparison over two IFollower values.
    /// </summary>
    class System_Comparison_NS_Follower_IFollower_Event : LuaDelegate
    {
        public System_Comparison_NS_Follower_IFollower_Event(LuaFunction func) : base(func) { }
        public System_Comparison_NS_Follower_IFollower_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public Int32 Call(NS_Follower.IFollower param0, NS_Follower.IFollower param1)
        {
            func.BeginPCall();
            // param0 then param1 through PushObject.
            func.PushObject(param0);
            func.PushObject(param1);
            func.PCall();
            
            // The returned double is truncated to Int32 before it leaves the wrapper.
            Int32 ret = (Int32)func.CheckNumber();
            func.EndPCall();

            return ret;
        }

        public Int32 CallWithSelf(NS_Follower.IFollower param0, NS_Follower.IFollower param1)
        {
            func.BeginPCall();
            // Receiver, then both followers.
            func.Push(self);
            func.PushObject(param0);
            func.PushObject(param1);
            func.PCall();
            
            Int32 ret = (Int32)func.CheckNumber();
            func.EndPCall();

            return ret;
        }
    }

    /// <summary>
    /// Predicate over an IActor, following the same push, call, read and close order as the
    /// predicates above.
    /// </summary>
    class System_Predicate_NS_Actor_IActor_Event : LuaDelegate
    {
        public System_Predicate_NS_Actor_IActor_Event(LuaFunction func) : base(func) { }
        public System_Predicate_NS_Actor_IActor_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        /// <summary>
        /// Pushes the actor, runs the Lua predicate and returns its verdict.
        /// </summary>
        public Boolean Call(NS_Actor.IActor param0)
        {
            func.BeginPCall();
            // PushObject, matching the other interface-typed parameters.
            func.PushObject(param0);
            func.PCall();
            
            // Read before EndPCall.
            Boolean ret = func.CheckBoolean();
            func.EndPCall();

            return ret;
        }

        public Boolean CallWithSelf(NS_Actor.IActor param0)
        {
            func.BeginPCall();
            // self first, then the actor.
            func.Push(self);
            func.PushObject(param0);
            func.PCall();
            
            // The boolean is taken before EndPCall closes the call, as in every predicate here.
            Boolean ret = func.CheckBoolean();
            func.EndPCall();

            return ret;
        }
    }
}
