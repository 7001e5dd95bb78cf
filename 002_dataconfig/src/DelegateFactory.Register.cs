/*
 * Registers, for each of 150 delegate types, the members of factory that the LuaInterface layer
 * uses for that type. Four passes run in a fixed order and list the same types in the same
 * sequence. The first fills dict, keyed by Type, with each type's creation method. The second
 * gives those same creation methods to DelegateTraits<T>. The third gives a Check_ method to
 * TypeTraits<T>, and the fourth assigns a Push_ method to StackTraits<T>. RegisterWraps runs only
 * after all four passes.
 */
using System;
using System.Collections.Generic;
using BehaviorDesigner.Runtime;
using LuaInterface;
using NS_AI;
using NS_Actor;
using NS_Battle;
using NS_Beast;
using NS_Follower;
using NS_Monster;
using NS_Player;
using RenderHeads.Media.AVProVideo;
using UnityEngine;
using UnityEngine.AI;
using UnityEngine.Playables;
using UnityEngine.Timeline;
using WellFired;

public partial class DelegateFactory
{
    /// <summary>
    /// Register takes no arguments and returns nothing. Its whole effect is on shared static state:
    /// the dict table and the DelegateTraits, TypeTraits and StackTraits classes. Every statement
    /// is unconditional, so the set of supported delegate types is fixed when this file is compiled
    /// and does not depend on runtime input. The NoToLua attribute marks Register as a member left
    /// out of what the LuaInterface layer exports, so only C# code can trigger this rebuild.
    /// </summary>
    [NoToLua]
    public static void Register()
    {
        // Emptying dict before the first Add lets Register run more than once. Each later call
        // rebuilds the same 150 keys instead of meeting keys left over from the previous call.
        // Only dict is cleared here. The trait entries further down are written again by the same
        // calls rather than being emptied first.
        dict.Clear();
        // Keys are the exact Type objects that typeof returns, so a lookup must ask for the very
        // delegate type a member declares. Action here and UnityAction on the next line both take
        // no arguments and return nothing, yet in .NET they are unrelated types. That is why each
        // gets its own key and its own factory method, System_Action and
        // UnityEngine_Events_UnityAction.
        dict.Add(typeof(Action), new DelegateFactory.DelegateCreate(factory.System_Action));
        // UnityAction is written with its namespace because the using directives at the top import
        // UnityEngine but not UnityEngine.Events. The factory method name follows the same full
        // spelling, with dots turned into underscores.
        dict.Add(typeof(UnityEngine.Events.UnityAction), new DelegateFactory.DelegateCreate(factory.UnityEngine_Events_UnityAction));
        // Each closed generic type is its own key. Predicate<int>, Action<int> and Comparison<int>
        // share the type argument int but differ in shape. Predicate returns bool, Action returns
        // nothing, and Comparison takes two values and returns an int. Changing only the type
        // argument, as the uint, float and string entries below do, also produces a separate key
        // that needs its own line.
        dict.Add(typeof(Predicate<int>), new DelegateFactory.DelegateCreate(factory.System_Predicate_int));
        dict.Add(typeof(Action<int>), new DelegateFactory.DelegateCreate(factory.System_Action_int));
        // Interface types such as IUIShenshou are registered the same way as classes. The factory
        // name spells the namespace in full, so Action<IUIShenshou> maps to
        // System_Action_NS_Monster_IUIShenshou. Placing this entry between Action<int> and
        // Comparison<int> has no effect on lookup, because dict is keyed by type rather than by
        // position.
        dict.Add(typeof(Action<IUIShenshou>), new DelegateFactory.DelegateCreate(factory.System_Action_NS_Monster_IUIShenshou));
        dict.Add(typeof(Comparison<int>), new DelegateFactory.DelegateCreate(factory.System_Comparison_int));
        // Func<int, int> takes an int and returns an int. Unlike the Action entries around it, the
        // delegate built by its factory method must hand a value back to the caller. Its factory
        // name lists both type arguments in order, System_Func_int_int, so a Func with different
        // argument types would need a differently named method.
        dict.Add(typeof(Func<int, int>), new DelegateFactory.DelegateCreate(factory.System_Func_int_int));
        // Action<Transform> is registered here, but Comparison<Transform> and Predicate<Transform>
        // appear much later in the block. The three shapes for one type argument are not always
        // adjacent, so search the whole block before adding a variant that seems absent; a second
        // Add of an existing key would collide with it.
        dict.Add(typeof(Action<Transform>), new DelegateFactory.DelegateCreate(factory.System_Action_UnityEngine_Transform));
        // The next five keys are delegate types nested in engine classes:
        // NavMesh.OnNavMeshPreUpdate, Camera.CameraCallback and three Application callbacks.
        // NavMesh resolves through the using directive for UnityEngine.AI, which is why its
        // factory name carries UnityEngine_AI while the Camera and Application names carry only
        // UnityEngine.
        dict.Add(typeof(NavMesh.OnNavMeshPreUpdate), new DelegateFactory.DelegateCreate(factory.UnityEngine_AI_NavMesh_OnNavMeshPreUpdate));
        dict.Add(typeof(Camera.CameraCallback), new DelegateFactory.DelegateCreate(factory.UnityEngine_Camera_CameraCallback));
        // Application declares several callback types here, AdvertisingIdentifierCallback,
        // LowMemoryCallback and LogCallback. Each is a separate nested type with its own key and
        // factory method, so registering one says nothing about the others.
        dict.Add(typeof(Application.AdvertisingIdentifierCallback), new DelegateFactory.DelegateCreate(factory.UnityEngine_Application_AdvertisingIdentifierCallback));
        dict.Add(typeof(Application.LowMemoryCallback), new DelegateFactory.DelegateCreate(factory.UnityEngine_Application_LowMemoryCallback));
        dict.Add(typeof(Application.LogCallback), new DelegateFactory.DelegateCreate(factory.UnityEngine_Application_LogCallback));
        // Action<bool> and Func<bool> carry the bool in opposite directions: the first receives a
        // bool and returns nothing, while the second takes nothing and returns one. Their factory
        // methods, System_Action_bool and System_Func_bool, are therefore not interchangeable even
        // though the names differ only in one word.
        dict.Add(typeof(Action<bool>), new DelegateFactory.DelegateCreate(factory.System_Action_bool));
        dict.Add(typeof(Func<bool>), new DelegateFactory.DelegateCreate(factory.System_Func_bool));
        // The two AudioClip callbacks are distinct nested types with different parameter lists.
        // Both belong to AudioClip, yet they need separate factory methods,
        // UnityEngine_AudioClip_PCMReaderCallback and
        // UnityEngine_AudioClip_PCMSetPositionCallback.
        dict.Add(typeof(AudioClip.PCMReaderCallback), new DelegateFactory.DelegateCreate(factory.UnityEngine_AudioClip_PCMReaderCallback));
        dict.Add(typeof(AudioClip.PCMSetPositionCallback), new DelegateFactory.DelegateCreate(factory.UnityEngine_AudioClip_PCMSetPositionCallback));
        // This line starts the UICamera group, which runs through GetTouchCallback: fifteen
        // delegate types nested in UICamera, each registered on its own line. Nested delegate
        // types are never interchangeable, even when two of them have the same parameter list, so
        // every one needs its own key.
        dict.Add(typeof(UICamera.GetKeyStateFunc), new DelegateFactory.DelegateCreate(factory.UICamera_GetKeyStateFunc));
        dict.Add(typeof(UICamera.GetAxisFunc), new DelegateFactory.DelegateCreate(factory.UICamera_GetAxisFunc));
        dict.Add(typeof(UICamera.GetAnyKeyFunc), new DelegateFactory.DelegateCreate(factory.UICamera_GetAnyKeyFunc));
        dict.Add(typeof(UICamera.OnScreenResize), new DelegateFactory.DelegateCreate(factory.UICamera_OnScreenResize));
        dict.Add(typeof(UICamera.OnCustomInput), new DelegateFactory.DelegateCreate(factory.UICamera_OnCustomInput));
        dict.Add(typeof(UICamera.OnSchemeChange), new DelegateFactory.DelegateCreate(factory.UICamera_OnSchemeChange));
        // UICamera.VoidDelegate, BoolDelegate, FloatDelegate, VectorDelegate, ObjectDelegate and
        // KeyCodeDelegate have counterparts with the same simple names in UIEventListener further
        // down. They are still different types, because the containing class is part of a nested
        // type's identity. Both sets are registered, and their factory methods carry the class
        // name as a prefix to keep them apart.
        dict.Add(typeof(UICamera.VoidDelegate), new DelegateFactory.DelegateCreate(factory.UICamera_VoidDelegate));
        dict.Add(typeof(UICamera.BoolDelegate), new DelegateFactory.DelegateCreate(factory.UICamera_BoolDelegate));
        dict.Add(typeof(UICamera.FloatDelegate), new DelegateFactory.DelegateCreate(factory.UICamera_FloatDelegate));
        dict.Add(typeof(UICamera.VectorDelegate), new DelegateFactory.DelegateCreate(factory.UICamera_VectorDelegate));
        dict.Add(typeof(UICamera.ObjectDelegate), new DelegateFactory.DelegateCreate(factory.UICamera_ObjectDelegate));
        dict.Add(typeof(UICamera.KeyCodeDelegate), new DelegateFactory.DelegateCreate(factory.UICamera_KeyCodeDelegate));
        dict.Add(typeof(UICamera.MoveDelegate), new DelegateFactory.DelegateCreate(factory.UICamera_MoveDelegate));
        // GetTouchCountCallback and GetTouchCallback close the UICamera group. Like every UICamera
        // entry, their factory names are the class name, an underscore and the nested type name,
        // with no namespace segment because UICamera is referenced without one.
        dict.Add(typeof(UICamera.GetTouchCountCallback), new DelegateFactory.DelegateCreate(factory.UICamera_GetTouchCountCallback));
        dict.Add(typeof(UICamera.GetTouchCallback), new DelegateFactory.DelegateCreate(factory.UICamera_GetTouchCallback));
        // UIWidget contributes three types: OnDimensionsChanged and OnPostFillCallback here and
        // HitCheck two lines later, with UIDrawCall.OnRenderCallback between them. Entries for one
        // class are therefore not always contiguous, which matters when checking whether a class's
        // delegate is already listed.
        dict.Add(typeof(UIWidget.OnDimensionsChanged), new DelegateFactory.DelegateCreate(factory.UIWidget_OnDimensionsChanged));
        dict.Add(typeof(UIWidget.OnPostFillCallback), new DelegateFactory.DelegateCreate(factory.UIWidget_OnPostFillCallback));
        dict.Add(typeof(UIDrawCall.OnRenderCallback), new DelegateFactory.DelegateCreate(factory.UIDrawCall_OnRenderCallback));
        dict.Add(typeof(UIWidget.HitCheck), new DelegateFactory.DelegateCreate(factory.UIWidget_HitCheck));
        // UIToggle, UITexture, UIProgressBar and UIGrid each have a single nested delegate here. A
        // class appearing once says nothing about other delegate types it may declare; only the
        // types listed get a key. ComponentDestoryDelegate keeps its spelling in both the key and
        // the factory name.
        dict.Add(typeof(UIToggle.Validate), new DelegateFactory.DelegateCreate(factory.UIToggle_Validate));
        dict.Add(typeof(UITexture.ComponentDestoryDelegate), new DelegateFactory.DelegateCreate(factory.UITexture_ComponentDestoryDelegate));
        dict.Add(typeof(UIProgressBar.OnDragFinished), new DelegateFactory.DelegateCreate(factory.UIProgressBar_OnDragFinished));
        dict.Add(typeof(UIGrid.OnReposition), new DelegateFactory.DelegateCreate(factory.UIGrid_OnReposition));
        // Comparison<Transform> is the shape List<Transform>.Sort accepts. Its factory name keeps
        // the UnityEngine namespace, System_Comparison_UnityEngine_Transform, in the same way as
        // Action<Transform> above.
        dict.Add(typeof(Comparison<Transform>), new DelegateFactory.DelegateCreate(factory.System_Comparison_UnityEngine_Transform));
        dict.Add(typeof(UIInput.OnValidate), new DelegateFactory.DelegateCreate(factory.UIInput_OnValidate));
        dict.Add(typeof(UIScrollView.OnDragNotification), new DelegateFactory.DelegateCreate(factory.UIScrollView_OnDragNotification));
        // EventDelegate.Callback is the delegate type nested in EventDelegate. Predicate, Action
        // and Comparison over EventDelegate itself come later in the block as a separate triple
        // with System_ prefixes, so the two are registered independently.
        dict.Add(typeof(EventDelegate.Callback), new DelegateFactory.DelegateCreate(factory.EventDelegate_Callback));
        dict.Add(typeof(SpringPanel.OnFinished), new DelegateFactory.DelegateCreate(factory.SpringPanel_OnFinished));
        dict.Add(typeof(UICenterOnChild.OnCenterCallback), new DelegateFactory.DelegateCreate(factory.UICenterOnChild_OnCenterCallback));
        // UIWrapContent and UILoopScrollView each register two nested types. UILoopScrollView's
        // factory names, UILoopScrollView_ItemOnInitializeItem and UILoopScrollView_ItemOnUpdate,
        // keep the Item prefix of the nested type names rather than shortening them.
        dict.Add(typeof(UIWrapContent.OnInitializeItem), new DelegateFactory.DelegateCreate(factory.UIWrapContent_OnInitializeItem));
        dict.Add(typeof(UIWrapContent.OnInitFinish), new DelegateFactory.DelegateCreate(factory.UIWrapContent_OnInitFinish));
        dict.Add(typeof(UILoopScrollView.ItemOnInitializeItem), new DelegateFactory.DelegateCreate(factory.UILoopScrollView_ItemOnInitializeItem));
        dict.Add(typeof(UILoopScrollView.ItemOnUpdate), new DelegateFactory.DelegateCreate(factory.UILoopScrollView_ItemOnUpdate));
        // Six UIEventListener delegates follow, with the same simple names used in UICamera above.
        // The factory prefix UIEventListener_ rather than UICamera_ is what tells the two sets
        // apart, both here and in the Check_ and Push_ methods further down.
        dict.Add(typeof(UIEventListener.VoidDelegate), new DelegateFactory.DelegateCreate(factory.UIEventListener_VoidDelegate));
        dict.Add(typeof(UIEventListener.BoolDelegate), new DelegateFactory.DelegateCreate(factory.UIEventListener_BoolDelegate));
        dict.Add(typeof(UIEventListener.FloatDelegate), new DelegateFactory.DelegateCreate(factory.UIEventListener_FloatDelegate));
        dict.Add(typeof(UIEventListener.VectorDelegate), new DelegateFactory.DelegateCreate(factory.UIEventListener_VectorDelegate));
        dict.Add(typeof(UIEventListener.ObjectDelegate), new DelegateFactory.DelegateCreate(factory.UIEventListener_ObjectDelegate));
        dict.Add(typeof(UIEventListener.KeyCodeDelegate), new DelegateFactory.DelegateCreate(factory.UIEventListener_KeyCodeDelegate));
        // UIPanel declares two nested types, OnGeometryUpdated and OnClippingMoved, registered
        // back to back. UIPopupList.LegacyEvent and UITable.OnReposition follow;
        // UITable.OnReposition is separate from UIGrid.OnReposition above for the same nested-type
        // reason as the VoidDelegate pairs.
        dict.Add(typeof(UIPanel.OnGeometryUpdated), new DelegateFactory.DelegateCreate(factory.UIPanel_OnGeometryUpdated));
        dict.Add(typeof(UIPanel.OnClippingMoved), new DelegateFactory.DelegateCreate(factory.UIPanel_OnClippingMoved));
        dict.Add(typeof(UIPopupList.LegacyEvent), new DelegateFactory.DelegateCreate(factory.UIPopupList_LegacyEvent));
        dict.Add(typeof(UITable.OnReposition), new DelegateFactory.DelegateCreate(factory.UITable_OnReposition));
        // Localization.LoadFunction and Localization.OnLocalizeNotification are distinct delegate
        // types of the same class, so each gets its own factory method.
        dict.Add(typeof(Localization.LoadFunction), new DelegateFactory.DelegateCreate(factory.Localization_LoadFunction));
        dict.Add(typeof(Localization.OnLocalizeNotification), new DelegateFactory.DelegateCreate(factory.Localization_OnLocalizeNotification));
        // Four delegate types nested in Network come next. Their names are used exactly as
        // declared, including DelegateOnDatachnlConnect and DelegateChnlClose. Both the typeof key
        // and the factory method name must match that spelling character for character for the
        // convention to hold.
        dict.Add(typeof(Network.DelegateOnDatachnlConnect), new DelegateFactory.DelegateCreate(factory.Network_DelegateOnDatachnlConnect));
        dict.Add(typeof(Network.DelegateOnChnlClose), new DelegateFactory.DelegateCreate(factory.Network_DelegateOnChnlClose));
        dict.Add(typeof(Network.CMsgDelegate), new DelegateFactory.DelegateCreate(factory.Network_CMsgDelegate));
        dict.Add(typeof(Network.DelegateChnlClose), new DelegateFactory.DelegateCreate(factory.Network_DelegateChnlClose));
        // Action<GameObject, IActor> has two type arguments, and the factory name lists both with
        // their namespaces in order: System_Action_UnityEngine_GameObject_NS_Actor_IActor.
        // Action<GameObject> on the next line is a different closed type with its own key, not a
        // partial match of this one.
        dict.Add(typeof(Action<GameObject, IActor>), new DelegateFactory.DelegateCreate(factory.System_Action_UnityEngine_GameObject_NS_Actor_IActor));
        dict.Add(typeof(Action<GameObject>), new DelegateFactory.DelegateCreate(factory.System_Action_UnityEngine_GameObject));
        // For BuffSkillProperty only the Predicate shape is registered. Action<BuffSkillProperty>
        // and Comparison<BuffSkillProperty> have no key in this table or in the trait blocks
        // below.
        dict.Add(typeof(Predicate<BuffSkillProperty>), new DelegateFactory.DelegateCreate(factory.System_Predicate_NS_Battle_BuffSkillProperty));
        dict.Add(typeof(InputDetermine.OnClickScreen), new DelegateFactory.DelegateCreate(factory.InputDetermine_OnClickScreen));
        // Action<IMonster> is registered here, while Predicate<IMonster> and Comparison<IMonster>
        // appear later beside the other actor-interface entries. Together the three make the full
        // set for IMonster.
        dict.Add(typeof(Action<IMonster>), new DelegateFactory.DelegateCreate(factory.System_Action_NS_Monster_IMonster));
        // From here the block mostly runs in triples, Predicate, Action, then Comparison, for one
        // type argument at a time. These are the delegate shapes that List<T>.Find,
        // List<T>.ForEach and List<T>.Sort accept. For EventDelegate the factory names are
        // System_Predicate_EventDelegate, System_Action_EventDelegate and
        // System_Comparison_EventDelegate, with no namespace segment because EventDelegate is
        // referenced without one.
        dict.Add(typeof(Predicate<EventDelegate>), new DelegateFactory.DelegateCreate(factory.System_Predicate_EventDelegate));
        dict.Add(typeof(Action<EventDelegate>), new DelegateFactory.DelegateCreate(factory.System_Action_EventDelegate));
        dict.Add(typeof(Comparison<EventDelegate>), new DelegateFactory.DelegateCreate(factory.System_Comparison_EventDelegate));
        // uint and int are separate type arguments, so Action<uint> needs its own entry even
        // though Action<int> is already present. A lookup for typeof(Action<uint>) does not match
        // the Action<int> key.
        dict.Add(typeof(Predicate<uint>), new DelegateFactory.DelegateCreate(factory.System_Predicate_uint));
        dict.Add(typeof(Action<uint>), new DelegateFactory.DelegateCreate(factory.System_Action_uint));
        dict.Add(typeof(Comparison<uint>), new DelegateFactory.DelegateCreate(factory.System_Comparison_uint));
        // The float triple follows the same pattern. Action<float> here takes one float, while
        // Action<float, float> near the end of the block is a different two-argument type with its
        // own entry.
        dict.Add(typeof(Predicate<float>), new DelegateFactory.DelegateCreate(factory.System_Predicate_float));
        dict.Add(typeof(Action<float>), new DelegateFactory.DelegateCreate(factory.System_Action_float));
        dict.Add(typeof(Comparison<float>), new DelegateFactory.DelegateCreate(factory.System_Comparison_float));
        // The string triple uses the C# keyword in the factory names, System_Predicate_string
        // rather than a System_String form. The same lowercase spelling appears in the Check_ and
        // Push_ names further down.
        dict.Add(typeof(Predicate<string>), new DelegateFactory.DelegateCreate(factory.System_Predicate_string));
        dict.Add(typeof(Action<string>), new DelegateFactory.DelegateCreate(factory.System_Action_string));
        dict.Add(typeof(Comparison<string>), new DelegateFactory.DelegateCreate(factory.System_Comparison_string));
        // LuaInteger64 comes from the LuaInterface namespace imported at the top. Its factory
        // names keep that namespace, as in System_Predicate_LuaInterface_LuaInteger64.
        dict.Add(typeof(Predicate<LuaInteger64>), new DelegateFactory.DelegateCreate(factory.System_Predicate_LuaInterface_LuaInteger64));
        dict.Add(typeof(Action<LuaInteger64>), new DelegateFactory.DelegateCreate(factory.System_Action_LuaInterface_LuaInteger64));
        dict.Add(typeof(Comparison<LuaInteger64>), new DelegateFactory.DelegateCreate(factory.System_Comparison_LuaInterface_LuaInteger64));
        // Material resolves through the using directive for UnityEngine, and its three factory
        // names carry UnityEngine_Material accordingly.
        dict.Add(typeof(Predicate<Material>), new DelegateFactory.DelegateCreate(factory.System_Predicate_UnityEngine_Material));
        dict.Add(typeof(Action<Material>), new DelegateFactory.DelegateCreate(factory.System_Action_UnityEngine_Material));
        dict.Add(typeof(Comparison<Material>), new DelegateFactory.DelegateCreate(factory.System_Comparison_UnityEngine_Material));
        // DynamicBoneCollider is referenced without a namespace here and in every later block, so
        // its factory names have no namespace segment between the delegate shape and the type
        // name.
        dict.Add(typeof(Predicate<DynamicBoneCollider>), new DelegateFactory.DelegateCreate(factory.System_Predicate_DynamicBoneCollider));
        dict.Add(typeof(Action<DynamicBoneCollider>), new DelegateFactory.DelegateCreate(factory.System_Action_DynamicBoneCollider));
        dict.Add(typeof(Comparison<DynamicBoneCollider>), new DelegateFactory.DelegateCreate(factory.System_Comparison_DynamicBoneCollider));
        // Vector3 is a value type. Delegates over it are still ordinary closed generic types, and
        // Predicate<Vector3>, Action<Vector3> and Comparison<Vector3> each get a key like the
        // reference-type entries.
        dict.Add(typeof(Predicate<Vector3>), new DelegateFactory.DelegateCreate(factory.System_Predicate_UnityEngine_Vector3));
        dict.Add(typeof(Action<Vector3>), new DelegateFactory.DelegateCreate(factory.System_Action_UnityEngine_Vector3));
        dict.Add(typeof(Comparison<Vector3>), new DelegateFactory.DelegateCreate(factory.System_Comparison_UnityEngine_Vector3));
        // List<int> as a type argument nests one generic inside another. Its factory names flatten
        // the inner type with its full namespace, as in
        // System_Predicate_System_Collections_Generic_List_int, so the result is still a plain
        // identifier.
        dict.Add(typeof(Predicate<List<int>>), new DelegateFactory.DelegateCreate(factory.System_Predicate_System_Collections_Generic_List_int));
        dict.Add(typeof(Action<List<int>>), new DelegateFactory.DelegateCreate(factory.System_Action_System_Collections_Generic_List_int));
        dict.Add(typeof(Comparison<List<int>>), new DelegateFactory.DelegateCreate(factory.System_Comparison_System_Collections_Generic_List_int));
        // Predicate<Transform> completes the Transform set started by Action<Transform> and
        // Comparison<Transform> earlier in the block.
        dict.Add(typeof(Predicate<Transform>), new DelegateFactory.DelegateCreate(factory.System_Predicate_UnityEngine_Transform));
        // The IMonster entries here supply only Predicate and Comparison, because Action<IMonster>
        // was added earlier. Adding it again would repeat an existing key in dict.
        dict.Add(typeof(Predicate<IMonster>), new DelegateFactory.DelegateCreate(factory.System_Predicate_NS_Monster_IMonster));
        dict.Add(typeof(Comparison<IMonster>), new DelegateFactory.DelegateCreate(factory.System_Comparison_NS_Monster_IMonster));
        // IFollower, IActor and IPlayer each get the full Predicate, Action and Comparison triple.
        // Their factory names carry the NS_Follower, NS_Actor and NS_Player namespaces, so the
        // same interface name in another namespace would produce a different method name.
        dict.Add(typeof(Predicate<IFollower>), new DelegateFactory.DelegateCreate(factory.System_Predicate_NS_Follower_IFollower));
        dict.Add(typeof(Action<IFollower>), new DelegateFactory.DelegateCreate(factory.System_Action_NS_Follower_IFollower));
        dict.Add(typeof(Comparison<IFollower>), new DelegateFactory.DelegateCreate(factory.System_Comparison_NS_Follower_IFollower));
        dict.Add(typeof(Predicate<IActor>), new DelegateFactory.DelegateCreate(factory.System_Predicate_NS_Actor_IActor));
        dict.Add(typeof(Action<IActor>), new DelegateFactory.DelegateCreate(factory.System_Action_NS_Actor_IActor));
        dict.Add(typeof(Comparison<IActor>), new DelegateFactory.DelegateCreate(factory.System_Comparison_NS_Actor_IActor));
        dict.Add(typeof(Predicate<IPlayer>), new DelegateFactory.DelegateCreate(factory.System_Predicate_NS_Player_IPlayer));
        dict.Add(typeof(Action<IPlayer>), new DelegateFactory.DelegateCreate(factory.System_Action_NS_Player_IPlayer));
        dict.Add(typeof(Comparison<IPlayer>), new DelegateFactory.DelegateCreate(factory.System_Comparison_NS_Player_IPlayer));
        // USSequencer.PlaybackDelegate and USSequencer.UpdateDelegate resolve through the using
        // directive for WellFired. That namespace appears as the WellFired_ prefix of their
        // factory names even though the typeof expressions omit it.
        dict.Add(typeof(USSequencer.PlaybackDelegate), new DelegateFactory.DelegateCreate(factory.WellFired_USSequencer_PlaybackDelegate));
        dict.Add(typeof(USSequencer.UpdateDelegate), new DelegateFactory.DelegateCreate(factory.WellFired_USSequencer_UpdateDelegate));
        // AICommon.checkFunc keeps its lowercase spelling in both the typeof key and the factory
        // name NS_AI_AICommon_checkFunc.
        dict.Add(typeof(AICommon.checkFunc), new DelegateFactory.DelegateCreate(factory.NS_AI_AICommon_checkFunc));
        // OnMoveComplete is referenced with no containing class or namespace in any of the four
        // blocks. Its factory method is therefore just OnMoveComplete, and its check and push
        // methods are Check_OnMoveComplete and Push_OnMoveComplete.
        dict.Add(typeof(OnMoveComplete), new DelegateFactory.DelegateCreate(factory.OnMoveComplete));
        // MediaPlayer.ProcessExtractedFrame is reached through the using directive for
        // RenderHeads.Media.AVProVideo. The factory name spells that namespace out in full before
        // the class and nested type.
        dict.Add(typeof(MediaPlayer.ProcessExtractedFrame), new DelegateFactory.DelegateCreate(factory.RenderHeads_Media_AVProVideo_MediaPlayer_ProcessExtractedFrame));
        // UnityAction with three type arguments, MediaPlayer, MediaPlayerEvent.EventType and
        // ErrorCode, is one closed type and is unrelated to the no-argument UnityAction at the
        // top. Its factory name joins every argument with its full namespace, which is why it is
        // the longest name in the file.
        dict.Add(typeof(UnityEngine.Events.UnityAction<MediaPlayer, MediaPlayerEvent.EventType, ErrorCode>), new DelegateFactory.DelegateCreate(factory.UnityEngine_Events_UnityAction_RenderHeads_Media_AVProVideo_MediaPlayer_RenderHeads_Media_AVProVideo_MediaPlayerEvent_EventType_RenderHeads_Media_AVProVideo_ErrorCode));
        // CmdTable.Command is registered as a nested type of CmdTable. Its factory name is
        // CmdTable_Command, with no namespace segment.
        dict.Add(typeof(CmdTable.Command), new DelegateFactory.DelegateCreate(factory.CmdTable_Command));
        // JiggleControl declares three handler types, registered in the order MoveHandler,
        // MoveEndHandler, ShowHandler. That same order is kept in every later block.
        dict.Add(typeof(JiggleControl.JoystickMoveHandler), new DelegateFactory.DelegateCreate(factory.JiggleControl_JoystickMoveHandler));
        dict.Add(typeof(JiggleControl.JoystickMoveEndHandler), new DelegateFactory.DelegateCreate(factory.JiggleControl_JoystickMoveEndHandler));
        dict.Add(typeof(JiggleControl.JoystickShowHandler), new DelegateFactory.DelegateCreate(factory.JiggleControl_JoystickShowHandler));
        // Behavior.BehaviorHandler is reached through the using directive for
        // BehaviorDesigner.Runtime. Its factory name includes that namespace,
        // BehaviorDesigner_Runtime_Behavior_BehaviorHandler.
        dict.Add(typeof(Behavior.BehaviorHandler), new DelegateFactory.DelegateCreate(factory.BehaviorDesigner_Runtime_Behavior_BehaviorHandler));
        // Callback is a generic delegate referenced without a namespace. Callback<bool, string>,
        // Callback<bool> and, further down, Callback<string> are three separate closed types, each
        // with its own entry and a factory name listing its type arguments.
        dict.Add(typeof(Callback<bool, string>), new DelegateFactory.DelegateCreate(factory.Callback_bool_string));
        dict.Add(typeof(Callback<bool>), new DelegateFactory.DelegateCreate(factory.Callback_bool));
        // CollisionDetector.ConllisionCallBack is used exactly as declared. The key and the
        // factory name must keep that spelling for the four blocks to stay aligned.
        dict.Add(typeof(CollisionDetector.ConllisionCallBack), new DelegateFactory.DelegateCreate(factory.CollisionDetector_ConllisionCallBack));
        // UIVoiceSlipUp declares BoolDelegate, VoidDelegate and VectorDelegate, the same simple
        // names found in UICamera and UIEventListener. They are separate types with the
        // UIVoiceSlipUp_ prefix, and here they are listed in a different order from the other two
        // classes.
        dict.Add(typeof(UIVoiceSlipUp.BoolDelegate), new DelegateFactory.DelegateCreate(factory.UIVoiceSlipUp_BoolDelegate));
        dict.Add(typeof(UIVoiceSlipUp.VoidDelegate), new DelegateFactory.DelegateCreate(factory.UIVoiceSlipUp_VoidDelegate));
        dict.Add(typeof(UIVoiceSlipUp.VectorDelegate), new DelegateFactory.DelegateCreate(factory.UIVoiceSlipUp_VectorDelegate));
        // HurtInfor lives in NS_Actor, so its triple's factory names carry NS_Actor_HurtInfor.
        // Predicate, Action and Comparison each need their own line.
        dict.Add(typeof(Predicate<HurtInfor>), new DelegateFactory.DelegateCreate(factory.System_Predicate_NS_Actor_HurtInfor));
        dict.Add(typeof(Action<HurtInfor>), new DelegateFactory.DelegateCreate(factory.System_Action_NS_Actor_HurtInfor));
        dict.Add(typeof(Comparison<HurtInfor>), new DelegateFactory.DelegateCreate(factory.System_Comparison_NS_Actor_HurtInfor));
        // ChatTableComponent and UILoopTableComponent both declare ItemCreatCall and
        // ItemUpdateCall. Because each nested type belongs to its own class, all four are separate
        // keys. UILoopTableComponent also adds PullDownFinish and PullUpFinish.
        dict.Add(typeof(ChatTableComponent.ItemCreatCall), new DelegateFactory.DelegateCreate(factory.ChatTableComponent_ItemCreatCall));
        dict.Add(typeof(ChatTableComponent.ItemUpdateCall), new DelegateFactory.DelegateCreate(factory.ChatTableComponent_ItemUpdateCall));
        dict.Add(typeof(UILoopTableComponent.ItemCreatCall), new DelegateFactory.DelegateCreate(factory.UILoopTableComponent_ItemCreatCall));
        dict.Add(typeof(UILoopTableComponent.ItemUpdateCall), new DelegateFactory.DelegateCreate(factory.UILoopTableComponent_ItemUpdateCall));
        dict.Add(typeof(UILoopTableComponent.PullDownFinish), new DelegateFactory.DelegateCreate(factory.UILoopTableComponent_PullDownFinish));
        dict.Add(typeof(UILoopTableComponent.PullUpFinish), new DelegateFactory.DelegateCreate(factory.UILoopTableComponent_PullUpFinish));
        // AudioMatchCalculator.CalcDone is a single nested delegate registered under the factory
        // name AudioMatchCalculator_CalcDone.
        dict.Add(typeof(AudioMatchCalculator.CalcDone), new DelegateFactory.DelegateCreate(factory.AudioMatchCalculator_CalcDone));
        // Action<float, float, Vector2>, Action<float, ZoomTouchState>, Action<ZoomTouchState,
        // ZoomTouchState> and Action<float, float> are four different closed types. Both the
        // number and the order of type arguments matter, so Action<float, float> is not a
        // shortened form of the three-argument type.
        dict.Add(typeof(Action<float, float, Vector2>), new DelegateFactory.DelegateCreate(factory.System_Action_float_float_UnityEngine_Vector2));
        dict.Add(typeof(Action<float, ZoomTouchState>), new DelegateFactory.DelegateCreate(factory.System_Action_float_ZoomTouchState));
        dict.Add(typeof(Action<ZoomTouchState, ZoomTouchState>), new DelegateFactory.DelegateCreate(factory.System_Action_ZoomTouchState_ZoomTouchState));
        dict.Add(typeof(Action<float, float>), new DelegateFactory.DelegateCreate(factory.System_Action_float_float));
        // PlayableDirector resolves through the using directive for UnityEngine.Playables. Its
        // factory name spells UnityEngine_Playables_PlayableDirector.
        dict.Add(typeof(Action<PlayableDirector>), new DelegateFactory.DelegateCreate(factory.System_Action_UnityEngine_Playables_PlayableDirector));
        dict.Add(typeof(Callback<string>), new DelegateFactory.DelegateCreate(factory.Callback_string));
        // UnityEngine.Object is written in full because the using directives import both System
        // and UnityEngine. A bare Object would be ambiguous between System.Object and
        // UnityEngine.Object and would not compile.
        dict.Add(typeof(Action<UnityEngine.Object>), new DelegateFactory.DelegateCreate(factory.System_Action_UnityEngine_Object));
        // Action<uint, UnityEngine.Object> is separate from both Action<uint> and
        // Action<UnityEngine.Object> above. The order of its two type arguments is fixed in the
        // factory name System_Action_uint_UnityEngine_Object.
        dict.Add(typeof(Action<uint, UnityEngine.Object>), new DelegateFactory.DelegateCreate(factory.System_Action_uint_UnityEngine_Object));
        dict.Add(typeof(Action<Texture2D>), new DelegateFactory.DelegateCreate(factory.System_Action_UnityEngine_Texture2D));
        // Best.AssetCache<GameObject>.Bucket is a type nested in a closed generic class. The
        // factory name flattens it as
        // System_Action_string_Best_AssetCache_UnityEngine_GameObject_Bucket, placing the type
        // argument between the generic class name and the nested type name.
        dict.Add(typeof(Action<string, Best.AssetCache<GameObject>.Bucket>), new DelegateFactory.DelegateCreate(factory.System_Action_string_Best_AssetCache_UnityEngine_GameObject_Bucket));
        // The BeastSkillInfo triple ends the dict block. A type appended here should also be
        // appended at the end of each of the three trait blocks, so all four lists keep the same
        // order.
        dict.Add(typeof(Predicate<BeastSkillInfo>), new DelegateFactory.DelegateCreate(factory.System_Predicate_NS_Beast_BeastSkillInfo));
        dict.Add(typeof(Action<BeastSkillInfo>), new DelegateFactory.DelegateCreate(factory.System_Action_NS_Beast_BeastSkillInfo));
        dict.Add(typeof(Comparison<BeastSkillInfo>), new DelegateFactory.DelegateCreate(factory.System_Comparison_NS_Beast_BeastSkillInfo));
        // The second pass gives the same creation methods to DelegateTraits<T>. DelegateTraits is
        // generic, so DelegateTraits<Action> and DelegateTraits<Action<int>> are separate classes.
        // Each Init call therefore configures one closed type, and code holding T can reach its
        // creation method without a Type key. This line and the typeof(Action) entry in dict both
        // wrap factory.System_Action.
        LuaInterface.DelegateTraits<Action>.Init(new DelegateFactory.DelegateCreate(factory.System_Action));
        // Each DelegateCreate passed here is a new delegate instance, distinct from the one stored
        // in dict for the same type, but both wrap the same factory method and so run the same
        // code.
        LuaInterface.DelegateTraits<UnityEngine.Events.UnityAction>.Init(new DelegateFactory.DelegateCreate(factory.UnityEngine_Events_UnityAction));
        LuaInterface.DelegateTraits<Predicate<int>>.Init(new DelegateFactory.DelegateCreate(factory.System_Predicate_int));
        LuaInterface.DelegateTraits<Action<int>>.Init(new DelegateFactory.DelegateCreate(factory.System_Action_int));
        // This block mirrors the dict block entry for entry. A type added to dict but not here
        // would have a key in dict and no creation method on its DelegateTraits<T>, so both lists
        // have to change together.
        LuaInterface.DelegateTraits<Action<IUIShenshou>>.Init(new DelegateFactory.DelegateCreate(factory.System_Action_NS_Monster_IUIShenshou));
        LuaInterface.DelegateTraits<Comparison<int>>.Init(new DelegateFactory.DelegateCreate(factory.System_Comparison_int));
        LuaInterface.DelegateTraits<Func<int, int>>.Init(new DelegateFactory.DelegateCreate(factory.System_Func_int_int));
        LuaInterface.DelegateTraits<Action<Transform>>.Init(new DelegateFactory.DelegateCreate(factory.System_Action_UnityEngine_Transform));
        // Neither this block nor dict ties a factory method to its type at compile time. Every
        // entry wraps its method in the same DelegateCreate type, so pairing a type with the wrong
        // factory method would still compile. The naming convention is the only link, so check it
        // when editing.
        LuaInterface.DelegateTraits<NavMesh.OnNavMeshPreUpdate>.Init(new DelegateFactory.DelegateCreate(factory.UnityEngine_AI_NavMesh_OnNavMeshPreUpdate));
        LuaInterface.DelegateTraits<Camera.CameraCallback>.Init(new DelegateFactory.DelegateCreate(factory.UnityEngine_Camera_CameraCallback));
        LuaInterface.DelegateTraits<Application.AdvertisingIdentifierCallback>.Init(new DelegateFactory.DelegateCreate(factory.UnityEngine_Application_AdvertisingIdentifierCallback));
        LuaInterface.DelegateTraits<Application.LowMemoryCallback>.Init(new DelegateFactory.DelegateCreate(factory.UnityEngine_Application_LowMemoryCallback));
        LuaInterface.DelegateTraits<Application.LogCallback>.Init(new DelegateFactory.DelegateCreate(factory.UnityEngine_Application_LogCallback));
        LuaInterface.DelegateTraits<Action<bool>>.Init(new DelegateFactory.DelegateCreate(factory.System_Action_bool));
        LuaInterface.DelegateTraits<Func<bool>>.Init(new DelegateFactory.DelegateCreate(factory.System_Func_bool));
        LuaInterface.DelegateTraits<AudioClip.PCMReaderCallback>.Init(new DelegateFactory.DelegateCreate(factory.UnityEngine_AudioClip_PCMReaderCallback));
        LuaInterface.DelegateTraits<AudioClip.PCMSetPositionCallback>.Init(new DelegateFactory.DelegateCreate(factory.UnityEngine_AudioClip_PCMSetPositionCallback));
        // The UICamera group repeats here in the same order as in dict, GetKeyStateFunc through
        // GetTouchCallback. Comparing the two groups line by line is the quickest way to see that
        // neither has lost an entry.
        LuaInterface.DelegateTraits<UICamera.GetKeyStateFunc>.Init(new DelegateFactory.DelegateCreate(factory.UICamera_GetKeyStateFunc));
        LuaInterface.DelegateTraits<UICamera.GetAxisFunc>.Init(new DelegateFactory.DelegateCreate(factory.UICamera_GetAxisFunc));
        LuaInterface.DelegateTraits<UICamera.GetAnyKeyFunc>.Init(new DelegateFactory.DelegateCreate(factory.UICamera_GetAnyKeyFunc));
        LuaInterface.DelegateTraits<UICamera.OnScreenResize>.Init(new DelegateFactory.DelegateCreate(factory.UICamera_OnScreenResize));
        LuaInterface.DelegateTraits<UICamera.OnCustomInput>.Init(new DelegateFactory.DelegateCreate(factory.UICamera_OnCustomInput));
        LuaInterface.DelegateTraits<UICamera.OnSchemeChange>.Init(new DelegateFactory.DelegateCreate(factory.UICamera_OnSchemeChange));
        LuaInterface.DelegateTraits<UICamera.VoidDelegate>.Init(new DelegateFactory.DelegateCreate(factory.UICamera_VoidDelegate));
        LuaInterface.DelegateTraits<UICamera.BoolDelegate>.Init(new DelegateFactory.DelegateCreate(factory.UICamera_BoolDelegate));
        LuaInterface.DelegateTraits<UICamera.FloatDelegate>.Init(new DelegateFactory.DelegateCreate(factory.UICamera_FloatDelegate));
        LuaInterface.DelegateTraits<UICamera.VectorDelegate>.Init(new DelegateFactory.DelegateCreate(factory.UICamera_VectorDelegate));
        LuaInterface.DelegateTraits<UICamera.ObjectDelegate>.Init(new DelegateFactory.DelegateCreate(factory.UICamera_ObjectDelegate));
        LuaInterface.DelegateTraits<UICamera.KeyCodeDelegate>.Init(new DelegateFactory.DelegateCreate(factory.UICamera_KeyCodeDelegate));
        LuaInterface.DelegateTraits<UICamera.MoveDelegate>.Init(new DelegateFactory.DelegateCreate(factory.UICamera_MoveDelegate));
        LuaInterface.DelegateTraits<UICamera.GetTouchCountCallback>.Init(new DelegateFactory.DelegateCreate(factory.UICamera_GetTouchCountCallback));
        LuaInterface.DelegateTraits<UICamera.GetTouchCallback>.Init(new DelegateFactory.DelegateCreate(factory.UICamera_GetTouchCallback));
        // UIWidget's three types and UIDrawCall.OnRenderCallback appear in the same interleaved
        // order as in dict, HitCheck again coming after OnRenderCallback.
        LuaInterface.DelegateTraits<UIWidget.OnDimensionsChanged>.Init(new DelegateFactory.DelegateCreate(factory.UIWidget_OnDimensionsChanged));
        LuaInterface.DelegateTraits<UIWidget.OnPostFillCallback>.Init(new DelegateFactory.DelegateCreate(factory.UIWidget_OnPostFillCallback));
        LuaInterface.DelegateTraits<UIDrawCall.OnRenderCallback>.Init(new DelegateFactory.DelegateCreate(factory.UIDrawCall_OnRenderCallback));
        LuaInterface.DelegateTraits<UIWidget.HitCheck>.Init(new DelegateFactory.DelegateCreate(factory.UIWidget_HitCheck));
        LuaInterface.DelegateTraits<UIToggle.Validate>.Init(new DelegateFactory.DelegateCreate(factory.UIToggle_Validate));
        LuaInterface.DelegateTraits<UITexture.ComponentDestoryDelegate>.Init(new DelegateFactory.DelegateCreate(factory.UITexture_ComponentDestoryDelegate));
        LuaInterface.DelegateTraits<UIProgressBar.OnDragFinished>.Init(new DelegateFactory.DelegateCreate(factory.UIProgressBar_OnDragFinished));
        LuaInterface.DelegateTraits<UIGrid.OnReposition>.Init(new DelegateFactory.DelegateCreate(factory.UIGrid_OnReposition));
        LuaInterface.DelegateTraits<Comparison<Transform>>.Init(new DelegateFactory.DelegateCreate(factory.System_Comparison_UnityEngine_Transform));
        LuaInterface.DelegateTraits<UIInput.OnValidate>.Init(new DelegateFactory.DelegateCreate(factory.UIInput_OnValidate));
        LuaInterface.DelegateTraits<UIScrollView.OnDragNotification>.Init(new DelegateFactory.DelegateCreate(factory.UIScrollView_OnDragNotification));
        LuaInterface.DelegateTraits<EventDelegate.Callback>.Init(new DelegateFactory.DelegateCreate(factory.EventDelegate_Callback));
        LuaInterface.DelegateTraits<SpringPanel.OnFinished>.Init(new DelegateFactory.DelegateCreate(factory.SpringPanel_OnFinished));
        LuaInterface.DelegateTraits<UICenterOnChild.OnCenterCallback>.Init(new DelegateFactory.DelegateCreate(factory.UICenterOnChild_OnCenterCallback));
        LuaInterface.DelegateTraits<UIWrapContent.OnInitializeItem>.Init(new DelegateFactory.DelegateCreate(factory.UIWrapContent_OnInitializeItem));
        LuaInterface.DelegateTraits<UIWrapContent.OnInitFinish>.Init(new DelegateFactory.DelegateCreate(factory.UIWrapContent_OnInitFinish));
        LuaInterface.DelegateTraits<UILoopScrollView.ItemOnInitializeItem>.Init(new DelegateFactory.DelegateCreate(factory.UILoopScrollView_ItemOnInitializeItem));
        LuaInterface.DelegateTraits<UILoopScrollView.ItemOnUpdate>.Init(new DelegateFactory.DelegateCreate(factory.UILoopScrollView_ItemOnUpdate));
        // The UIEventListener group is initialised separately from the UICamera group above.
        // DelegateTraits<UICamera.VoidDelegate> and DelegateTraits<UIEventListener.VoidDelegate>
        // are different classes even though the nested names match.
        LuaInterface.DelegateTraits<UIEventListener.VoidDelegate>.Init(new DelegateFactory.DelegateCreate(factory.UIEventListener_VoidDelegate));
        LuaInterface.DelegateTraits<UIEventListener.BoolDelegate>.Init(new DelegateFactory.DelegateCreate(factory.UIEventListener_BoolDelegate));
        LuaInterface.DelegateTraits<UIEventListener.FloatDelegate>.Init(new DelegateFactory.DelegateCreate(factory.UIEventListener_FloatDelegate));
        LuaInterface.DelegateTraits<UIEventListener.VectorDelegate>.Init(new DelegateFactory.DelegateCreate(factory.UIEventListener_VectorDelegate));
        LuaInterface.DelegateTraits<UIEventListener.ObjectDelegate>.Init(new DelegateFactory.DelegateCreate(factory.UIEventListener_ObjectDelegate));
        LuaInterface.DelegateTraits<UIEventListener.KeyCodeDelegate>.Init(new DelegateFactory.DelegateCreate(factory.UIEventListener_KeyCodeDelegate));
        LuaInterface.DelegateTraits<UIPanel.OnGeometryUpdated>.Init(new DelegateFactory.DelegateCreate(factory.UIPanel_OnGeometryUpdated));
        LuaInterface.DelegateTraits<UIPanel.OnClippingMoved>.Init(new DelegateFactory.DelegateCreate(factory.UIPanel_OnClippingMoved));
        LuaInterface.DelegateTraits<UIPopupList.LegacyEvent>.Init(new DelegateFactory.DelegateCreate(factory.UIPopupList_LegacyEvent));
        LuaInterface.DelegateTraits<UITable.OnReposition>.Init(new DelegateFactory.DelegateCreate(factory.UITable_OnReposition));
        LuaInterface.DelegateTraits<Localization.LoadFunction>.Init(new DelegateFactory.DelegateCreate(factory.Localization_LoadFunction));
        LuaInterface.DelegateTraits<Localization.OnLocalizeNotification>.Init(new DelegateFactory.DelegateCreate(factory.Localization_OnLocalizeNotification));
        // The Network types are initialised with the same exact spellings as their dict keys. A
        // rename of any of them has to be applied in all four blocks.
        LuaInterface.DelegateTraits<Network.DelegateOnDatachnlConnect>.Init(new DelegateFactory.DelegateCreate(factory.Network_DelegateOnDatachnlConnect));
        LuaInterface.DelegateTraits<Network.DelegateOnChnlClose>.Init(new DelegateFactory.DelegateCreate(factory.Network_DelegateOnChnlClose));
        LuaInterface.DelegateTraits<Network.CMsgDelegate>.Init(new DelegateFactory.DelegateCreate(factory.Network_CMsgDelegate));
        LuaInterface.DelegateTraits<Network.DelegateChnlClose>.Init(new DelegateFactory.DelegateCreate(factory.Network_DelegateChnlClose));
        // DelegateTraits<Action<GameObject, IActor>> and DelegateTraits<Action<GameObject>> are
        // independent classes. Initialising one has no effect on the other.
        LuaInterface.DelegateTraits<Action<GameObject, IActor>>.Init(new DelegateFactory.DelegateCreate(factory.System_Action_UnityEngine_GameObject_NS_Actor_IActor));
        LuaInterface.DelegateTraits<Action<GameObject>>.Init(new DelegateFactory.DelegateCreate(factory.System_Action_UnityEngine_GameObject));
        LuaInterface.DelegateTraits<Predicate<BuffSkillProperty>>.Init(new DelegateFactory.DelegateCreate(factory.System_Predicate_NS_Battle_BuffSkillProperty));
        LuaInterface.DelegateTraits<InputDetermine.OnClickScreen>.Init(new DelegateFactory.DelegateCreate(factory.InputDetermine_OnClickScreen));
        LuaInterface.DelegateTraits<Action<IMonster>>.Init(new DelegateFactory.DelegateCreate(factory.System_Action_NS_Monster_IMonster));
        LuaInterface.DelegateTraits<Predicate<EventDelegate>>.Init(new DelegateFactory.DelegateCreate(factory.System_Predicate_EventDelegate));
        LuaInterface.DelegateTraits<Action<EventDelegate>>.Init(new DelegateFactory.DelegateCreate(factory.System_Action_EventDelegate));
        LuaInterface.DelegateTraits<Comparison<EventDelegate>>.Init(new DelegateFactory.DelegateCreate(factory.System_Comparison_EventDelegate));
        // The uint, float and string triples each initialise three DelegateTraits classes, one per
        // delegate shape, in Predicate, Action, Comparison order.
        LuaInterface.DelegateTraits<Predicate<uint>>.Init(new DelegateFactory.DelegateCreate(factory.System_Predicate_uint));
        LuaInterface.DelegateTraits<Action<uint>>.Init(new DelegateFactory.DelegateCreate(factory.System_Action_uint));
        LuaInterface.DelegateTraits<Comparison<uint>>.Init(new DelegateFactory.DelegateCreate(factory.System_Comparison_uint));
        LuaInterface.DelegateTraits<Predicate<float>>.Init(new DelegateFactory.DelegateCreate(factory.System_Predicate_float));
        LuaInterface.DelegateTraits<Action<float>>.Init(new DelegateFactory.DelegateCreate(factory.System_Action_float));
        LuaInterface.DelegateTraits<Comparison<float>>.Init(new DelegateFactory.DelegateCreate(factory.System_Comparison_float));
        LuaInterface.DelegateTraits<Predicate<string>>.Init(new DelegateFactory.DelegateCreate(factory.System_Predicate_string));
        LuaInterface.DelegateTraits<Action<string>>.Init(new DelegateFactory.DelegateCreate(factory.System_Action_string));
        LuaInterface.DelegateTraits<Comparison<string>>.Init(new DelegateFactory.DelegateCreate(factory.System_Comparison_string));
        LuaInterface.DelegateTraits<Predicate<LuaInteger64>>.Init(new DelegateFactory.DelegateCreate(factory.System_Predicate_LuaInterface_LuaInteger64));
        LuaInterface.DelegateTraits<Action<LuaInteger64>>.Init(new DelegateFactory.DelegateCreate(factory.System_Action_LuaInterface_LuaInteger64));
        LuaInterface.DelegateTraits<Comparison<LuaInteger64>>.Init(new DelegateFactory.DelegateCreate(factory.System_Comparison_LuaInterface_LuaInteger64));
        LuaInterface.DelegateTraits<Predicate<Material>>.Init(new DelegateFactory.DelegateCreate(factory.System_Predicate_UnityEngine_Material));
        LuaInterface.DelegateTraits<Action<Material>>.Init(new DelegateFactory.DelegateCreate(factory.System_Action_UnityEngine_Material));
        LuaInterface.DelegateTraits<Comparison<Material>>.Init(new DelegateFactory.DelegateCreate(factory.System_Comparison_UnityEngine_Material));
        LuaInterface.DelegateTraits<Predicate<DynamicBoneCollider>>.Init(new DelegateFactory.DelegateCreate(factory.System_Predicate_DynamicBoneCollider));
        LuaInterface.DelegateTraits<Action<DynamicBoneCollider>>.Init(new DelegateFactory.DelegateCreate(factory.System_Action_DynamicBoneCollider));
        LuaInterface.DelegateTraits<Comparison<DynamicBoneCollider>>.Init(new DelegateFactory.DelegateCreate(factory.System_Comparison_DynamicBoneCollider));
        LuaInterface.DelegateTraits<Predicate<Vector3>>.Init(new DelegateFactory.DelegateCreate(factory.System_Predicate_UnityEngine_Vector3));
        LuaInterface.DelegateTraits<Action<Vector3>>.Init(new DelegateFactory.DelegateCreate(factory.System_Action_UnityEngine_Vector3));
        LuaInterface.DelegateTraits<Comparison<Vector3>>.Init(new DelegateFactory.DelegateCreate(factory.System_Comparison_UnityEngine_Vector3));
        // Generic type arguments nest inside the trait class, as in
        // DelegateTraits<Predicate<List<int>>>. The closing brackets stack up, but each line still
        // names a single closed type.
        LuaInterface.DelegateTraits<Predicate<List<int>>>.Init(new DelegateFactory.DelegateCreate(factory.System_Predicate_System_Collections_Generic_List_int));
        LuaInterface.DelegateTraits<Action<List<int>>>.Init(new DelegateFactory.DelegateCreate(factory.System_Action_System_Collections_Generic_List_int));
        LuaInterface.DelegateTraits<Comparison<List<int>>>.Init(new DelegateFactory.DelegateCreate(factory.System_Comparison_System_Collections_Generic_List_int));
        LuaInterface.DelegateTraits<Predicate<Transform>>.Init(new DelegateFactory.DelegateCreate(factory.System_Predicate_UnityEngine_Transform));
        LuaInterface.DelegateTraits<Predicate<IMonster>>.Init(new DelegateFactory.DelegateCreate(factory.System_Predicate_NS_Monster_IMonster));
        LuaInterface.DelegateTraits<Comparison<IMonster>>.Init(new DelegateFactory.DelegateCreate(factory.System_Comparison_NS_Monster_IMonster));
        LuaInterface.DelegateTraits<Predicate<IFollower>>.Init(new DelegateFactory.DelegateCreate(factory.System_Predicate_NS_Follower_IFollower));
        LuaInterface.DelegateTraits<Action<IFollower>>.Init(new DelegateFactory.DelegateCreate(factory.System_Action_NS_Follower_IFollower));
        LuaInterface.DelegateTraits<Comparison<IFollower>>.Init(new DelegateFactory.DelegateCreate(factory.System_Comparison_NS_Follower_IFollower));
        LuaInterface.DelegateTraits<Predicate<IActor>>.Init(new DelegateFactory.DelegateCreate(factory.System_Predicate_NS_Actor_IActor));
        LuaInterface.DelegateTraits<Action<IActor>>.Init(new DelegateFactory.DelegateCreate(factory.System_Action_NS_Actor_IActor));
        LuaInterface.DelegateTraits<Comparison<IActor>>.Init(new DelegateFactory.DelegateCreate(factory.System_Comparison_NS_Actor_IActor));
        LuaInterface.DelegateTraits<Predicate<IPlayer>>.Init(new DelegateFactory.DelegateCreate(factory.System_Predicate_NS_Player_IPlayer));
        LuaInterface.DelegateTraits<Action<IPlayer>>.Init(new DelegateFactory.DelegateCreate(factory.System_Action_NS_Player_IPlayer));
        LuaInterface.DelegateTraits<Comparison<IPlayer>>.Init(new DelegateFactory.DelegateCreate(factory.System_Comparison_NS_Player_IPlayer));
        LuaInterface.DelegateTraits<USSequencer.PlaybackDelegate>.Init(new DelegateFactory.DelegateCreate(factory.WellFired_USSequencer_PlaybackDelegate));
        LuaInterface.DelegateTraits<USSequencer.UpdateDelegate>.Init(new DelegateFactory.DelegateCreate(factory.WellFired_USSequencer_UpdateDelegate));
        LuaInterface.DelegateTraits<AICommon.checkFunc>.Init(new DelegateFactory.DelegateCreate(factory.NS_AI_AICommon_checkFunc));
        // OnMoveComplete is again used without a qualifier, matching its dict key and factory
        // method.
        LuaInterface.DelegateTraits<OnMoveComplete>.Init(new DelegateFactory.DelegateCreate(factory.OnMoveComplete));
        LuaInterface.DelegateTraits<MediaPlayer.ProcessExtractedFrame>.Init(new DelegateFactory.DelegateCreate(factory.RenderHeads_Media_AVProVideo_MediaPlayer_ProcessExtractedFrame));
        // The three-argument UnityAction gets its own DelegateTraits class, separate from
        // DelegateTraits<UnityAction> initialised near the top of this block.
        LuaInterface.DelegateTraits<UnityEngine.Events.UnityAction<MediaPlayer, MediaPlayerEvent.EventType, ErrorCode>>.Init(new DelegateFactory.DelegateCreate(factory.UnityEngine_Events_UnityAction_RenderHeads_Media_AVProVideo_MediaPlayer_RenderHeads_Media_AVProVideo_MediaPlayerEvent_EventType_RenderHeads_Media_AVProVideo_ErrorCode));
        LuaInterface.DelegateTraits<CmdTable.Command>.Init(new DelegateFactory.DelegateCreate(factory.CmdTable_Command));
        LuaInterface.DelegateTraits<JiggleControl.JoystickMoveHandler>.Init(new DelegateFactory.DelegateCreate(factory.JiggleControl_JoystickMoveHandler));
        LuaInterface.DelegateTraits<JiggleControl.JoystickMoveEndHandler>.Init(new DelegateFactory.DelegateCreate(factory.JiggleControl_JoystickMoveEndHandler));
        LuaInterface.DelegateTraits<JiggleControl.JoystickShowHandler>.Init(new DelegateFactory.DelegateCreate(factory.JiggleControl_JoystickShowHandler));
        LuaInterface.DelegateTraits<Behavior.BehaviorHandler>.Init(new DelegateFactory.DelegateCreate(factory.BehaviorDesigner_Runtime_Behavior_BehaviorHandler));
        // Callback<bool, string> and Callback<bool> each initialise their own DelegateTraits
        // class, and Callback<string> follows later in the block.
        LuaInterface.DelegateTraits<Callback<bool, string>>.Init(new DelegateFactory.DelegateCreate(factory.Callback_bool_string));
        LuaInterface.DelegateTraits<Callback<bool>>.Init(new DelegateFactory.DelegateCreate(factory.Callback_bool));
        LuaInterface.DelegateTraits<CollisionDetector.ConllisionCallBack>.Init(new DelegateFactory.DelegateCreate(factory.CollisionDetector_ConllisionCallBack));
        LuaInterface.DelegateTraits<UIVoiceSlipUp.BoolDelegate>.Init(new DelegateFactory.DelegateCreate(factory.UIVoiceSlipUp_BoolDelegate));
        LuaInterface.DelegateTraits<UIVoiceSlipUp.VoidDelegate>.Init(new DelegateFactory.DelegateCreate(factory.UIVoiceSlipUp_VoidDelegate));
        LuaInterface.DelegateTraits<UIVoiceSlipUp.VectorDelegate>.Init(new DelegateFactory.DelegateCreate(factory.UIVoiceSlipUp_VectorDelegate));
        LuaInterface.DelegateTraits<Predicate<HurtInfor>>.Init(new DelegateFactory.DelegateCreate(factory.System_Predicate_NS_Actor_HurtInfor));
        LuaInterface.DelegateTraits<Action<HurtInfor>>.Init(new DelegateFactory.DelegateCreate(factory.System_Action_NS_Actor_HurtInfor));
        LuaInterface.DelegateTraits<Comparison<HurtInfor>>.Init(new DelegateFactory.DelegateCreate(factory.System_Comparison_NS_Actor_HurtInfor));
        // The ChatTableComponent and UILoopTableComponent item callbacks are initialised
        // separately, one DelegateTraits class per nested type, as in dict.
        LuaInterface.DelegateTraits<ChatTableComponent.ItemCreatCall>.Init(new DelegateFactory.DelegateCreate(factory.ChatTableComponent_ItemCreatCall));
        LuaInterface.DelegateTraits<ChatTableComponent.ItemUpdateCall>.Init(new DelegateFactory.DelegateCreate(factory.ChatTableComponent_ItemUpdateCall));
        LuaInterface.DelegateTraits<UILoopTableComponent.ItemCreatCall>.Init(new DelegateFactory.DelegateCreate(factory.UILoopTableComponent_ItemCreatCall));
        LuaInterface.DelegateTraits<UILoopTableComponent.ItemUpdateCall>.Init(new DelegateFactory.DelegateCreate(factory.UILoopTableComponent_ItemUpdateCall));
        LuaInterface.DelegateTraits<UILoopTableComponent.PullDownFinish>.Init(new DelegateFactory.DelegateCreate(factory.UILoopTableComponent_PullDownFinish));
        LuaInterface.DelegateTraits<UILoopTableComponent.PullUpFinish>.Init(new DelegateFactory.DelegateCreate(factory.UILoopTableComponent_PullUpFinish));
        LuaInterface.DelegateTraits<AudioMatchCalculator.CalcDone>.Init(new DelegateFactory.DelegateCreate(factory.AudioMatchCalculator_CalcDone));
        // The four multi-argument Action types are initialised in the same order as their dict
        // keys, from Action<float, float, Vector2> to Action<float, float>.
        LuaInterface.DelegateTraits<Action<float, float, Vector2>>.Init(new DelegateFactory.DelegateCreate(factory.System_Action_float_float_UnityEngine_Vector2));
        LuaInterface.DelegateTraits<Action<float, ZoomTouchState>>.Init(new DelegateFactory.DelegateCreate(factory.System_Action_float_ZoomTouchState));
        LuaInterface.DelegateTraits<Action<ZoomTouchState, ZoomTouchState>>.Init(new DelegateFactory.DelegateCreate(factory.System_Action_ZoomTouchState_ZoomTouchState));
        LuaInterface.DelegateTraits<Action<float, float>>.Init(new DelegateFactory.DelegateCreate(factory.System_Action_float_float));
        LuaInterface.DelegateTraits<Action<PlayableDirector>>.Init(new DelegateFactory.DelegateCreate(factory.System_Action_UnityEngine_Playables_PlayableDirector));
        LuaInterface.DelegateTraits<Callback<string>>.Init(new DelegateFactory.DelegateCreate(factory.Callback_string));
        // UnityEngine.Object stays fully qualified here for the same ambiguity reason as in dict.
        LuaInterface.DelegateTraits<Action<UnityEngine.Object>>.Init(new DelegateFactory.DelegateCreate(factory.System_Action_UnityEngine_Object));
        LuaInterface.DelegateTraits<Action<uint, UnityEngine.Object>>.Init(new DelegateFactory.DelegateCreate(factory.System_Action_uint_UnityEngine_Object));
        LuaInterface.DelegateTraits<Action<Texture2D>>.Init(new DelegateFactory.DelegateCreate(factory.System_Action_UnityEngine_Texture2D));
        LuaInterface.DelegateTraits<Action<string, Best.AssetCache<GameObject>.Bucket>>.Init(new DelegateFactory.DelegateCreate(factory.System_Action_string_Best_AssetCache_UnityEngine_GameObject_Bucket));
        // The BeastSkillInfo triple ends the second pass. After this line every type with a dict
        // key also has a creation method on its DelegateTraits class.
        LuaInterface.DelegateTraits<Predicate<BeastSkillInfo>>.Init(new DelegateFactory.DelegateCreate(factory.System_Predicate_NS_Beast_BeastSkillInfo));
        LuaInterface.DelegateTraits<Action<BeastSkillInfo>>.Init(new DelegateFactory.DelegateCreate(factory.System_Action_NS_Beast_BeastSkillInfo));
        LuaInterface.DelegateTraits<Comparison<BeastSkillInfo>>.Init(new DelegateFactory.DelegateCreate(factory.System_Comparison_NS_Beast_BeastSkillInfo));
        // The third pass registers check methods with TypeTraits<T>. Each is wrapped in
        // Func<IntPtr, int, bool>, so it takes a pointer handle and an int position and returns
        // true or false. These methods use a Check_ prefix, one per type, such as
        // Check_System_Action for Action. The wrapper type is the same for every entry, so a check
        // method paired with the wrong type would still compile.
        LuaInterface.TypeTraits<System.Action>.Init(new System.Func<System.IntPtr, int, bool>(factory.Check_System_Action));
        // TypeTraits<UnityAction> is a different closed class from TypeTraits<System.Action>, so
        // each no-argument delegate type gets its own check method.
        LuaInterface.TypeTraits<UnityEngine.Events.UnityAction>.Init(new System.Func<System.IntPtr, int, bool>(factory.Check_UnityEngine_Events_UnityAction));
        LuaInterface.TypeTraits<System.Predicate<int>>.Init(new System.Func<System.IntPtr, int, bool>(factory.Check_System_Predicate_int));
        LuaInterface.TypeTraits<System.Action<int>>.Init(new System.Func<System.IntPtr, int, bool>(factory.Check_System_Action_int));
        // The third and fourth blocks spell types with full namespaces where the first two relied
        // on the using directives, as in System.Action<NS_Monster.IUIShenshou> against
        // Action<IUIShenshou>. Match entries across blocks by the factory method name, which is
        // the same apart from the Check_ or Push_ prefix.
        LuaInterface.TypeTraits<System.Action<NS_Monster.IUIShenshou>>.Init(new System.Func<System.IntPtr, int, bool>(factory.Check_System_Action_NS_Monster_IUIShenshou));
        LuaInterface.TypeTraits<System.Comparison<int>>.Init(new System.Func<System.IntPtr, int, bool>(factory.Check_System_Comparison_int));
        LuaInterface.TypeTraits<System.Func<int, int>>.Init(new System.Func<System.IntPtr, int, bool>(factory.Check_System_Func_int_int));
        LuaInterface.TypeTraits<System.Action<UnityEngine.Transform>>.Init(new System.Func<System.IntPtr, int, bool>(factory.Check_System_Action_UnityEngine_Transform));
        // NavMesh.OnNavMeshPreUpdate is written here as UnityEngine.AI.NavMesh.OnNavMeshPreUpdate.
        // The check method name Check_UnityEngine_AI_NavMesh_OnNavMeshPreUpdate matches that full
        // spelling.
        LuaInterface.TypeTraits<UnityEngine.AI.NavMesh.OnNavMeshPreUpdate>.Init(new System.Func<System.IntPtr, int, bool>(factory.Check_UnityEngine_AI_NavMesh_OnNavMeshPreUpdate));
        LuaInterface.TypeTraits<UnityEngine.Camera.CameraCallback>.Init(new System.Func<System.IntPtr, int, bool>(factory.Check_UnityEngine_Camera_CameraCallback));
        LuaInterface.TypeTraits<UnityEngine.Application.AdvertisingIdentifierCallback>.Init(new System.Func<System.IntPtr, int, bool>(factory.Check_UnityEngine_Application_AdvertisingIdentifierCallback));
        LuaInterface.TypeTraits<UnityEngine.Application.LowMemoryCallback>.Init(new System.Func<System.IntPtr, int, bool>(factory.Check_UnityEngine_Application_LowMemoryCallback));
        LuaInterface.TypeTraits<UnityEngine.Application.LogCallback>.Init(new System.Func<System.IntPtr, int, bool>(factory.Check_UnityEngine_Application_LogCallback));
        LuaInterface.TypeTraits<System.Action<bool>>.Init(new System.Func<System.IntPtr, int, bool>(factory.Check_System_Action_bool));
        LuaInterface.TypeTraits<System.Func<bool>>.Init(new System.Func<System.IntPtr, int, bool>(factory.Check_System_Func_bool));
        LuaInterface.TypeTraits<UnityEngine.AudioClip.PCMReaderCallback>.Init(new System.Func<System.IntPtr, int, bool>(factory.Check_UnityEngine_AudioClip_PCMReaderCallback));
        LuaInterface.TypeTraits<UnityEngine.AudioClip.PCMSetPositionCallback>.Init(new System.Func<System.IntPtr, int, bool>(factory.Check_UnityEngine_AudioClip_PCMSetPositionCallback));
        // The UICamera check methods follow the same fifteen-entry order as the two earlier
        // UICamera groups. The namespace-free class name is the same in every block.
        LuaInterface.TypeTraits<UICamera.GetKeyStateFunc>.Init(new System.Func<System.IntPtr, int, bool>(factory.Check_UICamera_GetKeyStateFunc));
        LuaInterface.TypeTraits<UICamera.GetAxisFunc>.Init(new System.Func<System.IntPtr, int, bool>(factory.Check_UICamera_GetAxisFunc));
        LuaInterface.TypeTraits<UICamera.GetAnyKeyFunc>.Init(new System.Func<System.IntPtr, int, bool>(factory.Check_UICamera_GetAnyKeyFunc));
        LuaInterface.TypeTraits<UICamera.OnScreenResize>.Init(new System.Func<System.IntPtr, int, bool>(factory.Check_UICamera_OnScreenResize));
        LuaInterface.TypeTraits<UICamera.OnCustomInput>.Init(new System.Func<System.IntPtr, int, bool>(factory.Check_UICamera_OnCustomInput));
        LuaInterface.TypeTraits<UICamera.OnSchemeChange>.Init(new System.Func<System.IntPtr, int, bool>(factory.Check_UICamera_OnSchemeChange));
        LuaInterface.TypeTraits<UICamera.VoidDelegate>.Init(new System.Func<System.IntPtr, int, bool>(factory.Check_UICamera_VoidDelegate));
        LuaInterface.TypeTraits<UICamera.BoolDelegate>.Init(new System.Func<System.IntPtr, int, bool>(factory.Check_UICamera_BoolDelegate));
        LuaInterface.TypeTraits<UICamera.FloatDelegate>.Init(new System.Func<System.IntPtr, int, bool>(factory.Check_UICamera_FloatDelegate));
        LuaInterface.TypeTraits<UICamera.VectorDelegate>.Init(new System.Func<System.IntPtr, int, bool>(factory.Check_UICamera_VectorDelegate));
        LuaInterface.TypeTraits<UICamera.ObjectDelegate>.Init(new System.Func<System.IntPtr, int, bool>(factory.Check_UICamera_ObjectDelegate));
        LuaInterface.TypeTraits<UICamera.KeyCodeDelegate>.Init(new System.Func<System.IntPtr, int, bool>(factory.Check_UICamera_KeyCodeDelegate));
        LuaInterface.TypeTraits<UICamera.MoveDelegate>.Init(new System.Func<System.IntPtr, int, bool>(factory.Check_UICamera_MoveDelegate));
        LuaInterface.TypeTraits<UICamera.GetTouchCountCallback>.Init(new System.Func<System.IntPtr, int, bool>(factory.Check_UICamera_GetTouchCountCallback));
        LuaInterface.TypeTraits<UICamera.GetTouchCallback>.Init(new System.Func<System.IntPtr, int, bool>(factory.Check_UICamera_GetTouchCallback));
        // UIWidget, UIDrawCall, UIToggle, UITexture, UIProgressBar and UIGrid keep their earlier
        // order. Each check method name is the creation method name with Check_ in front.
        LuaInterface.TypeTraits<UIWidget.OnDimensionsChanged>.Init(new System.Func<System.IntPtr, int, bool>(factory.Check_UIWidget_OnDimensionsChanged));
        LuaInterface.TypeTraits<UIWidget.OnPostFillCallback>.Init(new System.Func<System.IntPtr, int, bool>(factory.Check_UIWidget_OnPostFillCallback));
        LuaInterface.TypeTraits<UIDrawCall.OnRenderCallback>.Init(new System.Func<System.IntPtr, int, bool>(factory.Check_UIDrawCall_OnRenderCallback));
        LuaInterface.TypeTraits<UIWidget.HitCheck>.Init(new System.Func<System.IntPtr, int, bool>(factory.Check_UIWidget_HitCheck));
        LuaInterface.TypeTraits<UIToggle.Validate>.Init(new System.Func<System.IntPtr, int, bool>(factory.Check_UIToggle_Validate));
        LuaInterface.TypeTraits<UITexture.ComponentDestoryDelegate>.Init(new System.Func<System.IntPtr, int, bool>(factory.Check_UITexture_ComponentDestoryDelegate));
        LuaInterface.TypeTraits<UIProgressBar.OnDragFinished>.Init(new System.Func<System.IntPtr, int, bool>(factory.Check_UIProgressBar_OnDragFinished));
        LuaInterface.TypeTraits<UIGrid.OnReposition>.Init(new System.Func<System.IntPtr, int, bool>(factory.Check_UIGrid_OnReposition));
        // Comparison<Transform> is written fully qualified here,
        // System.Comparison<UnityEngine.Transform>. The check method
        // Check_System_Comparison_UnityEngine_Transform pairs with the creation method in the
        // earlier blocks.
        LuaInterface.TypeTraits<System.Comparison<UnityEngine.Transform>>.Init(new System.Func<System.IntPtr, int, bool>(factory.Check_System_Comparison_UnityEngine_Transform));
        LuaInterface.TypeTraits<UIInput.OnValidate>.Init(new System.Func<System.IntPtr, int, bool>(factory.Check_UIInput_OnValidate));
        LuaInterface.TypeTraits<UIScrollView.OnDragNotification>.Init(new System.Func<System.IntPtr, int, bool>(factory.Check_UIScrollView_OnDragNotification));
        LuaInterface.TypeTraits<EventDelegate.Callback>.Init(new System.Func<System.IntPtr, int, bool>(factory.Check_EventDelegate_Callback));
        LuaInterface.TypeTraits<SpringPanel.OnFinished>.Init(new System.Func<System.IntPtr, int, bool>(factory.Check_SpringPanel_OnFinished));
        LuaInterface.TypeTraits<UICenterOnChild.OnCenterCallback>.Init(new System.Func<System.IntPtr, int, bool>(factory.Check_UICenterOnChild_OnCenterCallback));
        LuaInterface.TypeTraits<UIWrapContent.OnInitializeItem>.Init(new System.Func<System.IntPtr, int, bool>(factory.Check_UIWrapContent_OnInitializeItem));
        LuaInterface.TypeTraits<UIWrapContent.OnInitFinish>.Init(new System.Func<System.IntPtr, int, bool>(factory.Check_UIWrapContent_OnInitFinish));
        LuaInterface.TypeTraits<UILoopScrollView.ItemOnInitializeItem>.Init(new System.Func<System.IntPtr, int, bool>(factory.Check_UILoopScrollView_ItemOnInitializeItem));
        LuaInterface.TypeTraits<UILoopScrollView.ItemOnUpdate>.Init(new System.Func<System.IntPtr, int, bool>(factory.Check_UILoopScrollView_ItemOnUpdate));
        // The UIEventListener check methods are separate from the UICamera ones, and their
        // Check_UIEventListener_ prefix keeps the two sets apart.
        LuaInterface.TypeTraits<UIEventListener.VoidDelegate>.Init(new System.Func<System.IntPtr, int, bool>(factory.Check_UIEventListener_VoidDelegate));
        LuaInterface.TypeTraits<UIEventListener.BoolDelegate>.Init(new System.Func<System.IntPtr, int, bool>(factory.Check_UIEventListener_BoolDelegate));
        LuaInterface.TypeTraits<UIEventListener.FloatDelegate>.Init(new System.Func<System.IntPtr, int, bool>(factory.Check_UIEventListener_FloatDelegate));
        LuaInterface.TypeTraits<UIEventListener.VectorDelegate>.Init(new System.Func<System.IntPtr, int, bool>(factory.Check_UIEventListener_VectorDelegate));
        LuaInterface.TypeTraits<UIEventListener.ObjectDelegate>.Init(new System.Func<System.IntPtr, int, bool>(factory.Check_UIEventListener_ObjectDelegate));
        LuaInterface.TypeTraits<UIEventListener.KeyCodeDelegate>.Init(new System.Func<System.IntPtr, int, bool>(factory.Check_UIEventListener_KeyCodeDelegate));
        LuaInterface.TypeTraits<UIPanel.OnGeometryUpdated>.Init(new System.Func<System.IntPtr, int, bool>(factory.Check_UIPanel_OnGeometryUpdated));
        LuaInterface.TypeTraits<UIPanel.OnClippingMoved>.Init(new System.Func<System.IntPtr, int, bool>(factory.Check_UIPanel_OnClippingMoved));
        LuaInterface.TypeTraits<UIPopupList.LegacyEvent>.Init(new System.Func<System.IntPtr, int, bool>(factory.Check_UIPopupList_LegacyEvent));
        LuaInterface.TypeTraits<UITable.OnReposition>.Init(new System.Func<System.IntPtr, int, bool>(factory.Check_UITable_OnReposition));
        LuaInterface.TypeTraits<Localization.LoadFunction>.Init(new System.Func<System.IntPtr, int, bool>(factory.Check_Localization_LoadFunction));
        LuaInterface.TypeTraits<Localization.OnLocalizeNotification>.Init(new System.Func<System.IntPtr, int, bool>(factory.Check_Localization_OnLocalizeNotification));
        // The Network check methods use the same exact spellings as the creation methods,
        // including Check_Network_DelegateOnDatachnlConnect.
        LuaInterface.TypeTraits<Network.DelegateOnDatachnlConnect>.Init(new System.Func<System.IntPtr, int, bool>(factory.Check_Network_DelegateOnDatachnlConnect));
        LuaInterface.TypeTraits<Network.DelegateOnChnlClose>.Init(new System.Func<System.IntPtr, int, bool>(factory.Check_Network_DelegateOnChnlClose));
        LuaInterface.TypeTraits<Network.CMsgDelegate>.Init(new System.Func<System.IntPtr, int, bool>(factory.Check_Network_CMsgDelegate));
        LuaInterface.TypeTraits<Network.DelegateChnlClose>.Init(new System.Func<System.IntPtr, int, bool>(factory.Check_Network_DelegateChnlClose));
        // The two-argument Action check is written with both namespaces,
        // System.Action<UnityEngine.GameObject, NS_Actor.IActor>. It remains a separate TypeTraits
        // class from the one-argument Action<GameObject> on the next line.
        LuaInterface.TypeTraits<System.Action<UnityEngine.GameObject, NS_Actor.IActor>>.Init(new System.Func<System.IntPtr, int, bool>(factory.Check_System_Action_UnityEngine_GameObject_NS_Actor_IActor));
        LuaInterface.TypeTraits<System.Action<UnityEngine.GameObject>>.Init(new System.Func<System.IntPtr, int, bool>(factory.Check_System_Action_UnityEngine_GameObject));
        // Only the Predicate shape over BuffSkillProperty gets a check method, matching the single
        // entry in the earlier blocks.
        LuaInterface.TypeTraits<System.Predicate<NS_Battle.BuffSkillProperty>>.Init(new System.Func<System.IntPtr, int, bool>(factory.Check_System_Predicate_NS_Battle_BuffSkillProperty));
        LuaInterface.TypeTraits<InputDetermine.OnClickScreen>.Init(new System.Func<System.IntPtr, int, bool>(factory.Check_InputDetermine_OnClickScreen));
        LuaInterface.TypeTraits<System.Action<NS_Monster.IMonster>>.Init(new System.Func<System.IntPtr, int, bool>(factory.Check_System_Action_NS_Monster_IMonster));
        // The EventDelegate triple registers three check methods, one per delegate shape, which
        // makes three TypeTraits classes over the same type argument.
        LuaInterface.TypeTraits<System.Predicate<EventDelegate>>.Init(new System.Func<System.IntPtr, int, bool>(factory.Check_System_Predicate_EventDelegate));
        LuaInterface.TypeTraits<System.Action<EventDelegate>>.Init(new System.Func<System.IntPtr, int, bool>(factory.Check_System_Action_EventDelegate));
        LuaInterface.TypeTraits<System.Comparison<EventDelegate>>.Init(new System.Func<System.IntPtr, int, bool>(factory.Check_System_Comparison_EventDelegate));
        LuaInterface.TypeTraits<System.Predicate<uint>>.Init(new System.Func<System.IntPtr, int, bool>(factory.Check_System_Predicate_uint));
        LuaInterface.TypeTraits<System.Action<uint>>.Init(new System.Func<System.IntPtr, int, bool>(factory.Check_System_Action_uint));
        LuaInterface.TypeTraits<System.Comparison<uint>>.Init(new System.Func<System.IntPtr, int, bool>(factory.Check_System_Comparison_uint));
        LuaInterface.TypeTraits<System.Predicate<float>>.Init(new System.Func<System.IntPtr, int, bool>(factory.Check_System_Predicate_float));
        LuaInterface.TypeTraits<System.Action<float>>.Init(new System.Func<System.IntPtr, int, bool>(factory.Check_System_Action_float));
        LuaInterface.TypeTraits<System.Comparison<float>>.Init(new System.Func<System.IntPtr, int, bool>(factory.Check_System_Comparison_float));
        LuaInterface.TypeTraits<System.Predicate<string>>.Init(new System.Func<System.IntPtr, int, bool>(factory.Check_System_Predicate_string));
        LuaInterface.TypeTraits<System.Action<string>>.Init(new System.Func<System.IntPtr, int, bool>(factory.Check_System_Action_string));
        LuaInterface.TypeTraits<System.Comparison<string>>.Init(new System.Func<System.IntPtr, int, bool>(factory.Check_System_Comparison_string));
        // LuaInterface.LuaInteger64 is fully qualified inside the generic. The check method names
        // carry the same namespace.
        LuaInterface.TypeTraits<System.Predicate<LuaInterface.LuaInteger64>>.Init(new System.Func<System.IntPtr, int, bool>(factory.Check_System_Predicate_LuaInterface_LuaInteger64));
        LuaInterface.TypeTraits<System.Action<LuaInterface.LuaInteger64>>.Init(new System.Func<System.IntPtr, int, bool>(factory.Check_System_Action_LuaInterface_LuaInteger64));
        LuaInterface.TypeTraits<System.Comparison<LuaInterface.LuaInteger64>>.Init(new System.Func<System.IntPtr, int, bool>(factory.Check_System_Comparison_LuaInterface_LuaInteger64));
        LuaInterface.TypeTraits<System.Predicate<UnityEngine.Material>>.Init(new System.Func<System.IntPtr, int, bool>(factory.Check_System_Predicate_UnityEngine_Material));
        LuaInterface.TypeTraits<System.Action<UnityEngine.Material>>.Init(new System.Func<System.IntPtr, int, bool>(factory.Check_System_Action_UnityEngine_Material));
        LuaInterface.TypeTraits<System.Comparison<UnityEngine.Material>>.Init(new System.Func<System.IntPtr, int, bool>(factory.Check_System_Comparison_UnityEngine_Material));
        LuaInterface.TypeTraits<System.Predicate<DynamicBoneCollider>>.Init(new System.Func<System.IntPtr, int, bool>(factory.Check_System_Predicate_DynamicBoneCollider));
        LuaInterface.TypeTraits<System.Action<DynamicBoneCollider>>.Init(new System.Func<System.IntPtr, int, bool>(factory.Check_System_Action_DynamicBoneCollider));
        LuaInterface.TypeTraits<System.Comparison<DynamicBoneCollider>>.Init(new System.Func<System.IntPtr, int, bool>(factory.Check_System_Comparison_DynamicBoneCollider));
        LuaInterface.TypeTraits<System.Predicate<UnityEngine.Vector3>>.Init(new System.Func<System.IntPtr, int, bool>(factory.Check_System_Predicate_UnityEngine_Vector3));
        LuaInterface.TypeTraits<System.Action<UnityEngine.Vector3>>.Init(new System.Func<System.IntPtr, int, bool>(factory.Check_System_Action_UnityEngine_Vector3));
        LuaInterface.TypeTraits<System.Comparison<UnityEngine.Vector3>>.Init(new System.Func<System.IntPtr, int, bool>(factory.Check_System_Comparison_UnityEngine_Vector3));
        // The List<int> triple is fully qualified as System.Collections.Generic.List<int> inside
        // each delegate type. The check method names flatten it in the same way as the creation
        // method names.
        LuaInterface.TypeTraits<System.Predicate<System.Collections.Generic.List<int>>>.Init(new System.Func<System.IntPtr, int, bool>(factory.Check_System_Predicate_System_Collections_Generic_List_int));
        LuaInterface.TypeTraits<System.Action<System.Collections.Generic.List<int>>>.Init(new System.Func<System.IntPtr, int, bool>(factory.Check_System_Action_System_Collections_Generic_List_int));
        LuaInterface.TypeTraits<System.Comparison<System.Collections.Generic.List<int>>>.Init(new System.Func<System.IntPtr, int, bool>(factory.Check_System_Comparison_System_Collections_Generic_List_int));
        LuaInterface.TypeTraits<System.Predicate<UnityEngine.Transform>>.Init(new System.Func<System.IntPtr, int, bool>(factory.Check_System_Predicate_UnityEngine_Transform));
        // The IMonster check methods cover Predicate and Comparison here, and
        // Action<NS_Monster.IMonster> was registered earlier in this block. The three together
        // match the earlier passes.
        LuaInterface.TypeTraits<System.Predicate<NS_Monster.IMonster>>.Init(new System.Func<System.IntPtr, int, bool>(factory.Check_System_Predicate_NS_Monster_IMonster));
        LuaInterface.TypeTraits<System.Comparison<NS_Monster.IMonster>>.Init(new System.Func<System.IntPtr, int, bool>(factory.Check_System_Comparison_NS_Monster_IMonster));
        LuaInterface.TypeTraits<System.Predicate<NS_Follower.IFollower>>.Init(new System.Func<System.IntPtr, int, bool>(factory.Check_System_Predicate_NS_Follower_IFollower));
        LuaInterface.TypeTraits<System.Action<NS_Follower.IFollower>>.Init(new System.Func<System.IntPtr, int, bool>(factory.Check_System_Action_NS_Follower_IFollower));
        LuaInterface.TypeTraits<System.Comparison<NS_Follower.IFollower>>.Init(new System.Func<System.IntPtr, int, bool>(factory.Check_System_Comparison_NS_Follower_IFollower));
        LuaInterface.TypeTraits<System.Predicate<NS_Actor.IActor>>.Init(new System.Func<System.IntPtr, int, bool>(factory.Check_System_Predicate_NS_Actor_IActor));
        LuaInterface.TypeTraits<System.Action<NS_Actor.IActor>>.Init(new System.Func<System.IntPtr, int, bool>(factory.Check_System_Action_NS_Actor_IActor));
        LuaInterface.TypeTraits<System.Comparison<NS_Actor.IActor>>.Init(new System.Func<System.IntPtr, int, bool>(factory.Check_System_Comparison_NS_Actor_IActor));
        LuaInterface.TypeTraits<System.Predicate<NS_Player.IPlayer>>.Init(new System.Func<System.IntPtr, int, bool>(factory.Check_System_Predicate_NS_Player_IPlayer));
        LuaInterface.TypeTraits<System.Action<NS_Player.IPlayer>>.Init(new System.Func<System.IntPtr, int, bool>(factory.Check_System_Action_NS_Player_IPlayer));
        LuaInterface.TypeTraits<System.Comparison<NS_Player.IPlayer>>.Init(new System.Func<System.IntPtr, int, bool>(factory.Check_System_Comparison_NS_Player_IPlayer));
        // The USSequencer types appear fully qualified as WellFired.USSequencer here, while the
        // first two blocks relied on the WellFired using directive.
        LuaInterface.TypeTraits<WellFired.USSequencer.PlaybackDelegate>.Init(new System.Func<System.IntPtr, int, bool>(factory.Check_WellFired_USSequencer_PlaybackDelegate));
        LuaInterface.TypeTraits<WellFired.USSequencer.UpdateDelegate>.Init(new System.Func<System.IntPtr, int, bool>(factory.Check_WellFired_USSequencer_UpdateDelegate));
        LuaInterface.TypeTraits<NS_AI.AICommon.checkFunc>.Init(new System.Func<System.IntPtr, int, bool>(factory.Check_NS_AI_AICommon_checkFunc));
        // OnMoveComplete has no namespace in this block either, and its check method is
        // Check_OnMoveComplete.
        LuaInterface.TypeTraits<OnMoveComplete>.Init(new System.Func<System.IntPtr, int, bool>(factory.Check_OnMoveComplete));
        LuaInterface.TypeTraits<RenderHeads.Media.AVProVideo.MediaPlayer.ProcessExtractedFrame>.Init(new System.Func<System.IntPtr, int, bool>(factory.Check_RenderHeads_Media_AVProVideo_MediaPlayer_ProcessExtractedFrame));
        // The three-argument UnityAction is written with every namespace spelled out, which is why
        // this is the longest line of the block. Its check method name is the creation method name
        // with Check_ added.
        LuaInterface.TypeTraits<UnityEngine.Events.UnityAction<RenderHeads.Media.AVProVideo.MediaPlayer, RenderHeads.Media.AVProVideo.MediaPlayerEvent.EventType, RenderHeads.Media.AVProVideo.ErrorCode>>.Init(new System.Func<System.IntPtr, int, bool>(factory.Check_UnityEngine_Events_UnityAction_RenderHeads_Media_AVProVideo_MediaPlayer_RenderHeads_Media_AVProVideo_MediaPlayerEvent_EventType_RenderHeads_Media_AVProVideo_ErrorCode));
        LuaInterface.TypeTraits<CmdTable.Command>.Init(new System.Func<System.IntPtr, int, bool>(factory.Check_CmdTable_Command));
        LuaInterface.TypeTraits<JiggleControl.JoystickMoveHandler>.Init(new System.Func<System.IntPtr, int, bool>(factory.Check_JiggleControl_JoystickMoveHandler));
        LuaInterface.TypeTraits<JiggleControl.JoystickMoveEndHandler>.Init(new System.Func<System.IntPtr, int, bool>(factory.Check_JiggleControl_JoystickMoveEndHandler));
        LuaInterface.TypeTraits<JiggleControl.JoystickShowHandler>.Init(new System.Func<System.IntPtr, int, bool>(factory.Check_JiggleControl_JoystickShowHandler));
        // Behavior.BehaviorHandler is written as BehaviorDesigner.Runtime.Behavior.BehaviorHandler
        // here. The check method name spells the same path.
        LuaInterface.TypeTraits<BehaviorDesigner.Runtime.Behavior.BehaviorHandler>.Init(new System.Func<System.IntPtr, int, bool>(factory.Check_BehaviorDesigner_Runtime_Behavior_BehaviorHandler));
        // The generic Callback types use no namespace in any block, so their check method names
        // are just Check_Callback_ followed by the type arguments.
        LuaInterface.TypeTraits<Callback<bool, string>>.Init(new System.Func<System.IntPtr, int, bool>(factory.Check_Callback_bool_string));
        LuaInterface.TypeTraits<Callback<bool>>.Init(new System.Func<System.IntPtr, int, bool>(factory.Check_Callback_bool));
        LuaInterface.TypeTraits<CollisionDetector.ConllisionCallBack>.Init(new System.Func<System.IntPtr, int, bool>(factory.Check_CollisionDetector_ConllisionCallBack));
        LuaInterface.TypeTraits<UIVoiceSlipUp.BoolDelegate>.Init(new System.Func<System.IntPtr, int, bool>(factory.Check_UIVoiceSlipUp_BoolDelegate));
        LuaInterface.TypeTraits<UIVoiceSlipUp.VoidDelegate>.Init(new System.Func<System.IntPtr, int, bool>(factory.Check_UIVoiceSlipUp_VoidDelegate));
        LuaInterface.TypeTraits<UIVoiceSlipUp.VectorDelegate>.Init(new System.Func<System.IntPtr, int, bool>(factory.Check_UIVoiceSlipUp_VectorDelegate));
        LuaInterface.TypeTraits<System.Predicate<NS_Actor.HurtInfor>>.Init(new System.Func<System.IntPtr, int, bool>(factory.Check_System_Predicate_NS_Actor_HurtInfor));
        LuaInterface.TypeTraits<System.Action<NS_Actor.HurtInfor>>.Init(new System.Func<System.IntPtr, int, bool>(factory.Check_System_Action_NS_Actor_HurtInfor));
        LuaInterface.TypeTraits<System.Comparison<NS_Actor.HurtInfor>>.Init(new System.Func<System.IntPtr, int, bool>(factory.Check_System_Comparison_NS_Actor_HurtInfor));
        // The four item callbacks of ChatTableComponent and UILoopTableComponent each get their
        // own check method, followed by UILoopTableComponent's PullDownFinish and PullUpFinish.
        LuaInterface.TypeTraits<ChatTableComponent.ItemCreatCall>.Init(new System.Func<System.IntPtr, int, bool>(factory.Check_ChatTableComponent_ItemCreatCall));
        LuaInterface.TypeTraits<ChatTableComponent.ItemUpdateCall>.Init(new System.Func<System.IntPtr, int, bool>(factory.Check_ChatTableComponent_ItemUpdateCall));
        LuaInterface.TypeTraits<UILoopTableComponent.ItemCreatCall>.Init(new System.Func<System.IntPtr, int, bool>(factory.Check_UILoopTableComponent_ItemCreatCall));
        LuaInterface.TypeTraits<UILoopTableComponent.ItemUpdateCall>.Init(new System.Func<System.IntPtr, int, bool>(factory.Check_UILoopTableComponent_ItemUpdateCall));
        LuaInterface.TypeTraits<UILoopTableComponent.PullDownFinish>.Init(new System.Func<System.IntPtr, int, bool>(factory.Check_UILoopTableComponent_PullDownFinish));
        LuaInterface.TypeTraits<UILoopTableComponent.PullUpFinish>.Init(new System.Func<System.IntPtr, int, bool>(factory.Check_UILoopTableComponent_PullUpFinish));
        LuaInterface.TypeTraits<AudioMatchCalculator.CalcDone>.Init(new System.Func<System.IntPtr, int, bool>(factory.Check_AudioMatchCalculator_CalcDone));
        // The multi-argument Action checks keep the same order as before. The ZoomTouchState
        // arguments appear without a namespace, as in the earlier blocks.
        LuaInterface.TypeTraits<System.Action<float, float, UnityEngine.Vector2>>.Init(new System.Func<System.IntPtr, int, bool>(factory.Check_System_Action_float_float_UnityEngine_Vector2));
        LuaInterface.TypeTraits<System.Action<float, ZoomTouchState>>.Init(new System.Func<System.IntPtr, int, bool>(factory.Check_System_Action_float_ZoomTouchState));
        LuaInterface.TypeTraits<System.Action<ZoomTouchState, ZoomTouchState>>.Init(new System.Func<System.IntPtr, int, bool>(factory.Check_System_Action_ZoomTouchState_ZoomTouchState));
        LuaInterface.TypeTraits<System.Action<float, float>>.Init(new System.Func<System.IntPtr, int, bool>(factory.Check_System_Action_float_float));
        LuaInterface.TypeTraits<System.Action<UnityEngine.Playables.PlayableDirector>>.Init(new System.Func<System.IntPtr, int, bool>(factory.Check_System_Action_UnityEngine_Playables_PlayableDirector));
        LuaInterface.TypeTraits<Callback<string>>.Init(new System.Func<System.IntPtr, int, bool>(factory.Check_Callback_string));
        // UnityEngine.Object is qualified for the same reason as before, so
        // System.Action<UnityEngine.Object> names one unambiguous type.
        LuaInterface.TypeTraits<System.Action<UnityEngine.Object>>.Init(new System.Func<System.IntPtr, int, bool>(factory.Check_System_Action_UnityEngine_Object));
        LuaInterface.TypeTraits<System.Action<uint, UnityEngine.Object>>.Init(new System.Func<System.IntPtr, int, bool>(factory.Check_System_Action_uint_UnityEngine_Object));
        LuaInterface.TypeTraits<System.Action<UnityEngine.Texture2D>>.Init(new System.Func<System.IntPtr, int, bool>(factory.Check_System_Action_UnityEngine_Texture2D));
        // The nested Bucket type is written as Best.AssetCache<UnityEngine.GameObject>.Bucket, and
        // its check method name flattens it in the same way as the creation method.
        LuaInterface.TypeTraits<System.Action<string, Best.AssetCache<UnityEngine.GameObject>.Bucket>>.Init(new System.Func<System.IntPtr, int, bool>(factory.Check_System_Action_string_Best_AssetCache_UnityEngine_GameObject_Bucket));
        // The BeastSkillInfo triple ends the third pass. After this line every listed type has a
        // creation method and a check method.
        LuaInterface.TypeTraits<System.Predicate<NS_Beast.BeastSkillInfo>>.Init(new System.Func<System.IntPtr, int, bool>(factory.Check_System_Predicate_NS_Beast_BeastSkillInfo));
        LuaInterface.TypeTraits<System.Action<NS_Beast.BeastSkillInfo>>.Init(new System.Func<System.IntPtr, int, bool>(factory.Check_System_Action_NS_Beast_BeastSkillInfo));
        LuaInterface.TypeTraits<System.Comparison<NS_Beast.BeastSkillInfo>>.Init(new System.Func<System.IntPtr, int, bool>(factory.Check_System_Comparison_NS_Beast_BeastSkillInfo));
        // The fourth pass assigns push methods to StackTraits<T>.Push with plain assignment rather
        // than Init. A later assignment to the same Push replaces this one, and a second Register
        // call writes the same method again. Each method is wrapped in Action<IntPtr, T>, which is
        // typed by T, so here, unlike the other blocks, the compiler rejects a push method whose
        // second parameter cannot accept T.
        LuaInterface.StackTraits<System.Action>.Push = new System.Action<System.IntPtr, System.Action>(factory.Push_System_Action);
        // UnityAction gets its own Push, Push_UnityEngine_Events_UnityAction, separate from the
        // Push for System.Action on the previous line.
        LuaInterface.StackTraits<UnityEngine.Events.UnityAction>.Push = new System.Action<System.IntPtr, UnityEngine.Events.UnityAction>(factory.Push_UnityEngine_Events_UnityAction);
        LuaInterface.StackTraits<System.Predicate<int>>.Push = new System.Action<System.IntPtr, System.Predicate<int>>(factory.Push_System_Predicate_int);
        LuaInterface.StackTraits<System.Action<int>>.Push = new System.Action<System.IntPtr, System.Action<int>>(factory.Push_System_Action_int);
        // For Action<NS_Monster.IUIShenshou> the wrapper is Action<IntPtr,
        // Action<NS_Monster.IUIShenshou>>, with the delegate type written twice, once as the
        // StackTraits argument and once inside the wrapper. Both must name the same type for the
        // assignment to compile.
        LuaInterface.StackTraits<System.Action<NS_Monster.IUIShenshou>>.Push = new System.Action<System.IntPtr, System.Action<NS_Monster.IUIShenshou>>(factory.Push_System_Action_NS_Monster_IUIShenshou);
        LuaInterface.StackTraits<System.Comparison<int>>.Push = new System.Action<System.IntPtr, System.Comparison<int>>(factory.Push_System_Comparison_int);
        // Func<int, int> is pushed by Push_System_Func_int_int. The push wrapper receives the Func
        // itself, not its int result.
        LuaInterface.StackTraits<System.Func<int, int>>.Push = new System.Action<System.IntPtr, System.Func<int, int>>(factory.Push_System_Func_int_int);
        LuaInterface.StackTraits<System.Action<UnityEngine.Transform>>.Push = new System.Action<System.IntPtr, System.Action<UnityEngine.Transform>>(factory.Push_System_Action_UnityEngine_Transform);
        LuaInterface.StackTraits<UnityEngine.AI.NavMesh.OnNavMeshPreUpdate>.Push = new System.Action<System.IntPtr, UnityEngine.AI.NavMesh.OnNavMeshPreUpdate>(factory.Push_UnityEngine_AI_NavMesh_OnNavMeshPreUpdate);
        LuaInterface.StackTraits<UnityEngine.Camera.CameraCallback>.Push = new System.Action<System.IntPtr, UnityEngine.Camera.CameraCallback>(factory.Push_UnityEngine_Camera_CameraCallback);
        LuaInterface.StackTraits<UnityEngine.Application.AdvertisingIdentifierCallback>.Push = new System.Action<System.IntPtr, UnityEngine.Application.AdvertisingIdentifierCallback>(factory.Push_UnityEngine_Application_AdvertisingIdentifierCallback);
        LuaInterface.StackTraits<UnityEngine.Application.LowMemoryCallback>.Push = new System.Action<System.IntPtr, UnityEngine.Application.LowMemoryCallback>(factory.Push_UnityEngine_Application_LowMemoryCallback);
        LuaInterface.StackTraits<UnityEngine.Application.LogCallback>.Push = new System.Action<System.IntPtr, UnityEngine.Application.LogCallback>(factory.Push_UnityEngine_Application_LogCallback);
        LuaInterface.StackTraits<System.Action<bool>>.Push = new System.Action<System.IntPtr, System.Action<bool>>(factory.Push_System_Action_bool);
        LuaInterface.StackTraits<System.Func<bool>>.Push = new System.Action<System.IntPtr, System.Func<bool>>(factory.Push_System_Func_bool);
        // The AudioClip push methods are typed by their own nested delegate types, so each has its
        // own wrapper type.
        LuaInterface.StackTraits<UnityEngine.AudioClip.PCMReaderCallback>.Push = new System.Action<System.IntPtr, UnityEngine.AudioClip.PCMReaderCallback>(factory.Push_UnityEngine_AudioClip_PCMReaderCallback);
        LuaInterface.StackTraits<UnityEngine.AudioClip.PCMSetPositionCallback>.Push = new System.Action<System.IntPtr, UnityEngine.AudioClip.PCMSetPositionCallback>(factory.Push_UnityEngine_AudioClip_PCMSetPositionCallback);
        // The UICamera Push assignments repeat the fifteen-entry order. Each wrapper type names
        // the matching UICamera delegate, so exchanging two of them would not compile.
        LuaInterface.StackTraits<UICamera.GetKeyStateFunc>.Push = new System.Action<System.IntPtr, UICamera.GetKeyStateFunc>(factory.Push_UICamera_GetKeyStateFunc);
        LuaInterface.StackTraits<UICamera.GetAxisFunc>.Push = new System.Action<System.IntPtr, UICamera.GetAxisFunc>(factory.Push_UICamera_GetAxisFunc);
        LuaInterface.StackTraits<UICamera.GetAnyKeyFunc>.Push = new System.Action<System.IntPtr, UICamera.GetAnyKeyFunc>(factory.Push_UICamera_GetAnyKeyFunc);
        LuaInterface.StackTraits<UICamera.OnScreenResize>.Push = new System.Action<System.IntPtr, UICamera.OnScreenResize>(factory.Push_UICamera_OnScreenResize);
        LuaInterface.StackTraits<UICamera.OnCustomInput>.Push = new System.Action<System.IntPtr, UICamera.OnCustomInput>(factory.Push_UICamera_OnCustomInput);
        LuaInterface.StackTraits<UICamera.OnSchemeChange>.Push = new System.Action<System.IntPtr, UICamera.OnSchemeChange>(factory.Push_UICamera_OnSchemeChange);
        LuaInterface.StackTraits<UICamera.VoidDelegate>.Push = new System.Action<System.IntPtr, UICamera.VoidDelegate>(factory.Push_UICamera_VoidDelegate);
        LuaInterface.StackTraits<UICamera.BoolDelegate>.Push = new System.Action<System.IntPtr, UICamera.BoolDelegate>(factory.Push_UICamera_BoolDelegate);
        LuaInterface.StackTraits<UICamera.FloatDelegate>.Push = new System.Action<System.IntPtr, UICamera.FloatDelegate>(factory.Push_UICamera_FloatDelegate);
        LuaInterface.StackTraits<UICamera.VectorDelegate>.Push = new System.Action<System.IntPtr, UICamera.VectorDelegate>(factory.Push_UICamera_VectorDelegate);
        LuaInterface.StackTraits<UICamera.ObjectDelegate>.Push = new System.Action<System.IntPtr, UICamera.ObjectDelegate>(factory.Push_UICamera_ObjectDelegate);
        LuaInterface.StackTraits<UICamera.KeyCodeDelegate>.Push = new System.Action<System.IntPtr, UICamera.KeyCodeDelegate>(factory.Push_UICamera_KeyCodeDelegate);
        LuaInterface.StackTraits<UICamera.MoveDelegate>.Push = new System.Action<System.IntPtr, UICamera.MoveDelegate>(factory.Push_UICamera_MoveDelegate);
        LuaInterface.StackTraits<UICamera.GetTouchCountCallback>.Push = new System.Action<System.IntPtr, UICamera.GetTouchCountCallback>(factory.Push_UICamera_GetTouchCountCallback);
        LuaInterface.StackTraits<UICamera.GetTouchCallback>.Push = new System.Action<System.IntPtr, UICamera.GetTouchCallback>(factory.Push_UICamera_GetTouchCallback);
        LuaInterface.StackTraits<UIWidget.OnDimensionsChanged>.Push = new System.Action<System.IntPtr, UIWidget.OnDimensionsChanged>(factory.Push_UIWidget_OnDimensionsChanged);
        LuaInterface.StackTraits<UIWidget.OnPostFillCallback>.Push = new System.Action<System.IntPtr, UIWidget.OnPostFillCallback>(factory.Push_UIWidget_OnPostFillCallback);
        // UIDrawCall.OnRenderCallback stays between UIWidget.OnPostFillCallback and
        // UIWidget.HitCheck in this block too, keeping all four passes in the same order.
        LuaInterface.StackTraits<UIDrawCall.OnRenderCallback>.Push = new System.Action<System.IntPtr, UIDrawCall.OnRenderCallback>(factory.Push_UIDrawCall_OnRenderCallback);
        LuaInterface.StackTraits<UIWidget.HitCheck>.Push = new System.Action<System.IntPtr, UIWidget.HitCheck>(factory.Push_UIWidget_HitCheck);
        LuaInterface.StackTraits<UIToggle.Validate>.Push = new System.Action<System.IntPtr, UIToggle.Validate>(factory.Push_UIToggle_Validate);
        LuaInterface.StackTraits<UITexture.ComponentDestoryDelegate>.Push = new System.Action<System.IntPtr, UITexture.ComponentDestoryDelegate>(factory.Push_UITexture_ComponentDestoryDelegate);
        LuaInterface.StackTraits<UIProgressBar.OnDragFinished>.Push = new System.Action<System.IntPtr, UIProgressBar.OnDragFinished>(factory.Push_UIProgressBar_OnDragFinished);
        LuaInterface.StackTraits<UIGrid.OnReposition>.Push = new System.Action<System.IntPtr, UIGrid.OnReposition>(factory.Push_UIGrid_OnReposition);
        // Comparison<Transform> is pushed by its own method, separate from the Action<Transform>
        // and Predicate<Transform> push methods elsewhere in this block.
        LuaInterface.StackTraits<System.Comparison<UnityEngine.Transform>>.Push = new System.Action<System.IntPtr, System.Comparison<UnityEngine.Transform>>(factory.Push_System_Comparison_UnityEngine_Transform);
        LuaInterface.StackTraits<UIInput.OnValidate>.Push = new System.Action<System.IntPtr, UIInput.OnValidate>(factory.Push_UIInput_OnValidate);
        LuaInterface.StackTraits<UIScrollView.OnDragNotification>.Push = new System.Action<System.IntPtr, UIScrollView.OnDragNotification>(factory.Push_UIScrollView_OnDragNotification);
        LuaInterface.StackTraits<EventDelegate.Callback>.Push = new System.Action<System.IntPtr, EventDelegate.Callback>(factory.Push_EventDelegate_Callback);
        LuaInterface.StackTraits<SpringPanel.OnFinished>.Push = new System.Action<System.IntPtr, SpringPanel.OnFinished>(factory.Push_SpringPanel_OnFinished);
        LuaInterface.StackTraits<UICenterOnChild.OnCenterCallback>.Push = new System.Action<System.IntPtr, UICenterOnChild.OnCenterCallback>(factory.Push_UICenterOnChild_OnCenterCallback);
        LuaInterface.StackTraits<UIWrapContent.OnInitializeItem>.Push = new System.Action<System.IntPtr, UIWrapContent.OnInitializeItem>(factory.Push_UIWrapContent_OnInitializeItem);
        LuaInterface.StackTraits<UIWrapContent.OnInitFinish>.Push = new System.Action<System.IntPtr, UIWrapContent.OnInitFinish>(factory.Push_UIWrapContent_OnInitFinish);
        LuaInterface.StackTraits<UILoopScrollView.ItemOnInitializeItem>.Push = new System.Action<System.IntPtr, UILoopScrollView.ItemOnInitializeItem>(factory.Push_UILoopScrollView_ItemOnInitializeItem);
        LuaInterface.StackTraits<UILoopScrollView.ItemOnUpdate>.Push = new System.Action<System.IntPtr, UILoopScrollView.ItemOnUpdate>(factory.Push_UILoopScrollView_ItemOnUpdate);
        // The UIEventListener push methods are typed by UIEventListener's nested delegates.
        // Assigning a UICamera push method here would be rejected because the wrapper types
        // differ.
        LuaInterface.StackTraits<UIEventListener.VoidDelegate>.Push = new System.Action<System.IntPtr, UIEventListener.VoidDelegate>(factory.Push_UIEventListener_VoidDelegate);
        LuaInterface.StackTraits<UIEventListener.BoolDelegate>.Push = new System.Action<System.IntPtr, UIEventListener.BoolDelegate>(factory.Push_UIEventListener_BoolDelegate);
        LuaInterface.StackTraits<UIEventListener.FloatDelegate>.Push = new System.Action<System.IntPtr, UIEventListener.FloatDelegate>(factory.Push_UIEventListener_FloatDelegate);
        LuaInterface.StackTraits<UIEventListener.VectorDelegate>.Push = new System.Action<System.IntPtr, UIEventListener.VectorDelegate>(factory.Push_UIEventListener_VectorDelegate);
        LuaInterface.StackTraits<UIEventListener.ObjectDelegate>.Push = new System.Action<System.IntPtr, UIEventListener.ObjectDelegate>(factory.Push_UIEventListener_ObjectDelegate);
        LuaInterface.StackTraits<UIEventListener.KeyCodeDelegate>.Push = new System.Action<System.IntPtr, UIEventListener.KeyCodeDelegate>(factory.Push_UIEventListener_KeyCodeDelegate);
        LuaInterface.StackTraits<UIPanel.OnGeometryUpdated>.Push = new System.Action<System.IntPtr, UIPanel.OnGeometryUpdated>(factory.Push_UIPanel_OnGeometryUpdated);
        LuaInterface.StackTraits<UIPanel.OnClippingMoved>.Push = new System.Action<System.IntPtr, UIPanel.OnClippingMoved>(factory.Push_UIPanel_OnClippingMoved);
        LuaInterface.StackTraits<UIPopupList.LegacyEvent>.Push = new System.Action<System.IntPtr, UIPopupList.LegacyEvent>(factory.Push_UIPopupList_LegacyEvent);
        LuaInterface.StackTraits<UITable.OnReposition>.Push = new System.Action<System.IntPtr, UITable.OnReposition>(factory.Push_UITable_OnReposition);
        LuaInterface.StackTraits<Localization.LoadFunction>.Push = new System.Action<System.IntPtr, Localization.LoadFunction>(factory.Push_Localization_LoadFunction);
        LuaInterface.StackTraits<Localization.OnLocalizeNotification>.Push = new System.Action<System.IntPtr, Localization.OnLocalizeNotification>(factory.Push_Localization_OnLocalizeNotification);
        // The Network push methods follow the same exact spellings as the check and creation
        // methods, such as Push_Network_DelegateChnlClose.
        LuaInterface.StackTraits<Network.DelegateOnDatachnlConnect>.Push = new System.Action<System.IntPtr, Network.DelegateOnDatachnlConnect>(factory.Push_Network_DelegateOnDatachnlConnect);
        LuaInterface.StackTraits<Network.DelegateOnChnlClose>.Push = new System.Action<System.IntPtr, Network.DelegateOnChnlClose>(factory.Push_Network_DelegateOnChnlClose);
        LuaInterface.StackTraits<Network.CMsgDelegate>.Push = new System.Action<System.IntPtr, Network.CMsgDelegate>(factory.Push_Network_CMsgDelegate);
        LuaInterface.StackTraits<Network.DelegateChnlClose>.Push = new System.Action<System.IntPtr, Network.DelegateChnlClose>(factory.Push_Network_DelegateChnlClose);
        // The two-argument Action<GameObject, IActor> sits inside Action<IntPtr, ...> here, so the
        // wrapper nests one Action inside another. The push method's second parameter is the
        // two-argument delegate.
        LuaInterface.StackTraits<System.Action<UnityEngine.GameObject, NS_Actor.IActor>>.Push = new System.Action<System.IntPtr, System.Action<UnityEngine.GameObject, NS_Actor.IActor>>(factory.Push_System_Action_UnityEngine_GameObject_NS_Actor_IActor);
        LuaInterface.StackTraits<System.Action<UnityEngine.GameObject>>.Push = new System.Action<System.IntPtr, System.Action<UnityEngine.GameObject>>(factory.Push_System_Action_UnityEngine_GameObject);
        // Predicate<BuffSkillProperty> gets its only push method here, consistent with the single
        // entry in each earlier pass.
        LuaInterface.StackTraits<System.Predicate<NS_Battle.BuffSkillProperty>>.Push = new System.Action<System.IntPtr, System.Predicate<NS_Battle.BuffSkillProperty>>(factory.Push_System_Predicate_NS_Battle_BuffSkillProperty);
        LuaInterface.StackTraits<InputDetermine.OnClickScreen>.Push = new System.Action<System.IntPtr, InputDetermine.OnClickScreen>(factory.Push_InputDetermine_OnClickScreen);
        LuaInterface.StackTraits<System.Action<NS_Monster.IMonster>>.Push = new System.Action<System.IntPtr, System.Action<NS_Monster.IMonster>>(factory.Push_System_Action_NS_Monster_IMonster);
        LuaInterface.StackTraits<System.Predicate<EventDelegate>>.Push = new System.Action<System.IntPtr, System.Predicate<EventDelegate>>(factory.Push_System_Predicate_EventDelegate);
        LuaInterface.StackTraits<System.Action<EventDelegate>>.Push = new System.Action<System.IntPtr, System.Action<EventDelegate>>(factory.Push_System_Action_EventDelegate);
        LuaInterface.StackTraits<System.Comparison<EventDelegate>>.Push = new System.Action<System.IntPtr, System.Comparison<EventDelegate>>(factory.Push_System_Comparison_EventDelegate);
        // The uint, float and string triples each assign three Push members, one per delegate
        // shape, in Predicate, Action, Comparison order.
        LuaInterface.StackTraits<System.Predicate<uint>>.Push = new System.Action<System.IntPtr, System.Predicate<uint>>(factory.Push_System_Predicate_uint);
        LuaInterface.StackTraits<System.Action<uint>>.Push = new System.Action<System.IntPtr, System.Action<uint>>(factory.Push_System_Action_uint);
        LuaInterface.StackTraits<System.Comparison<uint>>.Push = new System.Action<System.IntPtr, System.Comparison<uint>>(factory.Push_System_Comparison_uint);
        LuaInterface.StackTraits<System.Predicate<float>>.Push = new System.Action<System.IntPtr, System.Predicate<float>>(factory.Push_System_Predicate_float);
        LuaInterface.StackTraits<System.Action<float>>.Push = new System.Action<System.IntPtr, System.Action<float>>(factory.Push_System_Action_float);
        LuaInterface.StackTraits<System.Comparison<float>>.Push = new System.Action<System.IntPtr, System.Comparison<float>>(factory.Push_System_Comparison_float);
        LuaInterface.StackTraits<System.Predicate<string>>.Push = new System.Action<System.IntPtr, System.Predicate<string>>(factory.Push_System_Predicate_string);
        LuaInterface.StackTraits<System.Action<string>>.Push = new System.Action<System.IntPtr, System.Action<string>>(factory.Push_System_Action_string);
        LuaInterface.StackTraits<System.Comparison<string>>.Push = new System.Action<System.IntPtr, System.Comparison<string>>(factory.Push_System_Comparison_string);
        // The LuaInteger64 push wrappers are typed by delegates over LuaInterface.LuaInteger64, so
        // each method takes that delegate as its second parameter.
        LuaInterface.StackTraits<System.Predicate<LuaInterface.LuaInteger64>>.Push = new System.Action<System.IntPtr, System.Predicate<LuaInterface.LuaInteger64>>(factory.Push_System_Predicate_LuaInterface_LuaInteger64);
        LuaInterface.StackTraits<System.Action<LuaInterface.LuaInteger64>>.Push = new System.Action<System.IntPtr, System.Action<LuaInterface.LuaInteger64>>(factory.Push_System_Action_LuaInterface_LuaInteger64);
        LuaInterface.StackTraits<System.Comparison<LuaInterface.LuaInteger64>>.Push = new System.Action<System.IntPtr, System.Comparison<LuaInterface.LuaInteger64>>(factory.Push_System_Comparison_LuaInterface_LuaInteger64);
        LuaInterface.StackTraits<System.Predicate<UnityEngine.Material>>.Push = new System.Action<System.IntPtr, System.Predicate<UnityEngine.Material>>(factory.Push_System_Predicate_UnityEngine_Material);
        LuaInterface.StackTraits<System.Action<UnityEngine.Material>>.Push = new System.Action<System.IntPtr, System.Action<UnityEngine.Material>>(factory.Push_System_Action_UnityEngine_Material);
        LuaInterface.StackTraits<System.Comparison<UnityEngine.Material>>.Push = new System.Action<System.IntPtr, System.Comparison<UnityEngine.Material>>(factory.Push_System_Comparison_UnityEngine_Material);
        LuaInterface.StackTraits<System.Predicate<DynamicBoneCollider>>.Push = new System.Action<System.IntPtr, System.Predicate<DynamicBoneCollider>>(factory.Push_System_Predicate_DynamicBoneCollider);
        LuaInterface.StackTraits<System.Action<DynamicBoneCollider>>.Push = new System.Action<System.IntPtr, System.Action<DynamicBoneCollider>>(factory.Push_System_Action_DynamicBoneCollider);
        LuaInterface.StackTraits<System.Comparison<DynamicBoneCollider>>.Push = new System.Action<System.IntPtr, System.Comparison<DynamicBoneCollider>>(factory.Push_System_Comparison_DynamicBoneCollider);
        LuaInterface.StackTraits<System.Predicate<UnityEngine.Vector3>>.Push = new System.Action<System.IntPtr, System.Predicate<UnityEngine.Vector3>>(factory.Push_System_Predicate_UnityEngine_Vector3);
        LuaInterface.StackTraits<System.Action<UnityEngine.Vector3>>.Push = new System.Action<System.IntPtr, System.Action<UnityEngine.Vector3>>(factory.Push_System_Action_UnityEngine_Vector3);
        LuaInterface.StackTraits<System.Comparison<UnityEngine.Vector3>>.Push = new System.Action<System.IntPtr, System.Comparison<UnityEngine.Vector3>>(factory.Push_System_Comparison_UnityEngine_Vector3);
        // The List<int> push wrappers carry the full System.Collections.Generic.List<int> inside
        // both the StackTraits argument and the wrapper type.
        LuaInterface.StackTraits<System.Predicate<System.Collections.Generic.List<int>>>.Push = new System.Action<System.IntPtr, System.Predicate<System.Collections.Generic.List<int>>>(factory.Push_System_Predicate_System_Collections_Generic_List_int);
        LuaInterface.StackTraits<System.Action<System.Collections.Generic.List<int>>>.Push = new System.Action<System.IntPtr, System.Action<System.Collections.Generic.List<int>>>(factory.Push_System_Action_System_Collections_Generic_List_int);
        LuaInterface.StackTraits<System.Comparison<System.Collections.Generic.List<int>>>.Push = new System.Action<System.IntPtr, System.Comparison<System.Collections.Generic.List<int>>>(factory.Push_System_Comparison_System_Collections_Generic_List_int);
        LuaInterface.StackTraits<System.Predicate<UnityEngine.Transform>>.Push = new System.Action<System.IntPtr, System.Predicate<UnityEngine.Transform>>(factory.Push_System_Predicate_UnityEngine_Transform);
        LuaInterface.StackTraits<System.Predicate<NS_Monster.IMonster>>.Push = new System.Action<System.IntPtr, System.Predicate<NS_Monster.IMonster>>(factory.Push_System_Predicate_NS_Monster_IMonster);
        LuaInterface.StackTraits<System.Comparison<NS_Monster.IMonster>>.Push = new System.Action<System.IntPtr, System.Comparison<NS_Monster.IMonster>>(factory.Push_System_Comparison_NS_Monster_IMonster);
        LuaInterface.StackTraits<System.Predicate<NS_Follower.IFollower>>.Push = new System.Action<System.IntPtr, System.Predicate<NS_Follower.IFollower>>(factory.Push_System_Predicate_NS_Follower_IFollower);
        LuaInterface.StackTraits<System.Action<NS_Follower.IFollower>>.Push = new System.Action<System.IntPtr, System.Action<NS_Follower.IFollower>>(factory.Push_System_Action_NS_Follower_IFollower);
        LuaInterface.StackTraits<System.Comparison<NS_Follower.IFollower>>.Push = new System.Action<System.IntPtr, System.Comparison<NS_Follower.IFollower>>(factory.Push_System_Comparison_NS_Follower_IFollower);
        // IActor's triple sits between IFollower's and IPlayer's, as it does in every block.
        LuaInterface.StackTraits<System.Predicate<NS_Actor.IActor>>.Push = new System.Action<System.IntPtr, System.Predicate<NS_Actor.IActor>>(factory.Push_System_Predicate_NS_Actor_IActor);
        LuaInterface.StackTraits<System.Action<NS_Actor.IActor>>.Push = new System.Action<System.IntPtr, System.Action<NS_Actor.IActor>>(factory.Push_System_Action_NS_Actor_IActor);
        LuaInterface.StackTraits<System.Comparison<NS_Actor.IActor>>.Push = new System.Action<System.IntPtr, System.Comparison<NS_Actor.IActor>>(factory.Push_System_Comparison_NS_Actor_IActor);
        LuaInterface.StackTraits<System.Predicate<NS_Player.IPlayer>>.Push = new System.Action<System.IntPtr, System.Predicate<NS_Player.IPlayer>>(factory.Push_System_Predicate_NS_Player_IPlayer);
        LuaInterface.StackTraits<System.Action<NS_Player.IPlayer>>.Push = new System.Action<System.IntPtr, System.Action<NS_Player.IPlayer>>(factory.Push_System_Action_NS_Player_IPlayer);
        LuaInterface.StackTraits<System.Comparison<NS_Player.IPlayer>>.Push = new System.Action<System.IntPtr, System.Comparison<NS_Player.IPlayer>>(factory.Push_System_Comparison_NS_Player_IPlayer);
        // The USSequencer push methods use the WellFired_ prefix to match their creation and check
        // methods.
        LuaInterface.StackTraits<WellFired.USSequencer.PlaybackDelegate>.Push = new System.Action<System.IntPtr, WellFired.USSequencer.PlaybackDelegate>(factory.Push_WellFired_USSequencer_PlaybackDelegate);
        LuaInterface.StackTraits<WellFired.USSequencer.UpdateDelegate>.Push = new System.Action<System.IntPtr, WellFired.USSequencer.UpdateDelegate>(factory.Push_WellFired_USSequencer_UpdateDelegate);
        LuaInterface.StackTraits<NS_AI.AICommon.checkFunc>.Push = new System.Action<System.IntPtr, NS_AI.AICommon.checkFunc>(factory.Push_NS_AI_AICommon_checkFunc);
        // OnMoveComplete is pushed by Push_OnMoveComplete, completing the set of one creation, one
        // check and one push method for this top-level delegate.
        LuaInterface.StackTraits<OnMoveComplete>.Push = new System.Action<System.IntPtr, OnMoveComplete>(factory.Push_OnMoveComplete);
        LuaInterface.StackTraits<RenderHeads.Media.AVProVideo.MediaPlayer.ProcessExtractedFrame>.Push = new System.Action<System.IntPtr, RenderHeads.Media.AVProVideo.MediaPlayer.ProcessExtractedFrame>(factory.Push_RenderHeads_Media_AVProVideo_MediaPlayer_ProcessExtractedFrame);
        // The three-argument UnityAction is written out in full twice on this line, once as the
        // StackTraits argument and once inside the Action wrapper, which makes it the longest
        // statement in the file.
        LuaInterface.StackTraits<UnityEngine.Events.UnityAction<RenderHeads.Media.AVProVideo.MediaPlayer, RenderHeads.Media.AVProVideo.MediaPlayerEvent.EventType, RenderHeads.Media.AVProVideo.ErrorCode>>.Push = new System.Action<System.IntPtr, UnityEngine.Events.UnityAction<RenderHeads.Media.AVProVideo.MediaPlayer, RenderHeads.Media.AVProVideo.MediaPlayerEvent.EventType, RenderHeads.Media.AVProVideo.ErrorCode>>(factory.Push_UnityEngine_Events_UnityAction_RenderHeads_Media_AVProVideo_MediaPlayer_RenderHeads_Media_AVProVideo_MediaPlayerEvent_EventType_RenderHeads_Media_AVProVideo_ErrorCode);
        LuaInterface.StackTraits<CmdTable.Command>.Push = new System.Action<System.IntPtr, CmdTable.Command>(factory.Push_CmdTable_Command);
        LuaInterface.StackTraits<JiggleControl.JoystickMoveHandler>.Push = new System.Action<System.IntPtr, JiggleControl.JoystickMoveHandler>(factory.Push_JiggleControl_JoystickMoveHandler);
        LuaInterface.StackTraits<JiggleControl.JoystickMoveEndHandler>.Push = new System.Action<System.IntPtr, JiggleControl.JoystickMoveEndHandler>(factory.Push_JiggleControl_JoystickMoveEndHandler);
        LuaInterface.StackTraits<JiggleControl.JoystickShowHandler>.Push = new System.Action<System.IntPtr, JiggleControl.JoystickShowHandler>(factory.Push_JiggleControl_JoystickShowHandler);
        LuaInterface.StackTraits<BehaviorDesigner.Runtime.Behavior.BehaviorHandler>.Push = new System.Action<System.IntPtr, BehaviorDesigner.Runtime.Behavior.BehaviorHandler>(factory.Push_BehaviorDesigner_Runtime_Behavior_BehaviorHandler);
        // The generic Callback types each assign their own Push. Push_Callback_bool_string and
        // Push_Callback_bool are not interchangeable because the wrapper types differ.
        LuaInterface.StackTraits<Callback<bool, string>>.Push = new System.Action<System.IntPtr, Callback<bool, string>>(factory.Push_Callback_bool_string);
        LuaInterface.StackTraits<Callback<bool>>.Push = new System.Action<System.IntPtr, Callback<bool>>(factory.Push_Callback_bool);
        LuaInterface.StackTraits<CollisionDetector.ConllisionCallBack>.Push = new System.Action<System.IntPtr, CollisionDetector.ConllisionCallBack>(factory.Push_CollisionDetector_ConllisionCallBack);
        LuaInterface.StackTraits<UIVoiceSlipUp.BoolDelegate>.Push = new System.Action<System.IntPtr, UIVoiceSlipUp.BoolDelegate>(factory.Push_UIVoiceSlipUp_BoolDelegate);
        LuaInterface.StackTraits<UIVoiceSlipUp.VoidDelegate>.Push = new System.Action<System.IntPtr, UIVoiceSlipUp.VoidDelegate>(factory.Push_UIVoiceSlipUp_VoidDelegate);
        LuaInterface.StackTraits<UIVoiceSlipUp.VectorDelegate>.Push = new System.Action<System.IntPtr, UIVoiceSlipUp.VectorDelegate>(factory.Push_UIVoiceSlipUp_VectorDelegate);
        // The HurtInfor push triple uses NS_Actor.HurtInfor in full and the method names
        // Push_System_Predicate_NS_Actor_HurtInfor and so on.
        LuaInterface.StackTraits<System.Predicate<NS_Actor.HurtInfor>>.Push = new System.Action<System.IntPtr, System.Predicate<NS_Actor.HurtInfor>>(factory.Push_System_Predicate_NS_Actor_HurtInfor);
        LuaInterface.StackTraits<System.Action<NS_Actor.HurtInfor>>.Push = new System.Action<System.IntPtr, System.Action<NS_Actor.HurtInfor>>(factory.Push_System_Action_NS_Actor_HurtInfor);
        LuaInterface.StackTraits<System.Comparison<NS_Actor.HurtInfor>>.Push = new System.Action<System.IntPtr, System.Comparison<NS_Actor.HurtInfor>>(factory.Push_System_Comparison_NS_Actor_HurtInfor);
        // The ChatTableComponent and UILoopTableComponent push methods are typed by their own
        // class's nested delegates. ChatTableComponent.ItemCreatCall and
        // UILoopTableComponent.ItemCreatCall therefore each need a separate assignment.
        LuaInterface.StackTraits<ChatTableComponent.ItemCreatCall>.Push = new System.Action<System.IntPtr, ChatTableComponent.ItemCreatCall>(factory.Push_ChatTableComponent_ItemCreatCall);
        LuaInterface.StackTraits<ChatTableComponent.ItemUpdateCall>.Push = new System.Action<System.IntPtr, ChatTableComponent.ItemUpdateCall>(factory.Push_ChatTableComponent_ItemUpdateCall);
        LuaInterface.StackTraits<UILoopTableComponent.ItemCreatCall>.Push = new System.Action<System.IntPtr, UILoopTableComponent.ItemCreatCall>(factory.Push_UILoopTableComponent_ItemCreatCall);
        LuaInterface.StackTraits<UILoopTableComponent.ItemUpdateCall>.Push = new System.Action<System.IntPtr, UILoopTableComponent.ItemUpdateCall>(factory.Push_UILoopTableComponent_ItemUpdateCall);
        LuaInterface.StackTraits<UILoopTableComponent.PullDownFinish>.Push = new System.Action<System.IntPtr, UILoopTableComponent.PullDownFinish>(factory.Push_UILoopTableComponent_PullDownFinish);
        LuaInterface.StackTraits<UILoopTableComponent.PullUpFinish>.Push = new System.Action<System.IntPtr, UILoopTableComponent.PullUpFinish>(factory.Push_UILoopTableComponent_PullUpFinish);
        LuaInterface.StackTraits<AudioMatchCalculator.CalcDone>.Push = new System.Action<System.IntPtr, AudioMatchCalculator.CalcDone>(factory.Push_AudioMatchCalculator_CalcDone);
        // The multi-argument Action push wrappers nest the full delegate type, such as
        // Action<IntPtr, Action<float, float, UnityEngine.Vector2>>. The order of type arguments
        // must match the StackTraits argument exactly.
        LuaInterface.StackTraits<System.Action<float, float, UnityEngine.Vector2>>.Push = new System.Action<System.IntPtr, System.Action<float, float, UnityEngine.Vector2>>(factory.Push_System_Action_float_float_UnityEngine_Vector2);
        LuaInterface.StackTraits<System.Action<float, ZoomTouchState>>.Push = new System.Action<System.IntPtr, System.Action<float, ZoomTouchState>>(factory.Push_System_Action_float_ZoomTouchState);
        LuaInterface.StackTraits<System.Action<ZoomTouchState, ZoomTouchState>>.Push = new System.Action<System.IntPtr, System.Action<ZoomTouchState, ZoomTouchState>>(factory.Push_System_Action_ZoomTouchState_ZoomTouchState);
        LuaInterface.StackTraits<System.Action<float, float>>.Push = new System.Action<System.IntPtr, System.Action<float, float>>(factory.Push_System_Action_float_float);
        LuaInterface.StackTraits<System.Action<UnityEngine.Playables.PlayableDirector>>.Push = new System.Action<System.IntPtr, System.Action<UnityEngine.Playables.PlayableDirector>>(factory.Push_System_Action_UnityEngine_Playables_PlayableDirector);
        LuaInterface.StackTraits<Callback<string>>.Push = new System.Action<System.IntPtr, Callback<string>>(factory.Push_Callback_string);
        // Action<UnityEngine.Object> and Action<uint, UnityEngine.Object> are pushed by separate
        // methods. Both keep UnityEngine.Object qualified to avoid the ambiguity with
        // System.Object.
        LuaInterface.StackTraits<System.Action<UnityEngine.Object>>.Push = new System.Action<System.IntPtr, System.Action<UnityEngine.Object>>(factory.Push_System_Action_UnityEngine_Object);
        LuaInterface.StackTraits<System.Action<uint, UnityEngine.Object>>.Push = new System.Action<System.IntPtr, System.Action<uint, UnityEngine.Object>>(factory.Push_System_Action_uint_UnityEngine_Object);
        LuaInterface.StackTraits<System.Action<UnityEngine.Texture2D>>.Push = new System.Action<System.IntPtr, System.Action<UnityEngine.Texture2D>>(factory.Push_System_Action_UnityEngine_Texture2D);
        // The Bucket push wrapper repeats the nested generic type twice. Its method name is the
        // flattened form used in the other three passes with a Push_ prefix.
        LuaInterface.StackTraits<System.Action<string, Best.AssetCache<UnityEngine.GameObject>.Bucket>>.Push = new System.Action<System.IntPtr, System.Action<string, Best.AssetCache<UnityEngine.GameObject>.Bucket>>(factory.Push_System_Action_string_Best_AssetCache_UnityEngine_GameObject_Bucket);
        LuaInterface.StackTraits<System.Predicate<NS_Beast.BeastSkillInfo>>.Push = new System.Action<System.IntPtr, System.Predicate<NS_Beast.BeastSkillInfo>>(factory.Push_System_Predicate_NS_Beast_BeastSkillInfo);
        LuaInterface.StackTraits<System.Action<NS_Beast.BeastSkillInfo>>.Push = new System.Action<System.IntPtr, System.Action<NS_Beast.BeastSkillInfo>>(factory.Push_System_Action_NS_Beast_BeastSkillInfo);
        // The BeastSkillInfo Comparison push is the last of the 150 push assignments. With it,
        // every listed type has a dict key, a DelegateTraits creation method, a TypeTraits check
        // method and a StackTraits push method.
        LuaInterface.StackTraits<System.Comparison<NS_Beast.BeastSkillInfo>>.Push = new System.Action<System.IntPtr, System.Comparison<NS_Beast.BeastSkillInfo>>(factory.Push_System_Comparison_NS_Beast_BeastSkillInfo);
        // RegisterWraps is called only after all four passes, so by the time it runs every
        // delegate type listed above has its dict key and all three trait entries. Calling it
        // earlier would run it against tables that are still being filled.
        RegisterWraps();
    }
}
