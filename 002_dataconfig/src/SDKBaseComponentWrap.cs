/*
 * Exposes SDKBaseComponent to Lua as a class: a constructor that takes one string, a LoginInfo
 * field, and a long list of instance methods. Each instance-method callback checks that argument 1
 * is an SDKBaseComponent and converts the remaining Lua arguments, which are strings, numbers cast
 * to int, callback delegates, a string array or JsonData. It then calls the C# method, pushes any
 * return value, and returns 1 for a result or 0 otherwise. Lua calls these with colon syntax, so
 * the object sits at stack index 1.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes SDKBaseComponent to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its public members.
/// </summary>
public class SDKBaseComponentWrap
{
	/// <summary>
	/// Every name registered between BeginClass and EndClass lands in the class table. The base
	/// given to BeginClass is object, so no Unity members are inherited on the Lua side. A method
	/// added to SDKBaseComponent needs its own RegFunction line and callback here before Lua can
	/// call it.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(global::SDKBaseComponent), typeof(object), null);
		L.RegFunction("GetXhDeviceID", GetXhDeviceID);
		L.RegFunction("InitCallbackHandler", InitCallbackHandler);
		L.RegFunction("Init", Init);
		L.RegFunction("InitHost", InitHost);
		L.RegFunction("SetHostInfoFromSdkCallback", SetHostInfoFromSdkCallback);
		L.RegFunction("InitHostByLua", InitHostByLua);
		L.RegFunction("InitNotice", InitNotice);
		L.RegFunction("GetNotice", GetNotice);
		L.RegFunction("LoginByLua", LoginByLua);
		L.RegFunction("HandleLoginMsg", HandleLoginMsg);
		L.RegFunction("TokenVerify", TokenVerify);
		L.RegFunction("CheckServerState", CheckServerState);
		L.RegFunction("EnterServer", EnterServer);
		L.RegFunction("StartGame", StartGame);
		L.RegFunction("CreateRole", CreateRole);
		L.RegFunction("RoleUpgrade", RoleUpgrade);
		L.RegFunction("LogoutByLua", LogoutByLua);
		L.RegFunction("SwitchUserByLua", SwitchUserByLua);
		L.RegFunction("Exit", Exit);
		L.RegFunction("HandleExit", HandleExit);
		L.RegFunction("KillGame", KillGame);
		L.RegFunction("ServiceCenter", ServiceCenter);
		L.RegFunction("StartLoadingUI", StartLoadingUI);
		L.RegFunction("GetAccountBindState", GetAccountBindState);
		L.RegFunction("FaceBookFanPage", FaceBookFanPage);
		L.RegFunction("GetWebAccountCode", GetWebAccountCode);
		L.RegFunction("FastLogin", FastLogin);
		L.RegFunction("CorrelationPhone", CorrelationPhone);
		L.RegFunction("OpenRoleCenter", OpenRoleCenter);
		L.RegFunction("AccountBindMethod", AccountBindMethod);
		L.RegFunction("Pay", Pay);
		L.RegFunction("DoStatistics", DoStatistics);
		L.RegFunction("GetPayNotifyEnv", GetPayNotifyEnv);
		L.RegFunction("GoodsData", GoodsData);
		L.RegFunction("GetMonetaryUnitCurrentRegion", GetMonetaryUnitCurrentRegion);
		L.RegFunction("UpLoadBuglyUserId", UpLoadBuglyUserId);
		L.RegFunction("ReplaceOrder", ReplaceOrder);
		L.RegFunction("RealNameAuth", RealNameAuth);
		L.RegFunction("CheckRealName", CheckRealName);
		L.RegFunction("SetRealNameMode", SetRealNameMode);
		L.RegFunction("GetHostUrl", GetHostUrl);
		L.RegFunction("GetPort", GetPort);
		L.RegFunction("GetServerListUrl", GetServerListUrl);
		L.RegFunction("GetResUrl", GetResUrl);
		L.RegFunction("GetServerListJsonCnt", GetServerListJsonCnt);
		L.RegFunction("GetServerAreaID", GetServerAreaID);
		L.RegFunction("GetCheckVersionUpdataUrl", GetCheckVersionUpdataUrl);
		L.RegFunction("GetPlayingDownloadUrl", GetPlayingDownloadUrl);
		L.RegFunction("GetFirstOpenServerTime", GetFirstOpenServerTime);
		L.RegFunction("GetCustomerServiceUrl", GetCustomerServiceUrl);
		L.RegFunction("GetChannelId", GetChannelId);
		L.RegFunction("GetSubChannelId", GetSubChannelId);
		L.RegFunction("GetSdkType", GetSdkType);
		L.RegFunction("GetAppVersionName", GetAppVersionName);
		L.RegFunction("GetDeviceId", GetDeviceId);
		L.RegFunction("GetNotchInfo", GetNotchInfo);
		L.RegFunction("ActivePermissions", ActivePermissions);
		L.RegFunction("CheckPermission", CheckPermission);
		L.RegFunction("RequestPermission", RequestPermission);
		L.RegFunction("JumpToAppSettingsPage", JumpToAppSettingsPage);
		L.RegFunction("DoCopy", DoCopy);
		L.RegFunction("CopyBtnMethod", CopyBtnMethod);
		L.RegFunction("AccountTransfer", AccountTransfer);
		L.RegFunction("HomenetAccount", HomenetAccount);
		L.RegFunction("ScanQR", ScanQR);
		L.RegFunction("QRCancel", QRCancel);
		L.RegFunction("ScanLoginQRCode", ScanLoginQRCode);
		L.RegFunction("GetQRUrl", GetQRUrl);
		L.RegFunction("GetAccountLoginUrl", GetAccountLoginUrl);
		L.RegFunction("GetParseAccessTokenUrl", GetParseAccessTokenUrl);
		L.RegFunction("GetClientTokenUrl", GetClientTokenUrl);
		L.RegFunction("GuideToAppStoreReview", GuideToAppStoreReview);
		L.RegFunction("GetDeviceInfo", GetDeviceInfo);
		L.RegFunction("OnClickUIToSDK", OnClickUIToSDK);
		L.RegFunction("RestartApp", RestartApp);
		L.RegFunction("SavePhoto", SavePhoto);
		L.RegFunction("GetSystemAvailSize", GetSystemAvailSize);
		L.RegFunction("GetSDCardAvailSize", GetSDCardAvailSize);
		L.RegFunction("GameEventInfo", GameEventInfo);
		L.RegFunction("GetDeviceIMEI", GetDeviceIMEI);
		L.RegFunction("SetSendDataTime", SetSendDataTime);
		L.RegFunction("GetSDKBaseJson", GetSDKBaseJson);
		L.RegFunction("OpenSDKDashBoard", OpenSDKDashBoard);
		L.RegFunction("CustomEvent", CustomEvent);
		L.RegFunction("FbFans", FbFans);
		L.RegFunction("Questionnaire", Questionnaire);
		L.RegFunction("NetCheck", NetCheck);
		L.RegFunction("ContainsKey", ContainsKey);
		L.RegFunction("ReportDeviceInfo", ReportDeviceInfo);
		L.RegFunction("GetVietnamSpePcPointUrl", GetVietnamSpePcPointUrl);
		L.RegFunction("GetOs", GetOs);
		L.RegFunction("CallOrderInfo", CallOrderInfo);
		L.RegFunction("ShowLogin", ShowLogin);
		L.RegFunction("GetLoginInfo", GetLoginInfo);
		L.RegFunction("New", _CreateSDKBaseComponent);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// LoginInfo is registered with both a getter and a setter, so Lua can both read and assign
		// sdk.LoginInfo.
		L.RegVar("LoginInfo", get_LoginInfo, set_LoginInfo);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetXhDeviceID(IntPtr L)
	{
		try
		{
			// Only the object is read, so sdk:GetXhDeviceID() passes the one slot expected. An
			// extra argument fails the count check with a Lua error before the method runs.
			ToLua.CheckArgsCount(L, 1);
			global::SDKBaseComponent obj = (global::SDKBaseComponent)ToLua.CheckObject<global::SDKBaseComponent>(L, 1);
			string o = obj.GetXhDeviceID();
			LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (Exception e)
		{
			// Any C# exception from a check or from the call itself is turned into a Lua error
			// here rather than unwinding into native Lua code. Every callback below ends the same
			// way.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int InitCallbackHandler(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::SDKBaseComponent obj = (global::SDKBaseComponent)ToLua.CheckObject<global::SDKBaseComponent>(L, 1);
			// The handler at slot 2 must be an SDKBaseCallbackHandler object already known to Lua.
			// CheckObject raises a Lua error for a value of another type, such as a Lua table.
			global::SDKBaseCallbackHandler arg0 = (global::SDKBaseCallbackHandler)ToLua.CheckObject<global::SDKBaseCallbackHandler>(L, 2);
			obj.InitCallbackHandler(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Init(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::SDKBaseComponent obj = (global::SDKBaseComponent)ToLua.CheckObject<global::SDKBaseComponent>(L, 1);
			// CheckDelegate turns slot 2 into a Callback<bool, string>, so a Lua function can be
			// passed, and C# later invokes it with a bool and a string.
			global::Callback<bool, string> arg0 = (global::Callback<bool, string>)ToLua.CheckDelegate<global::Callback<bool, string>>(L, 2);
			obj.Init(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int InitHost(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::SDKBaseComponent obj = (global::SDKBaseComponent)ToLua.CheckObject<global::SDKBaseComponent>(L, 1);
			// Same callback shape as Init. The wrap hands the delegate to InitHost and keeps
			// nothing itself, so when the delegate runs depends on InitHost alone.
			global::Callback<bool, string> arg0 = (global::Callback<bool, string>)ToLua.CheckDelegate<global::Callback<bool, string>>(L, 2);
			obj.InitHost(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetHostInfoFromSdkCallback(IntPtr L)
	{
		try
		{
			// Six slots counting the object: a string, a number, a string array, a string and a
			// number. Both numbers are cast to int with truncation, so 7.9 arrives as 7.
			ToLua.CheckArgsCount(L, 6);
			global::SDKBaseComponent obj = (global::SDKBaseComponent)ToLua.CheckObject<global::SDKBaseComponent>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
			// CheckStringArray reads slot 4 and raises a Lua error when the value there cannot be
			// read as a string array.
			string[] arg2 = ToLua.CheckStringArray(L, 4);
			string arg3 = ToLua.CheckString(L, 5);
			int arg4 = (int)LuaDLL.luaL_checknumber(L, 6);
			obj.SetHostInfoFromSdkCallback(arg0, arg1, arg2, arg3, arg4);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int InitHostByLua(IntPtr L)
	{
		try
		{
			// One string after the object, passed to InitHostByLua as is. CheckString raises a Lua
			// error when slot 2 holds something it cannot read as a string, such as a table.
			ToLua.CheckArgsCount(L, 2);
			global::SDKBaseComponent obj = (global::SDKBaseComponent)ToLua.CheckObject<global::SDKBaseComponent>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			obj.InitHostByLua(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int InitNotice(IntPtr L)
	{
		try
		{
			// There is no argument beyond the object and nothing is pushed, so the callback
			// returns 0 and sdk:InitNotice() yields no values in Lua.
			ToLua.CheckArgsCount(L, 1);
			global::SDKBaseComponent obj = (global::SDKBaseComponent)ToLua.CheckObject<global::SDKBaseComponent>(L, 1);
			obj.InitNotice();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetNotice(IntPtr L)
	{
		try
		{
			// The string result is pushed and 1 is returned, so local text = sdk:GetNotice()
			// receives it.
			ToLua.CheckArgsCount(L, 1);
			global::SDKBaseComponent obj = (global::SDKBaseComponent)ToLua.CheckObject<global::SDKBaseComponent>(L, 1);
			string o = obj.GetNotice();
			LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int LoginByLua(IntPtr L)
	{
		try
		{
			// The overload is chosen by the slot count, object included: 2 calls
			// LoginByLua(string) and 3 calls LoginByLua(string, bool). So sdk:LoginByLua(s) gives
			// 2, and sdk:LoginByLua(s, true) gives 3.
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				global::SDKBaseComponent obj = (global::SDKBaseComponent)ToLua.CheckObject<global::SDKBaseComponent>(L, 1);
				string arg0 = ToLua.CheckString(L, 2);
				obj.LoginByLua(arg0);
				return 0;
			}
			else if (count == 3)
			{
				global::SDKBaseComponent obj = (global::SDKBaseComponent)ToLua.CheckObject<global::SDKBaseComponent>(L, 1);
				string arg0 = ToLua.CheckString(L, 2);
				// Slot 3 goes through luaL_checkboolean, so the flag must be a Lua boolean; a
				// number such as 1 does not stand in for true.
				bool arg1 = LuaDLL.luaL_checkboolean(L, 3);
				obj.LoginByLua(arg0, arg1);
				return 0;
			}
			else
			{
				// Any other count, such as 1 when only the object is passed, or 4, raises a Lua
				// error naming SDKBaseComponent.LoginByLua.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: SDKBaseComponent.LoginByLua");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int HandleLoginMsg(IntPtr L)
	{
		try
		{
			// The object plus one string message, forwarded unchanged to HandleLoginMsg; nothing
			// comes back to Lua.
			ToLua.CheckArgsCount(L, 2);
			global::SDKBaseComponent obj = (global::SDKBaseComponent)ToLua.CheckObject<global::SDKBaseComponent>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			obj.HandleLoginMsg(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int TokenVerify(IntPtr L)
	{
		try
		{
			// sdk:TokenVerify(s) fills slots 1 and 2. sdk:TokenVerify() has a count of 1 and stops
			// at the count check before TokenVerify runs.
			ToLua.CheckArgsCount(L, 2);
			global::SDKBaseComponent obj = (global::SDKBaseComponent)ToLua.CheckObject<global::SDKBaseComponent>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			obj.TokenVerify(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CheckServerState(IntPtr L)
	{
		try
		{
			// Slot 2 is a Lua number cast to int, so 3.9 queries state 3. The string answer is
			// pushed as the single result.
			ToLua.CheckArgsCount(L, 2);
			global::SDKBaseComponent obj = (global::SDKBaseComponent)ToLua.CheckObject<global::SDKBaseComponent>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			string o = obj.CheckServerState(arg0);
			LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int EnterServer(IntPtr L)
	{
		try
		{
			// Exactly two slots. A second string, as in sdk:EnterServer(a, b), makes the count 3
			// and raises a Lua error instead of being ignored.
			ToLua.CheckArgsCount(L, 2);
			global::SDKBaseComponent obj = (global::SDKBaseComponent)ToLua.CheckObject<global::SDKBaseComponent>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			obj.EnterServer(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int StartGame(IntPtr L)
	{
		try
		{
			// The string at slot 2 is the only data StartGame receives from Lua. No value is
			// returned, so the callback returns 0.
			ToLua.CheckArgsCount(L, 2);
			global::SDKBaseComponent obj = (global::SDKBaseComponent)ToLua.CheckObject<global::SDKBaseComponent>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			obj.StartGame(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CreateRole(IntPtr L)
	{
		try
		{
			// Same object-plus-string shape as StartGame. A Lua table has to be turned into a
			// string before the call, because CheckString does not accept tables.
			ToLua.CheckArgsCount(L, 2);
			global::SDKBaseComponent obj = (global::SDKBaseComponent)ToLua.CheckObject<global::SDKBaseComponent>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			obj.CreateRole(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RoleUpgrade(IntPtr L)
	{
		try
		{
			// Exactly two slots. The string is read before RoleUpgrade is called, so a bad
			// argument raises a Lua error without the method running.
			ToLua.CheckArgsCount(L, 2);
			global::SDKBaseComponent obj = (global::SDKBaseComponent)ToLua.CheckObject<global::SDKBaseComponent>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			obj.RoleUpgrade(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int LogoutByLua(IntPtr L)
	{
		try
		{
			// LogoutByLua takes one string. The two-slot count is checked first, so
			// sdk:LogoutByLua() without the string never reaches the C# method.
			ToLua.CheckArgsCount(L, 2);
			global::SDKBaseComponent obj = (global::SDKBaseComponent)ToLua.CheckObject<global::SDKBaseComponent>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			obj.LogoutByLua(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SwitchUserByLua(IntPtr L)
	{
		try
		{
			// Object at slot 1 and string at slot 2, passed on as is; the call yields no Lua
			// values.
			ToLua.CheckArgsCount(L, 2);
			global::SDKBaseComponent obj = (global::SDKBaseComponent)ToLua.CheckObject<global::SDKBaseComponent>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			obj.SwitchUserByLua(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Exit(IntPtr L)
	{
		try
		{
			// CheckDelegate turns slot 2 into a Callback<bool>, so a Lua function(ok) can be given
			// and is called back with one bool.
			ToLua.CheckArgsCount(L, 2);
			global::SDKBaseComponent obj = (global::SDKBaseComponent)ToLua.CheckObject<global::SDKBaseComponent>(L, 1);
			global::Callback<bool> arg0 = (global::Callback<bool>)ToLua.CheckDelegate<global::Callback<bool>>(L, 2);
			obj.Exit(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int HandleExit(IntPtr L)
	{
		try
		{
			// One string forwarded to HandleExit. Unlike Exit, no delegate is involved, and
			// nothing is pushed back.
			ToLua.CheckArgsCount(L, 2);
			global::SDKBaseComponent obj = (global::SDKBaseComponent)ToLua.CheckObject<global::SDKBaseComponent>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			obj.HandleExit(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int KillGame(IntPtr L)
	{
		try
		{
			// Takes only the object, so sdk:KillGame() is the one accepted form; adding any
			// argument makes the count check fail.
			ToLua.CheckArgsCount(L, 1);
			global::SDKBaseComponent obj = (global::SDKBaseComponent)ToLua.CheckObject<global::SDKBaseComponent>(L, 1);
			obj.KillGame();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ServiceCenter(IntPtr L)
	{
		try
		{
			// The string at slot 2 goes to ServiceCenter unchanged, and the callback returns 0
			// results.
			ToLua.CheckArgsCount(L, 2);
			global::SDKBaseComponent obj = (global::SDKBaseComponent)ToLua.CheckObject<global::SDKBaseComponent>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			obj.ServiceCenter(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int StartLoadingUI(IntPtr L)
	{
		try
		{
			// No arguments besides the object and no result, so from Lua StartLoadingUI is a plain
			// call.
			ToLua.CheckArgsCount(L, 1);
			global::SDKBaseComponent obj = (global::SDKBaseComponent)ToLua.CheckObject<global::SDKBaseComponent>(L, 1);
			obj.StartLoadingUI();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetAccountBindState(IntPtr L)
	{
		try
		{
			// The bind state comes back as a string and is pushed as the one result, so the Lua
			// caller gets a Lua string.
			ToLua.CheckArgsCount(L, 1);
			global::SDKBaseComponent obj = (global::SDKBaseComponent)ToLua.CheckObject<global::SDKBaseComponent>(L, 1);
			string o = obj.GetAccountBindState();
			LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int FaceBookFanPage(IntPtr L)
	{
		try
		{
			// Object only and no result: the callback returns 0, so local r =
			// sdk:FaceBookFanPage() leaves r nil.
			ToLua.CheckArgsCount(L, 1);
			global::SDKBaseComponent obj = (global::SDKBaseComponent)ToLua.CheckObject<global::SDKBaseComponent>(L, 1);
			obj.FaceBookFanPage();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetWebAccountCode(IntPtr L)
	{
		try
		{
			// Nothing is pushed after GetWebAccountCode runs, so Lua gets no return value from
			// this call.
			ToLua.CheckArgsCount(L, 1);
			global::SDKBaseComponent obj = (global::SDKBaseComponent)ToLua.CheckObject<global::SDKBaseComponent>(L, 1);
			obj.GetWebAccountCode();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int FastLogin(IntPtr L)
	{
		try
		{
			// One slot, the object, and no result; extra arguments fail the count check before
			// FastLogin runs.
			ToLua.CheckArgsCount(L, 1);
			global::SDKBaseComponent obj = (global::SDKBaseComponent)ToLua.CheckObject<global::SDKBaseComponent>(L, 1);
			obj.FastLogin();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CorrelationPhone(IntPtr L)
	{
		try
		{
			// Same object-only, no-result form as FastLogin; CorrelationPhone is called with no
			// arguments.
			ToLua.CheckArgsCount(L, 1);
			global::SDKBaseComponent obj = (global::SDKBaseComponent)ToLua.CheckObject<global::SDKBaseComponent>(L, 1);
			obj.CorrelationPhone();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OpenRoleCenter(IntPtr L)
	{
		try
		{
			// Object only. OpenRoleCenter gets no data from Lua and returns none to it.
			ToLua.CheckArgsCount(L, 1);
			global::SDKBaseComponent obj = (global::SDKBaseComponent)ToLua.CheckObject<global::SDKBaseComponent>(L, 1);
			obj.OpenRoleCenter();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AccountBindMethod(IntPtr L)
	{
		try
		{
			// Object only. The wrap neither reads nor pushes anything beyond the call to
			// AccountBindMethod.
			ToLua.CheckArgsCount(L, 1);
			global::SDKBaseComponent obj = (global::SDKBaseComponent)ToLua.CheckObject<global::SDKBaseComponent>(L, 1);
			obj.AccountBindMethod();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Pay(IntPtr L)
	{
		try
		{
			// Three slots: the object and two strings, passed to Pay in the order given, so
			// sdk:Pay(a, b) calls Pay(a, b). No value is returned to Lua.
			ToLua.CheckArgsCount(L, 3);
			global::SDKBaseComponent obj = (global::SDKBaseComponent)ToLua.CheckObject<global::SDKBaseComponent>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			string arg1 = ToLua.CheckString(L, 3);
			obj.Pay(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int DoStatistics(IntPtr L)
	{
		try
		{
			// The object plus two strings in order. A call with one string has a count of 2 and
			// raises a Lua error before DoStatistics runs.
			ToLua.CheckArgsCount(L, 3);
			global::SDKBaseComponent obj = (global::SDKBaseComponent)ToLua.CheckObject<global::SDKBaseComponent>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			string arg1 = ToLua.CheckString(L, 3);
			obj.DoStatistics(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetPayNotifyEnv(IntPtr L)
	{
		try
		{
			// Takes only the object and pushes the string that GetPayNotifyEnv returns as the
			// single Lua result.
			ToLua.CheckArgsCount(L, 1);
			global::SDKBaseComponent obj = (global::SDKBaseComponent)ToLua.CheckObject<global::SDKBaseComponent>(L, 1);
			string o = obj.GetPayNotifyEnv();
			LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GoodsData(IntPtr L)
	{
		try
		{
			// The string at slot 2 is passed to GoodsData as is; Lua gets nothing back from this
			// callback.
			ToLua.CheckArgsCount(L, 2);
			global::SDKBaseComponent obj = (global::SDKBaseComponent)ToLua.CheckObject<global::SDKBaseComponent>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			obj.GoodsData(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetMonetaryUnitCurrentRegion(IntPtr L)
	{
		try
		{
			// The two strings after the object are passed in order. The callback pushes nothing
			// and returns 0.
			ToLua.CheckArgsCount(L, 3);
			global::SDKBaseComponent obj = (global::SDKBaseComponent)ToLua.CheckObject<global::SDKBaseComponent>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			string arg1 = ToLua.CheckString(L, 3);
			obj.GetMonetaryUnitCurrentRegion(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UpLoadBuglyUserId(IntPtr L)
	{
		try
		{
			// One string forwarded to UpLoadBuglyUserId. As with the other single-string calls,
			// the count must be exactly 2.
			ToLua.CheckArgsCount(L, 2);
			global::SDKBaseComponent obj = (global::SDKBaseComponent)ToLua.CheckObject<global::SDKBaseComponent>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			obj.UpLoadBuglyUserId(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ReplaceOrder(IntPtr L)
	{
		try
		{
			// Object only and no result; ReplaceOrder is called with no arguments from Lua.
			ToLua.CheckArgsCount(L, 1);
			global::SDKBaseComponent obj = (global::SDKBaseComponent)ToLua.CheckObject<global::SDKBaseComponent>(L, 1);
			obj.ReplaceOrder();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RealNameAuth(IntPtr L)
	{
		try
		{
			// The string at slot 2 goes to RealNameAuth unchanged; no result is pushed.
			ToLua.CheckArgsCount(L, 2);
			global::SDKBaseComponent obj = (global::SDKBaseComponent)ToLua.CheckObject<global::SDKBaseComponent>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			obj.RealNameAuth(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CheckRealName(IntPtr L)
	{
		try
		{
			// The object plus one string, with no value pushed, so Lua receives nothing from this
			// call.
			ToLua.CheckArgsCount(L, 2);
			global::SDKBaseComponent obj = (global::SDKBaseComponent)ToLua.CheckObject<global::SDKBaseComponent>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			obj.CheckRealName(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetRealNameMode(IntPtr L)
	{
		try
		{
			// Slot 2 is a number cast to int, which truncates toward zero, so 2.5 sets mode 2 and
			// -1.5 sets -1.
			ToLua.CheckArgsCount(L, 2);
			global::SDKBaseComponent obj = (global::SDKBaseComponent)ToLua.CheckObject<global::SDKBaseComponent>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.SetRealNameMode(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetHostUrl(IntPtr L)
	{
		try
		{
			// Pushes the string from GetHostUrl as the one result, which Lua reads as local host =
			// sdk:GetHostUrl().
			ToLua.CheckArgsCount(L, 1);
			global::SDKBaseComponent obj = (global::SDKBaseComponent)ToLua.CheckObject<global::SDKBaseComponent>(L, 1);
			string o = obj.GetHostUrl();
			LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetPort(IntPtr L)
	{
		try
		{
			// The int port is pushed with lua_pushinteger, so Lua gets an integer value, not a
			// string.
			ToLua.CheckArgsCount(L, 1);
			global::SDKBaseComponent obj = (global::SDKBaseComponent)ToLua.CheckObject<global::SDKBaseComponent>(L, 1);
			int o = obj.GetPort();
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetServerListUrl(IntPtr L)
	{
		try
		{
			// Object only. The string from GetServerListUrl is pushed and 1 is returned.
			ToLua.CheckArgsCount(L, 1);
			global::SDKBaseComponent obj = (global::SDKBaseComponent)ToLua.CheckObject<global::SDKBaseComponent>(L, 1);
			string o = obj.GetServerListUrl();
			LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetResUrl(IntPtr L)
	{
		try
		{
			// Returns one Lua string, the value of GetResUrl; no argument beyond the object is
			// accepted.
			ToLua.CheckArgsCount(L, 1);
			global::SDKBaseComponent obj = (global::SDKBaseComponent)ToLua.CheckObject<global::SDKBaseComponent>(L, 1);
			string o = obj.GetResUrl();
			LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetServerListJsonCnt(IntPtr L)
	{
		try
		{
			// Takes only the object and pushes the string that GetServerListJsonCnt returns as the
			// single result.
			ToLua.CheckArgsCount(L, 1);
			global::SDKBaseComponent obj = (global::SDKBaseComponent)ToLua.CheckObject<global::SDKBaseComponent>(L, 1);
			string o = obj.GetServerListJsonCnt();
			LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetServerAreaID(IntPtr L)
	{
		try
		{
			// The int area ID is pushed as a Lua integer and counted as one result.
			ToLua.CheckArgsCount(L, 1);
			global::SDKBaseComponent obj = (global::SDKBaseComponent)ToLua.CheckObject<global::SDKBaseComponent>(L, 1);
			int o = obj.GetServerAreaID();
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetCheckVersionUpdataUrl(IntPtr L)
	{
		try
		{
			// Object only. The string from GetCheckVersionUpdataUrl is the single value Lua
			// receives.
			ToLua.CheckArgsCount(L, 1);
			global::SDKBaseComponent obj = (global::SDKBaseComponent)ToLua.CheckObject<global::SDKBaseComponent>(L, 1);
			string o = obj.GetCheckVersionUpdataUrl();
			LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetPlayingDownloadUrl(IntPtr L)
	{
		try
		{
			// Pushes the string from GetPlayingDownloadUrl; extra arguments fail the one-slot
			// count check.
			ToLua.CheckArgsCount(L, 1);
			global::SDKBaseComponent obj = (global::SDKBaseComponent)ToLua.CheckObject<global::SDKBaseComponent>(L, 1);
			string o = obj.GetPlayingDownloadUrl();
			LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetFirstOpenServerTime(IntPtr L)
	{
		try
		{
			// The first open time reaches Lua as a string, not a number, because
			// GetFirstOpenServerTime returns a string and lua_pushstring is used.
			ToLua.CheckArgsCount(L, 1);
			global::SDKBaseComponent obj = (global::SDKBaseComponent)ToLua.CheckObject<global::SDKBaseComponent>(L, 1);
			string o = obj.GetFirstOpenServerTime();
			LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetCustomerServiceUrl(IntPtr L)
	{
		try
		{
			// Object only. The string from GetCustomerServiceUrl is pushed as the one result.
			ToLua.CheckArgsCount(L, 1);
			global::SDKBaseComponent obj = (global::SDKBaseComponent)ToLua.CheckObject<global::SDKBaseComponent>(L, 1);
			string o = obj.GetCustomerServiceUrl();
			LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetChannelId(IntPtr L)
	{
		try
		{
			// The channel ID is a string on both sides. In Lua, comparing it with == against a
			// number is false unless one side is converted first.
			ToLua.CheckArgsCount(L, 1);
			global::SDKBaseComponent obj = (global::SDKBaseComponent)ToLua.CheckObject<global::SDKBaseComponent>(L, 1);
			string o = obj.GetChannelId();
			LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetSubChannelId(IntPtr L)
	{
		try
		{
			// As with GetChannelId, the sub-channel ID comes back to Lua as a string.
			ToLua.CheckArgsCount(L, 1);
			global::SDKBaseComponent obj = (global::SDKBaseComponent)ToLua.CheckObject<global::SDKBaseComponent>(L, 1);
			string o = obj.GetSubChannelId();
			LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetSdkType(IntPtr L)
	{
		try
		{
			// Unlike the channel IDs, the SDK type is an int and is pushed as a Lua integer.
			ToLua.CheckArgsCount(L, 1);
			global::SDKBaseComponent obj = (global::SDKBaseComponent)ToLua.CheckObject<global::SDKBaseComponent>(L, 1);
			int o = obj.GetSdkType();
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetAppVersionName(IntPtr L)
	{
		try
		{
			// Object only. The version name from GetAppVersionName is pushed as a Lua string and
			// counted as one result.
			ToLua.CheckArgsCount(L, 1);
			global::SDKBaseComponent obj = (global::SDKBaseComponent)ToLua.CheckObject<global::SDKBaseComponent>(L, 1);
			string o = obj.GetAppVersionName();
			LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetDeviceId(IntPtr L)
	{
		try
		{
			// Object only; the device ID string is the one value returned to Lua.
			ToLua.CheckArgsCount(L, 1);
			global::SDKBaseComponent obj = (global::SDKBaseComponent)ToLua.CheckObject<global::SDKBaseComponent>(L, 1);
			string o = obj.GetDeviceId();
			LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetNotchInfo(IntPtr L)
	{
		try
		{
			// The string from GetNotchInfo is pushed as it is, so any structure inside it is left
			// for the Lua caller to read.
			ToLua.CheckArgsCount(L, 1);
			global::SDKBaseComponent obj = (global::SDKBaseComponent)ToLua.CheckObject<global::SDKBaseComponent>(L, 1);
			string o = obj.GetNotchInfo();
			LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ActivePermissions(IntPtr L)
	{
		try
		{
			// The object plus two strings, passed in order to ActivePermissions; no result is
			// pushed.
			ToLua.CheckArgsCount(L, 3);
			global::SDKBaseComponent obj = (global::SDKBaseComponent)ToLua.CheckObject<global::SDKBaseComponent>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			string arg1 = ToLua.CheckString(L, 3);
			obj.ActivePermissions(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CheckPermission(IntPtr L)
	{
		try
		{
			// Same three-slot shape as ActivePermissions. Nothing is pushed, so
			// sdk:CheckPermission(a, b) yields no value in Lua.
			ToLua.CheckArgsCount(L, 3);
			global::SDKBaseComponent obj = (global::SDKBaseComponent)ToLua.CheckObject<global::SDKBaseComponent>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			string arg1 = ToLua.CheckString(L, 3);
			obj.CheckPermission(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RequestPermission(IntPtr L)
	{
		try
		{
			// The object plus two strings in order. A call with only one string has a count of 2
			// and raises a Lua error.
			ToLua.CheckArgsCount(L, 3);
			global::SDKBaseComponent obj = (global::SDKBaseComponent)ToLua.CheckObject<global::SDKBaseComponent>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			string arg1 = ToLua.CheckString(L, 3);
			obj.RequestPermission(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int JumpToAppSettingsPage(IntPtr L)
	{
		try
		{
			// Object only and no result; JumpToAppSettingsPage receives nothing from Lua.
			ToLua.CheckArgsCount(L, 1);
			global::SDKBaseComponent obj = (global::SDKBaseComponent)ToLua.CheckObject<global::SDKBaseComponent>(L, 1);
			obj.JumpToAppSettingsPage();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int DoCopy(IntPtr L)
	{
		try
		{
			// The string at slot 2 is handed to DoCopy unchanged, and nothing is returned.
			ToLua.CheckArgsCount(L, 2);
			global::SDKBaseComponent obj = (global::SDKBaseComponent)ToLua.CheckObject<global::SDKBaseComponent>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			obj.DoCopy(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CopyBtnMethod(IntPtr L)
	{
		try
		{
			// Same object-plus-string shape as DoCopy, forwarded to CopyBtnMethod.
			ToLua.CheckArgsCount(L, 2);
			global::SDKBaseComponent obj = (global::SDKBaseComponent)ToLua.CheckObject<global::SDKBaseComponent>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			obj.CopyBtnMethod(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AccountTransfer(IntPtr L)
	{
		try
		{
			// One string after the object goes to AccountTransfer; the count must be exactly 2.
			ToLua.CheckArgsCount(L, 2);
			global::SDKBaseComponent obj = (global::SDKBaseComponent)ToLua.CheckObject<global::SDKBaseComponent>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			obj.AccountTransfer(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int HomenetAccount(IntPtr L)
	{
		try
		{
			// The object plus one string for HomenetAccount. The callback returns 0, so Lua gets
			// no value back.
			ToLua.CheckArgsCount(L, 2);
			global::SDKBaseComponent obj = (global::SDKBaseComponent)ToLua.CheckObject<global::SDKBaseComponent>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			obj.HomenetAccount(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ScanQR(IntPtr L)
	{
		try
		{
			// Object only. ScanQR is called with no arguments, and no value is returned to Lua.
			ToLua.CheckArgsCount(L, 1);
			global::SDKBaseComponent obj = (global::SDKBaseComponent)ToLua.CheckObject<global::SDKBaseComponent>(L, 1);
			obj.ScanQR();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int QRCancel(IntPtr L)
	{
		try
		{
			// Object only and no result, the same form as ScanQR.
			ToLua.CheckArgsCount(L, 1);
			global::SDKBaseComponent obj = (global::SDKBaseComponent)ToLua.CheckObject<global::SDKBaseComponent>(L, 1);
			obj.QRCancel();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ScanLoginQRCode(IntPtr L)
	{
		try
		{
			// Object only. ScanLoginQRCode is called with no arguments and nothing is pushed.
			ToLua.CheckArgsCount(L, 1);
			global::SDKBaseComponent obj = (global::SDKBaseComponent)ToLua.CheckObject<global::SDKBaseComponent>(L, 1);
			obj.ScanLoginQRCode();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetQRUrl(IntPtr L)
	{
		try
		{
			// Pushes the string from GetQRUrl as the single Lua result.
			ToLua.CheckArgsCount(L, 1);
			global::SDKBaseComponent obj = (global::SDKBaseComponent)ToLua.CheckObject<global::SDKBaseComponent>(L, 1);
			string o = obj.GetQRUrl();
			LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetAccountLoginUrl(IntPtr L)
	{
		try
		{
			// Object only. The string from GetAccountLoginUrl is returned to Lua as one value.
			ToLua.CheckArgsCount(L, 1);
			global::SDKBaseComponent obj = (global::SDKBaseComponent)ToLua.CheckObject<global::SDKBaseComponent>(L, 1);
			string o = obj.GetAccountLoginUrl();
			LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetParseAccessTokenUrl(IntPtr L)
	{
		try
		{
			// One string result from GetParseAccessTokenUrl; any argument after the object fails
			// the count check.
			ToLua.CheckArgsCount(L, 1);
			global::SDKBaseComponent obj = (global::SDKBaseComponent)ToLua.CheckObject<global::SDKBaseComponent>(L, 1);
			string o = obj.GetParseAccessTokenUrl();
			LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetClientTokenUrl(IntPtr L)
	{
		try
		{
			// Object only. The string from GetClientTokenUrl is the one value pushed.
			ToLua.CheckArgsCount(L, 1);
			global::SDKBaseComponent obj = (global::SDKBaseComponent)ToLua.CheckObject<global::SDKBaseComponent>(L, 1);
			string o = obj.GetClientTokenUrl();
			LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GuideToAppStoreReview(IntPtr L)
	{
		try
		{
			// Object only and no result; GuideToAppStoreReview is called with nothing from Lua.
			ToLua.CheckArgsCount(L, 1);
			global::SDKBaseComponent obj = (global::SDKBaseComponent)ToLua.CheckObject<global::SDKBaseComponent>(L, 1);
			obj.GuideToAppStoreReview();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetDeviceInfo(IntPtr L)
	{
		try
		{
			// The device info string is pushed as it is, as the single result.
			ToLua.CheckArgsCount(L, 1);
			global::SDKBaseComponent obj = (global::SDKBaseComponent)ToLua.CheckObject<global::SDKBaseComponent>(L, 1);
			string o = obj.GetDeviceInfo();
			LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnClickUIToSDK(IntPtr L)
	{
		try
		{
			// The string at slot 2 goes to OnClickUIToSDK unchanged, and Lua gets no value back.
			ToLua.CheckArgsCount(L, 2);
			global::SDKBaseComponent obj = (global::SDKBaseComponent)ToLua.CheckObject<global::SDKBaseComponent>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			obj.OnClickUIToSDK(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RestartApp(IntPtr L)
	{
		try
		{
			// Object only. RestartApp is called with no arguments, and the callback returns 0.
			ToLua.CheckArgsCount(L, 1);
			global::SDKBaseComponent obj = (global::SDKBaseComponent)ToLua.CheckObject<global::SDKBaseComponent>(L, 1);
			obj.RestartApp();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SavePhoto(IntPtr L)
	{
		try
		{
			// One string for SavePhoto at slot 2. A call without it fails the count check before
			// SavePhoto runs.
			ToLua.CheckArgsCount(L, 2);
			global::SDKBaseComponent obj = (global::SDKBaseComponent)ToLua.CheckObject<global::SDKBaseComponent>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			obj.SavePhoto(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetSystemAvailSize(IntPtr L)
	{
		try
		{
			// The long result is pushed whole by tolua_pushint64, not cast to int. So a size such
			// as 5000000000, past int's limit of 2147483647, is not cut.
			ToLua.CheckArgsCount(L, 1);
			global::SDKBaseComponent obj = (global::SDKBaseComponent)ToLua.CheckObject<global::SDKBaseComponent>(L, 1);
			long o = obj.GetSystemAvailSize();
			LuaDLL.tolua_pushint64(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetSDCardAvailSize(IntPtr L)
	{
		try
		{
			// Same long handling as GetSystemAvailSize: the value is pushed through
			// tolua_pushint64, so large values keep their size.
			ToLua.CheckArgsCount(L, 1);
			global::SDKBaseComponent obj = (global::SDKBaseComponent)ToLua.CheckObject<global::SDKBaseComponent>(L, 1);
			long o = obj.GetSDCardAvailSize();
			LuaDLL.tolua_pushint64(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GameEventInfo(IntPtr L)
	{
		try
		{
			// The object plus one string forwarded to GameEventInfo; nothing is pushed.
			ToLua.CheckArgsCount(L, 2);
			global::SDKBaseComponent obj = (global::SDKBaseComponent)ToLua.CheckObject<global::SDKBaseComponent>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			obj.GameEventInfo(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetDeviceIMEI(IntPtr L)
	{
		try
		{
			// Object only. The string from GetDeviceIMEI is pushed as the one result.
			ToLua.CheckArgsCount(L, 1);
			global::SDKBaseComponent obj = (global::SDKBaseComponent)ToLua.CheckObject<global::SDKBaseComponent>(L, 1);
			string o = obj.GetDeviceIMEI();
			LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetSendDataTime(IntPtr L)
	{
		try
		{
			// Slot 2 is a Lua number cast to int with truncation, so 30.7 passes 30 to
			// SetSendDataTime.
			ToLua.CheckArgsCount(L, 2);
			global::SDKBaseComponent obj = (global::SDKBaseComponent)ToLua.CheckObject<global::SDKBaseComponent>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.SetSendDataTime(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetSDKBaseJson(IntPtr L)
	{
		try
		{
			// Pushes the string from GetSDKBaseJson as it is; turning it into a Lua table is left
			// to the caller.
			ToLua.CheckArgsCount(L, 1);
			global::SDKBaseComponent obj = (global::SDKBaseComponent)ToLua.CheckObject<global::SDKBaseComponent>(L, 1);
			string o = obj.GetSDKBaseJson();
			LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OpenSDKDashBoard(IntPtr L)
	{
		try
		{
			// Object only and no result; OpenSDKDashBoard takes nothing from Lua.
			ToLua.CheckArgsCount(L, 1);
			global::SDKBaseComponent obj = (global::SDKBaseComponent)ToLua.CheckObject<global::SDKBaseComponent>(L, 1);
			obj.OpenSDKDashBoard();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CustomEvent(IntPtr L)
	{
		try
		{
			// One string at slot 2 is passed to CustomEvent, and nothing comes back to Lua.
			ToLua.CheckArgsCount(L, 2);
			global::SDKBaseComponent obj = (global::SDKBaseComponent)ToLua.CheckObject<global::SDKBaseComponent>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			obj.CustomEvent(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int FbFans(IntPtr L)
	{
		try
		{
			// Object only and no result, the same form as FaceBookFanPage.
			ToLua.CheckArgsCount(L, 1);
			global::SDKBaseComponent obj = (global::SDKBaseComponent)ToLua.CheckObject<global::SDKBaseComponent>(L, 1);
			obj.FbFans();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Questionnaire(IntPtr L)
	{
		try
		{
			// Object only. Questionnaire is called with no arguments and returns nothing to Lua.
			ToLua.CheckArgsCount(L, 1);
			global::SDKBaseComponent obj = (global::SDKBaseComponent)ToLua.CheckObject<global::SDKBaseComponent>(L, 1);
			obj.Questionnaire();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int NetCheck(IntPtr L)
	{
		try
		{
			// Object only and no result; NetCheck gets no input from Lua.
			ToLua.CheckArgsCount(L, 1);
			global::SDKBaseComponent obj = (global::SDKBaseComponent)ToLua.CheckObject<global::SDKBaseComponent>(L, 1);
			obj.NetCheck();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ContainsKey(IntPtr L)
	{
		try
		{
			// Slot 2 must be a LitJson.JsonData object known to Lua, so a Lua table is refused.
			// Slot 3 is the key string, and the bool answer is pushed as a Lua boolean.
			ToLua.CheckArgsCount(L, 3);
			global::SDKBaseComponent obj = (global::SDKBaseComponent)ToLua.CheckObject<global::SDKBaseComponent>(L, 1);
			global::LitJson.JsonData arg0 = (global::LitJson.JsonData)ToLua.CheckObject<global::LitJson.JsonData>(L, 2);
			string arg1 = ToLua.CheckString(L, 3);
			bool o = obj.ContainsKey(arg0, arg1);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ReportDeviceInfo(IntPtr L)
	{
		try
		{
			// The object plus one string for ReportDeviceInfo; no value is pushed.
			ToLua.CheckArgsCount(L, 2);
			global::SDKBaseComponent obj = (global::SDKBaseComponent)ToLua.CheckObject<global::SDKBaseComponent>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			obj.ReportDeviceInfo(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetVietnamSpePcPointUrl(IntPtr L)
	{
		try
		{
			// Object only. The string from GetVietnamSpePcPointUrl is the single result.
			ToLua.CheckArgsCount(L, 1);
			global::SDKBaseComponent obj = (global::SDKBaseComponent)ToLua.CheckObject<global::SDKBaseComponent>(L, 1);
			string o = obj.GetVietnamSpePcPointUrl();
			LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetOs(IntPtr L)
	{
		try
		{
			// The value from GetOs reaches Lua as a string.
			ToLua.CheckArgsCount(L, 1);
			global::SDKBaseComponent obj = (global::SDKBaseComponent)ToLua.CheckObject<global::SDKBaseComponent>(L, 1);
			string o = obj.GetOs();
			LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CallOrderInfo(IntPtr L)
	{
		try
		{
			// One string after the object goes to CallOrderInfo, and the callback returns 0.
			ToLua.CheckArgsCount(L, 2);
			global::SDKBaseComponent obj = (global::SDKBaseComponent)ToLua.CheckObject<global::SDKBaseComponent>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			obj.CallOrderInfo(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ShowLogin(IntPtr L)
	{
		try
		{
			// The object plus two strings, passed to ShowLogin in order. A call with one string
			// has a count of 2 and fails the check.
			ToLua.CheckArgsCount(L, 3);
			global::SDKBaseComponent obj = (global::SDKBaseComponent)ToLua.CheckObject<global::SDKBaseComponent>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			string arg1 = ToLua.CheckString(L, 3);
			obj.ShowLogin(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetLoginInfo(IntPtr L)
	{
		try
		{
			// Pushes the string from the GetLoginInfo method. The LoginInfo field is read
			// separately, through get_LoginInfo below.
			ToLua.CheckArgsCount(L, 1);
			global::SDKBaseComponent obj = (global::SDKBaseComponent)ToLua.CheckObject<global::SDKBaseComponent>(L, 1);
			string o = obj.GetLoginInfo();
			LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateSDKBaseComponent(IntPtr L)
	{
		try
		{
			// New is called with a dot, as SDKBaseComponent.New(s), so there is no self slot and
			// the one string sits at index 1. Zero arguments, or two, raise the "invalid
			// arguments" Lua error.
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				string arg0 = ToLua.CheckString(L, 1);
				global::SDKBaseComponent obj = new global::SDKBaseComponent(arg0);
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: SDKBaseComponent.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_LoginInfo(IntPtr L)
	{
		object o = null;

		try
		{
			// Field reads such as sdk.LoginInfo arrive with the object at index 1, and ToObject
			// does no type check. With a nil receiver, o stays null and the field read throws, so
			// the catch passes o and the nil-index message to toluaL_exception.
			o = ToLua.ToObject(L, 1);
			global::SDKBaseComponent obj = (global::SDKBaseComponent)o;
			string ret = obj.LoginInfo;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index LoginInfo on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_LoginInfo(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::SDKBaseComponent obj = (global::SDKBaseComponent)o;
			// Slot 2 is read with CheckString before the field is written. A value that is not a
			// string therefore raises a Lua error and leaves LoginInfo as it was.
			string arg0 = ToLua.CheckString(L, 2);
			obj.LoginInfo = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index LoginInfo on a nil value");
		}
	}
}
