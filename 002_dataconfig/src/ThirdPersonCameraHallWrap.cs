/*
 * Binds the ThirdPersonCameraHall MonoBehaviour into Lua. Register builds the class table, and
 * each static callback is a Lua C function that reads arguments off the Lua stack, converts them,
 * calls the matching C# member and returns how many results it pushed. Instance members take the
 * component as argument 1, as a Lua colon call supplies it. GetThirdPersonCamera, GetRatio and the
 * postProcessLayer, mainCamera, _instance and enableSkillDetect variables read no self. When a C#
 * method has several overloads, the argument count picks one. Each callback catches exceptions and
 * passes them to toluaL_exception.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes ThirdPersonCameraHall to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its public members.
/// </summary>
public class ThirdPersonCameraHallWrap
{
	/// <summary>
	/// BeginClass names MonoBehaviour as the base, so lookups that miss here continue into that
	/// type's binding. EndClass closes the class, so registrations have to sit between the two. The
	/// quoted strings are the names Lua code uses; __eq and __tostring are metamethods. Every
	/// RegVar below gets both a getter and a setter, so all 26 variables can be written from Lua,
	/// including the static camera and instance references.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(global::ThirdPersonCameraHall), typeof(global::UnityEngine.MonoBehaviour), null);
		L.RegFunction("ChangeCamera", ChangeCamera);
		L.RegFunction("ChangePreCamera", ChangePreCamera);
		L.RegFunction("SetFull3DCameraFov", SetFull3DCameraFov);
		L.RegFunction("SetStaticPosAndRotateCameraFov", SetStaticPosAndRotateCameraFov);
		L.RegFunction("PlayAni", PlayAni);
		L.RegFunction("StopAni", StopAni);
		L.RegFunction("SurroundHero", SurroundHero);
		L.RegFunction("FixedToActor", FixedToActor);
		L.RegFunction("SetStaticPos", SetStaticPos);
		L.RegFunction("SetStaticPosAndRotate", SetStaticPosAndRotate);
		L.RegFunction("SetStaticLine", SetStaticLine);
		L.RegFunction("CameraSwitchExcute", CameraSwitchExcute);
		L.RegFunction("CheckFeatureDicForGM", CheckFeatureDicForGM);
		L.RegFunction("IsCanUseFeatureCamera", IsCanUseFeatureCamera);
		L.RegFunction("ForceCameraUpdate", ForceCameraUpdate);
		L.RegFunction("CancelScreenInput", CancelScreenInput);
		L.RegFunction("EnterFeartureCamera", EnterFeartureCamera);
		L.RegFunction("OutFeartureCamera", OutFeartureCamera);
		L.RegFunction("Fearture2Actor", Fearture2Actor);
		L.RegFunction("GetCameraDistance", GetCameraDistance);
		L.RegFunction("EnterInertialCamera", EnterInertialCamera);
		L.RegFunction("OpenInerialCamera", OpenInerialCamera);
		L.RegFunction("EnterFullViewCamer", EnterFullViewCamer);
		L.RegFunction("Change2DAnd3DCamera", Change2DAnd3DCamera);
		L.RegFunction("ResetCameraByConfig", ResetCameraByConfig);
		L.RegFunction("ResetCamera", ResetCamera);
		L.RegFunction("StopAllBufferMove", StopAllBufferMove);
		L.RegFunction("GetIsResetCamera", GetIsResetCamera);
		L.RegFunction("ResetCameraDistance", ResetCameraDistance);
		L.RegFunction("SetCameraAngle", SetCameraAngle);
		L.RegFunction("SetCameraAngleForce", SetCameraAngleForce);
		L.RegFunction("ResetCameraSetting", ResetCameraSetting);
		L.RegFunction("SpecialCameraSettingByClimbTower", SpecialCameraSettingByClimbTower);
		L.RegFunction("GetThirdPersonCamera", GetThirdPersonCamera);
		L.RegFunction("EnableGrabRenderTexture", EnableGrabRenderTexture);
		L.RegFunction("AddDetlaPos", AddDetlaPos);
		L.RegFunction("AddDetlaAngles", AddDetlaAngles);
		L.RegFunction("SetSceneDetlaPosAdjust", SetSceneDetlaPosAdjust);
		L.RegFunction("OpenSkillStateChange", OpenSkillStateChange);
		L.RegFunction("SetFollowObject", SetFollowObject);
		L.RegFunction("SetFieldOfView", SetFieldOfView);
		L.RegFunction("SetNeedLateUpdate", SetNeedLateUpdate);
		L.RegFunction("GetCurCamera", GetCurCamera);
		L.RegFunction("GetCurCameraHalfHeight", GetCurCameraHalfHeight);
		L.RegFunction("SetCurCameraHalfHeight", SetCurCameraHalfHeight);
		L.RegFunction("PlayEnterImageEffect", PlayEnterImageEffect);
		L.RegFunction("PlayWaterWaveEffect", PlayWaterWaveEffect);
		L.RegFunction("PlayPassthroughEffect", PlayPassthroughEffect);
		L.RegFunction("PlayPhotoFilterEffect", PlayPhotoFilterEffect);
		L.RegFunction("ClosePhotoFilterEffect", ClosePhotoFilterEffect);
		L.RegFunction("SetFarAwayWhenFighting", SetFarAwayWhenFighting);
		L.RegFunction("SetYmoveOn3D", SetYmoveOn3D);
		L.RegFunction("SetIsJoystickMoveBack", SetIsJoystickMoveBack);
		L.RegFunction("SetAIMovePlayerAngleNeedBack", SetAIMovePlayerAngleNeedBack);
		L.RegFunction("SetAIMovePlayerDistanceNeedMove", SetAIMovePlayerDistanceNeedMove);
		L.RegFunction("AutoMovePlayerBack", AutoMovePlayerBack);
		L.RegFunction("StopAutoMoveCamera", StopAutoMoveCamera);
		L.RegFunction("AIMovePlayerBack", AIMovePlayerBack);
		L.RegFunction("SetFocusTargetCamera", SetFocusTargetCamera);
		L.RegFunction("SetIsAttackMoveBack", SetIsAttackMoveBack);
		L.RegFunction("SetCreateRoleCameraData", SetCreateRoleCameraData);
		L.RegFunction("SetFullView3DCameraData", SetFullView3DCameraData);
		L.RegFunction("EnterCreateRoleCamera", EnterCreateRoleCamera);
		L.RegFunction("SetCreateRoleCameraCanFingerMove", SetCreateRoleCameraCanFingerMove);
		L.RegFunction("SetPlayerWhichXMoveRotate", SetPlayerWhichXMoveRotate);
		L.RegFunction("CreateRoleCameraForceFreshLastTargetPos", CreateRoleCameraForceFreshLastTargetPos);
		L.RegFunction("SetCreateRoleCameraZoomSpeed", SetCreateRoleCameraZoomSpeed);
		L.RegFunction("SetCreateRoleCameraSlideSpeed", SetCreateRoleCameraSlideSpeed);
		L.RegFunction("SetCreateRoleCameraPitchAngle", SetCreateRoleCameraPitchAngle);
		L.RegFunction("SetCreateRoleCameraFov", SetCreateRoleCameraFov);
		L.RegFunction("SetFullView3DCameraPitchAngle", SetFullView3DCameraPitchAngle);
		L.RegFunction("SetSpaCameraFov", SetSpaCameraFov);
		L.RegFunction("SetSpaCameraYawAngle", SetSpaCameraYawAngle);
		L.RegFunction("SetSpaCameraPitchAngle", SetSpaCameraPitchAngle);
		L.RegFunction("SetSpaCameraDisLimit", SetSpaCameraDisLimit);
		L.RegFunction("SetSpaCameraInit", SetSpaCameraInit);
		L.RegFunction("GetSpaCamera", GetSpaCamera);
		L.RegFunction("SetSpaCameraIsMove", SetSpaCameraIsMove);
		L.RegFunction("ZoomOutOrInSpaCamera", ZoomOutOrInSpaCamera);
		L.RegFunction("EnterHomelaneSpaCamera", EnterHomelaneSpaCamera);
		L.RegFunction("SetHomelandSpaInitOffset", SetHomelandSpaInitOffset);
		L.RegFunction("SetHomelandSpaChatOffset", SetHomelandSpaChatOffset);
		L.RegFunction("ExitHomeLandSpa", ExitHomeLandSpa);
		L.RegFunction("SetCreateRoleCameraFaceConfig", SetCreateRoleCameraFaceConfig);
		L.RegFunction("MoveToPos", MoveToPos);
		L.RegFunction("SetOffset", SetOffset);
		L.RegFunction("SetCameraDistance", SetCameraDistance);
		L.RegFunction("SetZoomScale", SetZoomScale);
		L.RegFunction("SetMainCameraResolution", SetMainCameraResolution);
		L.RegFunction("GetMainCameraResolution", GetMainCameraResolution);
		L.RegFunction("GetMainCameraWidth", GetMainCameraWidth);
		L.RegFunction("SetMainCameraBloom", SetMainCameraBloom);
		L.RegFunction("GetPostProcessConfig", GetPostProcessConfig);
		L.RegFunction("GetRatio", GetRatio);
		L.RegFunction("GetTargetBuffers", GetTargetBuffers);
		L.RegFunction("GetCameraTarget", GetCameraTarget);
		L.RegFunction("Postprocess", Postprocess);
		L.RegFunction("SetDistortion", SetDistortion);
		L.RegFunction("AntiAliasing", AntiAliasing);
		L.RegFunction("RefreshPostprocessVolume", RefreshPostprocessVolume);
		L.RegFunction("SwitchProfile", SwitchProfile);
		L.RegFunction("ResetProfile", ResetProfile);
		L.RegFunction("InitDepthOfField", InitDepthOfField);
		L.RegFunction("GetTimelineCamera", GetTimelineCamera);
		L.RegFunction("GetCameraClipInfo", GetCameraClipInfo);
		L.RegFunction("GetCameraOHInfo", GetCameraOHInfo);
		L.RegFunction("BeCeameraType", BeCeameraType);
		L.RegFunction("SetFullView3DCameraDistance", SetFullView3DCameraDistance);
		L.RegFunction("CalibrationCameraLookatPosition", CalibrationCameraLookatPosition);
		L.RegFunction("SetFullView3DCameraMoveToTarget", SetFullView3DCameraMoveToTarget);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("objFollowTarget", get_objFollowTarget, set_objFollowTarget);
		L.RegVar("defaultType", get_defaultType, set_defaultType);
		L.RegVar("maxDistance", get_maxDistance, set_maxDistance);
		L.RegVar("minDistance", get_minDistance, set_minDistance);
		L.RegVar("distance", get_distance, set_distance);
		L.RegVar("pitchAngle", get_pitchAngle, set_pitchAngle);
		L.RegVar("minPitchAngle", get_minPitchAngle, set_minPitchAngle);
		L.RegVar("maxPitchAngle", get_maxPitchAngle, set_maxPitchAngle);
		L.RegVar("yawAngle", get_yawAngle, set_yawAngle);
		L.RegVar("minYawAngle", get_minYawAngle, set_minYawAngle);
		L.RegVar("maxYawAngle", get_maxYawAngle, set_maxYawAngle);
		L.RegVar("isNeedEnter2_5D", get_isNeedEnter2_5D, set_isNeedEnter2_5D);
		L.RegVar("isNeedMovePlayerBack", get_isNeedMovePlayerBack, set_isNeedMovePlayerBack);
		L.RegVar("postProcessVolume", get_postProcessVolume, set_postProcessVolume);
		L.RegVar("sharedProfileName", get_sharedProfileName, set_sharedProfileName);
		L.RegVar("depthOfField", get_depthOfField, set_depthOfField);
		L.RegVar("isCanFeatureDic", get_isCanFeatureDic, set_isCanFeatureDic);
		L.RegVar("isCanFeature", get_isCanFeature, set_isCanFeature);
		L.RegVar("cameraClipInfo", get_cameraClipInfo, set_cameraClipInfo);
		L.RegVar("cameraOHInfo", get_cameraOHInfo, set_cameraOHInfo);
		L.RegVar("isFightState", get_isFightState, set_isFightState);
		L.RegVar("currCameraType", get_currCameraType, set_currCameraType);
		L.RegVar("postProcessLayer", get_postProcessLayer, set_postProcessLayer);
		L.RegVar("mainCamera", get_mainCamera, set_mainCamera);
		L.RegVar("_instance", get__instance, set__instance);
		L.RegVar("enableSkillDetect", get_enableSkillDetect, set_enableSkillDetect);
		L.EndClass();
	}

	/// <summary>
	/// Call as hall:ChangeCamera(kind) with exactly two arguments. The enumCamera value is fetched
	/// as an object of that type and unboxed by the cast. The BaseCamera returned by C# is pushed
	/// with PushObject as the single result.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ChangeCamera(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::ThirdPersonCameraHall obj = (global::ThirdPersonCameraHall)ToLua.CheckObject(L, 1, typeof(global::ThirdPersonCameraHall));
			// CheckObject rejects a value of another type before the cast. The cast then unboxes
			// the enum value.
			global::enumCamera arg0 = (global::enumCamera)ToLua.CheckObject(L, 2, typeof(global::enumCamera));
			global::BaseCamera o = obj.ChangeCamera(arg0);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Only self is allowed; an extra argument fails CheckArgsCount before the C# method runs. The
	/// returned BaseCamera is the one result.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ChangePreCamera(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::ThirdPersonCameraHall obj = (global::ThirdPersonCameraHall)ToLua.CheckObject(L, 1, typeof(global::ThirdPersonCameraHall));
			global::BaseCamera o = obj.ChangePreCamera();
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua numbers are doubles and are narrowed to float here, so digits beyond float precision are
	/// lost: 45.000000001 arrives as 45. Nothing is returned.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetFull3DCameraFov(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::ThirdPersonCameraHall obj = (global::ThirdPersonCameraHall)ToLua.CheckObject(L, 1, typeof(global::ThirdPersonCameraHall));
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.SetFull3DCameraFov(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// This has the same shape as SetFull3DCameraFov but calls the other C# method. A non-number
	/// second argument raises a Lua error from luaL_checknumber.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetStaticPosAndRotateCameraFov(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::ThirdPersonCameraHall obj = (global::ThirdPersonCameraHall)ToLua.CheckObject(L, 1, typeof(global::ThirdPersonCameraHall));
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.SetStaticPosAndRotateCameraFov(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The call takes four arguments in order: self, a string, an IActor and a boolean. They are
	/// forwarded positionally. CheckObject&lt;IActor&gt; accepts any object implementing the
	/// interface.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int PlayAni(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 4);
			global::ThirdPersonCameraHall obj = (global::ThirdPersonCameraHall)ToLua.CheckObject(L, 1, typeof(global::ThirdPersonCameraHall));
			string arg0 = ToLua.CheckString(L, 2);
			global::NS_Actor.IActor arg1 = (global::NS_Actor.IActor)ToLua.CheckObject<global::NS_Actor.IActor>(L, 3);
			bool arg2 = LuaDLL.luaL_checkboolean(L, 4);
			obj.PlayAni(arg0, arg1, arg2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Only self is allowed. The callback pushes nothing and returns 0.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int StopAni(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::ThirdPersonCameraHall obj = (global::ThirdPersonCameraHall)ToLua.CheckObject(L, 1, typeof(global::ThirdPersonCameraHall));
			obj.StopAni();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Argument 2 must be a GameObject, as CheckObject checks. Nothing is returned.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SurroundHero(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::ThirdPersonCameraHall obj = (global::ThirdPersonCameraHall)ToLua.CheckObject(L, 1, typeof(global::ThirdPersonCameraHall));
			global::UnityEngine.GameObject arg0 = (global::UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(global::UnityEngine.GameObject));
			obj.SurroundHero(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Argument order is self, GameObject, then two Vector3s at indices 3 and 4. Swapping the
	/// vectors in Lua swaps them in the C# call, because they are forwarded positionally.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int FixedToActor(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 4);
			global::ThirdPersonCameraHall obj = (global::ThirdPersonCameraHall)ToLua.CheckObject(L, 1, typeof(global::ThirdPersonCameraHall));
			global::UnityEngine.GameObject arg0 = (global::UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(global::UnityEngine.GameObject));
			global::UnityEngine.Vector3 arg1 = ToLua.ToVector3(L, 3);
			global::UnityEngine.Vector3 arg2 = ToLua.ToVector3(L, 4);
			obj.FixedToActor(arg0, arg1, arg2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Here the GameObject sits between the two Vector3s (indices 2, 3 and 4), unlike FixedToActor
	/// where it comes first.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetStaticPos(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 4);
			global::ThirdPersonCameraHall obj = (global::ThirdPersonCameraHall)ToLua.CheckObject(L, 1, typeof(global::ThirdPersonCameraHall));
			global::UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
			global::UnityEngine.GameObject arg1 = (global::UnityEngine.GameObject)ToLua.CheckObject(L, 3, typeof(global::UnityEngine.GameObject));
			global::UnityEngine.Vector3 arg2 = ToLua.ToVector3(L, 4);
			obj.SetStaticPos(arg0, arg1, arg2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The call takes self and two Vector3s, with exactly three arguments in total.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetStaticPosAndRotate(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			global::ThirdPersonCameraHall obj = (global::ThirdPersonCameraHall)ToLua.CheckObject(L, 1, typeof(global::ThirdPersonCameraHall));
			global::UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
			global::UnityEngine.Vector3 arg1 = ToLua.ToVector3(L, 3);
			obj.SetStaticPosAndRotate(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The call takes seven arguments: three Vector3s, a GameObject, a number narrowed to float and
	/// a boolean, all forwarded in the same order.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetStaticLine(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 7);
			global::ThirdPersonCameraHall obj = (global::ThirdPersonCameraHall)ToLua.CheckObject(L, 1, typeof(global::ThirdPersonCameraHall));
			global::UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
			global::UnityEngine.Vector3 arg1 = ToLua.ToVector3(L, 3);
			global::UnityEngine.Vector3 arg2 = ToLua.ToVector3(L, 4);
			global::UnityEngine.GameObject arg3 = (global::UnityEngine.GameObject)ToLua.CheckObject(L, 5, typeof(global::UnityEngine.GameObject));
			float arg4 = (float)LuaDLL.luaL_checknumber(L, 6);
			bool arg5 = LuaDLL.luaL_checkboolean(L, 7);
			obj.SetStaticLine(arg0, arg1, arg2, arg3, arg4, arg5);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The first value is cast to int, which truncates toward zero: 2.7 becomes 2 and -1.5 becomes
	/// -1. Four floats and a boolean follow, for seven arguments counting self.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CameraSwitchExcute(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 7);
			global::ThirdPersonCameraHall obj = (global::ThirdPersonCameraHall)ToLua.CheckObject(L, 1, typeof(global::ThirdPersonCameraHall));
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			float arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
			float arg2 = (float)LuaDLL.luaL_checknumber(L, 4);
			float arg3 = (float)LuaDLL.luaL_checknumber(L, 5);
			float arg4 = (float)LuaDLL.luaL_checknumber(L, 6);
			bool arg5 = LuaDLL.luaL_checkboolean(L, 7);
			obj.CameraSwitchExcute(arg0, arg1, arg2, arg3, arg4, arg5);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Only self is allowed. The callback pushes nothing.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CheckFeatureDicForGM(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::ThirdPersonCameraHall obj = (global::ThirdPersonCameraHall)ToLua.CheckObject(L, 1, typeof(global::ThirdPersonCameraHall));
			obj.CheckFeatureDicForGM();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The int argument is truncated from the Lua number, and a boolean follows. The callback
	/// returns 0, so Lua receives no value from this call.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IsCanUseFeatureCamera(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			global::ThirdPersonCameraHall obj = (global::ThirdPersonCameraHall)ToLua.CheckObject(L, 1, typeof(global::ThirdPersonCameraHall));
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			bool arg1 = LuaDLL.luaL_checkboolean(L, 3);
			obj.IsCanUseFeatureCamera(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Only self is allowed. No result is pushed.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ForceCameraUpdate(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::ThirdPersonCameraHall obj = (global::ThirdPersonCameraHall)ToLua.CheckObject(L, 1, typeof(global::ThirdPersonCameraHall));
			obj.ForceCameraUpdate();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The call takes a single boolean after self. Nothing is returned.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CancelScreenInput(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::ThirdPersonCameraHall obj = (global::ThirdPersonCameraHall)ToLua.CheckObject(L, 1, typeof(global::ThirdPersonCameraHall));
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.CancelScreenInput(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Only self is allowed. The callback pushes nothing.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int EnterFeartureCamera(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::ThirdPersonCameraHall obj = (global::ThirdPersonCameraHall)ToLua.CheckObject(L, 1, typeof(global::ThirdPersonCameraHall));
			obj.EnterFeartureCamera();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Only self is allowed. The callback pushes nothing.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OutFeartureCamera(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::ThirdPersonCameraHall obj = (global::ThirdPersonCameraHall)ToLua.CheckObject(L, 1, typeof(global::ThirdPersonCameraHall));
			obj.OutFeartureCamera();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The call takes an IActor at index 2 and a Vector3 at index 3. Nothing is returned.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Fearture2Actor(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			global::ThirdPersonCameraHall obj = (global::ThirdPersonCameraHall)ToLua.CheckObject(L, 1, typeof(global::ThirdPersonCameraHall));
			global::NS_Actor.IActor arg0 = (global::NS_Actor.IActor)ToLua.CheckObject<global::NS_Actor.IActor>(L, 2);
			global::UnityEngine.Vector3 arg1 = ToLua.ToVector3(L, 3);
			obj.Fearture2Actor(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The float result is pushed as a Lua number. Widening float to double is exact, so Lua sees
	/// the same value C# returned.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetCameraDistance(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::ThirdPersonCameraHall obj = (global::ThirdPersonCameraHall)ToLua.CheckObject(L, 1, typeof(global::ThirdPersonCameraHall));
			float o = obj.GetCameraDistance();
			LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Only self is allowed. Nothing is returned.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int EnterInertialCamera(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::ThirdPersonCameraHall obj = (global::ThirdPersonCameraHall)ToLua.CheckObject(L, 1, typeof(global::ThirdPersonCameraHall));
			obj.EnterInertialCamera();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Only self is allowed. Nothing is returned.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OpenInerialCamera(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::ThirdPersonCameraHall obj = (global::ThirdPersonCameraHall)ToLua.CheckObject(L, 1, typeof(global::ThirdPersonCameraHall));
			obj.OpenInerialCamera();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Only self is allowed. Nothing is returned.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int EnterFullViewCamer(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::ThirdPersonCameraHall obj = (global::ThirdPersonCameraHall)ToLua.CheckObject(L, 1, typeof(global::ThirdPersonCameraHall));
			obj.EnterFullViewCamer();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The call takes a CameraMode value, fetched as an object of that type and unboxed, followed
	/// by a boolean.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Change2DAnd3DCamera(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			global::ThirdPersonCameraHall obj = (global::ThirdPersonCameraHall)ToLua.CheckObject(L, 1, typeof(global::ThirdPersonCameraHall));
			global::CameraMode arg0 = (global::CameraMode)ToLua.CheckObject(L, 2, typeof(global::CameraMode));
			bool arg1 = LuaDLL.luaL_checkboolean(L, 3);
			obj.Change2DAnd3DCamera(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The argument count, including self, picks the overload. hall:ResetCameraByConfig() has count
	/// 1 and uses the parameterless overload. hall:ResetCameraByConfig(true) has count 2 and uses
	/// the boolean one. Any other count raises the "invalid arguments" error.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ResetCameraByConfig(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				global::ThirdPersonCameraHall obj = (global::ThirdPersonCameraHall)ToLua.CheckObject(L, 1, typeof(global::ThirdPersonCameraHall));
				obj.ResetCameraByConfig();
				return 0;
			}
			else if (count == 2)
			{
				global::ThirdPersonCameraHall obj = (global::ThirdPersonCameraHall)ToLua.CheckObject(L, 1, typeof(global::ThirdPersonCameraHall));
				bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
				obj.ResetCameraByConfig(arg0);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: ThirdPersonCameraHall.ResetCameraByConfig");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// A count of 2 calls ResetCamera(bool). A count of 3 adds a Transform at index 3 and calls the
	/// two-argument overload. ResetCamera has no self-only form, so hall:ResetCamera() raises the
	/// error.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ResetCamera(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				global::ThirdPersonCameraHall obj = (global::ThirdPersonCameraHall)ToLua.CheckObject(L, 1, typeof(global::ThirdPersonCameraHall));
				bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
				obj.ResetCamera(arg0);
				return 0;
			}
			else if (count == 3)
			{
				global::ThirdPersonCameraHall obj = (global::ThirdPersonCameraHall)ToLua.CheckObject(L, 1, typeof(global::ThirdPersonCameraHall));
				bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
				global::UnityEngine.Transform arg1 = (global::UnityEngine.Transform)ToLua.CheckObject(L, 3, typeof(global::UnityEngine.Transform));
				obj.ResetCamera(arg0, arg1);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: ThirdPersonCameraHall.ResetCamera");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Only self is allowed. Nothing is returned.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int StopAllBufferMove(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::ThirdPersonCameraHall obj = (global::ThirdPersonCameraHall)ToLua.CheckObject(L, 1, typeof(global::ThirdPersonCameraHall));
			obj.StopAllBufferMove();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The boolean result is pushed as a Lua boolean.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetIsResetCamera(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::ThirdPersonCameraHall obj = (global::ThirdPersonCameraHall)ToLua.CheckObject(L, 1, typeof(global::ThirdPersonCameraHall));
			bool o = obj.GetIsResetCamera();
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The call takes one number after self, narrowed to float.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ResetCameraDistance(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::ThirdPersonCameraHall obj = (global::ThirdPersonCameraHall)ToLua.CheckObject(L, 1, typeof(global::ThirdPersonCameraHall));
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.ResetCameraDistance(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The call takes two numbers, narrowed to float and forwarded in order.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetCameraAngle(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			global::ThirdPersonCameraHall obj = (global::ThirdPersonCameraHall)ToLua.CheckObject(L, 1, typeof(global::ThirdPersonCameraHall));
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			float arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
			obj.SetCameraAngle(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// This has the same two-float shape as SetCameraAngle but calls the Force variant.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetCameraAngleForce(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			global::ThirdPersonCameraHall obj = (global::ThirdPersonCameraHall)ToLua.CheckObject(L, 1, typeof(global::ThirdPersonCameraHall));
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			float arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
			obj.SetCameraAngleForce(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Only self is allowed. Nothing is returned.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ResetCameraSetting(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::ThirdPersonCameraHall obj = (global::ThirdPersonCameraHall)ToLua.CheckObject(L, 1, typeof(global::ThirdPersonCameraHall));
			obj.ResetCameraSetting();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The call takes one boolean after self.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SpecialCameraSettingByClimbTower(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::ThirdPersonCameraHall obj = (global::ThirdPersonCameraHall)ToLua.CheckObject(L, 1, typeof(global::ThirdPersonCameraHall));
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.SpecialCameraSettingByClimbTower(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// This is a static method with a required count of zero, so it must be called as
	/// ThirdPersonCameraHall.GetThirdPersonCamera(). A colon call would add an argument and fail.
	/// The component is pushed with the Unity-object overload of Push.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetThirdPersonCamera(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			global::ThirdPersonCameraHall o = global::ThirdPersonCameraHall.GetThirdPersonCamera();
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The call takes one boolean after self.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int EnableGrabRenderTexture(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::ThirdPersonCameraHall obj = (global::ThirdPersonCameraHall)ToLua.CheckObject(L, 1, typeof(global::ThirdPersonCameraHall));
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.EnableGrabRenderTexture(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The call takes one Vector3 after self. Nothing is returned.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AddDetlaPos(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::ThirdPersonCameraHall obj = (global::ThirdPersonCameraHall)ToLua.CheckObject(L, 1, typeof(global::ThirdPersonCameraHall));
			global::UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
			obj.AddDetlaPos(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The call takes one Vector3 after self. Nothing is returned.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AddDetlaAngles(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::ThirdPersonCameraHall obj = (global::ThirdPersonCameraHall)ToLua.CheckObject(L, 1, typeof(global::ThirdPersonCameraHall));
			global::UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
			obj.AddDetlaAngles(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The call takes one Vector3 after self. Nothing is returned.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetSceneDetlaPosAdjust(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::ThirdPersonCameraHall obj = (global::ThirdPersonCameraHall)ToLua.CheckObject(L, 1, typeof(global::ThirdPersonCameraHall));
			global::UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
			obj.SetSceneDetlaPosAdjust(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The call takes one boolean after self.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OpenSkillStateChange(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::ThirdPersonCameraHall obj = (global::ThirdPersonCameraHall)ToLua.CheckObject(L, 1, typeof(global::ThirdPersonCameraHall));
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.OpenSkillStateChange(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Argument 2 must be a GameObject, as CheckObject checks.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetFollowObject(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::ThirdPersonCameraHall obj = (global::ThirdPersonCameraHall)ToLua.CheckObject(L, 1, typeof(global::ThirdPersonCameraHall));
			global::UnityEngine.GameObject arg0 = (global::UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(global::UnityEngine.GameObject));
			obj.SetFollowObject(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The call takes one number after self, narrowed to float.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetFieldOfView(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::ThirdPersonCameraHall obj = (global::ThirdPersonCameraHall)ToLua.CheckObject(L, 1, typeof(global::ThirdPersonCameraHall));
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.SetFieldOfView(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The call takes one boolean after self.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetNeedLateUpdate(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::ThirdPersonCameraHall obj = (global::ThirdPersonCameraHall)ToLua.CheckObject(L, 1, typeof(global::ThirdPersonCameraHall));
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.SetNeedLateUpdate(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Only self is allowed. The current BaseCamera is pushed with PushObject as the one result.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetCurCamera(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::ThirdPersonCameraHall obj = (global::ThirdPersonCameraHall)ToLua.CheckObject(L, 1, typeof(global::ThirdPersonCameraHall));
			global::BaseCamera o = obj.GetCurCamera();
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The float result is pushed as a Lua number.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetCurCameraHalfHeight(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::ThirdPersonCameraHall obj = (global::ThirdPersonCameraHall)ToLua.CheckObject(L, 1, typeof(global::ThirdPersonCameraHall));
			float o = obj.GetCurCameraHalfHeight();
			LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The value is read as a number and narrowed to float before the C# call.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetCurCameraHalfHeight(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::ThirdPersonCameraHall obj = (global::ThirdPersonCameraHall)ToLua.CheckObject(L, 1, typeof(global::ThirdPersonCameraHall));
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.SetCurCameraHalfHeight(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Only self is allowed. Nothing is returned.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int PlayEnterImageEffect(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::ThirdPersonCameraHall obj = (global::ThirdPersonCameraHall)ToLua.CheckObject(L, 1, typeof(global::ThirdPersonCameraHall));
			obj.PlayEnterImageEffect();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The call takes eight arguments: four floats, a Vector4 at index 6 and two more floats. Only
	/// the Vector4 position differs from a plain list of numbers, so a number at index 6 is not
	/// valid.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int PlayWaterWaveEffect(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 8);
			global::ThirdPersonCameraHall obj = (global::ThirdPersonCameraHall)ToLua.CheckObject(L, 1, typeof(global::ThirdPersonCameraHall));
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			float arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
			float arg2 = (float)LuaDLL.luaL_checknumber(L, 4);
			float arg3 = (float)LuaDLL.luaL_checknumber(L, 5);
			global::UnityEngine.Vector4 arg4 = ToLua.ToVector4(L, 6);
			float arg5 = (float)LuaDLL.luaL_checknumber(L, 7);
			float arg6 = (float)LuaDLL.luaL_checknumber(L, 8);
			obj.PlayWaterWaveEffect(arg0, arg1, arg2, arg3, arg4, arg5, arg6);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Only self is allowed. Nothing is returned.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int PlayPassthroughEffect(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::ThirdPersonCameraHall obj = (global::ThirdPersonCameraHall)ToLua.CheckObject(L, 1, typeof(global::ThirdPersonCameraHall));
			obj.PlayPassthroughEffect();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The call takes one string after self. CheckString raises a Lua error for other types.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int PlayPhotoFilterEffect(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::ThirdPersonCameraHall obj = (global::ThirdPersonCameraHall)ToLua.CheckObject(L, 1, typeof(global::ThirdPersonCameraHall));
			string arg0 = ToLua.CheckString(L, 2);
			obj.PlayPhotoFilterEffect(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Only self is allowed. Nothing is returned.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ClosePhotoFilterEffect(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::ThirdPersonCameraHall obj = (global::ThirdPersonCameraHall)ToLua.CheckObject(L, 1, typeof(global::ThirdPersonCameraHall));
			obj.ClosePhotoFilterEffect();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The call takes one boolean after self.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetFarAwayWhenFighting(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::ThirdPersonCameraHall obj = (global::ThirdPersonCameraHall)ToLua.CheckObject(L, 1, typeof(global::ThirdPersonCameraHall));
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.SetFarAwayWhenFighting(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The call takes one boolean after self.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetYmoveOn3D(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::ThirdPersonCameraHall obj = (global::ThirdPersonCameraHall)ToLua.CheckObject(L, 1, typeof(global::ThirdPersonCameraHall));
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.SetYmoveOn3D(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The call takes one boolean after self.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetIsJoystickMoveBack(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::ThirdPersonCameraHall obj = (global::ThirdPersonCameraHall)ToLua.CheckObject(L, 1, typeof(global::ThirdPersonCameraHall));
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.SetIsJoystickMoveBack(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The call takes one boolean after self.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetAIMovePlayerAngleNeedBack(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::ThirdPersonCameraHall obj = (global::ThirdPersonCameraHall)ToLua.CheckObject(L, 1, typeof(global::ThirdPersonCameraHall));
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.SetAIMovePlayerAngleNeedBack(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The call takes one boolean after self.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetAIMovePlayerDistanceNeedMove(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::ThirdPersonCameraHall obj = (global::ThirdPersonCameraHall)ToLua.CheckObject(L, 1, typeof(global::ThirdPersonCameraHall));
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.SetAIMovePlayerDistanceNeedMove(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Only self is allowed. Nothing is returned.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AutoMovePlayerBack(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::ThirdPersonCameraHall obj = (global::ThirdPersonCameraHall)ToLua.CheckObject(L, 1, typeof(global::ThirdPersonCameraHall));
			obj.AutoMovePlayerBack();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Only self is allowed. Nothing is returned.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int StopAutoMoveCamera(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::ThirdPersonCameraHall obj = (global::ThirdPersonCameraHall)ToLua.CheckObject(L, 1, typeof(global::ThirdPersonCameraHall));
			obj.StopAutoMoveCamera();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Only self is allowed. Nothing is returned.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AIMovePlayerBack(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::ThirdPersonCameraHall obj = (global::ThirdPersonCameraHall)ToLua.CheckObject(L, 1, typeof(global::ThirdPersonCameraHall));
			obj.AIMovePlayerBack();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Argument 2 must implement IActor.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetFocusTargetCamera(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::ThirdPersonCameraHall obj = (global::ThirdPersonCameraHall)ToLua.CheckObject(L, 1, typeof(global::ThirdPersonCameraHall));
			global::NS_Actor.IActor arg0 = (global::NS_Actor.IActor)ToLua.CheckObject<global::NS_Actor.IActor>(L, 2);
			obj.SetFocusTargetCamera(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The call takes one boolean after self.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetIsAttackMoveBack(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::ThirdPersonCameraHall obj = (global::ThirdPersonCameraHall)ToLua.CheckObject(L, 1, typeof(global::ThirdPersonCameraHall));
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.SetIsAttackMoveBack(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Argument 2 must be a BaseCamera. CheckObject&lt;BaseCamera&gt; also accepts an instance of
	/// any subclass, such as the objects pushed by ChangeCamera or GetCurCamera.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetCreateRoleCameraData(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::ThirdPersonCameraHall obj = (global::ThirdPersonCameraHall)ToLua.CheckObject(L, 1, typeof(global::ThirdPersonCameraHall));
			global::BaseCamera arg0 = (global::BaseCamera)ToLua.CheckObject<global::BaseCamera>(L, 2);
			obj.SetCreateRoleCameraData(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// This has the same BaseCamera argument rule as SetCreateRoleCameraData but calls the
	/// full-view method.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetFullView3DCameraData(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::ThirdPersonCameraHall obj = (global::ThirdPersonCameraHall)ToLua.CheckObject(L, 1, typeof(global::ThirdPersonCameraHall));
			global::BaseCamera arg0 = (global::BaseCamera)ToLua.CheckObject<global::BaseCamera>(L, 2);
			obj.SetFullView3DCameraData(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Only self is allowed. Nothing is returned.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int EnterCreateRoleCamera(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::ThirdPersonCameraHall obj = (global::ThirdPersonCameraHall)ToLua.CheckObject(L, 1, typeof(global::ThirdPersonCameraHall));
			obj.EnterCreateRoleCamera();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The call takes one boolean after self.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetCreateRoleCameraCanFingerMove(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::ThirdPersonCameraHall obj = (global::ThirdPersonCameraHall)ToLua.CheckObject(L, 1, typeof(global::ThirdPersonCameraHall));
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.SetCreateRoleCameraCanFingerMove(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The call takes a GameObject and then a number narrowed to float.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetPlayerWhichXMoveRotate(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			global::ThirdPersonCameraHall obj = (global::ThirdPersonCameraHall)ToLua.CheckObject(L, 1, typeof(global::ThirdPersonCameraHall));
			global::UnityEngine.GameObject arg0 = (global::UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(global::UnityEngine.GameObject));
			float arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
			obj.SetPlayerWhichXMoveRotate(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Only self is allowed. Nothing is returned.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CreateRoleCameraForceFreshLastTargetPos(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::ThirdPersonCameraHall obj = (global::ThirdPersonCameraHall)ToLua.CheckObject(L, 1, typeof(global::ThirdPersonCameraHall));
			obj.CreateRoleCameraForceFreshLastTargetPos();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The call takes four numbers, each narrowed to float, for five arguments counting self.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetCreateRoleCameraZoomSpeed(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 5);
			global::ThirdPersonCameraHall obj = (global::ThirdPersonCameraHall)ToLua.CheckObject(L, 1, typeof(global::ThirdPersonCameraHall));
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			float arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
			float arg2 = (float)LuaDLL.luaL_checknumber(L, 4);
			float arg3 = (float)LuaDLL.luaL_checknumber(L, 5);
			obj.SetCreateRoleCameraZoomSpeed(arg0, arg1, arg2, arg3);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The call takes two numbers narrowed to float.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetCreateRoleCameraSlideSpeed(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			global::ThirdPersonCameraHall obj = (global::ThirdPersonCameraHall)ToLua.CheckObject(L, 1, typeof(global::ThirdPersonCameraHall));
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			float arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
			obj.SetCreateRoleCameraSlideSpeed(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The call takes two numbers narrowed to float.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetCreateRoleCameraPitchAngle(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			global::ThirdPersonCameraHall obj = (global::ThirdPersonCameraHall)ToLua.CheckObject(L, 1, typeof(global::ThirdPersonCameraHall));
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			float arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
			obj.SetCreateRoleCameraPitchAngle(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The call takes one number narrowed to float.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetCreateRoleCameraFov(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::ThirdPersonCameraHall obj = (global::ThirdPersonCameraHall)ToLua.CheckObject(L, 1, typeof(global::ThirdPersonCameraHall));
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.SetCreateRoleCameraFov(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The call takes two numbers narrowed to float.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetFullView3DCameraPitchAngle(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			global::ThirdPersonCameraHall obj = (global::ThirdPersonCameraHall)ToLua.CheckObject(L, 1, typeof(global::ThirdPersonCameraHall));
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			float arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
			obj.SetFullView3DCameraPitchAngle(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The call takes one number narrowed to float.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetSpaCameraFov(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::ThirdPersonCameraHall obj = (global::ThirdPersonCameraHall)ToLua.CheckObject(L, 1, typeof(global::ThirdPersonCameraHall));
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.SetSpaCameraFov(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The call takes a boolean followed by two floats. The boolean comes first, so the order
	/// matters.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetSpaCameraYawAngle(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 4);
			global::ThirdPersonCameraHall obj = (global::ThirdPersonCameraHall)ToLua.CheckObject(L, 1, typeof(global::ThirdPersonCameraHall));
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			float arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
			float arg2 = (float)LuaDLL.luaL_checknumber(L, 4);
			obj.SetSpaCameraYawAngle(arg0, arg1, arg2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The call takes two numbers narrowed to float.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetSpaCameraPitchAngle(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			global::ThirdPersonCameraHall obj = (global::ThirdPersonCameraHall)ToLua.CheckObject(L, 1, typeof(global::ThirdPersonCameraHall));
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			float arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
			obj.SetSpaCameraPitchAngle(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The call takes two numbers narrowed to float.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetSpaCameraDisLimit(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			global::ThirdPersonCameraHall obj = (global::ThirdPersonCameraHall)ToLua.CheckObject(L, 1, typeof(global::ThirdPersonCameraHall));
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			float arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
			obj.SetSpaCameraDisLimit(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The call takes three numbers narrowed to float.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetSpaCameraInit(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 4);
			global::ThirdPersonCameraHall obj = (global::ThirdPersonCameraHall)ToLua.CheckObject(L, 1, typeof(global::ThirdPersonCameraHall));
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			float arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
			float arg2 = (float)LuaDLL.luaL_checknumber(L, 4);
			obj.SetSpaCameraInit(arg0, arg1, arg2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The HomelandSpaCamera returned by C# is pushed with PushObject as the single result.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetSpaCamera(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::ThirdPersonCameraHall obj = (global::ThirdPersonCameraHall)ToLua.CheckObject(L, 1, typeof(global::ThirdPersonCameraHall));
			global::HomelandSpaCamera o = obj.GetSpaCamera();
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The call takes three booleans, forwarded in order.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetSpaCameraIsMove(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 4);
			global::ThirdPersonCameraHall obj = (global::ThirdPersonCameraHall)ToLua.CheckObject(L, 1, typeof(global::ThirdPersonCameraHall));
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			bool arg1 = LuaDLL.luaL_checkboolean(L, 3);
			bool arg2 = LuaDLL.luaL_checkboolean(L, 4);
			obj.SetSpaCameraIsMove(arg0, arg1, arg2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The call takes four numbers narrowed to float.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ZoomOutOrInSpaCamera(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 5);
			global::ThirdPersonCameraHall obj = (global::ThirdPersonCameraHall)ToLua.CheckObject(L, 1, typeof(global::ThirdPersonCameraHall));
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			float arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
			float arg2 = (float)LuaDLL.luaL_checknumber(L, 4);
			float arg3 = (float)LuaDLL.luaL_checknumber(L, 5);
			obj.ZoomOutOrInSpaCamera(arg0, arg1, arg2, arg3);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Only self is allowed. Nothing is returned.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int EnterHomelaneSpaCamera(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::ThirdPersonCameraHall obj = (global::ThirdPersonCameraHall)ToLua.CheckObject(L, 1, typeof(global::ThirdPersonCameraHall));
			obj.EnterHomelaneSpaCamera();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The call takes three numbers narrowed to float.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetHomelandSpaInitOffset(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 4);
			global::ThirdPersonCameraHall obj = (global::ThirdPersonCameraHall)ToLua.CheckObject(L, 1, typeof(global::ThirdPersonCameraHall));
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			float arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
			float arg2 = (float)LuaDLL.luaL_checknumber(L, 4);
			obj.SetHomelandSpaInitOffset(arg0, arg1, arg2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The call takes a boolean and then one float.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetHomelandSpaChatOffset(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			global::ThirdPersonCameraHall obj = (global::ThirdPersonCameraHall)ToLua.CheckObject(L, 1, typeof(global::ThirdPersonCameraHall));
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			float arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
			obj.SetHomelandSpaChatOffset(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Only self is allowed. Nothing is returned.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ExitHomeLandSpa(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::ThirdPersonCameraHall obj = (global::ThirdPersonCameraHall)ToLua.CheckObject(L, 1, typeof(global::ThirdPersonCameraHall));
			obj.ExitHomeLandSpa();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The call takes a boolean followed by five floats, for seven arguments counting self.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetCreateRoleCameraFaceConfig(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 7);
			global::ThirdPersonCameraHall obj = (global::ThirdPersonCameraHall)ToLua.CheckObject(L, 1, typeof(global::ThirdPersonCameraHall));
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			float arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
			float arg2 = (float)LuaDLL.luaL_checknumber(L, 4);
			float arg3 = (float)LuaDLL.luaL_checknumber(L, 5);
			float arg4 = (float)LuaDLL.luaL_checknumber(L, 6);
			float arg5 = (float)LuaDLL.luaL_checknumber(L, 7);
			obj.SetCreateRoleCameraFaceConfig(arg0, arg1, arg2, arg3, arg4, arg5);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Both values are truncated toward zero by the int casts: 3.9 becomes 3.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int MoveToPos(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			global::ThirdPersonCameraHall obj = (global::ThirdPersonCameraHall)ToLua.CheckObject(L, 1, typeof(global::ThirdPersonCameraHall));
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
			obj.MoveToPos(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The call takes three floats and then a boolean at index 5.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetOffset(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 5);
			global::ThirdPersonCameraHall obj = (global::ThirdPersonCameraHall)ToLua.CheckObject(L, 1, typeof(global::ThirdPersonCameraHall));
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			float arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
			float arg2 = (float)LuaDLL.luaL_checknumber(L, 4);
			bool arg3 = LuaDLL.luaL_checkboolean(L, 5);
			obj.SetOffset(arg0, arg1, arg2, arg3);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The call takes two numbers narrowed to float.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetCameraDistance(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			global::ThirdPersonCameraHall obj = (global::ThirdPersonCameraHall)ToLua.CheckObject(L, 1, typeof(global::ThirdPersonCameraHall));
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			float arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
			obj.SetCameraDistance(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The call takes one number narrowed to float.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetZoomScale(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::ThirdPersonCameraHall obj = (global::ThirdPersonCameraHall)ToLua.CheckObject(L, 1, typeof(global::ThirdPersonCameraHall));
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.SetZoomScale(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// A count of 2 calls the int overload, and a count of 3 adds a boolean. The int is truncated:
	/// 720.9 becomes 720. Any other count raises the "invalid arguments" error.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetMainCameraResolution(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				global::ThirdPersonCameraHall obj = (global::ThirdPersonCameraHall)ToLua.CheckObject(L, 1, typeof(global::ThirdPersonCameraHall));
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				obj.SetMainCameraResolution(arg0);
				return 0;
			}
			else if (count == 3)
			{
				global::ThirdPersonCameraHall obj = (global::ThirdPersonCameraHall)ToLua.CheckObject(L, 1, typeof(global::ThirdPersonCameraHall));
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				bool arg1 = LuaDLL.luaL_checkboolean(L, 3);
				obj.SetMainCameraResolution(arg0, arg1);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: ThirdPersonCameraHall.SetMainCameraResolution");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The int result is pushed with lua_pushinteger.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetMainCameraResolution(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::ThirdPersonCameraHall obj = (global::ThirdPersonCameraHall)ToLua.CheckObject(L, 1, typeof(global::ThirdPersonCameraHall));
			int o = obj.GetMainCameraResolution();
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The int result is pushed with lua_pushinteger.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetMainCameraWidth(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::ThirdPersonCameraHall obj = (global::ThirdPersonCameraHall)ToLua.CheckObject(L, 1, typeof(global::ThirdPersonCameraHall));
			int o = obj.GetMainCameraWidth();
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The number is cast straight to uint, so the fractional part is dropped: 3.8 becomes 3.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetMainCameraBloom(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::ThirdPersonCameraHall obj = (global::ThirdPersonCameraHall)ToLua.CheckObject(L, 1, typeof(global::ThirdPersonCameraHall));
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.SetMainCameraBloom(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Only self is allowed. The callback returns 0, so Lua receives nothing from this call.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetPostProcessConfig(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::ThirdPersonCameraHall obj = (global::ThirdPersonCameraHall)ToLua.CheckObject(L, 1, typeof(global::ThirdPersonCameraHall));
			obj.GetPostProcessConfig();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// This is a static method with zero arguments, so call it with a dot. The float result is
	/// pushed as a Lua number.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetRatio(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			float o = global::ThirdPersonCameraHall.GetRatio();
			LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The RenderTexture is pushed with the Unity-object overload of Push.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetTargetBuffers(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::ThirdPersonCameraHall obj = (global::ThirdPersonCameraHall)ToLua.CheckObject(L, 1, typeof(global::ThirdPersonCameraHall));
			global::UnityEngine.RenderTexture o = obj.GetTargetBuffers();
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// RenderTargetIdentifier is a struct, so it is pushed with PushValue as a value.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetCameraTarget(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::ThirdPersonCameraHall obj = (global::ThirdPersonCameraHall)ToLua.CheckObject(L, 1, typeof(global::ThirdPersonCameraHall));
			global::UnityEngine.Rendering.RenderTargetIdentifier o = obj.GetCameraTarget();
			ToLua.PushValue(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The call takes one number, truncated to int.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Postprocess(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::ThirdPersonCameraHall obj = (global::ThirdPersonCameraHall)ToLua.CheckObject(L, 1, typeof(global::ThirdPersonCameraHall));
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.Postprocess(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The call takes one boolean after self.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetDistortion(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::ThirdPersonCameraHall obj = (global::ThirdPersonCameraHall)ToLua.CheckObject(L, 1, typeof(global::ThirdPersonCameraHall));
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.SetDistortion(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The call takes one number, truncated to int.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AntiAliasing(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::ThirdPersonCameraHall obj = (global::ThirdPersonCameraHall)ToLua.CheckObject(L, 1, typeof(global::ThirdPersonCameraHall));
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.AntiAliasing(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Only self is allowed. Nothing is returned.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RefreshPostprocessVolume(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::ThirdPersonCameraHall obj = (global::ThirdPersonCameraHall)ToLua.CheckObject(L, 1, typeof(global::ThirdPersonCameraHall));
			obj.RefreshPostprocessVolume();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The call takes one string after self.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SwitchProfile(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::ThirdPersonCameraHall obj = (global::ThirdPersonCameraHall)ToLua.CheckObject(L, 1, typeof(global::ThirdPersonCameraHall));
			string arg0 = ToLua.CheckString(L, 2);
			obj.SwitchProfile(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Only self is allowed. Nothing is returned.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ResetProfile(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::ThirdPersonCameraHall obj = (global::ThirdPersonCameraHall)ToLua.CheckObject(L, 1, typeof(global::ThirdPersonCameraHall));
			obj.ResetProfile();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Argument 2 must be a C# List of PostProcessEffectSettings, not a Lua table. The returned
	/// DepthOfField is pushed with Push as the one result.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int InitDepthOfField(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::ThirdPersonCameraHall obj = (global::ThirdPersonCameraHall)ToLua.CheckObject(L, 1, typeof(global::ThirdPersonCameraHall));
			global::System.Collections.Generic.List<global::UnityEngine.Rendering.PostProcessing.PostProcessEffectSettings> arg0 = (global::System.Collections.Generic.List<global::UnityEngine.Rendering.PostProcessing.PostProcessEffectSettings>)ToLua.CheckObject<global::System.Collections.Generic.List<global::UnityEngine.Rendering.PostProcessing.PostProcessEffectSettings>>(L, 2);
			global::UnityEngine.Rendering.PostProcessing.DepthOfField o = obj.InitDepthOfField(arg0);
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// A count of 1 calls the parameterless overload. A count of 2 reads a boolean and calls the
	/// other. Both push the TimelineCamera as the single result, and any other count raises the
	/// error.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetTimelineCamera(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				global::ThirdPersonCameraHall obj = (global::ThirdPersonCameraHall)ToLua.CheckObject(L, 1, typeof(global::ThirdPersonCameraHall));
				global::TimelineCamera o = obj.GetTimelineCamera();
				ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 2)
			{
				global::ThirdPersonCameraHall obj = (global::ThirdPersonCameraHall)ToLua.CheckObject(L, 1, typeof(global::ThirdPersonCameraHall));
				bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
				global::TimelineCamera o = obj.GetTimelineCamera(arg0);
				ToLua.PushObject(L, o);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: ThirdPersonCameraHall.GetTimelineCamera");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The CameraClipInfo returned by C# is pushed with Push as one result.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetCameraClipInfo(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::ThirdPersonCameraHall obj = (global::ThirdPersonCameraHall)ToLua.CheckObject(L, 1, typeof(global::ThirdPersonCameraHall));
			global::CameraClipInfo o = obj.GetCameraClipInfo();
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The CameraOHInfo returned by C# is pushed with Push as one result.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetCameraOHInfo(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::ThirdPersonCameraHall obj = (global::ThirdPersonCameraHall)ToLua.CheckObject(L, 1, typeof(global::ThirdPersonCameraHall));
			global::CameraOHInfo o = obj.GetCameraOHInfo();
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The call takes an enumCamera value. The boolean answer is pushed as a Lua boolean.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int BeCeameraType(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::ThirdPersonCameraHall obj = (global::ThirdPersonCameraHall)ToLua.CheckObject(L, 1, typeof(global::ThirdPersonCameraHall));
			global::enumCamera arg0 = (global::enumCamera)ToLua.CheckObject(L, 2, typeof(global::enumCamera));
			bool o = obj.BeCeameraType(arg0);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Three overloads are chosen by count: 1 uses no value, 2 uses one float and 3 uses two. For
	/// example, hall:SetFullView3DCameraDistance(8) has count 2 and calls the one-float overload.
	/// Other counts raise the "invalid arguments" error.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetFullView3DCameraDistance(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				global::ThirdPersonCameraHall obj = (global::ThirdPersonCameraHall)ToLua.CheckObject(L, 1, typeof(global::ThirdPersonCameraHall));
				obj.SetFullView3DCameraDistance();
				return 0;
			}
			else if (count == 2)
			{
				global::ThirdPersonCameraHall obj = (global::ThirdPersonCameraHall)ToLua.CheckObject(L, 1, typeof(global::ThirdPersonCameraHall));
				float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
				obj.SetFullView3DCameraDistance(arg0);
				return 0;
			}
			else if (count == 3)
			{
				global::ThirdPersonCameraHall obj = (global::ThirdPersonCameraHall)ToLua.CheckObject(L, 1, typeof(global::ThirdPersonCameraHall));
				float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
				float arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
				obj.SetFullView3DCameraDistance(arg0, arg1);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: ThirdPersonCameraHall.SetFullView3DCameraDistance");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The call takes three numbers narrowed to float.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CalibrationCameraLookatPosition(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 4);
			global::ThirdPersonCameraHall obj = (global::ThirdPersonCameraHall)ToLua.CheckObject(L, 1, typeof(global::ThirdPersonCameraHall));
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			float arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
			float arg2 = (float)LuaDLL.luaL_checknumber(L, 4);
			obj.CalibrationCameraLookatPosition(arg0, arg1, arg2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The call takes three numbers narrowed to float.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetFullView3DCameraMoveToTarget(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 4);
			global::ThirdPersonCameraHall obj = (global::ThirdPersonCameraHall)ToLua.CheckObject(L, 1, typeof(global::ThirdPersonCameraHall));
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			float arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
			float arg2 = (float)LuaDLL.luaL_checknumber(L, 4);
			obj.SetFullView3DCameraMoveToTarget(arg0, arg1, arg2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// This handles Lua's == on two of these components. UnityEngine.Object's operator is used, so
	/// a destroyed component equals nil. Operands that are not Unity objects fail the cast.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int op_Equality(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::UnityEngine.Object arg0 = (global::UnityEngine.Object)ToLua.ToObject(L, 1);
			global::UnityEngine.Object arg1 = (global::UnityEngine.Object)ToLua.ToObject(L, 2);
			bool o = arg0 == arg1;
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// ToObject does not check the type. A nil self becomes null and throws on the field read,
	/// which the catch reports with the objFollowTarget message.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_objFollowTarget(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::ThirdPersonCameraHall obj = (global::ThirdPersonCameraHall)o;
			global::UnityEngine.GameObject ret = obj.objFollowTarget;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			// Passing o and the message lets toluaL_exception report a nil self as an indexing
			// error on this property rather than as a bare C# exception.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index objFollowTarget on a nil value");
		}
	}

	/// <summary>
	/// The new GameObject is read from index 2 and checked by CheckObject.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_objFollowTarget(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::ThirdPersonCameraHall obj = (global::ThirdPersonCameraHall)o;
			global::UnityEngine.GameObject arg0 = (global::UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(global::UnityEngine.GameObject));
			obj.objFollowTarget = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index objFollowTarget on a nil value");
		}
	}

	/// <summary>
	/// The enumCamera value is pushed with ToLua.Push.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_defaultType(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::ThirdPersonCameraHall obj = (global::ThirdPersonCameraHall)o;
			global::enumCamera ret = obj.defaultType;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index defaultType on a nil value");
		}
	}

	/// <summary>
	/// The new value must be an enumCamera object, which CheckObject checks and the cast unboxes.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_defaultType(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::ThirdPersonCameraHall obj = (global::ThirdPersonCameraHall)o;
			global::enumCamera arg0 = (global::enumCamera)ToLua.CheckObject(L, 2, typeof(global::enumCamera));
			obj.defaultType = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index defaultType on a nil value");
		}
	}

	/// <summary>
	/// The float field is pushed as a Lua number.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_maxDistance(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::ThirdPersonCameraHall obj = (global::ThirdPersonCameraHall)o;
			float ret = obj.maxDistance;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index maxDistance on a nil value");
		}
	}

	/// <summary>
	/// The number is narrowed to float and stored directly. The setter applies no range check
	/// against minDistance.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_maxDistance(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::ThirdPersonCameraHall obj = (global::ThirdPersonCameraHall)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.maxDistance = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index maxDistance on a nil value");
		}
	}

	/// <summary>
	/// The float field is pushed as a Lua number.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_minDistance(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::ThirdPersonCameraHall obj = (global::ThirdPersonCameraHall)o;
			float ret = obj.minDistance;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index minDistance on a nil value");
		}
	}

	/// <summary>
	/// The number is narrowed to float and stored directly.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_minDistance(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::ThirdPersonCameraHall obj = (global::ThirdPersonCameraHall)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.minDistance = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index minDistance on a nil value");
		}
	}

	/// <summary>
	/// The float field is pushed as a Lua number.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_distance(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::ThirdPersonCameraHall obj = (global::ThirdPersonCameraHall)o;
			float ret = obj.distance;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index distance on a nil value");
		}
	}

	/// <summary>
	/// The new distance is stored directly.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_distance(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::ThirdPersonCameraHall obj = (global::ThirdPersonCameraHall)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.distance = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index distance on a nil value");
		}
	}

	/// <summary>
	/// The float field is pushed as a Lua number.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_pitchAngle(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::ThirdPersonCameraHall obj = (global::ThirdPersonCameraHall)o;
			float ret = obj.pitchAngle;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index pitchAngle on a nil value");
		}
	}

	/// <summary>
	/// The number is narrowed to float. The setter applies no clamp to minPitchAngle or
	/// maxPitchAngle.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_pitchAngle(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::ThirdPersonCameraHall obj = (global::ThirdPersonCameraHall)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.pitchAngle = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index pitchAngle on a nil value");
		}
	}

	/// <summary>
	/// The float field is pushed as a Lua number.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_minPitchAngle(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::ThirdPersonCameraHall obj = (global::ThirdPersonCameraHall)o;
			float ret = obj.minPitchAngle;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index minPitchAngle on a nil value");
		}
	}

	/// <summary>
	/// The number is narrowed to float and stored.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_minPitchAngle(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::ThirdPersonCameraHall obj = (global::ThirdPersonCameraHall)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.minPitchAngle = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index minPitchAngle on a nil value");
		}
	}

	/// <summary>
	/// The float field is pushed as a Lua number.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_maxPitchAngle(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::ThirdPersonCameraHall obj = (global::ThirdPersonCameraHall)o;
			float ret = obj.maxPitchAngle;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index maxPitchAngle on a nil value");
		}
	}

	/// <summary>
	/// The number is narrowed to float and stored.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_maxPitchAngle(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::ThirdPersonCameraHall obj = (global::ThirdPersonCameraHall)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.maxPitchAngle = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index maxPitchAngle on a nil value");
		}
	}

	/// <summary>
	/// The float field is pushed as a Lua number.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_yawAngle(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::ThirdPersonCameraHall obj = (global::ThirdPersonCameraHall)o;
			float ret = obj.yawAngle;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index yawAngle on a nil value");
		}
	}

	/// <summary>
	/// The number is narrowed to float. The setter applies no clamp to minYawAngle or maxYawAngle.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_yawAngle(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::ThirdPersonCameraHall obj = (global::ThirdPersonCameraHall)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.yawAngle = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index yawAngle on a nil value");
		}
	}

	/// <summary>
	/// The float field is pushed as a Lua number.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_minYawAngle(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::ThirdPersonCameraHall obj = (global::ThirdPersonCameraHall)o;
			float ret = obj.minYawAngle;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index minYawAngle on a nil value");
		}
	}

	/// <summary>
	/// The number is narrowed to float and stored.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_minYawAngle(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::ThirdPersonCameraHall obj = (global::ThirdPersonCameraHall)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.minYawAngle = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index minYawAngle on a nil value");
		}
	}

	/// <summary>
	/// The float field is pushed as a Lua number.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_maxYawAngle(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::ThirdPersonCameraHall obj = (global::ThirdPersonCameraHall)o;
			float ret = obj.maxYawAngle;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index maxYawAngle on a nil value");
		}
	}

	/// <summary>
	/// The number is narrowed to float and stored.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_maxYawAngle(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::ThirdPersonCameraHall obj = (global::ThirdPersonCameraHall)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.maxYawAngle = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index maxYawAngle on a nil value");
		}
	}

	/// <summary>
	/// The boolean field is pushed as a Lua boolean.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_isNeedEnter2_5D(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::ThirdPersonCameraHall obj = (global::ThirdPersonCameraHall)o;
			bool ret = obj.isNeedEnter2_5D;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isNeedEnter2_5D on a nil value");
		}
	}

	/// <summary>
	/// The new value at index 2 must be a boolean.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_isNeedEnter2_5D(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::ThirdPersonCameraHall obj = (global::ThirdPersonCameraHall)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.isNeedEnter2_5D = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isNeedEnter2_5D on a nil value");
		}
	}

	/// <summary>
	/// The boolean field is pushed as a Lua boolean.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_isNeedMovePlayerBack(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::ThirdPersonCameraHall obj = (global::ThirdPersonCameraHall)o;
			bool ret = obj.isNeedMovePlayerBack;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isNeedMovePlayerBack on a nil value");
		}
	}

	/// <summary>
	/// The new value at index 2 must be a boolean.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_isNeedMovePlayerBack(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::ThirdPersonCameraHall obj = (global::ThirdPersonCameraHall)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.isNeedMovePlayerBack = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isNeedMovePlayerBack on a nil value");
		}
	}

	/// <summary>
	/// The PostProcessVolume is pushed with the Unity-object overload of Push.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_postProcessVolume(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::ThirdPersonCameraHall obj = (global::ThirdPersonCameraHall)o;
			global::UnityEngine.Rendering.PostProcessing.PostProcessVolume ret = obj.postProcessVolume;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index postProcessVolume on a nil value");
		}
	}

	/// <summary>
	/// The new value must be a PostProcessVolume, as CheckObject checks.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_postProcessVolume(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::ThirdPersonCameraHall obj = (global::ThirdPersonCameraHall)o;
			global::UnityEngine.Rendering.PostProcessing.PostProcessVolume arg0 = (global::UnityEngine.Rendering.PostProcessing.PostProcessVolume)ToLua.CheckObject(L, 2, typeof(global::UnityEngine.Rendering.PostProcessing.PostProcessVolume));
			obj.postProcessVolume = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index postProcessVolume on a nil value");
		}
	}

	/// <summary>
	/// The string field is pushed as a Lua string.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_sharedProfileName(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::ThirdPersonCameraHall obj = (global::ThirdPersonCameraHall)o;
			string ret = obj.sharedProfileName;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index sharedProfileName on a nil value");
		}
	}

	/// <summary>
	/// The new name at index 2 must be a string.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_sharedProfileName(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::ThirdPersonCameraHall obj = (global::ThirdPersonCameraHall)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.sharedProfileName = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index sharedProfileName on a nil value");
		}
	}

	/// <summary>
	/// The DepthOfField field is pushed with ToLua.Push.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_depthOfField(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::ThirdPersonCameraHall obj = (global::ThirdPersonCameraHall)o;
			global::UnityEngine.Rendering.PostProcessing.DepthOfField ret = obj.depthOfField;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index depthOfField on a nil value");
		}
	}

	/// <summary>
	/// The new value must be a DepthOfField, as CheckObject checks.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_depthOfField(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::ThirdPersonCameraHall obj = (global::ThirdPersonCameraHall)o;
			global::UnityEngine.Rendering.PostProcessing.DepthOfField arg0 = (global::UnityEngine.Rendering.PostProcessing.DepthOfField)ToLua.CheckObject(L, 2, typeof(global::UnityEngine.Rendering.PostProcessing.DepthOfField));
			obj.depthOfField = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index depthOfField on a nil value");
		}
	}

	/// <summary>
	/// The dictionary is pushed with PushSealed as a C# Dictionary&lt;int, bool&gt;, not converted
	/// to a Lua table.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_isCanFeatureDic(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::ThirdPersonCameraHall obj = (global::ThirdPersonCameraHall)o;
			global::System.Collections.Generic.Dictionary<int, bool> ret = obj.isCanFeatureDic;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isCanFeatureDic on a nil value");
		}
	}

	/// <summary>
	/// Argument 2 must already be a C# Dictionary&lt;int, bool&gt;. A Lua table is rejected by
	/// CheckObject.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_isCanFeatureDic(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::ThirdPersonCameraHall obj = (global::ThirdPersonCameraHall)o;
			global::System.Collections.Generic.Dictionary<int, bool> arg0 = (global::System.Collections.Generic.Dictionary<int, bool>)ToLua.CheckObject<global::System.Collections.Generic.Dictionary<int, bool>>(L, 2);
			obj.isCanFeatureDic = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isCanFeatureDic on a nil value");
		}
	}

	/// <summary>
	/// The boolean field is pushed as a Lua boolean.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_isCanFeature(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::ThirdPersonCameraHall obj = (global::ThirdPersonCameraHall)o;
			bool ret = obj.isCanFeature;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isCanFeature on a nil value");
		}
	}

	/// <summary>
	/// The new value at index 2 must be a boolean.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_isCanFeature(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::ThirdPersonCameraHall obj = (global::ThirdPersonCameraHall)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.isCanFeature = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isCanFeature on a nil value");
		}
	}

	/// <summary>
	/// The CameraClipInfo field is pushed with ToLua.Push.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_cameraClipInfo(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::ThirdPersonCameraHall obj = (global::ThirdPersonCameraHall)o;
			global::CameraClipInfo ret = obj.cameraClipInfo;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index cameraClipInfo on a nil value");
		}
	}

	/// <summary>
	/// The new value must be a CameraClipInfo, as CheckObject checks.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_cameraClipInfo(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::ThirdPersonCameraHall obj = (global::ThirdPersonCameraHall)o;
			global::CameraClipInfo arg0 = (global::CameraClipInfo)ToLua.CheckObject(L, 2, typeof(global::CameraClipInfo));
			obj.cameraClipInfo = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index cameraClipInfo on a nil value");
		}
	}

	/// <summary>
	/// The CameraOHInfo field is pushed with ToLua.Push.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_cameraOHInfo(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::ThirdPersonCameraHall obj = (global::ThirdPersonCameraHall)o;
			global::CameraOHInfo ret = obj.cameraOHInfo;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index cameraOHInfo on a nil value");
		}
	}

	/// <summary>
	/// The new value must be a CameraOHInfo, as CheckObject checks.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_cameraOHInfo(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::ThirdPersonCameraHall obj = (global::ThirdPersonCameraHall)o;
			global::CameraOHInfo arg0 = (global::CameraOHInfo)ToLua.CheckObject(L, 2, typeof(global::CameraOHInfo));
			obj.cameraOHInfo = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index cameraOHInfo on a nil value");
		}
	}

	/// <summary>
	/// The boolean field is pushed as a Lua boolean.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_isFightState(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::ThirdPersonCameraHall obj = (global::ThirdPersonCameraHall)o;
			bool ret = obj.isFightState;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isFightState on a nil value");
		}
	}

	/// <summary>
	/// The new value at index 2 must be a boolean.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_isFightState(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::ThirdPersonCameraHall obj = (global::ThirdPersonCameraHall)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.isFightState = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isFightState on a nil value");
		}
	}

	/// <summary>
	/// The CameraMode field is pushed with ToLua.Push.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_currCameraType(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::ThirdPersonCameraHall obj = (global::ThirdPersonCameraHall)o;
			global::CameraMode ret = obj.currCameraType;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index currCameraType on a nil value");
		}
	}

	/// <summary>
	/// The new value must be a CameraMode object, which CheckObject checks and the cast unboxes.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_currCameraType(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::ThirdPersonCameraHall obj = (global::ThirdPersonCameraHall)o;
			global::CameraMode arg0 = (global::CameraMode)ToLua.CheckObject(L, 2, typeof(global::CameraMode));
			obj.currCameraType = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index currCameraType on a nil value");
		}
	}

	/// <summary>
	/// This is a static field, so no self is read from the stack. The PostProcessLayer is pushed
	/// with the Unity-object overload of Push.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_postProcessLayer(IntPtr L)
	{
		try
		{
			ToLua.Push(L, global::ThirdPersonCameraHall.postProcessLayer);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// For a static variable, the new value is taken from index 2 and index 1 is ignored. The
	/// assignment changes the field for every user of the class, not only one instance.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_postProcessLayer(IntPtr L)
	{
		try
		{
			global::UnityEngine.Rendering.PostProcessing.PostProcessLayer arg0 = (global::UnityEngine.Rendering.PostProcessing.PostProcessLayer)ToLua.CheckObject(L, 2, typeof(global::UnityEngine.Rendering.PostProcessing.PostProcessLayer));
			global::ThirdPersonCameraHall.postProcessLayer = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// This is a static getter that reads no self and pushes the shared Camera.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_mainCamera(IntPtr L)
	{
		try
		{
			ToLua.Push(L, global::ThirdPersonCameraHall.mainCamera);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The value comes from index 2 and must be a Camera. The static field is replaced for every
	/// user of the class.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_mainCamera(IntPtr L)
	{
		try
		{
			global::UnityEngine.Camera arg0 = (global::UnityEngine.Camera)ToLua.CheckObject(L, 2, typeof(global::UnityEngine.Camera));
			global::ThirdPersonCameraHall.mainCamera = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// This is a static getter that pushes the _instance field's current value.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get__instance(IntPtr L)
	{
		try
		{
			ToLua.Push(L, global::ThirdPersonCameraHall._instance);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The value comes from index 2 and must be a ThirdPersonCameraHall. Lua can overwrite the
	/// static _instance field directly.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set__instance(IntPtr L)
	{
		try
		{
			global::ThirdPersonCameraHall arg0 = (global::ThirdPersonCameraHall)ToLua.CheckObject(L, 2, typeof(global::ThirdPersonCameraHall));
			global::ThirdPersonCameraHall._instance = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// This is a static getter that pushes the flag as a Lua boolean.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_enableSkillDetect(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushboolean(L, global::ThirdPersonCameraHall.enableSkillDetect);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The new flag comes from index 2 and must be a boolean. The static field is shared by every
	/// user of the class.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_enableSkillDetect(IntPtr L)
	{
		try
		{
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			global::ThirdPersonCameraHall.enableSkillDetect = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
