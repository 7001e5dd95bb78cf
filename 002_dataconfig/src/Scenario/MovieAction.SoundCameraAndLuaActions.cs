/*
 * A set of small scenario actions that hand their configured fields to sound, UI, camera, task,
 * scene and Lua systems. Nearly every Start calls base.Start, makes one call and calls Finish in
 * the same frame, so the sequence moves on at once. ShowDianXueUI and WaitForTimelineFinish
 * instead stay running until a Messenger event arrives, then remove their listener and finish. Lua
 * is reached either through the Call helper or by fetching a LuaFunction, pushing arguments in
 * order, calling it and disposing it. A missing Lua function is skipped and the action still
 * finishes.
 */
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using UnityEngine.SceneManagement;
using LuaInterface;
using EnumBone = NS_Actor.EnumBone;
using cs;
using Network;

namespace Scenario
{
	/** 
	* @brief 播放音效
	*/
	public class PlayAnimationSound: BaseAction
	{
		public string value = "";
		public int time = 0;
		public bool IsLoop = false;

		public override void Start()
		{
			base.Start();
			// Plays value through the UI sound call and finishes without waiting for the clip to
			// end.
			AudioSysNew.Instance.PlayUISound(value);
			Finish();
		}
	}

	/** 
	* @brief 暂停播放场景音乐
	*/
	public class PauseSceneMusic: BaseAction
	{
		public bool state = false;

		public override void Start()
		{
			base.Start();
			// state is forwarded unchanged; PauseSceneMusic decides what true and false mean.
			AudioSysNew.Instance.PauseSceneMusic(state);
			Finish();
		}
	}

	/** 
	* @brief 立即发送一次服务器数据
	*/
	public class UpdateServerHeroPos: BaseAction
	{
		/// <summary>
		/// Builds a hero location report from the owner actor, the hero's pet and its beasts. It
		/// serializes the report into a pooled stream and sends it on the game channel in this same
		/// call.
		/// </summary>
		public override void Start()
		{
			base.Start();

			// Position and facing come from OwnerActor, while the pet and beasts come from the
			// data center's hero.
			Vector3 pos = OwnerActor.GetPosition();
			Vector3 dir = OwnerActor.GetDir();

			NS_Pet.IPet mPet = Framework.GameKernel.GetDataCenter().GetHero().Pet;
			List<NS_Beast.IBeast> mBeast = Framework.GameKernel.GetDataCenter().GetHero().BeastList;

			CSReportHeroLocation location = new CSReportHeroLocation();
			MemoryStream memoryStream = MemoryStreamPool.MainThreadMsPool.New("");
			// Direct and Pos are allocated first because Vector3ToTriple writes into an existing
			// Triple.
			location.Direct = new Triple();
			location.Pos = new Triple();
			UtilTool.Vector3ToTriple(dir, location.Direct);
			UtilTool.Vector3ToTriple(pos, location.Pos);
			// Overwrites the y that the conversion just wrote for the direction.
			location.Direct.y = 1;
			location.MapID = SceneMgr.Instance.SceneId;

			// Without a pet, PetPos and PetDir stay unset in the message.
			if (mPet != null)
			{
				Vector3 posPet = mPet.GetPosition();
				Vector3 dirPet = mPet.GetDir();
				location.PetPos = new Triple();
				location.PetDir = new Triple();
				UtilTool.Vector3ToTriple(posPet, location.PetPos);
				UtilTool.Vector3ToTriple(dirPet, location.PetDir);
			}

			// Cleared before filling, so the list holds only the beasts added by this call.
			location.BeastPosList.Clear();
			for (int i = 0; i < mBeast.Count; i++)
			{
				if (mBeast[i] != null)
				{
					NS_Beast.Beast beast = mBeast[i] as NS_Beast.Beast;
					// Only beasts that can move and are not dead are reported; null entries are
					// skipped.
					if (beast.IsCanMove() && !beast.IsDied())
					{
						CSFightBeastPosInfo posInfo = new CSFightBeastPosInfo();
						posInfo.ActorID = beast.GetID();
						posInfo.BeastDir = new Triple();
						posInfo.BeastPos = new Triple();

						UtilTool.Vector3ToTriple(beast.GetDir(), posInfo.BeastDir);
						UtilTool.Vector3ToTriple(beast.GetPosition(), posInfo.BeastPos);
						// Speed is sent in thousandths as an unsigned integer, e.g. CurSpeed 2.5
						// becomes 2500; the cast drops any finer fraction.
						posInfo.BeastSpeed = (uint) (beast.CurSpeed * 1000.0f);

						if (!NS_Battle.MoveCtrl.Instance.yMove)
						{
							// When yMove is off, the direction's y carries the beast's move state
							// instead of the converted value.
							posInfo.BeastDir.y = (int) beast.BeastMoveState;
						}

						location.BeastPosList.Add(posInfo);
					}
				}
			}

			// Called with the hero position before serializing; its return value is not used here.
			MoveMsgSync.CheckIsAboveNavMesh(pos);

			CSReportHeroLocation.Serialize(memoryStream, location);

			IDataChnl gameChnl = Network.NetEngine.Instance.GetGameChnl();
			// Sends the stream through SendMsgNoRes with code 1035; the action then finishes
			// without waiting on the network.
			gameChnl.SendMsgNoRes(1035u, memoryStream);
			Finish();
		}
	}

