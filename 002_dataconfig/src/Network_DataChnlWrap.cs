/*
 * Exposes Network.DataChnl to Lua through the tolua binding. Register installs a Lua class table
 * whose entries point at the static callbacks below. Each callback reads its arguments from the
 * Lua stack by index, with slot 1 holding the channel, calls the matching DataChnl member, and
 * returns how many values it pushed back. Overloaded members are told apart only by the number of
 * stack slots. Any C# exception raised while converting or calling is caught and handed to
 * toluaL_exception, which turns it into a Lua error, so nothing unwinds across the native
 * boundary.
 */
using System;
using LuaInterface;
using System.IO;

/// <summary>
/// Holds no state. Every member is static so it can be handed to native Lua as a function pointer.
/// </summary>
public class Network_DataChnlWrap
{
	/// <summary>
	/// Must run against a LuaState before Lua code can use DataChnl. The name strings here are the
	/// ones Lua scripts call, so renaming one breaks those scripts even if the C# method keeps its
	/// name.
	/// </summary>
	public static void Register(LuaState L)
	{
		// Opens the class table with System.Object as its base. Each RegFunction and RegVar
		// between this call and EndClass is registered in that table.
		L.BeginClass(typeof(Network.DataChnl), typeof(System.Object));
		L.RegFunction("Connect", Connect);
		L.RegFunction("Reconnect", Reconnect);
		L.RegFunction("Destroy", Destroy);
		L.RegFunction("Disconnect", Disconnect);
		L.RegFunction("SendMsg", SendMsg);
		L.RegFunction("SendMsgNoRes", SendMsgNoRes);
		L.RegFunction("SendMsgFromLua", SendMsgFromLua);
		L.RegFunction("SendMsgFromLuaNoRes", SendMsgFromLuaNoRes);
		L.RegFunction("ResendMsg", ResendMsg);
		L.RegFunction("ResendMsgFromLua", ResendMsgFromLua);
		L.RegFunction("ReplyNotifyNoRes", ReplyNotifyNoRes);
		L.RegFunction("ReplyNotifyFromLuaNoRes", ReplyNotifyFromLuaNoRes);
		L.RegFunction("AddBroadcastEventHander", AddBroadcastEventHander);
		L.RegFunction("RemoveBroadcastEventHander", RemoveBroadcastEventHander);
		L.RegFunction("AddCloseEventHander", AddCloseEventHander);
		L.RegFunction("RemoveCloseEventHander", RemoveCloseEventHander);
		L.RegFunction("AddConnectEventHander", AddConnectEventHander);
		L.RegFunction("RemoveConnectEventHander", RemoveConnectEventHander);
		L.RegFunction("GetCurSrvSysTime", GetCurSrvSysTime);
		L.RegFunction("GetNetState", GetNetState);
		L.RegFunction("EnabledEncrypt", EnabledEncrypt);
		L.RegFunction("SetSecretKey", SetSecretKey);
		L.RegFunction("SetCompressSize", SetCompressSize);
		L.RegFunction("SetSecretKeyFromLua", SetSecretKeyFromLua);
		L.RegFunction("SetLoginReq", SetLoginReq);
		L.RegFunction("SetLoginReqForLua", SetLoginReqForLua);
		L.RegFunction("SetNetAlive", SetNetAlive);
		L.RegFunction("GetNetAlive", GetNetAlive);
		L.RegFunction("SetBreakLineState", SetBreakLineState);
		L.RegFunction("ShouldShowFlower", ShouldShowFlower);
		L.RegFunction("PrintDebugLogInfo", PrintDebugLogInfo);
		L.RegFunction("GetOnSocket", GetOnSocket);
		L.RegFunction("GetStrOnSocketTimeout", GetStrOnSocketTimeout);
		L.RegFunction("GetCurEChnlState", GetCurEChnlState);
		L.RegFunction("GetCurNetDelayTime", GetCurNetDelayTime);
		L.RegFunction("GetCurPackCacheCount", GetCurPackCacheCount);
		L.RegFunction("SetIsSolveProtoLoss", SetIsSolveProtoLoss);
		// Lua creates channels with DataChnl.New(type), which is routed to the constructor wrapper
		// rather than to a method of that name.
		L.RegFunction("New", _CreateNetwork_DataChnl);
		// __tostring is a metamethod, so tostring(channel) in Lua goes through the library's
		// generic ToString bridge.
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Registers a field-like property: reading it calls the getter and assigning it calls the
		// setter, with the channel in stack slot 1 in both cases.
		L.RegVar("OnChnlConnect", get_OnChnlConnect, set_OnChnlConnect);
		L.RegVar("OnChnlClose", get_OnChnlClose, set_OnChnlClose);
		// Closes the table opened by BeginClass; the two calls must stay paired.
		L.EndClass();
	}


