/*
 * Binds UnityEngine.Material into a tolua Lua state: Register maps Lua names to the static
 * callbacks here, and each callback moves values between the Lua stack and the Material API. Many
 * shader-property methods have two overloads, one keyed by a property name string and one by an
 * integer property id. The callback picks one at run time by counting stack values and testing the
 * types from slot 2 onward, tries the string form first, and raises a Lua error if neither form
 * matches. Methods with a single form check the argument count and types up front instead.
 * Properties use get_/set_ pairs that fetch the target from slot 1 without a type check and report
 * failures with a nil-index message.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes UnityEngine.Material to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its public members.
/// </summary>
public class UnityEngine_MaterialWrap
{
	/// <summary>
	/// BeginClass gives UnityEngine.Object as the base type, and every registration must come
	/// before EndClass. The names GetHashCode, Equals and ToString passed to RegFunction resolve to
	/// the static IntPtr callbacks in this class, because only those match the LuaCSFunction
	/// delegate. RegVar pairs each property getter with its setter.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(global::UnityEngine.Material), typeof(global::UnityEngine.Object), null);
		L.RegFunction("HasProperty", HasProperty);
		L.RegFunction("SetFloat", SetFloat);
		L.RegFunction("GetFloat", GetFloat);
		L.RegFunction("SetInt", SetInt);
		L.RegFunction("SetColor", SetColor);
		L.RegFunction("GetColor", GetColor);
		L.RegFunction("SetVector", SetVector);
		L.RegFunction("EnableKeyword", EnableKeyword);
		L.RegFunction("DisableKeyword", DisableKeyword);
		L.RegFunction("IsKeywordEnabled", IsKeywordEnabled);
		L.RegFunction("GetVector", GetVector);
		L.RegFunction("SetTexture", SetTexture);
		L.RegFunction("GetTexture", GetTexture);
		L.RegFunction("SetTextureOffset", SetTextureOffset);
		L.RegFunction("GetTextureOffset", GetTextureOffset);
		L.RegFunction("SetTextureScale", SetTextureScale);
		L.RegFunction("GetTextureScale", GetTextureScale);
		L.RegFunction("GetTag", GetTag);
		L.RegFunction("SetPass", SetPass);
		L.RegFunction("GetInstanceID", GetInstanceID);
		L.RegFunction("GetHashCode", GetHashCode);
		L.RegFunction("Equals", Equals);
		L.RegFunction("ToString", ToString);
		L.RegFunction("New", _CreateUnityEngine_Material);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("shader", get_shader, set_shader);
		L.RegVar("renderQueue", get_renderQueue, set_renderQueue);
		L.RegVar("shaderKeywords", get_shaderKeywords, set_shaderKeywords);
		L.RegVar("mainTexture", get_mainTexture, set_mainTexture);
		L.RegVar("color", get_color, set_color);
		L.RegVar("name", get_name, set_name);
		L.RegVar("hideFlags", get_hideFlags, set_hideFlags);
		L.EndClass();
	}

	/// <summary>
	/// Count must be 2: the target plus one key. If CheckTypes&lt;string&gt; accepts slot 2, the
	/// name overload runs; otherwise, if CheckTypes&lt;int&gt; accepts it, the property-id overload
	/// runs. The string test comes first, so a value that would pass both checks goes to the name
	/// form. For example, mat:HasProperty() gives a count of 1 and falls through to luaL_throw.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int HasProperty(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 2 && TypeChecker.CheckTypes<string>(L, 2))
			{
				global::UnityEngine.Material obj = (global::UnityEngine.Material)ToLua.CheckObject(L, 1, typeof(global::UnityEngine.Material));
				string arg0 = ToLua.ToString(L, 2);
				bool o = obj.HasProperty(arg0);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else if (count == 2 && TypeChecker.CheckTypes<int>(L, 2))
			{
				global::UnityEngine.Material obj = (global::UnityEngine.Material)ToLua.CheckObject(L, 1, typeof(global::UnityEngine.Material));
				// lua_tonumber is used without a check because CheckTypes<int> has already
				// accepted slot 2. The cast then truncates the double to int.
				int arg0 = (int)LuaDLL.lua_tonumber(L, 2);
				bool o = obj.HasProperty(arg0);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.Material.HasProperty");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// CheckTypes&lt;string, float&gt;(L, 2) tests slots 2 and 3 together. For example,
	/// mat:SetFloat("name", 0.5) has a count of 3 and takes the first branch, while a numeric id
	/// with a number takes the second. Any other shape, such as a missing value, reaches
	/// luaL_throw.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetFloat(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 3 && TypeChecker.CheckTypes<string, float>(L, 2))
			{
				global::UnityEngine.Material obj = (global::UnityEngine.Material)ToLua.CheckObject(L, 1, typeof(global::UnityEngine.Material));
				string arg0 = ToLua.ToString(L, 2);
				float arg1 = (float)LuaDLL.lua_tonumber(L, 3);
				obj.SetFloat(arg0, arg1);
				return 0;
			}
			else if (count == 3 && TypeChecker.CheckTypes<int, float>(L, 2))
			{
				global::UnityEngine.Material obj = (global::UnityEngine.Material)ToLua.CheckObject(L, 1, typeof(global::UnityEngine.Material));
				int arg0 = (int)LuaDLL.lua_tonumber(L, 2);
				float arg1 = (float)LuaDLL.lua_tonumber(L, 3);
				obj.SetFloat(arg0, arg1);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.Material.SetFloat");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Only the name form is exposed, so slot 2 goes through CheckString. The float comes back to
	/// Lua as a number.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetFloat(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::UnityEngine.Material obj = (global::UnityEngine.Material)ToLua.CheckObject(L, 1, typeof(global::UnityEngine.Material));
			string arg0 = ToLua.CheckString(L, 2);
			float o = obj.GetFloat(arg0);
			LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Both dispatch branches truncate the value in slot 3 to int, so 2.8 is stored as 2.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetInt(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 3 && TypeChecker.CheckTypes<string, int>(L, 2))
			{
				global::UnityEngine.Material obj = (global::UnityEngine.Material)ToLua.CheckObject(L, 1, typeof(global::UnityEngine.Material));
				string arg0 = ToLua.ToString(L, 2);
				int arg1 = (int)LuaDLL.lua_tonumber(L, 3);
				obj.SetInt(arg0, arg1);
				return 0;
			}
			else if (count == 3 && TypeChecker.CheckTypes<int, int>(L, 2))
			{
				global::UnityEngine.Material obj = (global::UnityEngine.Material)ToLua.CheckObject(L, 1, typeof(global::UnityEngine.Material));
				int arg0 = (int)LuaDLL.lua_tonumber(L, 2);
				int arg1 = (int)LuaDLL.lua_tonumber(L, 3);
				obj.SetInt(arg0, arg1);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.Material.SetInt");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The Color in slot 3 is read with ToColor only after CheckTypes has confirmed it, in both the
	/// name branch and the id branch.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetColor(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 3 && TypeChecker.CheckTypes<string, global::UnityEngine.Color>(L, 2))
			{
				global::UnityEngine.Material obj = (global::UnityEngine.Material)ToLua.CheckObject(L, 1, typeof(global::UnityEngine.Material));
				string arg0 = ToLua.ToString(L, 2);
				global::UnityEngine.Color arg1 = ToLua.ToColor(L, 3);
				obj.SetColor(arg0, arg1);
				return 0;
			}
			else if (count == 3 && TypeChecker.CheckTypes<int, global::UnityEngine.Color>(L, 2))
			{
				global::UnityEngine.Material obj = (global::UnityEngine.Material)ToLua.CheckObject(L, 1, typeof(global::UnityEngine.Material));
				int arg0 = (int)LuaDLL.lua_tonumber(L, 2);
				global::UnityEngine.Color arg1 = ToLua.ToColor(L, 3);
				obj.SetColor(arg0, arg1);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.Material.SetColor");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Looks up a color by name only; the result is pushed as a converted Color value.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetColor(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::UnityEngine.Material obj = (global::UnityEngine.Material)ToLua.CheckObject(L, 1, typeof(global::UnityEngine.Material));
			string arg0 = ToLua.CheckString(L, 2);
			global::UnityEngine.Color o = obj.GetColor(arg0);
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Dispatch follows SetFloat, with Vector4 as the checked type for slot 3.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetVector(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 3 && TypeChecker.CheckTypes<string, global::UnityEngine.Vector4>(L, 2))
			{
				global::UnityEngine.Material obj = (global::UnityEngine.Material)ToLua.CheckObject(L, 1, typeof(global::UnityEngine.Material));
				string arg0 = ToLua.ToString(L, 2);
				global::UnityEngine.Vector4 arg1 = ToLua.ToVector4(L, 3);
				obj.SetVector(arg0, arg1);
				return 0;
			}
			else if (count == 3 && TypeChecker.CheckTypes<int, global::UnityEngine.Vector4>(L, 2))
			{
				global::UnityEngine.Material obj = (global::UnityEngine.Material)ToLua.CheckObject(L, 1, typeof(global::UnityEngine.Material));
				int arg0 = (int)LuaDLL.lua_tonumber(L, 2);
				global::UnityEngine.Vector4 arg1 = ToLua.ToVector4(L, 3);
				obj.SetVector(arg0, arg1);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.Material.SetVector");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Exactly two values are needed: the target and the keyword string.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int EnableKeyword(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::UnityEngine.Material obj = (global::UnityEngine.Material)ToLua.CheckObject(L, 1, typeof(global::UnityEngine.Material));
			string arg0 = ToLua.CheckString(L, 2);
			obj.EnableKeyword(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes the same arguments as EnableKeyword and also pushes nothing back.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int DisableKeyword(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::UnityEngine.Material obj = (global::UnityEngine.Material)ToLua.CheckObject(L, 1, typeof(global::UnityEngine.Material));
			string arg0 = ToLua.CheckString(L, 2);
			obj.DisableKeyword(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Pushes the keyword state as a Lua boolean, so the callback returns 1.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IsKeywordEnabled(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::UnityEngine.Material obj = (global::UnityEngine.Material)ToLua.CheckObject(L, 1, typeof(global::UnityEngine.Material));
			string arg0 = ToLua.CheckString(L, 2);
			bool o = obj.IsKeywordEnabled(arg0);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes a name key only; the Vector4 result is pushed back to Lua.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetVector(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::UnityEngine.Material obj = (global::UnityEngine.Material)ToLua.CheckObject(L, 1, typeof(global::UnityEngine.Material));
			string arg0 = ToLua.CheckString(L, 2);
			global::UnityEngine.Vector4 o = obj.GetVector(arg0);
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// After CheckTypes accepts a Texture in slot 3, it is fetched with ToObject and cast, because
	/// the type is already known. The name form is tried before the property-id form.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetTexture(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 3 && TypeChecker.CheckTypes<string, global::UnityEngine.Texture>(L, 2))
			{
				global::UnityEngine.Material obj = (global::UnityEngine.Material)ToLua.CheckObject(L, 1, typeof(global::UnityEngine.Material));
				string arg0 = ToLua.ToString(L, 2);
				global::UnityEngine.Texture arg1 = (global::UnityEngine.Texture)ToLua.ToObject(L, 3);
				obj.SetTexture(arg0, arg1);
				return 0;
			}
			else if (count == 3 && TypeChecker.CheckTypes<int, global::UnityEngine.Texture>(L, 2))
			{
				global::UnityEngine.Material obj = (global::UnityEngine.Material)ToLua.CheckObject(L, 1, typeof(global::UnityEngine.Material));
				int arg0 = (int)LuaDLL.lua_tonumber(L, 2);
				global::UnityEngine.Texture arg1 = (global::UnityEngine.Texture)ToLua.ToObject(L, 3);
				obj.SetTexture(arg0, arg1);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.Material.SetTexture");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes a name key only. The texture returned by the material is pushed as the single result.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetTexture(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::UnityEngine.Material obj = (global::UnityEngine.Material)ToLua.CheckObject(L, 1, typeof(global::UnityEngine.Material));
			string arg0 = ToLua.CheckString(L, 2);
			global::UnityEngine.Texture o = obj.GetTexture(arg0);
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Slot 3 is read with ToVector2, with no separate check call; the count and the name string
	/// are checked first.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetTextureOffset(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			global::UnityEngine.Material obj = (global::UnityEngine.Material)ToLua.CheckObject(L, 1, typeof(global::UnityEngine.Material));
			string arg0 = ToLua.CheckString(L, 2);
			global::UnityEngine.Vector2 arg1 = ToLua.ToVector2(L, 3);
			obj.SetTextureOffset(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Pushes the offset Vector2 as one return value.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetTextureOffset(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::UnityEngine.Material obj = (global::UnityEngine.Material)ToLua.CheckObject(L, 1, typeof(global::UnityEngine.Material));
			string arg0 = ToLua.CheckString(L, 2);
			global::UnityEngine.Vector2 o = obj.GetTextureOffset(arg0);
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Uses the same argument layout as SetTextureOffset, but sets the texture scale instead.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetTextureScale(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			global::UnityEngine.Material obj = (global::UnityEngine.Material)ToLua.CheckObject(L, 1, typeof(global::UnityEngine.Material));
			string arg0 = ToLua.CheckString(L, 2);
			global::UnityEngine.Vector2 arg1 = ToLua.ToVector2(L, 3);
			obj.SetTextureScale(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Pushes the scale Vector2 as one return value.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetTextureScale(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::UnityEngine.Material obj = (global::UnityEngine.Material)ToLua.CheckObject(L, 1, typeof(global::UnityEngine.Material));
			string arg0 = ToLua.CheckString(L, 2);
			global::UnityEngine.Vector2 o = obj.GetTextureScale(arg0);
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Needs four stack values: the target, the tag name, a boolean and a fallback string. They are
	/// passed to Material.GetTag in that order, and the resulting string is pushed.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetTag(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 4);
			global::UnityEngine.Material obj = (global::UnityEngine.Material)ToLua.CheckObject(L, 1, typeof(global::UnityEngine.Material));
			string arg0 = ToLua.CheckString(L, 2);
			bool arg1 = LuaDLL.luaL_checkboolean(L, 3);
			string arg2 = ToLua.CheckString(L, 4);
			string o = obj.GetTag(arg0, arg1, arg2);
			LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The pass index is truncated to int, and the bool returned by SetPass is pushed so Lua can
	/// test it.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetPass(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::UnityEngine.Material obj = (global::UnityEngine.Material)ToLua.CheckObject(L, 1, typeof(global::UnityEngine.Material));
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			bool o = obj.SetPass(arg0);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Only the target is allowed on the stack; the id is pushed as a Lua integer.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetInstanceID(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::UnityEngine.Material obj = (global::UnityEngine.Material)ToLua.CheckObject(L, 1, typeof(global::UnityEngine.Material));
			int o = obj.GetInstanceID();
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Pushes the managed hash code of the Material as an integer.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetHashCode(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::UnityEngine.Material obj = (global::UnityEngine.Material)ToLua.CheckObject(L, 1, typeof(global::UnityEngine.Material));
			int o = obj.GetHashCode();
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// ToVarObject reads slot 2 as any Lua value, so a Material can be compared with a value of any
	/// type. The result comes from obj.Equals.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Equals(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::UnityEngine.Material obj = (global::UnityEngine.Material)ToLua.CheckObject(L, 1, typeof(global::UnityEngine.Material));
			object arg0 = ToLua.ToVarObject(L, 2);
			bool o = obj.Equals(arg0);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The managed ToString result is pushed as a Lua string.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ToString(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::UnityEngine.Material obj = (global::UnityEngine.Material)ToLua.CheckObject(L, 1, typeof(global::UnityEngine.Material));
			string o = obj.ToString();
			LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Two one-argument forms exist. A Shader in slot 1 is tested first, then a Material for the
	/// copying constructor. For example, Material.New(shader) takes the first branch and
	/// Material.New(otherMaterial) takes the second. Material.New() gives a count of 0 and goes to
	/// luaL_throw, as does any other argument type.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateUnityEngine_Material(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1 && TypeChecker.CheckTypes<global::UnityEngine.Shader>(L, 1))
			{
				global::UnityEngine.Shader arg0 = (global::UnityEngine.Shader)ToLua.ToObject(L, 1);
				global::UnityEngine.Material obj = new global::UnityEngine.Material(arg0);
				ToLua.Push(L, obj);
				return 1;
			}
			else if (count == 1 && TypeChecker.CheckTypes<global::UnityEngine.Material>(L, 1))
			{
				global::UnityEngine.Material arg0 = (global::UnityEngine.Material)ToLua.ToObject(L, 1);
				global::UnityEngine.Material obj = new global::UnityEngine.Material(arg0);
				ToLua.Push(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: UnityEngine.Material.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Getters follow one pattern: o is kept outside the try so a failure caused by a nil target is
	/// reported with the matching nil-index message.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_shader(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UnityEngine.Material obj = (global::UnityEngine.Material)o;
			global::UnityEngine.Shader ret = obj.shader;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index shader on a nil value");
		}
	}

	/// <summary>
	/// Unlike the target, the new value in slot 2 is type-checked with CheckObject against Shader
	/// before it is assigned.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_shader(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UnityEngine.Material obj = (global::UnityEngine.Material)o;
			global::UnityEngine.Shader arg0 = (global::UnityEngine.Shader)ToLua.CheckObject(L, 2, typeof(global::UnityEngine.Shader));
			obj.shader = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index shader on a nil value");
		}
	}

	/// <summary>
	/// Pushes the render queue value as a Lua integer.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_renderQueue(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UnityEngine.Material obj = (global::UnityEngine.Material)o;
			int ret = obj.renderQueue;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index renderQueue on a nil value");
		}
	}

	/// <summary>
	/// The number in slot 2 is checked and truncated to int, so 3000.5 becomes 3000.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_renderQueue(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UnityEngine.Material obj = (global::UnityEngine.Material)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.renderQueue = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index renderQueue on a nil value");
		}
	}

	/// <summary>
	/// The string[] is pushed through ToLua.Push, which converts the array for Lua.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_shaderKeywords(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UnityEngine.Material obj = (global::UnityEngine.Material)o;
			string[] ret = obj.shaderKeywords;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index shaderKeywords on a nil value");
		}
	}

	/// <summary>
	/// CheckStringArray turns slot 2 into a string[] before it replaces the keyword list.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_shaderKeywords(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UnityEngine.Material obj = (global::UnityEngine.Material)o;
			string[] arg0 = ToLua.CheckStringArray(L, 2);
			obj.shaderKeywords = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index shaderKeywords on a nil value");
		}
	}

	/// <summary>
	/// Pushes the main texture object through ToLua.Push.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_mainTexture(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UnityEngine.Material obj = (global::UnityEngine.Material)o;
			global::UnityEngine.Texture ret = obj.mainTexture;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mainTexture on a nil value");
		}
	}

	/// <summary>
	/// The value in slot 2 must pass CheckObject as a Texture before it is assigned.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_mainTexture(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UnityEngine.Material obj = (global::UnityEngine.Material)o;
			global::UnityEngine.Texture arg0 = (global::UnityEngine.Texture)ToLua.CheckObject(L, 2, typeof(global::UnityEngine.Texture));
			obj.mainTexture = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mainTexture on a nil value");
		}
	}

	/// <summary>
	/// Pushes the color as a converted Color value.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_color(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UnityEngine.Material obj = (global::UnityEngine.Material)o;
			global::UnityEngine.Color ret = obj.color;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index color on a nil value");
		}
	}

	/// <summary>
	/// ToColor reads slot 2 with no separate check call before it.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_color(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UnityEngine.Material obj = (global::UnityEngine.Material)o;
			global::UnityEngine.Color arg0 = ToLua.ToColor(L, 2);
			obj.color = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index color on a nil value");
		}
	}

	/// <summary>
	/// The material's name is pushed as a Lua string.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_name(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UnityEngine.Material obj = (global::UnityEngine.Material)o;
			string ret = obj.name;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index name on a nil value");
		}
	}

	/// <summary>
	/// CheckString makes a string value in slot 2 mandatory.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_name(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UnityEngine.Material obj = (global::UnityEngine.Material)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.name = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index name on a nil value");
		}
	}

	/// <summary>
	/// The HideFlags enum value is pushed through ToLua.Push.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_hideFlags(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UnityEngine.Material obj = (global::UnityEngine.Material)o;
			global::UnityEngine.HideFlags ret = obj.hideFlags;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index hideFlags on a nil value");
		}
	}

	/// <summary>
	/// CheckObject returns an object checked against HideFlags, and the cast unboxes it to the enum
	/// before it is assigned.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_hideFlags(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UnityEngine.Material obj = (global::UnityEngine.Material)o;
			global::UnityEngine.HideFlags arg0 = (global::UnityEngine.HideFlags)ToLua.CheckObject(L, 2, typeof(global::UnityEngine.HideFlags));
			obj.hideFlags = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index hideFlags on a nil value");
		}
	}
}