	/** 
	* @brief 剧情控制开启与关闭点走时地板提示
	*/
	public class UpdateWalkLandState: BaseAction
	{
		public bool state = true;

		public override void Start()
		{
			base.Start();
			// Dispatched to Lua listeners; the action does not wait for them to react.
			LuaNotifier.Instance.dispatchCmd<bool>("MSG_CLICK_WALK_LAND_STATE_UPDATE", state);
			Finish();
		}
	}

	/** 
	* @brief 上报游戏事件
	*/
	public class SetGameEventAction: BaseAction
	{
		public string eventID = "";

		public override void Start()
		{
			base.Start();
			// Reports eventID to the journal SDK together with two fixed string arguments.
			OperationJournalMgr.GameEventInfoSDK(eventID, "3", "true");
			Finish();
		}
	}

	/** 
	* @brief 触发战斗前喊话声音
	*/
	public class PlayAddSound: BaseAction
	{
		public string soundName = "";
		public bool IsRole = false;
		public int time = 0;

		public override void Start()
		{
			base.Start();
			// Arguments go out in the order IsRole, soundName, time, which the listener has to
			// match.
			LuaNotifier.Instance.dispatchCmd<bool, string, int>("MSG_ADD_SOUND", IsRole, soundName, time);
			Finish();
		}
	}

	/** 
	* @brief 控制临时屏蔽快速喝药、快速使用技能回复条光效
	*/
	public class HideFastTipState: BaseAction
	{
		public bool isActive = false;

		public override void Start()
		{
			base.Start();
			// isActive is forwarded as is; the listener decides whether true shows or hides.
			LuaNotifier.Instance.dispatchCmd<bool>("MSG_FAST_STATE", isActive);
			Finish();
		}
	}

	/// <summary>
	/// 改变坐骑状态
	/// </summary>
	public class RideOperateAction: BaseAction
	{
		// true  请求上坐骑
		// false 请求下坐骑
		public bool isRideOn = false;

		public override void Start()
		{
			base.Start();

			// The request goes through Lua, and the action finishes without waiting for the ride
			// state to change.
			string funcName = "RideNetOperate.RequestGetOnRide";
			LuaClient.GetMainState().Call(funcName, isRideOn);

			Finish();
		}
	}

	/// <summary>
	/// 剧情动画相机特效
	/// </summary>
	public class AddAnimationCamera: BaseAction
	{
		public bool isActive = false;