	/// <summary>
	/// The attribute lets ahead-of-time compiled runtimes such as IL2CPP marshal this static method
	/// as a native callback. Every callback in the class carries it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateNetwork_DataChnl(IntPtr L)
	{
		try
		{
			// lua_gettop gives the number of values Lua passed. New has no self, so a valid call
			// has exactly one slot, holding the channel type.
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				// CheckObject rejects anything in slot 1 that is not a DataChnlType with a Lua
				// error.
				Network.DataChnlType arg0 = (Network.DataChnlType)ToLua.CheckObject(L, 1, typeof(Network.DataChnlType));
				Network.DataChnl obj = new Network.DataChnl(arg0);
				// Pushes the new channel as userdata so later calls receive it back in slot 1.
				// Returning 1 tells Lua that one result is on the stack.
				ToLua.PushObject(L, obj);
				return 1;
			}

			// Any other argument count, including zero, ends here with a Lua error rather than
			// producing a default channel.
			return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Network.DataChnl.New");
		}
		catch (Exception e)
		{
			// Converts an exception thrown by the constructor into a Lua error. The same catch
			// closes every callback in the class.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

        /// <summary>
        /// Takes exactly three slots: the channel, a string and a number. Connect's boolean result
        /// is pushed back to Lua.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Connect(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			Network.DataChnl obj = (Network.DataChnl)ToLua.CheckObject<Network.DataChnl>(L, 1);
			System.String arg0 = ToLua.CheckString(L, 2);
			// The cast from the Lua double truncates toward zero, so 8080.9 arrives as 8080.
			System.Int32 arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
			System.Boolean o = obj.Connect(arg0, arg1);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

        /// <summary>
        /// Needs only the channel and pushes Reconnect's boolean outcome.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Reconnect(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Network.DataChnl obj = (Network.DataChnl)ToLua.CheckObject<Network.DataChnl>(L, 1);
			System.Boolean o = obj.Reconnect();
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

        /// <summary>
        /// Returns 0, so the Lua call yields no values.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Destroy(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Network.DataChnl obj = (Network.DataChnl)ToLua.CheckObject<Network.DataChnl>(L, 1);
			obj.Destroy();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

        /// <summary>
        /// Has the same shape as Destroy: one slot in, nothing pushed.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Disconnect(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Network.DataChnl obj = (Network.DataChnl)ToLua.CheckObject<Network.DataChnl>(L, 1);
			obj.Disconnect();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

        /// <summary>
        /// Chooses among three overloads by stack size: 4 slots pass a uint, a stream and a
        /// callback; 5 add an Int32; 6 add an Int32 and a float. For example, chnl:SendMsg(1001,
        /// stream, cb, 3) fills five slots and takes the middle branch.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SendMsg(IntPtr L)
	{
		try
		{
			// The count includes the channel itself, so the first branch corresponds to three
			// arguments after a colon call.
			int count = LuaDLL.lua_gettop(L);

			if (count == 4)
			{
				Network.DataChnl obj = (Network.DataChnl)ToLua.CheckObject<Network.DataChnl>(L, 1);
				System.UInt32 arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
				System.IO.MemoryStream arg1 = (System.IO.MemoryStream)ToLua.CheckObject<System.IO.MemoryStream>(L, 3);
				// CheckDelegate turns the Lua function in slot 4 into a CMsgDelegate that DataChnl
				// can invoke from C#.
				Network.CMsgDelegate arg2 = (Network.CMsgDelegate)ToLua.CheckDelegate<Network.CMsgDelegate>(L, 4);
				System.UInt32 o = obj.SendMsg(arg0, arg1, arg2);
				// The uint result is pushed as a Lua number. Every uint fits exactly in a double,
				// so no precision is lost.
				LuaDLL.lua_pushnumber(L, o);
				return 1;
			}
			else if (count == 5)
			{
				Network.DataChnl obj = (Network.DataChnl)ToLua.CheckObject<Network.DataChnl>(L, 1);
				System.UInt32 arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
				System.IO.MemoryStream arg1 = (System.IO.MemoryStream)ToLua.CheckObject<System.IO.MemoryStream>(L, 3);
				Network.CMsgDelegate arg2 = (Network.CMsgDelegate)ToLua.CheckDelegate<Network.CMsgDelegate>(L, 4);
				System.Int32 arg3 = (int)LuaDLL.luaL_checknumber(L, 5);
				System.UInt32 o = obj.SendMsg(arg0, arg1, arg2, arg3);
				LuaDLL.lua_pushnumber(L, o);
				return 1;
			}
			else if (count == 6)
			{
				Network.DataChnl obj = (Network.DataChnl)ToLua.CheckObject<Network.DataChnl>(L, 1);
				System.UInt32 arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
				System.IO.MemoryStream arg1 = (System.IO.MemoryStream)ToLua.CheckObject<System.IO.MemoryStream>(L, 3);
				Network.CMsgDelegate arg2 = (Network.CMsgDelegate)ToLua.CheckDelegate<Network.CMsgDelegate>(L, 4);
				System.Int32 arg3 = (int)LuaDLL.luaL_checknumber(L, 5);
				// The double is narrowed to a float, so a value like 0.1 becomes the nearest
				// single-precision value.
				System.Single arg4 = (float)LuaDLL.luaL_checknumber(L, 6);
				System.UInt32 o = obj.SendMsg(arg0, arg1, arg2, arg3, arg4);
				LuaDLL.lua_pushnumber(L, o);
				return 1;
			}

			// Counts of three or fewer, or seven or more, fall through to this error. Extra
			// trailing arguments are not silently ignored.
			return LuaDLL.luaL_throw(L, "invalid arguments to method: Network.DataChnl.SendMsg");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

        /// <summary>
        /// Fixed at three slots with no callback. Nothing is pushed, so Lua gets no value back from
        /// this send.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SendMsgNoRes(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			Network.DataChnl obj = (Network.DataChnl)ToLua.CheckObject<Network.DataChnl>(L, 1);
			System.UInt32 arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			System.IO.MemoryStream arg1 = (System.IO.MemoryStream)ToLua.CheckObject<System.IO.MemoryStream>(L, 3);
			obj.SendMsgNoRes(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

        /// <summary>
        /// Mirrors SendMsg but takes the payload as a Lua byte buffer instead of a MemoryStream and
        /// has no callback. Its branches are therefore one slot shorter: 3, 4 or 5.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SendMsgFromLua(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 3)
			{
				Network.DataChnl obj = (Network.DataChnl)ToLua.CheckObject<Network.DataChnl>(L, 1);
				System.UInt32 arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
				// CheckByteBuffer reads slot 3 as bytes, and LuaByteBuffer wraps them in the type
				// that the Lua-facing DataChnl overloads take.
				LuaByteBuffer arg1 = new LuaByteBuffer(ToLua.CheckByteBuffer(L, 3));
				System.UInt32 o = obj.SendMsgFromLua(arg0, arg1);
				LuaDLL.lua_pushnumber(L, o);
				return 1;
			}
			else if (count == 4)
			{
				Network.DataChnl obj = (Network.DataChnl)ToLua.CheckObject<Network.DataChnl>(L, 1);
				System.UInt32 arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
				LuaByteBuffer arg1 = new LuaByteBuffer(ToLua.CheckByteBuffer(L, 3));
				System.Int32 arg2 = (int)LuaDLL.luaL_checknumber(L, 4);
				System.UInt32 o = obj.SendMsgFromLua(arg0, arg1, arg2);
				LuaDLL.lua_pushnumber(L, o);
				return 1;
			}
			else if (count == 5)
			{
				Network.DataChnl obj = (Network.DataChnl)ToLua.CheckObject<Network.DataChnl>(L, 1);
				System.UInt32 arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
				LuaByteBuffer arg1 = new LuaByteBuffer(ToLua.CheckByteBuffer(L, 3));
				System.Int32 arg2 = (int)LuaDLL.luaL_checknumber(L, 4);
				System.Single arg3 = (float)LuaDLL.luaL_checknumber(L, 5);
				System.UInt32 o = obj.SendMsgFromLua(arg0, arg1, arg2, arg3);
				LuaDLL.lua_pushnumber(L, o);
				return 1;
			}

			return LuaDLL.luaL_throw(L, "invalid arguments to method: Network.DataChnl.SendMsgFromLua");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

        /// <summary>
        /// Takes exactly three slots and converts the payload the same way as SendMsgFromLua. It
        /// returns nothing.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SendMsgFromLuaNoRes(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			Network.DataChnl obj = (Network.DataChnl)ToLua.CheckObject<Network.DataChnl>(L, 1);
			System.UInt32 arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			LuaByteBuffer arg1 = new LuaByteBuffer(ToLua.CheckByteBuffer(L, 3));
			obj.SendMsgFromLuaNoRes(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

        /// <summary>
        /// Takes two uints before the stream, then the same optional Int32 and float tail as
        /// SendMsg. It branches at 4, 5 and 6 slots and pushes nothing in any branch.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ResendMsg(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 4)
			{
				Network.DataChnl obj = (Network.DataChnl)ToLua.CheckObject<Network.DataChnl>(L, 1);
				System.UInt32 arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
				System.UInt32 arg1 = (uint)LuaDLL.luaL_checknumber(L, 3);
				System.IO.MemoryStream arg2 = (System.IO.MemoryStream)ToLua.CheckObject<System.IO.MemoryStream>(L, 4);
				obj.ResendMsg(arg0, arg1, arg2);
				return 0;
			}
			else if (count == 5)
			{
				Network.DataChnl obj = (Network.DataChnl)ToLua.CheckObject<Network.DataChnl>(L, 1);
				System.UInt32 arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
				System.UInt32 arg1 = (uint)LuaDLL.luaL_checknumber(L, 3);
				System.IO.MemoryStream arg2 = (System.IO.MemoryStream)ToLua.CheckObject<System.IO.MemoryStream>(L, 4);
				System.Int32 arg3 = (int)LuaDLL.luaL_checknumber(L, 5);
				obj.ResendMsg(arg0, arg1, arg2, arg3);
				return 0;
			}
			else if (count == 6)
			{
				Network.DataChnl obj = (Network.DataChnl)ToLua.CheckObject<Network.DataChnl>(L, 1);
				System.UInt32 arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
				System.UInt32 arg1 = (uint)LuaDLL.luaL_checknumber(L, 3);
				System.IO.MemoryStream arg2 = (System.IO.MemoryStream)ToLua.CheckObject<System.IO.MemoryStream>(L, 4);
				System.Int32 arg3 = (int)LuaDLL.luaL_checknumber(L, 5);
				System.Single arg4 = (float)LuaDLL.luaL_checknumber(L, 6);
				obj.ResendMsg(arg0, arg1, arg2, arg3, arg4);
				return 0;
			}

			return LuaDLL.luaL_throw(L, "invalid arguments to method: Network.DataChnl.ResendMsg");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

        /// <summary>
        /// Byte-buffer counterpart of ResendMsg, with the same slot counts and no result.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ResendMsgFromLua(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 4)
			{
				Network.DataChnl obj = (Network.DataChnl)ToLua.CheckObject<Network.DataChnl>(L, 1);
				System.UInt32 arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
				System.UInt32 arg1 = (uint)LuaDLL.luaL_checknumber(L, 3);
				LuaByteBuffer arg2 = new LuaByteBuffer(ToLua.CheckByteBuffer(L, 4));
				obj.ResendMsgFromLua(arg0, arg1, arg2);
				return 0;
			}
			else if (count == 5)
			{
				Network.DataChnl obj = (Network.DataChnl)ToLua.CheckObject<Network.DataChnl>(L, 1);
				System.UInt32 arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
				System.UInt32 arg1 = (uint)LuaDLL.luaL_checknumber(L, 3);
				LuaByteBuffer arg2 = new LuaByteBuffer(ToLua.CheckByteBuffer(L, 4));
				System.Int32 arg3 = (int)LuaDLL.luaL_checknumber(L, 5);
				obj.ResendMsgFromLua(arg0, arg1, arg2, arg3);
				return 0;
			}
			else if (count == 6)
			{
				Network.DataChnl obj = (Network.DataChnl)ToLua.CheckObject<Network.DataChnl>(L, 1);
				System.UInt32 arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
				System.UInt32 arg1 = (uint)LuaDLL.luaL_checknumber(L, 3);
				LuaByteBuffer arg2 = new LuaByteBuffer(ToLua.CheckByteBuffer(L, 4));
				System.Int32 arg3 = (int)LuaDLL.luaL_checknumber(L, 5);
				System.Single arg4 = (float)LuaDLL.luaL_checknumber(L, 6);
				obj.ResendMsgFromLua(arg0, arg1, arg2, arg3, arg4);
				return 0;
			}

			return LuaDLL.luaL_throw(L, "invalid arguments to method: Network.DataChnl.ResendMsgFromLua");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

        /// <summary>
        /// Takes exactly four slots: the channel, two uints and a MemoryStream. Nothing is
        /// returned.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ReplyNotifyNoRes(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 4);
			Network.DataChnl obj = (Network.DataChnl)ToLua.CheckObject<Network.DataChnl>(L, 1);
			System.UInt32 arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			System.UInt32 arg1 = (uint)LuaDLL.luaL_checknumber(L, 3);
			System.IO.MemoryStream arg2 = (System.IO.MemoryStream)ToLua.CheckObject<System.IO.MemoryStream>(L, 4);
			obj.ReplyNotifyNoRes(arg0, arg1, arg2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

        /// <summary>
        /// Same layout as ReplyNotifyNoRes, but the payload comes from a Lua byte buffer.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ReplyNotifyFromLuaNoRes(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 4);
			Network.DataChnl obj = (Network.DataChnl)ToLua.CheckObject<Network.DataChnl>(L, 1);
			System.UInt32 arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			System.UInt32 arg1 = (uint)LuaDLL.luaL_checknumber(L, 3);
			LuaByteBuffer arg2 = new LuaByteBuffer(ToLua.CheckByteBuffer(L, 4));
			obj.ReplyNotifyFromLuaNoRes(arg0, arg1, arg2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

        /// <summary>
        /// Binds a Lua function, converted to CMsgDelegate, to the uint in slot 2. In the Lua call
        /// the number comes first and the function second.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int AddBroadcastEventHander(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			Network.DataChnl obj = (Network.DataChnl)ToLua.CheckObject<Network.DataChnl>(L, 1);
			System.UInt32 arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			Network.CMsgDelegate arg1 = (Network.CMsgDelegate)ToLua.CheckDelegate<Network.CMsgDelegate>(L, 3);
			obj.AddBroadcastEventHander(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

        /// <summary>
        /// Converts its Lua function through CheckDelegate the same way the add wrapper does before
        /// passing it on. Whether a handler is found and removed depends on how DataChnl compares
        /// the two delegates.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RemoveBroadcastEventHander(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			Network.DataChnl obj = (Network.DataChnl)ToLua.CheckObject<Network.DataChnl>(L, 1);
			System.UInt32 arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			Network.CMsgDelegate arg1 = (Network.CMsgDelegate)ToLua.CheckDelegate<Network.CMsgDelegate>(L, 3);
			obj.RemoveBroadcastEventHander(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

        /// <summary>
        /// Takes two slots: the channel and a Lua function converted to DelegateOnChnlClose.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int AddCloseEventHander(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Network.DataChnl obj = (Network.DataChnl)ToLua.CheckObject<Network.DataChnl>(L, 1);
			Network.DelegateOnChnlClose arg0 = (Network.DelegateOnChnlClose)ToLua.CheckDelegate<Network.DelegateOnChnlClose>(L, 2);
			obj.AddCloseEventHander(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RemoveCloseEventHander(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Network.DataChnl obj = (Network.DataChnl)ToLua.CheckObject<Network.DataChnl>(L, 1);
			Network.DelegateOnChnlClose arg0 = (Network.DelegateOnChnlClose)ToLua.CheckDelegate<Network.DelegateOnChnlClose>(L, 2);
			obj.RemoveCloseEventHander(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

        /// <summary>
        /// Same shape as AddCloseEventHander, but the Lua function is converted to
        /// DelegateOnDatachnlConnect.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int AddConnectEventHander(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Network.DataChnl obj = (Network.DataChnl)ToLua.CheckObject<Network.DataChnl>(L, 1);
			Network.DelegateOnDatachnlConnect arg0 = (Network.DelegateOnDatachnlConnect)ToLua.CheckDelegate<Network.DelegateOnDatachnlConnect>(L, 2);
			obj.AddConnectEventHander(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RemoveConnectEventHander(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Network.DataChnl obj = (Network.DataChnl)ToLua.CheckObject<Network.DataChnl>(L, 1);
			Network.DelegateOnDatachnlConnect arg0 = (Network.DelegateOnDatachnlConnect)ToLua.CheckDelegate<Network.DelegateOnDatachnlConnect>(L, 2);
			obj.RemoveConnectEventHander(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

        /// <summary>
        /// Needs only the channel and returns one uint.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetCurSrvSysTime(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Network.DataChnl obj = (Network.DataChnl)ToLua.CheckObject<Network.DataChnl>(L, 1);
			System.UInt32 o = obj.GetCurSrvSysTime();
			// The uint is pushed as a Lua number, exactly as in SendMsg.
			LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetNetState(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Network.DataChnl obj = (Network.DataChnl)ToLua.CheckObject<Network.DataChnl>(L, 1);
			System.Int32 o = obj.GetNetState();
			// Int32 results go out through lua_pushinteger rather than lua_pushnumber, matching
			// the declared return type.
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int EnabledEncrypt(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Network.DataChnl obj = (Network.DataChnl)ToLua.CheckObject<Network.DataChnl>(L, 1);
			// Reads slot 2 with a checked boolean conversion before passing it to EnabledEncrypt.
			System.Boolean arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.EnabledEncrypt(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetSecretKey(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Network.DataChnl obj = (Network.DataChnl)ToLua.CheckObject<Network.DataChnl>(L, 1);
			// Passes the raw byte array straight through. SetSecretKeyFromLua wraps the same bytes
			// in a LuaByteBuffer instead.
			System.Byte[] arg0 = ToLua.CheckByteBuffer(L, 2);
			obj.SetSecretKey(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetCompressSize(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Network.DataChnl obj = (Network.DataChnl)ToLua.CheckObject<Network.DataChnl>(L, 1);
			// A fractional size is truncated by the cast, so 1024.5 becomes 1024.
			System.UInt32 arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.SetCompressSize(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetSecretKeyFromLua(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Network.DataChnl obj = (Network.DataChnl)ToLua.CheckObject<Network.DataChnl>(L, 1);
			LuaByteBuffer arg0 = new LuaByteBuffer(ToLua.CheckByteBuffer(L, 2));
			obj.SetSecretKeyFromLua(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

        /// <summary>
        /// Takes a uint and a byte array read from a Lua buffer. SetLoginReqForLua below differs
        /// only in wrapping those bytes in a LuaByteBuffer.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetLoginReq(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			Network.DataChnl obj = (Network.DataChnl)ToLua.CheckObject<Network.DataChnl>(L, 1);
			System.UInt32 arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			System.Byte[] arg1 = ToLua.CheckByteBuffer(L, 3);
			obj.SetLoginReq(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetLoginReqForLua(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			Network.DataChnl obj = (Network.DataChnl)ToLua.CheckObject<Network.DataChnl>(L, 1);
			System.UInt32 arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			LuaByteBuffer arg1 = new LuaByteBuffer(ToLua.CheckByteBuffer(L, 3));
			obj.SetLoginReqForLua(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetNetAlive(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Network.DataChnl obj = (Network.DataChnl)ToLua.CheckObject<Network.DataChnl>(L, 1);
			// Slot 2 must hold a C# object that CheckObject accepts as INetAlive.
			Network.INetAlive arg0 = (Network.INetAlive)ToLua.CheckObject<Network.INetAlive>(L, 2);
			obj.SetNetAlive(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetNetAlive(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Network.DataChnl obj = (Network.DataChnl)ToLua.CheckObject<Network.DataChnl>(L, 1);
			Network.INetAlive o = obj.GetNetAlive();
			// PushObject hands the INetAlive instance returned by the channel back to Lua.
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

        /// <summary>
        /// Takes no arguments beyond the channel and returns nothing.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetBreakLineState(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Network.DataChnl obj = (Network.DataChnl)ToLua.CheckObject<Network.DataChnl>(L, 1);
			obj.SetBreakLineState();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

        /// <summary>
        /// Pushes ShouldShowFlower's boolean so Lua can branch on it.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ShouldShowFlower(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Network.DataChnl obj = (Network.DataChnl)ToLua.CheckObject<Network.DataChnl>(L, 1);
			System.Boolean o = obj.ShouldShowFlower();
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

        /// <summary>
        /// Only the channel is needed; any output happens inside DataChnl.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int PrintDebugLogInfo(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Network.DataChnl obj = (Network.DataChnl)ToLua.CheckObject<Network.DataChnl>(L, 1);
			obj.PrintDebugLogInfo();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

        /// <summary>
        /// Static member: slot 1 holds a DataChnlType, not a channel, so Lua calls it with a dot,
        /// as in DataChnl.GetOnSocket(t).
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetOnSocket(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Network.DataChnlType arg0 = (Network.DataChnlType)ToLua.CheckObject(L, 1, typeof(Network.DataChnlType));
			LuaFunction o = Network.DataChnl.GetOnSocket(arg0);
			// Pushes the LuaFunction obtained for that type back to Lua as a callable value.
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

        /// <summary>
        /// Also static and keyed by DataChnlType. The returned C# string is pushed with
        /// lua_pushstring.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetStrOnSocketTimeout(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Network.DataChnlType arg0 = (Network.DataChnlType)ToLua.CheckObject(L, 1, typeof(Network.DataChnlType));
			System.String o = Network.DataChnl.GetStrOnSocketTimeout(arg0);
			LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

        /// <summary>
        /// Pushes the boolean from GetCurEChnlState and takes no other argument.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetCurEChnlState(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Network.DataChnl obj = (Network.DataChnl)ToLua.CheckObject<Network.DataChnl>(L, 1);
			System.Boolean o = obj.GetCurEChnlState();
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

        /// <summary>
        /// Pushes the Int32 from GetCurNetDelayTime as a Lua integer.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetCurNetDelayTime(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Network.DataChnl obj = (Network.DataChnl)ToLua.CheckObject<Network.DataChnl>(L, 1);
			System.Int32 o = obj.GetCurNetDelayTime();
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

        /// <summary>
        /// Pushes the Int32 from GetCurPackCacheCount as a Lua integer.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetCurPackCacheCount(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Network.DataChnl obj = (Network.DataChnl)ToLua.CheckObject<Network.DataChnl>(L, 1);
			System.Int32 o = obj.GetCurPackCacheCount();
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

        /// <summary>
        /// Takes the channel and a boolean and returns nothing, like EnabledEncrypt.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetIsSolveProtoLoss(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Network.DataChnl obj = (Network.DataChnl)ToLua.CheckObject<Network.DataChnl>(L, 1);
			System.Boolean arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.SetIsSolveProtoLoss(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

        /// <summary>
        /// Uses ToObject instead of CheckObject, so a nil or wrongly typed self shows up as an
        /// exception from the cast or field read, which the catch handles.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_OnChnlConnect(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Network.DelegateOnDatachnlConnect ret = ((Network.DataChnl)o).OnChnlConnect;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			// Passes the object, which may be null, and a message naming the field, so the
			// resulting error can point at indexing a nil channel.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index OnChnlConnect on a nil value");
		}
	}

        /// <summary>
        /// Same pattern as get_OnChnlConnect, but it reads the close delegate.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_OnChnlClose(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Network.DelegateOnChnlClose ret = ((Network.DataChnl)o).OnChnlClose;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index OnChnlClose on a nil value");
		}
	}

        /// <summary>
        /// Assigning replaces whatever delegate the field held with the Lua function from slot 2,
        /// converted by CheckDelegate.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_OnChnlConnect(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Network.DataChnl obj = (Network.DataChnl)o;
			// Slot 2 is checked with CheckDelegate, while self in slot 1 is only cast, as in the
			// getters.
			Network.DelegateOnDatachnlConnect arg0 = (Network.DelegateOnDatachnlConnect)ToLua.CheckDelegate<Network.DelegateOnDatachnlConnect>(L, 2);
			obj.OnChnlConnect = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index OnChnlConnect on a nil value");
		}
	}

        /// <summary>
        /// Setter for OnChnlClose, with the same replace-on-assign behavior and error message
        /// pattern as set_OnChnlConnect.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_OnChnlClose(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Network.DataChnl obj = (Network.DataChnl)o;
			Network.DelegateOnChnlClose arg0 = (Network.DelegateOnChnlClose)ToLua.CheckDelegate<Network.DelegateOnChnlClose>(L, 2);
			obj.OnChnlClose = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index OnChnlClose on a nil value");
		}
	}
}
