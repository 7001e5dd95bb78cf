public static partial class LuaBinder {
	/// <summary>
	/// Binds the types listed below into the Lua state L, together with their nested enums and
	/// delegate types, and logs how long it took. The Lua path of each binding comes from where it
	/// is registered, not from the wrapper's C# name. L.BeginModule pushes a module table and
	/// L.EndModule pops back to the enclosing one. So a Register or RegFunction call lands under
	/// whichever modules are open at that moment. Moving a call across a BeginModule or EndModule
	/// changes the path Lua scripts must use to reach it.
	/// </summary>
	public static void Bind(LuaInterface.LuaState L) {		
		// The start time is taken before any registration, so the logged figure covers the whole
		// body. realtimeSinceStartup is real elapsed seconds and is not scaled by Time.timeScale,
		// so a paused or slowed game does not distort the measurement.
		float t = UnityEngine.Time.realtimeSinceStartup;
		// A null module name opens the Lua global table as the outermost module. The EndModule
		// just before the final log call closes it. Types registered before the first named module
		// become top-level Lua globals, so StandardLogger is reached as StandardLogger rather than
		// through a prefix.
		L.BeginModule(null);
		// The types from here down to UIComponentBase have no namespace prefix in their wrapper
		// names, and all of them register directly in the global module. Several of them, such as
		// UICamera, UILabel, UIWidget and UIScrollView, get a second, same-named module further
		// down that holds their nested enums and delegate types.
		StandardLoggerWrap.Register(L);
		LuaDevLoggerWrap.Register(L);
		LuaReleaseLoggerWrap.Register(L);
		LuaInterface_DebuggerWrap.Register(L);
		UnGfxWrap.Register(L);
		EmoticonMgrWrap.Register(L);
		FPSCounterWrap.Register(L);
		SpiritBeastSyncWrap.Register(L);
		// UICamera registers here as a class. Its MouseOrTouch type and its callback delegates are
		// bound later inside a module also named UICamera, opened once the UnityEngine block has
		// closed.
		UICameraWrap.Register(L);
		NGUIToolsWrap.Register(L);
		UIRectWrap.Register(L);
		UIWidgetWrap.Register(L);
		UIWidgetContainerWrap.Register(L);
		UILabelWrap.Register(L);
		UIToggleWrap.Register(L);
		UIBasicSpriteWrap.Register(L);
		UITextureWrap.Register(L);
		UISpriteWrap.Register(L);
		UIProgressBarWrap.Register(L);
		UISliderWrap.Register(L);
		UIGridWrap.Register(L);
		UIWrapGridWrap.Register(L);
		UIInputWrap.Register(L);
		UIScrollViewWrap.Register(L);
		UITweenerWrap.Register(L);
		UITweenerFUWrap.Register(L);
		TweenColorWrap.Register(L);
		TweenWidthWrap.Register(L);
		TweenRotationWrap.Register(L);
		TweenPositionWrap.Register(L);
		TweenPositionFUWrap.Register(L);
		TweenPositionLUWrap.Register(L);
		TweenScaleWrap.Register(L);
		TweenFillWrap.Register(L);
		UICenterOnChildWrap.Register(L);
		UIAtlasWrap.Register(L);
		TypewriterEffectWrap.Register(L);
		TweenAlphaWrap.Register(L);
		UIWrapContentWrap.Register(L);
		UILoopScrollViewWrap.Register(L);
		UIButtonClickWrap.Register(L);
		UILoopScrollViewItemWrap.Register(L);
		UIEventListenerWrap.Register(L);
		UIPanelWrap.Register(L);
		UIAnchorWrap.Register(L);
		UIPopupListWrap.Register(L);
		UIFontWrap.Register(L);
		UITableWrap.Register(L);
		UIButtonColorWrap.Register(L);
		UIButtonWrap.Register(L);
		UIEventListenerExWrap.Register(L);
		EventDelegateWrap.Register(L);
		UIEffectWrap.Register(L);
		UIRootWrap.Register(L);
		NGUITextWrap.Register(L);
		UISpriteDataWrap.Register(L);
		UIDragDropItemWrap.Register(L);
		UIScrollBarWrap.Register(L);
		UITextListWrap.Register(L);
		UIPlayTweenWrap.Register(L);
		LocalizationWrap.Register(L);
		UIDragScrollViewWrap.Register(L);
		UIBetterGridWrap.Register(L);
		TweenHeightWrap.Register(L);
		UIViewportWrap.Register(L);
		UISpriteAnimationWrap.Register(L);
		SpringPanelWrap.Register(L);
		RunModeWrap.Register(L);
		UISysWrap.Register(L);
		// BaseComponent, BaseComponentFactory and ComponentType register as globals here.
		// BaseComponentFactory's nested ActorType4Comp is bound further down, inside a module of
		// the same name.
		BaseComponentWrap.Register(L);
		BaseComponentFactoryWrap.Register(L);
		ComponentTypeWrap.Register(L);
		NewEffectManagerWrap.Register(L);
		BulletMoveRouteCompWrap.Register(L);
		StateVarWrap.Register(L);
		enumBehaviourTypeWrap.Register(L);
		SceneMgrWrap.Register(L);
		SceneEnvironmentManagerWrap.Register(L);
		// ActorFactory is registered here as a global class. Its nested ActorType goes into a
		// separate ActorFactory module later on, so Lua reaches it as ActorFactory.ActorType.
		ActorFactoryWrap.Register(L);
		MaterialsOperationCompWrap.Register(L);
		CollisionTriggerCompWrap.Register(L);
		HeroTransSyncCompWrap.Register(L);
		ActorEffectCtrlWrap.Register(L);
		ParticleSystemEffectCompWrap.Register(L);
		VersionInfoDataWrap.Register(L);
		ThirdPersonCameraHallWrap.Register(L);
		CameraModeWrap.Register(L);
		InputDetermineWrap.Register(L);
		TAGWrap.Register(L);
		LAYERWrap.Register(L);
		CVarWrap.Register(L);
		MOCTriggerWrap.Register(L);
		Lua2csMessengerWrap.Register(L);
		SkillPreLoadWrap.Register(L);
		PreCreateDodgePointWrap.Register(L);
		SpinWithMouseWrap.Register(L);
		LevelSysMultiWrap.Register(L);
		MoveCameraWrap.Register(L);
		ScaleCameraWrap.Register(L);
		FollowCameraWrap.Register(L);
		EffectCtrlUtilWrap.Register(L);
		UtilWrap.Register(L);
		QualitySettingMgrWrap.Register(L);
		ShadowProjectorWrap.Register(L);
		LevelActorMgrWrap.Register(L);
		ScenarioActionCompWrap.Register(L);
		Utility_GameObjectWrap.Register(L);
		EnumBlackBoardWrap.Register(L);
		BlackBoardWrap.Register(L);
		Equip2SkillPerfCompWrap.Register(L);
		PlayerTransSyncCompWrap.Register(L);
		CollectionTriggerWrap.Register(L);
		CompPickTriggerWrap.Register(L);
		CmdTableWrap.Register(L);
		LogicBaseLuaWrap.Register(L);
		AudioSysWrap.Register(L);
		AudioSysNewWrap.Register(L);
		UIDragDropPressItemWrap.Register(L);
		JiggleControlWrap.Register(L);
		BatchTimesWrap.Register(L);
		SkillSysStatisticsLogWrap.Register(L);
		UIFingerDragDirectionWrap.Register(L);
		DrawHelpWrap.Register(L);
		BattleHelpWrap.Register(L);
		BrokenScreenEffctWrap.Register(L);
		SDKManagerWrap.Register(L);
		SDKBaseComponentWrap.Register(L);
		ShockPhoneWrap.Register(L);
		ShadowQuadWrap.Register(L);
		CollisionDetectorWrap.Register(L);
		UIVoiceSlipUpWrap.Register(L);
		TimeCostTypeWrap.Register(L);
		TimeCostLogWrap.Register(L);
		GloableDataWrap.Register(L);
		HardwareManagerWrap.Register(L);
		FishHelperWrap.Register(L);
		HudUpdaterWrap.Register(L);
		HudUpdater3DWrap.Register(L);
		LockUpdater3DWrap.Register(L);
		SpaDialogUpdaterWrap.Register(L);
		HudEffectShowWrap.Register(L);
		HurtUpdaterWrap.Register(L);
		MaterialsDataWrap.Register(L);
		CameraSetWrap.Register(L);
		SceneSlicedDataWrap.Register(L);
		BestGlobalWrap.Register(L);
		MultiLabelBaseWrap.Register(L);
		TextMeshFWrap.Register(L);
		PhoneInfoWrap.Register(L);
		ProjectConfigUtilityWrap.Register(L);
		CommonConfigUtilityWrap.Register(L);
		WebViewManagerWrap.Register(L);
		YouMiAgentWrap.Register(L);
		MultiRowWrapContentWrap.Register(L);
		YouTalkAgentWrap.Register(L);
		ChatTableComponentWrap.Register(L);
		BuildManifestUtilityWrap.Register(L);
		LuaUILoopTitleGridWrap.Register(L);
		UIModelGrayWrap.Register(L);
		MsgCacheToolWrap.Register(L);
		ActorSoundWrap.Register(L);
		LuaProfilerWrap.Register(L);
		LocalizationMgrWrap.Register(L);
		EnumLocalizeWrap.Register(L);
		ScreenCaptureMgrWrap.Register(L);
		UIEffectParticlesSizeWrap.Register(L);
		ImageUpDownToolWrap.Register(L);
		AudioUtilWrap.Register(L);
		SceneJumpProfileWrap.Register(L);
		ProfileDebugToolWrap.Register(L);
		CSMacroSysWrap.Register(L);
		SceneJumpTimePointWrap.Register(L);
		ImageDownloadToolWrap.Register(L);
		UILoopTableComponentWrap.Register(L);
		PlayingDownloadMgrWrap.Register(L);
		MouseDragObjectWrap.Register(L);
		MouseDrag2FurnitureWrap.Register(L);
		AudioMatchCalculatorWrap.Register(L);
		CraftUIUpdaterWrap.Register(L);
		FurnitureOperateUIWrap.Register(L);
		NoteConfigDataWrap.Register(L);
		SpinWithMouseFor2DCameraWrap.Register(L);
		InteractiveObjectWrap.Register(L);
		PowerSaveToolWrap.Register(L);
		UploadToolWrap.Register(L);
		CameraInputHelpWrap.Register(L);
		TimeLineCtrlWrap.Register(L);
		TimeLineDataWrap.Register(L);
		PreloadManagerWrap.Register(L);
		UILuaDropItemWrap.Register(L);
		UILuaSliderWrap.Register(L);
		FaceSystemWrap.Register(L);
		FaceExpressionComponentWrap.Register(L);
		FaceMgrWrap.Register(L);
		DynamicBoneWrap.Register(L);
		DynamicBoneColliderWrap.Register(L);
		RenderUtilToolWrap.Register(L);
		FishSystemWrap.Register(L);
		FaceCameraWrap.Register(L);
		PlayerCollisionTriggerWrap.Register(L);
		ShadowSettingWrap.Register(L);
		ShenshiSysWrap.Register(L);
		GlobalAssetCacheMgrWrap.Register(L);
		LogModuleWrap.Register(L);
		ResolutionConverterWrap.Register(L);
		UICircleTableWrap.Register(L);
		ProtocolCompiledDataLoaderWrap.Register(L);
		XCharacterWrap.Register(L);
		XCharacterTypeWrap.Register(L);
		MeshTextWrap.Register(L);
		MailSenderWrap.Register(L);
		AreaFogChangeWrap.Register(L);
		FogControllerWrap.Register(L);
		UIDragDropExchangeItemWrap.Register(L);
		ShaderLibsWrap.Register(L);
		SpaTrayCtrlWrap.Register(L);
		SystemSettingMgrWrap.Register(L);
		FootEffectCtrlWrap.Register(L);
		UIBlurHelperWrap.Register(L);
		UtilToolWrap.Register(L);
		PaintingWrap.Register(L);
		KneadFacePaletteUIWrap.Register(L);
		PowerToolWrap.Register(L);
		MonsterNavMoveCompWrap.Register(L);
		MonsterNavForwardMoveCompWrap.Register(L);
		HttpUtilWrap.Register(L);
		ProtocolCountToolWrap.Register(L);
		ClipBoardWrap.Register(L);
		FeedbackToolWrap.Register(L);
		WeTestAgentWrap.Register(L);
		HurtStatisticsMgrWrap.Register(L);
		HurtStatisticsDataWrap.Register(L);
		SkillIndicatorMgrWrap.Register(L);
		SkillInstructionControlWrap.Register(L);
		DownloadComponentWrap.Register(L);
		UnZipComponentWrap.Register(L);
		DownloadEventArgsWrap.Register(L);
		UnZipEventArgsWrap.Register(L);
		DirectPatchDownloadMgrWrap.Register(L);
		QQPlatformInfoWrap.Register(L);
		QQPlatformSocketMgrWrap.Register(L);
		GDataCPPRelatedWrap.Register(L);
		UIReloadProgressWrap.Register(L);
		UIReloadWrap.Register(L);
		StreamingAssetLoadWrap.Register(L);
		FileUtilsWrap.Register(L);
		BeastTransSyncCompWrap.Register(L);
		LoadingWrap.Register(L);
		DevelopSDKCompWrap.Register(L);
		UITweenerLUWrap.Register(L);
		BaseCameraWrap.Register(L);
		UILoopTitleGridWrap.Register(L);
		UIComponent_LoadingWrap.Register(L);
		UIComponentBaseWrap.Register(L);
		// These four are plain functions, not classes, so they sit in the global module under the
		// quoted strings. Lua code uses the string, for example "Callback_bool_string", and the C#
		// method passed as the second argument is what runs when Lua calls that name.
		L.RegFunction("OnMoveComplete", OnMoveComplete);
		L.RegFunction("Callback_bool_string", Callback_bool_string);
		L.RegFunction("Callback_bool", Callback_bool);
		L.RegFunction("Callback_string", Callback_string);
		// UnityEngine opens here and stays open through its sub-modules Rendering, AI, Playables,
		// Events, Camera, Application and AudioClip. Each wrapper below is therefore reached as
		// UnityEngine.X, for example UnityEngine.GameObject or UnityEngine.Time.
		L.BeginModule("UnityEngine");
		// Component, Behaviour, MonoBehaviour, GameObject and Transform are the first Unity types
		// bound. The rest of this run, through ScriptableObject, also sits directly under
		// UnityEngine and not in a deeper module.
		UnityEngine_ComponentWrap.Register(L);
		UnityEngine_BehaviourWrap.Register(L);
		UnityEngine_MonoBehaviourWrap.Register(L);
		UnityEngine_GameObjectWrap.Register(L);
		UnityEngine_TransformWrap.Register(L);
		UnityEngine_SpaceWrap.Register(L);
		UnityEngine_ScreenWrap.Register(L);
		UnityEngine_TimeWrap.Register(L);
		UnityEngine_SleepTimeoutWrap.Register(L);
		UnityEngine_RendererWrap.Register(L);
		UnityEngine_SkinnedMeshRendererWrap.Register(L);
		UnityEngine_LightWrap.Register(L);
		UnityEngine_LightTypeWrap.Register(L);
		UnityEngine_PhysicsWrap.Register(L);
		UnityEngine_ParticleSystemWrap.Register(L);
		UnityEngine_WWWWrap.Register(L);
		UnityEngine_KeyCodeWrap.Register(L);
		UnityEngine_PlayerPrefsWrap.Register(L);
		UnityEngine_AnimatorWrap.Register(L);
		UnityEngine_AnimatorStateInfoWrap.Register(L);
		UnityEngine_AnimationWrap.Register(L);
		UnityEngine_AnimationStateWrap.Register(L);
		UnityEngine_CameraWrap.Register(L);
		UnityEngine_Texture2DWrap.Register(L);
		UnityEngine_ImageConversionWrap.Register(L);
		UnityEngine_ApplicationWrap.Register(L);
		UnityEngine_InputWrap.Register(L);
		UnityEngine_RuntimePlatformWrap.Register(L);
		UnityEngine_RenderSettingsWrap.Register(L);
		UnityEngine_AudioClipWrap.Register(L);
		UnityEngine_AudioSourceWrap.Register(L);
		UnityEngine_CapsuleColliderWrap.Register(L);
		UnityEngine_MeshRendererWrap.Register(L);
		UnityEngine_MaterialWrap.Register(L);
		UnityEngine_ColliderWrap.Register(L);
		UnityEngine_BoxColliderWrap.Register(L);
		UnityEngine_TextureWrap.Register(L);
		UnityEngine_RigidbodyWrap.Register(L);
		UnityEngine_Rigidbody2DWrap.Register(L);
		UnityEngine_HingeJoint2DWrap.Register(L);
		UnityEngine_SliderJoint2DWrap.Register(L);
		UnityEngine_RenderTextureWrap.Register(L);
		UnityEngine_JointMotor2DWrap.Register(L);
		UnityEngine_ConstantForce2DWrap.Register(L);
		UnityEngine_CollisionDetectionModeWrap.Register(L);
		UnityEngine_CollisionWrap.Register(L);
		UnityEngine_ContactPointWrap.Register(L);
		UnityEngine_RigidbodyInterpolationWrap.Register(L);
		UnityEngine_QualitySettingsWrap.Register(L);
		UnityEngine_ShadowProjectionWrap.Register(L);
		UnityEngine_RuntimeAnimatorControllerWrap.Register(L);
		UnityEngine_LineRendererWrap.Register(L);
		UnityEngine_NetworkReachabilityWrap.Register(L);
		UnityEngine_TextMeshWrap.Register(L);
		UnityEngine_AnimationCurveWrap.Register(L);
		UnityEngine_KeyframeWrap.Register(L);
		UnityEngine_ProjectorWrap.Register(L);
		UnityEngine_CharacterControllerWrap.Register(L);
		UnityEngine_SystemInfoWrap.Register(L);
		UnityEngine_RenderTextureFormatWrap.Register(L);
		UnityEngine_AnimatorCullingModeWrap.Register(L);
		UnityEngine_ResolutionWrap.Register(L);
		UnityEngine_ResourcesWrap.Register(L);
		UnityEngine_StreamingControllerWrap.Register(L);
		UnityEngine_Color32Wrap.Register(L);
		UnityEngine_ParticleSystemRendererWrap.Register(L);
		UnityEngine_TrackedReferenceWrap.Register(L);
		UnityEngine_AudioBehaviourWrap.Register(L);
		UnityEngine_AnchoredJoint2DWrap.Register(L);
		UnityEngine_Joint2DWrap.Register(L);
		UnityEngine_PhysicsUpdateBehaviour2DWrap.Register(L);
		UnityEngine_ScriptableObjectWrap.Register(L);
		// Rendering nests inside UnityEngine, and PostProcessing nests inside Rendering. The three
		// enum wrappers that follow are therefore reached as
		// UnityEngine.Rendering.LightShadowResolution and so on.
		L.BeginModule("Rendering");
		UnityEngine_Rendering_LightShadowResolutionWrap.Register(L);
		UnityEngine_Rendering_ReflectionProbeUsageWrap.Register(L);
		UnityEngine_Rendering_ShadowCastingModeWrap.Register(L);
		L.BeginModule("PostProcessing");
		// These post-processing types are reached as UnityEngine.Rendering.PostProcessing.X.
		// ParameterOverride_float is the generic ParameterOverride<float>, with its type argument
		// flattened into the name. It registers alongside the non-generic ParameterOverride.
		UnityEngine_Rendering_PostProcessing_DepthOfFieldWrap.Register(L);
		UnityEngine_Rendering_PostProcessing_FloatParameterWrap.Register(L);
		UnityEngine_Rendering_PostProcessing_BloomForUIWrap.Register(L);
		UnityEngine_Rendering_PostProcessing_PostProcessEffectSettingsWrap.Register(L);
		UnityEngine_Rendering_PostProcessing_ParameterOverride_floatWrap.Register(L);
		UnityEngine_Rendering_PostProcessing_ParameterOverrideWrap.Register(L);
		// The first EndModule closes PostProcessing and the second closes Rendering, which returns
		// to UnityEngine. If either were dropped, AI and everything after it would nest one or two
		// levels deeper than its C# namespace.
		L.EndModule();
		L.EndModule();
		// AI opens under UnityEngine, so NavMeshAgent, NavMeshPath and the others are reached as
		// UnityEngine.AI.X.
		L.BeginModule("AI");
		UnityEngine_AI_NavMeshAgentWrap.Register(L);
		UnityEngine_AI_ObstacleAvoidanceTypeWrap.Register(L);
		UnityEngine_AI_NavMeshPathWrap.Register(L);
		UnityEngine_AI_NavMeshWrap.Register(L);
		UnityEngine_AI_NavMeshObstacleWrap.Register(L);
		UnityEngine_AI_NavMeshPathStatusWrap.Register(L);
		// This NavMesh module holds only the OnNavMeshPreUpdate delegate. It shares its name with
		// the NavMesh class registered just above, and Lua reaches the delegate as
		// UnityEngine.AI.NavMesh.OnNavMeshPreUpdate. The two EndModules that follow close NavMesh
		// and then AI.
		L.BeginModule("NavMesh");
		L.RegFunction("OnNavMeshPreUpdate", UnityEngine_AI_NavMesh_OnNavMeshPreUpdate);
		L.EndModule();
		L.EndModule();
		// PlayableDirector and PlayableBehaviour are reached as UnityEngine.Playables.X. Only
		// these two Playables types are bound.
		L.BeginModule("Playables");
		UnityEngine_Playables_PlayableDirectorWrap.Register(L);
		UnityEngine_Playables_PlayableBehaviourWrap.Register(L);
		L.EndModule();
		L.BeginModule("Events");
		// The long wrapper name is UnityEvent instantiated with three type arguments: MediaPlayer,
		// MediaPlayerEvent.EventType and ErrorCode from RenderHeads.Media.AVProVideo. Each dot and
		// each generic argument is flattened to an underscore.
		UnityEngine_Events_UnityEvent_RenderHeads_Media_AVProVideo_MediaPlayer_RenderHeads_Media_AVProVideo_MediaPlayerEvent_EventType_RenderHeads_Media_AVProVideo_ErrorCodeWrap.Register(L);
		UnityEngine_Events_UnityEventBaseWrap.Register(L);
		// UnityAction with the same three type arguments is the listener type that this UnityEvent
		// instantiation accepts in AddListener and RemoveListener. It is registered next to the
		// plain UnityAction under the flattened name.
		L.RegFunction("UnityAction", UnityEngine_Events_UnityAction);
		L.RegFunction("UnityAction_RenderHeads_Media_AVProVideo_MediaPlayer_RenderHeads_Media_AVProVideo_MediaPlayerEvent_EventType_RenderHeads_Media_AVProVideo_ErrorCode", UnityEngine_Events_UnityAction_RenderHeads_Media_AVProVideo_MediaPlayer_RenderHeads_Media_AVProVideo_MediaPlayerEvent_EventType_RenderHeads_Media_AVProVideo_ErrorCode);
		L.EndModule();
		// The Camera, Application and AudioClip modules each hold only delegate types nested in
		// the Unity class of that name. They are reached as UnityEngine.Camera.CameraCallback,
		// UnityEngine.Application.LogCallback and so on.
		L.BeginModule("Camera");
		L.RegFunction("CameraCallback", UnityEngine_Camera_CameraCallback);
		L.EndModule();
		L.BeginModule("Application");
		L.RegFunction("AdvertisingIdentifierCallback", UnityEngine_Application_AdvertisingIdentifierCallback);
		L.RegFunction("LowMemoryCallback", UnityEngine_Application_LowMemoryCallback);
		L.RegFunction("LogCallback", UnityEngine_Application_LogCallback);
		L.EndModule();
		L.BeginModule("AudioClip");
		L.RegFunction("PCMReaderCallback", UnityEngine_AudioClip_PCMReaderCallback);
		L.RegFunction("PCMSetPositionCallback", UnityEngine_AudioClip_PCMSetPositionCallback);
		L.EndModule();
		// This closes UnityEngine and returns to the global module. The class-named modules that
		// follow, such as UILabel and UIInput, are therefore top-level again.
		L.EndModule();
		// A module named after a global class holds that class's nested types. UILabel.Overflow
		// and UILabel.Effect become reachable this way, next to the UILabel class bound earlier in
		// the global run.
		L.BeginModule("UILabel");
		UILabel_OverflowWrap.Register(L);
		UILabel_EffectWrap.Register(L);
		L.EndModule();
		L.BeginModule("UIInput");
		UIInput_ValidationWrap.Register(L);
		// UIInput.Validation is an enum, while OnValidate is the delegate type nested in UIInput.
		// Both sit in the UIInput module.
		L.RegFunction("OnValidate", UIInput_OnValidate);
		L.EndModule();
		L.BeginModule("UITweener");
		UITweener_StyleWrap.Register(L);
		UITweener_MethodWrap.Register(L);
		L.EndModule();
		// UITweenerFU gets its own module holding only Style. It is separate from UITweener's
		// module, which holds both Style and Method, so UITweener.Style and UITweenerFU.Style stay
		// distinct entries.
		L.BeginModule("UITweenerFU");
		UITweenerFU_StyleWrap.Register(L);
		L.EndModule();
		L.BeginModule("UIAnchor");
		UIAnchor_SideWrap.Register(L);
		L.EndModule();
		// UICamera's nested delegates are bound under their short names. VoidDelegate,
		// BoolDelegate, FloatDelegate, VectorDelegate, ObjectDelegate and KeyCodeDelegate also
		// appear under UIEventListener, and some of them under UIVoiceSlipUp. Each module is its
		// own table, so UICamera.VoidDelegate and UIEventListener.VoidDelegate do not overwrite
		// each other.
		L.BeginModule("UICamera");
		UICamera_MouseOrTouchWrap.Register(L);
		L.RegFunction("GetKeyStateFunc", UICamera_GetKeyStateFunc);
		L.RegFunction("GetAxisFunc", UICamera_GetAxisFunc);
		L.RegFunction("GetAnyKeyFunc", UICamera_GetAnyKeyFunc);
		L.RegFunction("OnScreenResize", UICamera_OnScreenResize);
		L.RegFunction("OnCustomInput", UICamera_OnCustomInput);
		L.RegFunction("OnSchemeChange", UICamera_OnSchemeChange);
		L.RegFunction("VoidDelegate", UICamera_VoidDelegate);
		L.RegFunction("BoolDelegate", UICamera_BoolDelegate);
		L.RegFunction("FloatDelegate", UICamera_FloatDelegate);
		L.RegFunction("VectorDelegate", UICamera_VectorDelegate);
		L.RegFunction("ObjectDelegate", UICamera_ObjectDelegate);
		L.RegFunction("KeyCodeDelegate", UICamera_KeyCodeDelegate);
		L.RegFunction("MoveDelegate", UICamera_MoveDelegate);
		L.RegFunction("GetTouchCountCallback", UICamera_GetTouchCountCallback);
		L.RegFunction("GetTouchCallback", UICamera_GetTouchCallback);
		L.EndModule();
		L.BeginModule("UIRect");
		UIRect_AnchorUpdateWrap.Register(L);
		UIRect_AnchorPointWrap.Register(L);
		L.EndModule();
		// Network holds six classes and four delegate types. Each is reached as Network.X, for
		// example Network.NetEngine or Network.CMsgDelegate.
		L.BeginModule("Network");
		Network_NetEngineWrap.Register(L);
		Network_DataChnlWrap.Register(L);
		Network_NetAliveGameSrvWrap.Register(L);
		Network_NetChnlDebugWrap.Register(L);
		Network_GameRecorderWrap.Register(L);
		Network_RecordPlayerWrap.Register(L);
		L.RegFunction("DelegateOnDatachnlConnect", Network_DelegateOnDatachnlConnect);
		L.RegFunction("DelegateOnChnlClose", Network_DelegateOnChnlClose);
		L.RegFunction("CMsgDelegate", Network_CMsgDelegate);
		L.RegFunction("DelegateChnlClose", Network_DelegateChnlClose);
		L.EndModule();
		// Framework holds GameKernel, GameSetting and ENUM_SETTING_KEYS, reached as Framework.X.
		L.BeginModule("Framework");
		Framework_GameKernelWrap.Register(L);
		Framework_GameSettingWrap.Register(L);
		Framework_ENUM_SETTING_KEYSWrap.Register(L);
		L.EndModule();
		// This module holds only the nested ActorType4Comp, reachable as
		// BaseComponentFactory.ActorType4Comp.
		L.BeginModule("BaseComponentFactory");
		BaseComponentFactory_ActorType4CompWrap.Register(L);
		L.EndModule();
		L.BeginModule("NS_DataCenter");
		NS_DataCenter_DataCenterWrap.Register(L);
		L.EndModule();
		// NS_Actor holds the actor classes, data types and enums, each reached as NS_Actor.X.
		L.BeginModule("NS_Actor");
		NS_Actor_IActorWrap.Register(L);
		NS_Actor_ActorDataWrap.Register(L);
		NS_Actor_MonsterBatiCtrlWrap.Register(L);
		NS_Actor_PassMapActiveSkillCompWrap.Register(L);
		NS_Actor_HeroPvpCollisionMgrCompWrap.Register(L);
		NS_Actor_PlayerCollisionWithHeroCompWrap.Register(L);
		NS_Actor_BehaviourStateCompWrap.Register(L);
		NS_Actor_ActorObjectDataWrap.Register(L);
		NS_Actor_TargetCompWrap.Register(L);
		NS_Actor_BeastSpeedCompWrap.Register(L);
		NS_Actor_ActorTailCompWrap.Register(L);
		NS_Actor_TailDataWrap.Register(L);
		NS_Actor_AvatarDataWrap.Register(L);
		NS_Actor_ActorStateCompWrap.Register(L);
		NS_Actor_ScaleCompWrap.Register(L);
		NS_Actor_EnumBoneWrap.Register(L);
		NS_Actor_EnumActorStateWrap.Register(L);
		NS_Actor_eFightStateWrap.Register(L);
		NS_Actor_HurtInforWrap.Register(L);
		NS_Actor_weaponCompWrap.Register(L);
		NS_Actor_SpeedCompWrap.Register(L);
		// TargetComp is nested inside NS_Actor, so its TargetType enum is reached as
		// NS_Actor.TargetComp.TargetType. Two EndModules follow: the first closes TargetComp and
		// the second closes NS_Actor. Without both, NS_Battle would open inside NS_Actor.
		L.BeginModule("TargetComp");
		NS_Actor_TargetComp_TargetTypeWrap.Register(L);
		L.EndModule();
		L.EndModule();
		L.BeginModule("NS_Battle");
		NS_Battle_AnimatorRuntimeControllerWrap.Register(L);
		NS_Battle_NewBuffManagerWrap.Register(L);
		NS_Battle_MoveCtrlWrap.Register(L);
		NS_Battle_OtherPlayerMoveCtrlWrap.Register(L);
		NS_Battle_PlayerCtrlWrap.Register(L);
		NS_Battle_ShockScreenCtrlWrap.Register(L);
		NS_Battle_BuffInfoListWrap.Register(L);
		NS_Battle_CampRelationWrap.Register(L);
		// CampRelation.RelationAtkResult follows the same nesting as TargetComp. The inner
		// EndModule closes CampRelation and the outer one closes NS_Battle.
		L.BeginModule("CampRelation");
		NS_Battle_CampRelation_RelationAtkResultWrap.Register(L);
		L.EndModule();
		L.EndModule();
		L.BeginModule("NS_Player");
		NS_Player_PlayerDataWrap.Register(L);
		NS_Player_PlayerWrap.Register(L);
		NS_Player_IPlayerWrap.Register(L);
		NS_Player_ConfigSkillInfoWrap.Register(L);
		NS_Player_PrioSkillInfoWrap.Register(L);
		L.EndModule();
		L.BeginModule("NS_Level");
		NS_Level_LevelBatchDataCenterWrap.Register(L);
		NS_Level_LevelDataInfoWrap.Register(L);
		NS_Level_LevelSafeAreaWrap.Register(L);
		NS_Level_LevelTriggerWrap.Register(L);
		NS_Level_LevelImageTriggerWrap.Register(L);
		NS_Level_LevelCameraSwitchWrap.Register(L);
		NS_Level_TriggerTypeWrap.Register(L);
		NS_Level_NormalAttrWrap.Register(L);
		NS_Level_CameraAttrWrap.Register(L);
		NS_Level_LevelSysWrap.Register(L);
		NS_Level_LevelNpcWrap.Register(L);
		NS_Level_LevelSceneSwitchWrap.Register(L);
		NS_Level_LevelSceneAnimatorWrap.Register(L);
		NS_Level_LevelObjectMgrWrap.Register(L);
		NS_Level_LevelFlockWrap.Register(L);
		NS_Level_LevelMonsterWrap.Register(L);
		NS_Level_LevelCommPointWrap.Register(L);
		NS_Level_LevelBatchWrap.Register(L);
		NS_Level_LevelBatchMgrWrap.Register(L);
		NS_Level_LevelMonsterContainerWrap.Register(L);
		NS_Level_LevelPracticeAreaWrap.Register(L);
		NS_Level_PracticeAreaTypeWrap.Register(L);
		L.EndModule();
		L.BeginModule("NS_Monster");
		NS_Monster_MonsterWrap.Register(L);
		NS_Monster_MonsterDataWrap.Register(L);
		NS_Monster_UIShenshouWrap.Register(L);
		NS_Monster_IUIShenshouWrap.Register(L);
		NS_Monster_ShenshouSysWrap.Register(L);
		L.EndModule();
		L.BeginModule("NS_Beast");
		NS_Beast_IBeastWrap.Register(L);
		NS_Beast_BeastWrap.Register(L);
		NS_Beast_BeastDataWrap.Register(L);
		NS_Beast_BeastSkillInfoWrap.Register(L);
		L.EndModule();
		L.BeginModule("NS_Follower");
		NS_Follower_FollowerWrap.Register(L);
		NS_Follower_FollowerDataWrap.Register(L);
		L.EndModule();
		L.BeginModule("NS_Pet");
		NS_Pet_PetWrap.Register(L);
		NS_Pet_IPetWrap.Register(L);
		NS_Pet_PetDataWrap.Register(L);
		L.EndModule();
		L.BeginModule("ActorFactory");
		ActorFactory_ActorTypeWrap.Register(L);
		L.EndModule();
		// AttributeCalcSys holds AttrCalcCtrl, ActiveSkillAttrCalc, AttrMath and EnumOtherAttr,
		// reached as AttributeCalcSys.X.
		L.BeginModule("AttributeCalcSys");
		AttributeCalcSys_AttrCalcCtrlWrap.Register(L);
		AttributeCalcSys_ActiveSkillAttrCalcWrap.Register(L);
		AttributeCalcSys_AttrMathWrap.Register(L);
		AttributeCalcSys_EnumOtherAttrWrap.Register(L);
		L.EndModule();
		L.BeginModule("NS_SkillSys");
		NS_SkillSys_SkillCtrlWrap.Register(L);
		NS_SkillSys_SkillInputCtrlWrap.Register(L);
		NS_SkillSys_SkillSysWrap.Register(L);
		NS_SkillSys_StepHelperWrap.Register(L);
		NS_SkillSys_SkillExtraDataWrap.Register(L);
		NS_SkillSys_SkillInfoWrap.Register(L);
		NS_SkillSys_eSkillCategoryWrap.Register(L);
		NS_SkillSys_CheckSpellResultWrap.Register(L);
		L.EndModule();
		// Best holds plain classes and several closed generic types, with their type arguments
		// flattened into the wrapper names. AssetCache<Texture2D> and AssetCache<GameObject>
		// register directly under Best. LRUCache and LRUKCache keyed by string with GameObject
		// buckets also sit here.
		L.BeginModule("Best");
		Best_VersionInfoWrap.Register(L);
		Best_LuaDestroyBundleWrap.Register(L);
		Best_ProjectConfigInfoWrap.Register(L);
		Best_BuildManifestWrap.Register(L);
		Best_AssetCache_UnityEngine_Texture2DWrap.Register(L);
		Best_AssetCache_UnityEngine_GameObjectWrap.Register(L);
		Best_LRUCache_string_Best_AssetCache_UnityEngine_GameObject_BucketWrap.Register(L);
		Best_LRUKCache_string_Best_AssetCache_UnityEngine_GameObject_BucketWrap.Register(L);
		Best_BundleConfigWrap.Register(L);
		Best_GameObjectUtilWrap.Register(L);
		// ResourceSys is nested in Best, so ResourceManager is reached as
		// Best.ResourceSys.ResourceManager.
		L.BeginModule("ResourceSys");
		Best_ResourceSys_ResourceManagerWrap.Register(L);
		Best_ResourceSys_ResourceUtilWrap.Register(L);
		L.EndModule();
		// The generic name was split at its dot into two module names, "AssetCache<UnityEngine"
		// and "GameObject>". Angle brackets are not valid in Lua identifiers, so Lua must index
		// these tables with bracketed string keys. The three EndModules close "GameObject>",
		// "AssetCache<UnityEngine" and then Best.
		L.BeginModule("AssetCache<UnityEngine");
		L.BeginModule("GameObject>");
		Best_AssetCache_UnityEngine_GameObject_BucketWrap.Register(L);
		L.EndModule();
		L.EndModule();
		L.EndModule();
		// System holds EventArgs, then delegate types whose generic arguments are flattened into
		// the name. For example, "Action_int" is Action<int> and "Func_int_int" is Func<int,int>.
		// They are reached as System.Action_int and so on.
		L.BeginModule("System");
		System_EventArgsWrap.Register(L);
		L.RegFunction("Action", System_Action);
		// For most List<T> instantiations registered in Collections.Generic below, a Predicate_T,
		// Action_T and Comparison_T triple appears. These are the delegate types that
		// List<T>.Find, ForEach and Sort take. For List<float>, that gives Predicate_float,
		// Action_float and Comparison_float.
		L.RegFunction("Predicate_int", System_Predicate_int);
		L.RegFunction("Action_int", System_Action_int);
		L.RegFunction("Action_NS_Monster_IUIShenshou", System_Action_NS_Monster_IUIShenshou);
		L.RegFunction("Comparison_int", System_Comparison_int);
		L.RegFunction("Func_int_int", System_Func_int_int);
		L.RegFunction("Action_UnityEngine_Transform", System_Action_UnityEngine_Transform);
		L.RegFunction("Action_bool", System_Action_bool);
		L.RegFunction("Func_bool", System_Func_bool);
		L.RegFunction("Comparison_UnityEngine_Transform", System_Comparison_UnityEngine_Transform);
		L.RegFunction("Action_UnityEngine_GameObject_NS_Actor_IActor", System_Action_UnityEngine_GameObject_NS_Actor_IActor);
		L.RegFunction("Action_UnityEngine_GameObject", System_Action_UnityEngine_GameObject);
		L.RegFunction("Predicate_NS_Battle_BuffSkillProperty", System_Predicate_NS_Battle_BuffSkillProperty);
		L.RegFunction("Action_NS_Monster_IMonster", System_Action_NS_Monster_IMonster);
		L.RegFunction("Predicate_EventDelegate", System_Predicate_EventDelegate);
		L.RegFunction("Action_EventDelegate", System_Action_EventDelegate);
		L.RegFunction("Comparison_EventDelegate", System_Comparison_EventDelegate);
		L.RegFunction("Predicate_uint", System_Predicate_uint);
		L.RegFunction("Action_uint", System_Action_uint);
		L.RegFunction("Comparison_uint", System_Comparison_uint);
		L.RegFunction("Predicate_float", System_Predicate_float);
		L.RegFunction("Action_float", System_Action_float);
		L.RegFunction("Comparison_float", System_Comparison_float);
		L.RegFunction("Predicate_string", System_Predicate_string);
		L.RegFunction("Action_string", System_Action_string);
		L.RegFunction("Comparison_string", System_Comparison_string);
		L.RegFunction("Predicate_LuaInterface_LuaInteger64", System_Predicate_LuaInterface_LuaInteger64);
		L.RegFunction("Action_LuaInterface_LuaInteger64", System_Action_LuaInterface_LuaInteger64);
		L.RegFunction("Comparison_LuaInterface_LuaInteger64", System_Comparison_LuaInterface_LuaInteger64);
		L.RegFunction("Predicate_UnityEngine_Material", System_Predicate_UnityEngine_Material);
		L.RegFunction("Action_UnityEngine_Material", System_Action_UnityEngine_Material);
		L.RegFunction("Comparison_UnityEngine_Material", System_Comparison_UnityEngine_Material);
		L.RegFunction("Predicate_DynamicBoneCollider", System_Predicate_DynamicBoneCollider);
		L.RegFunction("Action_DynamicBoneCollider", System_Action_DynamicBoneCollider);
		L.RegFunction("Comparison_DynamicBoneCollider", System_Comparison_DynamicBoneCollider);
		L.RegFunction("Predicate_UnityEngine_Vector3", System_Predicate_UnityEngine_Vector3);
		L.RegFunction("Action_UnityEngine_Vector3", System_Action_UnityEngine_Vector3);
		L.RegFunction("Comparison_UnityEngine_Vector3", System_Comparison_UnityEngine_Vector3);
		L.RegFunction("Predicate_System_Collections_Generic_List_int", System_Predicate_System_Collections_Generic_List_int);
		L.RegFunction("Action_System_Collections_Generic_List_int", System_Action_System_Collections_Generic_List_int);
		L.RegFunction("Comparison_System_Collections_Generic_List_int", System_Comparison_System_Collections_Generic_List_int);
		L.RegFunction("Predicate_UnityEngine_Transform", System_Predicate_UnityEngine_Transform);
		L.RegFunction("Predicate_NS_Monster_IMonster", System_Predicate_NS_Monster_IMonster);
		L.RegFunction("Comparison_NS_Monster_IMonster", System_Comparison_NS_Monster_IMonster);
		L.RegFunction("Predicate_NS_Follower_IFollower", System_Predicate_NS_Follower_IFollower);
		L.RegFunction("Action_NS_Follower_IFollower", System_Action_NS_Follower_IFollower);
		L.RegFunction("Comparison_NS_Follower_IFollower", System_Comparison_NS_Follower_IFollower);
		L.RegFunction("Predicate_NS_Actor_IActor", System_Predicate_NS_Actor_IActor);
		L.RegFunction("Action_NS_Actor_IActor", System_Action_NS_Actor_IActor);
		L.RegFunction("Comparison_NS_Actor_IActor", System_Comparison_NS_Actor_IActor);
		L.RegFunction("Predicate_NS_Player_IPlayer", System_Predicate_NS_Player_IPlayer);
		L.RegFunction("Action_NS_Player_IPlayer", System_Action_NS_Player_IPlayer);
		L.RegFunction("Comparison_NS_Player_IPlayer", System_Comparison_NS_Player_IPlayer);
		L.RegFunction("Predicate_NS_Actor_HurtInfor", System_Predicate_NS_Actor_HurtInfor);
		L.RegFunction("Action_NS_Actor_HurtInfor", System_Action_NS_Actor_HurtInfor);
		L.RegFunction("Comparison_NS_Actor_HurtInfor", System_Comparison_NS_Actor_HurtInfor);
		// These delegates carry two or three arguments. ZoomTouchState and Vector2 appear in their
		// argument lists, but no wrapper for either type is registered in this method.
		L.RegFunction("Action_float_float_UnityEngine_Vector2", System_Action_float_float_UnityEngine_Vector2);
		L.RegFunction("Action_float_ZoomTouchState", System_Action_float_ZoomTouchState);
		L.RegFunction("Action_ZoomTouchState_ZoomTouchState", System_Action_ZoomTouchState_ZoomTouchState);
		L.RegFunction("Action_float_float", System_Action_float_float);
		L.RegFunction("Action_UnityEngine_Playables_PlayableDirector", System_Action_UnityEngine_Playables_PlayableDirector);
		L.RegFunction("Action_UnityEngine_Object", System_Action_UnityEngine_Object);
		L.RegFunction("Action_uint_UnityEngine_Object", System_Action_uint_UnityEngine_Object);
		L.RegFunction("Action_UnityEngine_Texture2D", System_Action_UnityEngine_Texture2D);
		L.RegFunction("Action_string_Best_AssetCache_UnityEngine_GameObject_Bucket", System_Action_string_Best_AssetCache_UnityEngine_GameObject_Bucket);
		L.RegFunction("Predicate_NS_Beast_BeastSkillInfo", System_Predicate_NS_Beast_BeastSkillInfo);
		L.RegFunction("Action_NS_Beast_BeastSkillInfo", System_Action_NS_Beast_BeastSkillInfo);
		L.RegFunction("Comparison_NS_Beast_BeastSkillInfo", System_Comparison_NS_Beast_BeastSkillInfo);
		// Collections and Generic nest inside System, so list wrappers are reached as
		// System.Collections.Generic.List_int and so on. Both modules close before Diagnostics
		// opens, which puts Stopwatch at System.Diagnostics.Stopwatch.
		L.BeginModule("Collections");
		L.BeginModule("Generic");
		System_Collections_Generic_List_EventDelegateWrap.Register(L);
		System_Collections_Generic_List_uintWrap.Register(L);
		System_Collections_Generic_List_intWrap.Register(L);
		System_Collections_Generic_List_floatWrap.Register(L);
		System_Collections_Generic_List_stringWrap.Register(L);
		System_Collections_Generic_List_LuaInterface_LuaInteger64Wrap.Register(L);
		System_Collections_Generic_List_UnityEngine_MaterialWrap.Register(L);
		System_Collections_Generic_List_DynamicBoneColliderWrap.Register(L);
		System_Collections_Generic_List_UnityEngine_Vector3Wrap.Register(L);
		// Dictionary<uint, List<int>> registers together with KeyValuePair<uint, List<int>>, the
		// element type produced when that dictionary is enumerated. List<List<int>> is the list
		// whose element type matches the Predicate, Action and Comparison delegates for List_int
		// bound above.
		System_Collections_Generic_Dictionary_uint_System_Collections_Generic_List_intWrap.Register(L);
		System_Collections_Generic_KeyValuePair_uint_System_Collections_Generic_List_intWrap.Register(L);
		System_Collections_Generic_List_System_Collections_Generic_List_intWrap.Register(L);
		// DictInt2Int, DictString2Object, TransList, IMonsList and the other short-named wrappers
		// have no namespace prefix. Even so, they register while System.Collections.Generic is
		// open, so their class tables land under that module path.
		DictInt2IntWrap.Register(L);
		DictString2ObjectWrap.Register(L);
		Int2IntPairWrap.Register(L);
		DictInt2DoubleWrap.Register(L);
		Int2DoublePairWrap.Register(L);
		TransListWrap.Register(L);
		IMonsListWrap.Register(L);
		IFollowerWrap.Register(L);
		IActorListWrap.Register(L);
		IPlayerListWrap.Register(L);
		System_Collections_Generic_List_NS_Actor_HurtInforWrap.Register(L);
		System_Collections_Generic_Dictionary_ulong_NS_Actor_IActorWrap.Register(L);
		System_Collections_Generic_List_NS_Beast_BeastSkillInfoWrap.Register(L);
		L.EndModule();
		L.EndModule();
		L.BeginModule("Diagnostics");
		System_Diagnostics_StopwatchWrap.Register(L);
		L.EndModule();
		// This closes System and returns to the global module.
		L.EndModule();
		L.BeginModule("NS_Test");
		NS_Test_TestScriptWrap.Register(L);
		L.EndModule();
		// Scenario holds the scenario action classes and enums, each reached as Scenario.X, for
		// example Scenario.DelayAction or Scenario.ScenarioMsgType. All of them sit in this one
		// module with no sub-modules.
		L.BeginModule("Scenario");
		Scenario_BaseActionWrap.Register(L);
		Scenario_SwitchHideShowFightUIWrap.Register(L);
		Scenario_SwitchHideShowPrthfidingWrap.Register(L);
		Scenario_SetPositionActionWrap.Register(L);
		Scenario_RotationActionWrap.Register(L);
		Scenario_StopCameraScenarioWrap.Register(L);
		Scenario_ResetCameraScenarioWrap.Register(L);
		Scenario_StartCameraActionWrap.Register(L);
		Scenario_HeroMoveToActionWrap.Register(L);
		Scenario_PauseFrameActionWrap.Register(L);
		Scenario_DelayActionWrap.Register(L);
		Scenario_DestroyActorActionWrap.Register(L);
		Scenario_DestroyActorObjectActionWrap.Register(L);
		Scenario_MoveToActionWrap.Register(L);
		Scenario_PlayActionWrap.Register(L);
		Scenario_PosEffectActionWrap.Register(L);
		Scenario_ActorEffectActionWrap.Register(L);
		Scenario_SkillActionWrap.Register(L);
		Scenario_ShowSubtitleWrap.Register(L);
		Scenario_StartAIWrap.Register(L);
		Scenario_StopAIWrap.Register(L);
		Scenario_SummonNpcWrap.Register(L);
		Scenario_ChangeHeroWrap.Register(L);
		Scenario_SendMessageActionWrap.Register(L);
		Scenario_ShowDialogueWrap.Register(L);
		Scenario_PauseActionWrap.Register(L);
		Scenario_ResumeActionWrap.Register(L);
		Scenario_ChangeCameraActionWrap.Register(L);
		Scenario_SwitchGameObjectActionWrap.Register(L);
		Scenario_FogParamActionWrap.Register(L);
		Scenario_FogEndDistanceParamActionWrap.Register(L);
		Scenario_ScreenAlphaActionWrap.Register(L);
		Scenario_ScenarioMsgTypeWrap.Register(L);
		Scenario_SwitchHideShowShawdonWrap.Register(L);
		Scenario_ShowAsideWrap.Register(L);
		Scenario_ShowNpcTalkWrap.Register(L);
		Scenario_PauseOrResumeEffectActionWrap.Register(L);
		Scenario_CreateObj2ActorWrap.Register(L);
		Scenario_DestroyObjFromActorWrap.Register(L);
		Scenario_ShowBossNameWrap.Register(L);
		Scenario_HideAllUIWrap.Register(L);
		Scenario_EnableBlurWrap.Register(L);
		Scenario_DisableBlurWrap.Register(L);
		Scenario_RecoveryAllUIWrap.Register(L);
		Scenario_CreateObjActionWrap.Register(L);
		Scenario_DeleltObjActionWrap.Register(L);
		Scenario_PlaySceneMusicActionWrap.Register(L);
		Scenario_AI2SCENARIO_TRIGGER_TYPEWrap.Register(L);
		Scenario_ScreenBlockActionWrap.Register(L);
		Scenario_ChangeAnimatorAndPlayActionWrap.Register(L);
		Scenario_UnloadResActionWrap.Register(L);
		Scenario_RecoveryAnimatorWrap.Register(L);
		Scenario_InertialCameraActionWrap.Register(L);
		Scenario_StaticPosCameraActionWrap.Register(L);
		Scenario_StaticLineCameraActionWrap.Register(L);
		Scenario_ModifyMatPropertyWrap.Register(L);
		Scenario_StartUSequencerScenarioWrap.Register(L);
		Scenario_AddMatPropertyWrap.Register(L);
		Scenario_SetCameraFieldOfViewWrap.Register(L);
		Scenario_StopAutoMoveAndAutoPlayWrap.Register(L);
		Scenario_SetBattleWeaponActionWrap.Register(L);
		Scenario_PlayCGActionWrap.Register(L);
		Scenario_HideLvlsysMapSwitchWrap.Register(L);
		Scenario_OpenHideModeActionWrap.Register(L);
		Scenario_ActiveSceneBlockWrap.Register(L);
		Scenario_HideShowLvlsysMtrModelActionWrap.Register(L);
		Scenario_HideShowMonsterConfigActionWrap.Register(L);
		Scenario_MoviesBlackActionWrap.Register(L);
		Scenario_MainCameraDistSetActionWrap.Register(L);
		Scenario_DeleteSceneObjActionWrap.Register(L);
		Scenario_ShowMonsterSpeechActionWrap.Register(L);
		Scenario_StopAndRemoveEffectActionWrap.Register(L);
		Scenario_ActiveMonsterHubWrap.Register(L);
		Scenario_ActiveAllHudWrap.Register(L);
		Scenario_HideHorseTempActionWrap.Register(L);
		Scenario_HideRecureTipWrap.Register(L);
		Scenario_HideAllNpcWrap.Register(L);
		Scenario_PlayAnimationSoundWrap.Register(L);
		Scenario_PlayAddSoundWrap.Register(L);
		Scenario_HideFastTipStateWrap.Register(L);
		Scenario_RideOperateActionWrap.Register(L);
		Scenario_AddAnimationCameraWrap.Register(L);
		Scenario_AddFlashEyeEffectWrap.Register(L);
		Scenario_AddScreenTextureWrap.Register(L);
		Scenario_SetAllEnvironmentGrayWrap.Register(L);
		Scenario_HexBackScreenEffctWrap.Register(L);
		Scenario_TriggerMonsterBatchActionWrap.Register(L);
		Scenario_HideSkipButtonActionWrap.Register(L);
		Scenario_CallLuaFunctionActionWrap.Register(L);
		Scenario_CallLuaFunctionParamStringActionWrap.Register(L);
		Scenario_CallLuaFuncParamIntActionWrap.Register(L);
		Scenario_AddPlayeEnterImageEffectWrap.Register(L);
		Scenario_UpdateWalkLandStateWrap.Register(L);
		Scenario_SetGameEventActionWrap.Register(L);
		Scenario_SwitchHideShowDodgePointWrap.Register(L);
		Scenario_SetModelScaleActionWrap.Register(L);
		Scenario_RecoveryModelScaleActionWrap.Register(L);
		Scenario_PauseSceneMusicWrap.Register(L);
		Scenario_UpdateServerHeroPosWrap.Register(L);
		Scenario_ChangeShadowWrap.Register(L);
		Scenario_ActivePlayerHubWrap.Register(L);
		Scenario_ActiveAutoPlayActionWrap.Register(L);
		Scenario_SetMonsterLightActiveWrap.Register(L);
		Scenario_SetDropIndexWrap.Register(L);
		Scenario_SetSequencePlaybackRateWrap.Register(L);
		Scenario_ShowDianXueUIWrap.Register(L);
		Scenario_AnimatedFogWrap.Register(L);
		Scenario_SetWeaponVisibleActionWrap.Register(L);
		Scenario_StartTimeLineScenarioWrap.Register(L);
		Scenario_ScenarioObjMgrWrap.Register(L);
		Scenario_HideShowSomeUIActionWrap.Register(L);
		Scenario_FinishTaskWrap.Register(L);
		Scenario_AutoClickTaskWrap.Register(L);
		Scenario_WaitForTimelineFinishWrap.Register(L);
		Scenario_SetCameraStartInfoWrap.Register(L);
		Scenario_ShowHideHeroModelWrap.Register(L);
		Scenario_ChangeToFullViewCameraWrap.Register(L);
		Scenario_OpenXCharaceterWrap.Register(L);
		Scenario_VisualScenceChangeWrap.Register(L);
		Scenario_ShowHideFragileObjectsWrap.Register(L);
		Scenario_ScenarioaLuaBaseWrap.Register(L);
		L.EndModule();
		// WellFired holds the sequencer and timeline classes. Its USSequencer sub-module carries
		// the nested PlaybackDelegate and UpdateDelegate. These are reached as
		// WellFired.USSequencer.PlaybackDelegate, next to the USSequencer class registered in
		// WellFired itself.
		L.BeginModule("WellFired");
		WellFired_USSequencerWrap.Register(L);
		WellFired_USTimelineContainerWrap.Register(L);
		WellFired_USTimelineAnimationWrap.Register(L);
		WellFired_USEventBaseWrap.Register(L);
		WellFired_USActorEffectWrap.Register(L);
		WellFired_USTimelineBaseWrap.Register(L);
		L.BeginModule("USSequencer");
		L.RegFunction("PlaybackDelegate", WellFired_USSequencer_PlaybackDelegate);
		L.RegFunction("UpdateDelegate", WellFired_USSequencer_UpdateDelegate);
		L.EndModule();
		L.EndModule();
		// NS_AI holds AISystem and AICommon. The nested AICommon module binds checkFunc, so Lua
		// reaches it as NS_AI.AICommon.checkFunc.
		L.BeginModule("NS_AI");
		NS_AI_AISystemWrap.Register(L);
		NS_AI_AICommonWrap.Register(L);
		L.BeginModule("AICommon");
		L.RegFunction("checkFunc", NS_AI_AICommon_checkFunc);
		L.EndModule();
		L.EndModule();
		// RenderHeads, Media and AVProVideo are three nested modules. Inside AVProVideo, a
		// MediaPlayer module holds FileLocation and ProcessExtractedFrame, and a MediaPlayerEvent
		// module holds EventType. The three EndModules after MediaPlayerEvent closes unwind
		// AVProVideo, Media and RenderHeads in that order.
		L.BeginModule("RenderHeads");
		L.BeginModule("Media");
		L.BeginModule("AVProVideo");
		RenderHeads_Media_AVProVideo_MediaPlayerWrap.Register(L);
		RenderHeads_Media_AVProVideo_MediaPlayerEventWrap.Register(L);
		L.BeginModule("MediaPlayer");
		RenderHeads_Media_AVProVideo_MediaPlayer_FileLocationWrap.Register(L);
		L.RegFunction("ProcessExtractedFrame", RenderHeads_Media_AVProVideo_MediaPlayer_ProcessExtractedFrame);
		L.EndModule();
		L.BeginModule("MediaPlayerEvent");
		RenderHeads_Media_AVProVideo_MediaPlayerEvent_EventTypeWrap.Register(L);
		L.EndModule();
		L.EndModule();
		L.EndModule();
		L.EndModule();
		// BehaviorDesigner.Runtime holds the Shared* variable types. It also holds the generic
		// SharedVariable instantiations for Vector3, int and float, flattened into names such as
		// SharedVariable_int. Tasks and Behavior are sub-modules for the TaskStatus enum and the
		// BehaviorHandler delegate.
		L.BeginModule("BehaviorDesigner");
		L.BeginModule("Runtime");
		BehaviorDesigner_Runtime_SharedVector3Wrap.Register(L);
		BehaviorDesigner_Runtime_SharedIntWrap.Register(L);
		BehaviorDesigner_Runtime_SharedFloatWrap.Register(L);
		BehaviorDesigner_Runtime_SharedVariableWrap.Register(L);
		BehaviorDesigner_Runtime_BehaviorWrap.Register(L);
		BehaviorDesigner_Runtime_BehaviorTreeWrap.Register(L);
		BehaviorDesigner_Runtime_SharedVariable_UnityEngine_Vector3Wrap.Register(L);
		BehaviorDesigner_Runtime_SharedVariable_intWrap.Register(L);
		BehaviorDesigner_Runtime_SharedVariable_floatWrap.Register(L);
		L.BeginModule("Tasks");
		BehaviorDesigner_Runtime_Tasks_TaskStatusWrap.Register(L);
		L.EndModule();
		L.BeginModule("Behavior");
		L.RegFunction("BehaviorHandler", BehaviorDesigner_Runtime_Behavior_BehaviorHandler);
		L.EndModule();
		L.EndModule();
		L.EndModule();
		L.BeginModule("NS_VersionUpdate");
		NS_VersionUpdate_VersionUpdateTypeWrap.Register(L);
		NS_VersionUpdate_CheckVersionManagerWrap.Register(L);
		L.EndModule();
		L.BeginModule("SceneLoad");
		SceneLoad_QTreeWrap.Register(L);
		L.EndModule();
		// YouMe holds seven enum-like types such as ChannelState and YouMeErrorCode, reached as
		// YouMe.X.
		L.BeginModule("YouMe");
		YouMe_ChannelStateWrap.Register(L);
		YouMe_YouMeUserRoleWrap.Register(L);
		YouMe_YouMeEventWrap.Register(L);
		YouMe_YouMeKickReasonWrap.Register(L);
		YouMe_YouMeBroadcastWrap.Register(L);
		YouMe_YouMeErrorCodeWrap.Register(L);
		YouMe_YOUME_RTC_SERVER_REGIONWrap.Register(L);
		L.EndModule();
		// From here down, each module is named after a global UI or gameplay class and holds that
		// class's nested enum or delegate types. For example, UIScrollView.Movement and
		// UIScrollView.OnDragNotification.
		L.BeginModule("UIScrollView");
		UIScrollView_MovementWrap.Register(L);
		L.RegFunction("OnDragNotification", UIScrollView_OnDragNotification);
		L.EndModule();
		L.BeginModule("UIGrid");
		UIGrid_ArrangementWrap.Register(L);
		L.RegFunction("OnReposition", UIGrid_OnReposition);
		L.EndModule();
		// UIWidget's module holds the Pivot enum and three nested delegate types,
		// OnDimensionsChanged, OnPostFillCallback and HitCheck.
		L.BeginModule("UIWidget");
		UIWidget_PivotWrap.Register(L);
		L.RegFunction("OnDimensionsChanged", UIWidget_OnDimensionsChanged);
		L.RegFunction("OnPostFillCallback", UIWidget_OnPostFillCallback);
		L.RegFunction("HitCheck", UIWidget_HitCheck);
		L.EndModule();
		L.BeginModule("Utility");
		Utility_Vector3SerializerWrap.Register(L);
		L.EndModule();
		L.BeginModule("NGUIText");
		NGUIText_AlignmentWrap.Register(L);
		L.EndModule();
		L.BeginModule("TimeLineModule");
		TimeLineModule_TimeLineItemWrap.Register(L);
		TimeLineModule_PlayActorEffectBehaviourWrap.Register(L);
		L.EndModule();
		// Assets.ObdeZo is a namespace path, so it takes two nested modules. Both close before
		// UIDrawCall opens.
		L.BeginModule("Assets");
		L.BeginModule("ObdeZo");
		Assets_ObdeZo_CLogTestWrap.Register(L);
		L.EndModule();
		L.EndModule();
		// This module, like UIToggle, UITexture and UIProgressBar after it, holds a single nested
		// delegate type.
		L.BeginModule("UIDrawCall");
		L.RegFunction("OnRenderCallback", UIDrawCall_OnRenderCallback);
		L.EndModule();
		L.BeginModule("UIToggle");
		L.RegFunction("Validate", UIToggle_Validate);
		L.EndModule();
		L.BeginModule("UITexture");
		L.RegFunction("ComponentDestoryDelegate", UITexture_ComponentDestoryDelegate);
		L.EndModule();
		L.BeginModule("UIProgressBar");
		L.RegFunction("OnDragFinished", UIProgressBar_OnDragFinished);
		L.EndModule();
		L.BeginModule("EventDelegate");
		L.RegFunction("Callback", EventDelegate_Callback);
		L.EndModule();
		L.BeginModule("SpringPanel");
		L.RegFunction("OnFinished", SpringPanel_OnFinished);
		L.EndModule();
		L.BeginModule("UICenterOnChild");
		L.RegFunction("OnCenterCallback", UICenterOnChild_OnCenterCallback);
		L.EndModule();
		L.BeginModule("UIWrapContent");
		L.RegFunction("OnInitializeItem", UIWrapContent_OnInitializeItem);
		L.RegFunction("OnInitFinish", UIWrapContent_OnInitFinish);
		L.EndModule();
		L.BeginModule("UILoopScrollView");
		L.RegFunction("ItemOnInitializeItem", UILoopScrollView_ItemOnInitializeItem);
		L.RegFunction("ItemOnUpdate", UILoopScrollView_ItemOnUpdate);
		L.EndModule();
		// UIEventListener repeats delegate names already bound under UICamera. Separate module
		// tables keep UIEventListener.VoidDelegate and UICamera.VoidDelegate apart.
		L.BeginModule("UIEventListener");
		L.RegFunction("VoidDelegate", UIEventListener_VoidDelegate);
		L.RegFunction("BoolDelegate", UIEventListener_BoolDelegate);
		L.RegFunction("FloatDelegate", UIEventListener_FloatDelegate);
		L.RegFunction("VectorDelegate", UIEventListener_VectorDelegate);
		L.RegFunction("ObjectDelegate", UIEventListener_ObjectDelegate);
		L.RegFunction("KeyCodeDelegate", UIEventListener_KeyCodeDelegate);
		L.EndModule();
		L.BeginModule("UIPanel");
		L.RegFunction("OnGeometryUpdated", UIPanel_OnGeometryUpdated);
		L.RegFunction("OnClippingMoved", UIPanel_OnClippingMoved);
		L.EndModule();
		L.BeginModule("UIPopupList");
		L.RegFunction("LegacyEvent", UIPopupList_LegacyEvent);
		L.EndModule();
		// UITable.OnReposition and UIGrid.OnReposition share a name but sit in different module
		// tables, so neither replaces the other.
		L.BeginModule("UITable");
		L.RegFunction("OnReposition", UITable_OnReposition);
		L.EndModule();
		L.BeginModule("Localization");
		L.RegFunction("LoadFunction", Localization_LoadFunction);
		L.RegFunction("OnLocalizeNotification", Localization_OnLocalizeNotification);
		L.EndModule();
		L.BeginModule("InputDetermine");
		L.RegFunction("OnClickScreen", InputDetermine_OnClickScreen);
		L.EndModule();
		L.BeginModule("CmdTable");
		L.RegFunction("Command", CmdTable_Command);
		L.EndModule();
		L.BeginModule("JiggleControl");
		L.RegFunction("JoystickMoveHandler", JiggleControl_JoystickMoveHandler);
		L.RegFunction("JoystickMoveEndHandler", JiggleControl_JoystickMoveEndHandler);
		L.RegFunction("JoystickShowHandler", JiggleControl_JoystickShowHandler);
		L.EndModule();
		L.BeginModule("CollisionDetector");
		// The Lua name is the exact string "ConllisionCallBack", so scripts must use that spelling
		// to reach the delegate.
		L.RegFunction("ConllisionCallBack", CollisionDetector_ConllisionCallBack);
		L.EndModule();
		L.BeginModule("UIVoiceSlipUp");
		L.RegFunction("BoolDelegate", UIVoiceSlipUp_BoolDelegate);
		L.RegFunction("VoidDelegate", UIVoiceSlipUp_VoidDelegate);
		L.RegFunction("VectorDelegate", UIVoiceSlipUp_VectorDelegate);
		L.EndModule();
		// ChatTableComponent and UILoopTableComponent both bind ItemCreatCall and ItemUpdateCall.
		// Their separate modules keep the pairs apart, and UILoopTableComponent adds
		// PullDownFinish and PullUpFinish.
		L.BeginModule("ChatTableComponent");
		L.RegFunction("ItemCreatCall", ChatTableComponent_ItemCreatCall);
		L.RegFunction("ItemUpdateCall", ChatTableComponent_ItemUpdateCall);
		L.EndModule();
		L.BeginModule("UILoopTableComponent");
		L.RegFunction("ItemCreatCall", UILoopTableComponent_ItemCreatCall);
		L.RegFunction("ItemUpdateCall", UILoopTableComponent_ItemUpdateCall);
		L.RegFunction("PullDownFinish", UILoopTableComponent_PullDownFinish);
		L.RegFunction("PullUpFinish", UILoopTableComponent_PullUpFinish);
		L.EndModule();
		L.BeginModule("AudioMatchCalculator");
		L.RegFunction("CalcDone", AudioMatchCalculator_CalcDone);
		L.EndModule();
		// This closes the global module opened by BeginModule(null), leaving the Begin and End
		// calls balanced. An extra or missing EndModule anywhere above would make this call pop
		// the wrong module.
		L.EndModule();
		// The elapsed real time since t is logged in seconds. For example, if t was 3.20 and
		// realtimeSinceStartup is now 3.45, the {0} placeholder is filled with about 0.25.
		LuaInterface.Debugger.Log("Register lua type cost time: {0}", UnityEngine.Time.realtimeSinceStartup - t);
	}
}