		public override void Start()
		{
			base.Start();

			// Show and Close are separate Lua functions, and each gets the trailing true flag.
			if (isActive == true)
				LuaClient.GetMainState().Call("scenario_movies_camera.Show", true);
			else
				LuaClient.GetMainState().Call("scenario_movies_camera.Close", true);

			Finish();
		}
	}

	/// <summary>
	/// 眨眼特效
	/// </summary>
	public class AddFlashEyeEffect: BaseAction
	{
		public bool isActive = false;

		public override void Start()
		{
			base.Start();

			if (isActive == true)
				LuaClient.GetMainState().Call("scenario_flash_eye.Show", true);
			else
				LuaClient.GetMainState().Call("scenario_flash_eye.Close", true);

			Finish();
		}

		/// <summary>
		/// Closes the effect unconditionally, so stopping the scenario after a Show does not leave
		/// it on screen.
		/// </summary>
		public override void Stop()
		{
			LuaClient.GetMainState().Call("scenario_flash_eye.Close", true);
		}
	}

	/// <summary>
	/// 隐藏部分界面脚本接口
	/// </summary>
	public class HideShowSomeUIAction: BaseAction
	{
		public bool isActive = false;

		public override void Start()
		{
			base.Start();

			// isActive goes straight to the Lua helper, which chooses what to hide or show.
			LuaClient.GetMainState().Call("scenario_mgr._HideShowSomeUI", isActive);
			Finish();
		}
	}

	public class AddScreenTexture: BaseAction
	{
		public string path = "";
		public bool active = false;

		public override void Start()
		{
			base.Start();
			// Only the show path passes path; hiding ignores it.
			if (active)
			{
				LuaClient.GetMainState().Call<string>("scenario_texture.Show", path, true);
			}
			else
			{
				LuaClient.GetMainState().Call("scenario_texture.Hide", false);
			}
			Finish();
		}
	}

	/// <summary>
	/// 开启场景所有环境物件灰度化
	/// </summary>
	public class SetAllEnvironmentGray: BaseAction
	{
		public bool active = false;

		public override void Start()
		{
			base.Start();
			if (active)
			{
				// true greys all environment objects; false restores them through
				// ResetEnvironmentGray.
				SceneEnvironmentManager.Instance.SetAllEnvironmentGray();
			}
			else
			{
				SceneEnvironmentManager.Instance.ResetEnvironmentGray();
			}
			Finish();
		}
	}

	/// <summary>
	/// 进游戏特效
	/// </summary>
	public class HexBackScreenEffct: BaseAction
	{
		public override void Start()
		{
			base.Start();
			GameObject pMainCameraObject = GameObject.FindGameObjectWithTag("MainCamera");
			// The effect plays on the shared ThirdPersonCameraHall instance.
			ThirdPersonCameraHall._instance.PlayPassthroughEffect();

			Finish();
		}
	}

	/// <summary>
	/// 剧情触发怪物生成
	/// </summary>
	public class TriggerMonsterBatchAction: BaseAction
	{
		// 批次ID
		public int GroupId = 0;

		/// <summary>
		/// Calls the Lua trigger with GroupId as its only argument; the action finishes when the
		/// call returns, not when monsters appear.
		/// </summary>
		public override void Start()
		{
			base.Start();
			LuaFunction function = null;
			string funcName = "scenario_mgr.TriggerMonsterGroup";
			function = LuaClient.GetMainState().GetFunction(funcName);
			if (function != null)
			{
				function.BeginPCall();
				function.Push(GroupId);
				function.PCall();
				function.EndPCall();
				// Disposing releases the C# handle to the Lua function, so each Start fetches and
				// releases its own.
				function.Dispose();
				function = null;
			}

			Finish();
		}
	}

