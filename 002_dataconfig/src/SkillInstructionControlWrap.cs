/*
 * Exposes the static methods of SkillInstructionControl to Lua as a library table named
 * SkillInstructionControl, so scripts can switch detection on and off and adjust alpha, scale,
 * tint, arrow, circle, area and sector values on a MeshRenderer. Register must run against a
 * LuaState before any script calls these names. Each entry reads its arguments from the Lua stack
 * by position, converts them to C# types, forwards them to the matching SkillInstructionControl
 * method and returns 0 because nothing is pushed back. Entries with optional trailing arguments
 * pick a branch from the stack size and fill omitted values with fixed defaults. C# exceptions are
 * turned into Lua errors rather than left to escape.
 */
using System;
using UnityEngine;
using LuaInterface;

public class SkillInstructionControlWrap
{
	/// <summary>
	/// Registers a static library rather than a class, so Lua calls these as
	/// SkillInstructionControl.Name(...) with no self argument; each RegFunction must sit between
	/// BeginStaticLibs and EndStaticLibs to be added to that table.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginStaticLibs("SkillInstructionControl");
		L.RegFunction("EnableDetect", new LuaCSFunction(SkillInstructionControlWrap.EnableDetect));
		L.RegFunction("DisableDetect", new LuaCSFunction(SkillInstructionControlWrap.DisableDetect));
		L.RegFunction("SetOcclusionAlpha", new LuaCSFunction(SkillInstructionControlWrap.SetOcclusionAlpha));
		L.RegFunction("SetScaleVal", new LuaCSFunction(SkillInstructionControlWrap.SetScaleVal));
		L.RegFunction("SetTintColor", new LuaCSFunction(SkillInstructionControlWrap.SetTintColor));
		L.RegFunction("SetColorBack", new LuaCSFunction(SkillInstructionControlWrap.SetColorBack));
		L.RegFunction("SetArrowLength", new LuaCSFunction(SkillInstructionControlWrap.SetArrowLength));
		L.RegFunction("SetArrowRotate", new LuaCSFunction(SkillInstructionControlWrap.SetArrowRotate));
		L.RegFunction("SetArrowWidth", new LuaCSFunction(SkillInstructionControlWrap.SetArrowWidth));
		L.RegFunction("SetCicleRadius", new LuaCSFunction(SkillInstructionControlWrap.SetCicleRadius));
		L.RegFunction("SetAreaRadius", new LuaCSFunction(SkillInstructionControlWrap.SetAreaRadius));
		L.RegFunction("SetAreaOffset", new LuaCSFunction(SkillInstructionControlWrap.SetAreaOffset));
		L.RegFunction("SetSectorRotate", new LuaCSFunction(SkillInstructionControlWrap.SetSectorRotate));
		L.RegFunction("SetSectorArcLength", new LuaCSFunction(SkillInstructionControlWrap.SetSectorArcLength));
		L.EndStaticLibs();
	}

	/// <summary>
	/// MonoPInvokeCallback lets this static method be handed to native Lua code as a function
	/// pointer under ahead-of-time compilation. The entry expects exactly two arguments, the
	/// renderer first and then the stencil reference number; any other count raises a Lua error
	/// before SkillInstructionControl is reached.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int EnableDetect(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			MeshRenderer skillInstructionRendererOriginal = (MeshRenderer)ToLua.CheckObject<MeshRenderer>(L, 1);
			// luaL_checknumber raises a Lua error for a non-numeric value; the double it returns
			// is narrowed to float, so precision beyond float is lost.
			float origStencilRef = (float)LuaDLL.luaL_checknumber(L, 2);
			SkillInstructionControl.EnableDetect(skillInstructionRendererOriginal, origStencilRef);
			// Zero tells Lua that no return values were pushed onto the stack.
			result = 0;
		}
		catch (Exception e)
		{
			// Converts the C# exception into a Lua error on this state so the failure surfaces in
			// the calling script instead of crossing into native code.
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Takes exactly one argument, the renderer, unlike EnableDetect, which also needs a stencil
	/// reference.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int DisableDetect(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			MeshRenderer skillInstructionRendererOriginal = (MeshRenderer)ToLua.CheckObject<MeshRenderer>(L, 1);
			SkillInstructionControl.DisableDetect(skillInstructionRendererOriginal);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Argument order here is number first and renderer second, the reverse of EnableDetect and
	/// SetTintColor; swapping them in a Lua call fails the type checks with a Lua error.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetOcclusionAlpha(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			float alpha = (float)LuaDLL.luaL_checknumber(L, 1);
			MeshRenderer skillInstructionRendererOriginal = (MeshRenderer)ToLua.CheckObject<MeshRenderer>(L, 2);
			SkillInstructionControl.SetOcclusionAlpha(alpha, skillInstructionRendererOriginal);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Same layout as SetOcclusionAlpha: the scale number at position 1 and the renderer at
	/// position 2, exactly two arguments.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetScaleVal(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			float scale = (float)LuaDLL.luaL_checknumber(L, 1);
			MeshRenderer skillInstructionRendererOriginal = (MeshRenderer)ToLua.CheckObject<MeshRenderer>(L, 2);
			SkillInstructionControl.SetScaleVal(scale, skillInstructionRendererOriginal);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Renderer comes first here and the colour second, exactly two arguments.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetTintColor(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			MeshRenderer skillInstructionRendererOriginal = (MeshRenderer)ToLua.CheckObject<MeshRenderer>(L, 1);
			// ToColor converts the Lua value at position 2 into a UnityEngine.Color before it is
			// forwarded.
			UnityEngine.Color tintColor = ToLua.ToColor(L, 2);
			SkillInstructionControl.SetTintColor(skillInstructionRendererOriginal, tintColor);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Accepts exactly one argument, the renderer, and forwards it unchanged.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetColorBack(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			MeshRenderer skillInstructionRendererOriginal = (MeshRenderer)ToLua.CheckObject<MeshRenderer>(L, 1);
			SkillInstructionControl.SetColorBack(skillInstructionRendererOriginal);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Exactly two arguments: the length value, read into a variable named maxStartDist, followed
	/// by the renderer.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetArrowLength(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			float maxStartDist = (float)LuaDLL.luaL_checknumber(L, 1);
			MeshRenderer skillInstructionRendererOriginal = (MeshRenderer)ToLua.CheckObject<MeshRenderer>(L, 2);
			SkillInstructionControl.SetArrowLength(maxStartDist, skillInstructionRendererOriginal);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Accepts two, three or four arguments and dispatches on the stack size from lua_gettop;
	/// omitted angles default to 0 for the start and 360 for the end, so SetArrowRotate(r, mr)
	/// forwards r, mr, 0, 360.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetArrowRotate(IntPtr L)
	{
		int result;
		try
		{
			int count = LuaDLL.lua_gettop(L);
			if (count == 2)
			{
				float rotate = (float)LuaDLL.luaL_checknumber(L, 1);
				MeshRenderer skillInstructionRendererOriginal = (MeshRenderer)ToLua.CheckObject<MeshRenderer>(L, 2);
				SkillInstructionControl.SetArrowRotate(rotate, skillInstructionRendererOriginal, 0f, 360f);
				result = 0;
			}
			else if (count == 3)
			{
				float rotate2 = (float)LuaDLL.luaL_checknumber(L, 1);
				MeshRenderer skillInstructionRendererOriginal2 = (MeshRenderer)ToLua.CheckObject<MeshRenderer>(L, 2);
				float startAngle = (float)LuaDLL.luaL_checknumber(L, 3);
				SkillInstructionControl.SetArrowRotate(rotate2, skillInstructionRendererOriginal2, startAngle, 360f);
				result = 0;
			}
			else if (count == 4)
			{
				float rotate3 = (float)LuaDLL.luaL_checknumber(L, 1);
				MeshRenderer skillInstructionRendererOriginal3 = (MeshRenderer)ToLua.CheckObject<MeshRenderer>(L, 2);
				float startAngle2 = (float)LuaDLL.luaL_checknumber(L, 3);
				float endAngle = (float)LuaDLL.luaL_checknumber(L, 4);
				SkillInstructionControl.SetArrowRotate(rotate3, skillInstructionRendererOriginal3, startAngle2, endAngle);
				result = 0;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: SkillInstructionControl.SetArrowRotate");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Two or three arguments; without the third, the yScale forwarded is the fixed 5, so
	/// SetArrowWidth(w, mr) behaves like SetArrowWidth(w, mr, 5).
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetArrowWidth(IntPtr L)
	{
		int result;
		try
		{
			int count = LuaDLL.lua_gettop(L);
			if (count == 2)
			{
				float width = (float)LuaDLL.luaL_checknumber(L, 1);
				MeshRenderer skillInstructionRendererOriginal = (MeshRenderer)ToLua.CheckObject<MeshRenderer>(L, 2);
				SkillInstructionControl.SetArrowWidth(width, skillInstructionRendererOriginal, 5f);
				result = 0;
			}
			else if (count == 3)
			{
				float width2 = (float)LuaDLL.luaL_checknumber(L, 1);
				MeshRenderer skillInstructionRendererOriginal2 = (MeshRenderer)ToLua.CheckObject<MeshRenderer>(L, 2);
				float yScale = (float)LuaDLL.luaL_checknumber(L, 3);
				SkillInstructionControl.SetArrowWidth(width2, skillInstructionRendererOriginal2, yScale);
				result = 0;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: SkillInstructionControl.SetArrowWidth");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Two or three arguments with the number before the renderer; an omitted third value becomes a
	/// zScale of 10, so (r, mr) forwards r, mr, 10.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetCicleRadius(IntPtr L)
	{
		int result;
		try
		{
			int count = LuaDLL.lua_gettop(L);
			if (count == 2)
			{
				float maxStartDist = (float)LuaDLL.luaL_checknumber(L, 1);
				MeshRenderer skillInstructionRendererOriginal = (MeshRenderer)ToLua.CheckObject<MeshRenderer>(L, 2);
				SkillInstructionControl.SetCicleRadius(maxStartDist, skillInstructionRendererOriginal, 10f);
				result = 0;
			}
			else if (count == 3)
			{
				float maxStartDist2 = (float)LuaDLL.luaL_checknumber(L, 1);
				MeshRenderer skillInstructionRendererOriginal2 = (MeshRenderer)ToLua.CheckObject<MeshRenderer>(L, 2);
				float zScale = (float)LuaDLL.luaL_checknumber(L, 3);
				SkillInstructionControl.SetCicleRadius(maxStartDist2, skillInstructionRendererOriginal2, zScale);
				result = 0;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: SkillInstructionControl.SetCicleRadius");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Renderer first, then the width, then an optional zScale that defaults to 2; this order
	/// differs from SetCicleRadius, where the number precedes the renderer, so calls copied between
	/// the two need their arguments swapped.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetAreaRadius(IntPtr L)
	{
		int result;
		try
		{
			int count = LuaDLL.lua_gettop(L);
			if (count == 2)
			{
				MeshRenderer skillInstructionRendererOriginal = (MeshRenderer)ToLua.CheckObject<MeshRenderer>(L, 1);
				float width = (float)LuaDLL.luaL_checknumber(L, 2);
				SkillInstructionControl.SetAreaRadius(skillInstructionRendererOriginal, width, 2f);
				result = 0;
			}
			else if (count == 3)
			{
				MeshRenderer skillInstructionRendererOriginal2 = (MeshRenderer)ToLua.CheckObject<MeshRenderer>(L, 1);
				float width2 = (float)LuaDLL.luaL_checknumber(L, 2);
				float zScale = (float)LuaDLL.luaL_checknumber(L, 3);
				SkillInstructionControl.SetAreaRadius(skillInstructionRendererOriginal2, width2, zScale);
				result = 0;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: SkillInstructionControl.SetAreaRadius");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Requires all three arguments, renderer then x offset then z offset; there is no defaulting
	/// branch, so a missing offset is a Lua error.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetAreaOffset(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 3);
			MeshRenderer skillInstructionRendererOriginal = (MeshRenderer)ToLua.CheckObject<MeshRenderer>(L, 1);
			float xOffset = (float)LuaDLL.luaL_checknumber(L, 2);
			float zOffest = (float)LuaDLL.luaL_checknumber(L, 3);
			SkillInstructionControl.SetAreaOffset(skillInstructionRendererOriginal, xOffset, zOffest);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Same argument scheme and defaults as SetArrowRotate: rotate and renderer, then an optional
	/// start angle defaulting to 0 and an optional end angle defaulting to 360.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetSectorRotate(IntPtr L)
	{
		int result;
		try
		{
			int count = LuaDLL.lua_gettop(L);
			if (count == 2)
			{
				float rotate = (float)LuaDLL.luaL_checknumber(L, 1);
				MeshRenderer skillInstructionRendererOriginal = (MeshRenderer)ToLua.CheckObject<MeshRenderer>(L, 2);
				SkillInstructionControl.SetSectorRotate(rotate, skillInstructionRendererOriginal, 0f, 360f);
				result = 0;
			}
			else if (count == 3)
			{
				float rotate2 = (float)LuaDLL.luaL_checknumber(L, 1);
				MeshRenderer skillInstructionRendererOriginal2 = (MeshRenderer)ToLua.CheckObject<MeshRenderer>(L, 2);
				float startAngle = (float)LuaDLL.luaL_checknumber(L, 3);
				SkillInstructionControl.SetSectorRotate(rotate2, skillInstructionRendererOriginal2, startAngle, 360f);
				result = 0;
			}
			else if (count == 4)
			{
				float rotate3 = (float)LuaDLL.luaL_checknumber(L, 1);
				MeshRenderer skillInstructionRendererOriginal3 = (MeshRenderer)ToLua.CheckObject<MeshRenderer>(L, 2);
				float startAngle2 = (float)LuaDLL.luaL_checknumber(L, 3);
				float endAngle = (float)LuaDLL.luaL_checknumber(L, 4);
				SkillInstructionControl.SetSectorRotate(rotate3, skillInstructionRendererOriginal3, startAngle2, endAngle);
				result = 0;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: SkillInstructionControl.SetSectorRotate");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Follows the SetSectorRotate layout with the same 0 and 360 angle defaults; the first number,
	/// read into maxStartDist, is forwarded as the first parameter of SetSectorArcLength.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetSectorArcLength(IntPtr L)
	{
		int result;
		try
		{
			int count = LuaDLL.lua_gettop(L);
			if (count == 2)
			{
				float maxStartDist = (float)LuaDLL.luaL_checknumber(L, 1);
				MeshRenderer skillInstructionRendererOriginal = (MeshRenderer)ToLua.CheckObject<MeshRenderer>(L, 2);
				SkillInstructionControl.SetSectorArcLength(maxStartDist, skillInstructionRendererOriginal, 0f, 360f);
				result = 0;
			}
			else if (count == 3)
			{
				float maxStartDist2 = (float)LuaDLL.luaL_checknumber(L, 1);
				MeshRenderer skillInstructionRendererOriginal2 = (MeshRenderer)ToLua.CheckObject<MeshRenderer>(L, 2);
				float startAngle = (float)LuaDLL.luaL_checknumber(L, 3);
				SkillInstructionControl.SetSectorArcLength(maxStartDist2, skillInstructionRendererOriginal2, startAngle, 360f);
				result = 0;
			}
			else if (count == 4)
			{
				float maxStartDist3 = (float)LuaDLL.luaL_checknumber(L, 1);
				MeshRenderer skillInstructionRendererOriginal3 = (MeshRenderer)ToLua.CheckObject<MeshRenderer>(L, 2);
				float startAngle2 = (float)LuaDLL.luaL_checknumber(L, 3);
				float endAngle = (float)LuaDLL.luaL_checknumber(L, 4);
				SkillInstructionControl.SetSectorArcLength(maxStartDist3, skillInstructionRendererOriginal3, startAngle2, endAngle);
				result = 0;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: SkillInstructionControl.SetSectorArcLength");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}
}