	/// <summary>
	/// 隐藏跳过按钮
	/// </summary>
	public class HideSkipButtonAction: BaseAction
	{
		/// <summary>
		/// IsShow is passed to the Lua ShowSkipButton function, so its value, not the class name,
		/// sets the direction.
		/// </summary>
		public bool IsShow = false;

		public override void Start()
		{
			base.Start();
			LuaFunction function = null;
			string funcName = "scenario_mgr.ShowSkipButton";
			function = LuaClient.GetMainState().GetFunction(funcName);
			if (function != null)
			{
				function.BeginPCall();
				function.Push(IsShow);
				function.PCall();
				function.EndPCall();
				function.Dispose();
				function = null;
			}

			Finish();
		}
	}

	/// <summary>
	/// 调用Lua函数
	/// </summary>
	public class CallLuaFunctionAction: BaseAction
	{
		public string functionName;

		public override void Start()
		{
			base.Start();
			LuaFunction function = null;
			// functionName is looked up the same way as the fixed names elsewhere here; an unknown
			// name is skipped and the action still finishes.
			function = LuaClient.GetMainState().GetFunction(functionName);
			if (function != null)
			{
				function.BeginPCall();
				function.PCall();
				function.EndPCall();
				function.Dispose();
				function = null;
			}

			Finish();
		}
	}

	/// <summary>
	/// 调用Lua函数并传递一个字符串的参数
	/// </summary>
	public class CallLuaFunctionParamStringAction: BaseAction
	{
		/// <summary>
		/// Same flow as CallLuaFunctionAction, but param is pushed as the single argument.
		/// </summary>
		public string functionName;
		public string param;

		public override void Start()
		{
			base.Start();
			LuaFunction function = null;
			function = LuaClient.GetMainState().GetFunction(functionName);
			if (function != null)
			{
				function.BeginPCall();
				function.Push(param);
				function.PCall();
				function.EndPCall();
				function.Dispose();
				function = null;
			}

			Finish();
		}
	}

	/// <summary>
	/// 调用Lua函数，传递一个int参数
	/// </summary>
	public class CallLuaFuncParamIntAction: BaseAction
	{
		/// <summary>
		/// Same flow again, with an int as the single argument.
		/// </summary>
		public string functionName;
		public int param;

		public override void Start()
		{
			base.Start();
			LuaFunction function = null;
			function = LuaClient.GetMainState().GetFunction(functionName);
			if (function != null)
			{
				function.BeginPCall();
				function.Push(param);
				function.PCall();
				function.EndPCall();
				function.Dispose();
				function = null;
			}

			Finish();
		}
	}

	/// <summary>
	/// 播放进入画面特效
	/// </summary>
	public class AddPlayeEnterImageEffect: BaseAction
	{
		public override void Start()
		{
			base.Start();

			GameObject pMainCameraObject = GameObject.FindGameObjectWithTag("MainCamera");
			ThirdPersonCameraHall._instance.PlayEnterImageEffect();

			Finish();
		}
	}

	/// <summary>
	/// 显示或隐藏dodgePoint
	/// </summary>
	public class SwitchHideShowDodgePoint: BaseAction
	{
		public uint pointID;
		public bool bShow;

		public override void Start()
		{
			base.Start();

			// pointID 0 is treated as unset and skipped, and so is a missing DodgeCtrl; the action
			// finishes either way.
			if (pointID != 0 && Framework.GameKernel.GetSkillSys().DodgeCtrl != null)
			{
				Framework.GameKernel.GetSkillSys().DodgeCtrl.SwitchShowHideJP(pointID, bShow);
			}

			Finish();
		}
	}

	/// <summary>
	/// 设置怪物灯光显隐
	/// </summary>
	public class SetMonsterLightActive: BaseAction
	{
		public NS_Monster.IMonster monster = null;
		public bool activeState = true;

		public override void Start()
		{
			base.Start();
			// A null monster is skipped; the action still finishes.
			if (monster != null)
			{
				monster.SetNormalLigthActive(activeState);
			}
			Finish();
		}
	}

	/// <summary>
	/// 设置怪物掉落索引
	/// </summary>
	public class SetDropIndex: BaseAction
	{
		public NS_Monster.Monster monster = null;
		public int dropIndex = 0;

		public override void Start()
		{
			base.Start();
			if (monster != null)
			{
				monster.SetItemDropIdx(dropIndex);
			}
			Finish();
		}
	}

	/// <summary>
	/// CG播放速度控制
	/// </summary>
	public class SetSequencePlaybackRate: BaseAction
	{
		public float rate = 1.0f;

		public override void Start()
		{
			base.Start();
			LuaClient.GetMainState().Call<float>("scenario_sequence_builder.setSequencePlaybackRate", rate, true);

			Finish();
		}
	}

	/// <summary>
	/// 显示点穴界面，完成后结束
	/// </summary>
	public class ShowDianXueUI: BaseAction
	{
		public NS_Actor.IActor actor;

		/// <summary>
		/// Opens the UI through Lua with the configured actor and then stays running; Finish
		/// happens only in OnFinish.
		/// </summary>
		public override void Start()
		{
			base.Start();
			LuaFunction function = null;
			string funcName = "scenario_mgr.showDianxueUI";
			function = LuaClient.GetMainState().GetFunction(funcName);
			if (function != null)
			{
				function.BeginPCall();
				function.Push(actor);
				function.PCall();
				function.EndPCall();
				function.Dispose();
				function = null;
			}


			// This listener is the only route to Finish for this action.
			Messenger.AddListener("MSG_FINISH_DIANXUE", OnFinish);
		}

		void OnFinish()
		{
			// Unregisters first, so a repeat of the message cannot finish the action twice.
			Messenger.RemoveListener("MSG_FINISH_DIANXUE", OnFinish);
			Finish();
		}
	}


	/// <summary>
	/// 提交任务
	/// </summary>
	public class FinishTask: BaseAction
	{
		public UInt32 TaskID = 0;
		public UInt32 TaskType = 0;

		public override void Start()
		{
			base.Start();
			// TaskID 0 means there is nothing to submit; the action finishes without calling Lua.
			if (TaskID != 0)
			{
				LuaClient.GetMainState().Call<UInt32, UInt32>("logic_task.CSClientCompleteTaskReq", TaskID, TaskType, true);
			}
			Finish();
		}
	}

	/// <summary>
	/// 自动点击任务
	/// </summary>
	public class AutoClickTask: BaseAction
	{
		public UInt32 TaskID = 0;

		public override void Start()
		{
			base.Start();
			// Unlike FinishTask, this sends TaskID even when it is 0.
			LuaClient.GetMainState().Call<UInt32>("logic_task.AutoClickTask", TaskID, true);
			Finish();
		}
	}

	/// <summary>
	/// Fog控制
	/// </summary>
	public class AnimatedFog: BaseAction
	{
		/// <summary>
		/// Static and fixed, so it is shared by every AnimatedFog instance.
		/// </summary>
		static string s_funcName = "animated_fog.Start";
		public float start1, start2, time1;
		public float end1, end2, time2;
		public Color color;

		public override void Start()
		{
			base.Start();
			LuaFunction function = null;
			function = LuaClient.GetMainState().GetFunction(s_funcName);
			if (function != null)
			{
				// Seven values are pushed in the order start1, start2, time1, end1, end2, time2,
				// color, which the Lua function's parameters must match.
				function.BeginPCall();
				function.Push(start1);
				function.Push(start2);
				function.Push(time1);
				function.Push(end1);
				function.Push(end2);
				function.Push(time2);
				function.Push(color);
				function.PCall();
				function.EndPCall();
				function.Dispose();
				function = null;
			}
			Finish();
		}
	}

	/// <summary>
	/// 等待timeline播放结束
	/// </summary>
	public class WaitForTimelineFinish: BaseAction
	{
		public string Name;

		/// <summary>
		/// Listens for timeline disposal and stays running until a matching name arrives or Stop is
		/// called.
		/// </summary>
		public override void Start()
		{
			base.Start();
			Messenger.AddListener<string>("MSG_TIMELINE_ITEM_DISPOS", OnTimelineDispose);
		}

		void OnTimelineDispose(string name)
		{
			// The last seven characters of the incoming name are cut off before it is compared
			// with Name; e.g. Name "intro" matches "introABCDEFG". Other names are ignored and
			// listening continues.
			if (name.Substring(0, name.Length - 7) == Name)
			{
				Messenger.RemoveListener<string>("MSG_TIMELINE_ITEM_DISPOS", OnTimelineDispose);
				Finish();
			}
		}

		/// <summary>
		/// Removing the listener stops a later event from finishing an action that has already
		/// stopped.
		/// </summary>
		public override void Stop()
		{
			Messenger.RemoveListener<string>("MSG_TIMELINE_ITEM_DISPOS", OnTimelineDispose);
		}
	}

	public class SetCameraStartInfo: BaseAction
	{
		public float Distance = 0;
		public float Pitch = 0f;
		public float Yaw = 0f;

		public override void Start()
		{
			base.Start();
			// Distance, Pitch and Yaw are applied to whichever camera is current at this moment.
			ThirdPersonCameraHall.GetThirdPersonCamera().GetCurCamera().SetCameraStartInfo(Distance, Pitch, Yaw);
			Finish();
		}
	}

	/// <summary>
	/// lua显示隐藏主角模型
	/// </summary>
	public class ShowHideHeroModel: BaseAction
	{
		public bool isShow;
		public bool isCompelVisible;
		public int nHideType;

		/// <summary>
		/// Called with three arguments in the order isShow, isCompelVisible, nHideType.
		/// </summary>
		private string funcName = "data_center.SetLuaHeroVisible";

		public override void Start()
		{
			base.Start();

			LuaFunction function = LuaClient.GetMainState().GetFunction(funcName);
			if (function != null)
			{
				function.BeginPCall();
				function.Push(isShow);
				function.Push(isCompelVisible);
				function.Push(nHideType);
				function.PCall();
				function.EndPCall();
				function.Dispose();
				function = null;
			}

			Finish();
		}
	}

	/// <summary>
	/// ShowHideFragileObjects
	/// </summary>
	public class ShowHideFragileObjects: BaseAction
	{
		public bool bShow;

		public override void Start()
		{
			base.Start();
			NS_Level.LevelObjectMgr.Instance.ShowHideFragileObjects(bShow);
			Finish();
		}
	}

	/// <summary>
	/// XCharacter设置开关
	/// </summary>
	public class OpenXCharaceter: BaseAction
	{
		public bool isopen;
		public XCharacterType xcType;
		public int layer;
		public string GameObjectName;
		public bool bfixed;

		public override void Start()
		{
			base.Start();

			// The object is looked up by name on every run; GameObject.Find returns null when no
			// active object has that name, and that null is passed on.
			GameObject obj = GameObject.Find(GameObjectName);
			if (isopen)
			{
				// Opening binds XCharacter to Camera.main before it begins; closing passes only
				// the object and the type.
				XCharacter.SetCamera(Camera.main);
				XCharacter.OnMainCameraBegin(obj, xcType, layer, bfixed, true);
			}
			else
				XCharacter.OnMainCameraEnd(obj, xcType);
			Finish();
		}
	}

	/// <summary>
	/// 场景切换视觉表现
	/// </summary>
	public class VisualScenceChange: BaseAction
	{
		public int id = 0;

		public override void Start()
		{
			base.Start();
			string funcStr = "scence_visual_change.ShowVisualChange";
			// id is forwarded to the Lua visual-change function.
			LuaClient.GetMainState().Call<int>(funcStr, id, true);
			Finish();
		}
	}
}
