/*
 * Scenario actions for cutscene presentation: black bars with text, main camera distance, monster
 * speech and effect removal. Others toggle heads-up elements, shadows, mounts and hints. Each
 * Start calls base.Start and passes its values to Lua, a message bus or a C# manager. It finishes
 * in the same call, so none of these actions waits for the effect to complete.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using LuaInterface;
using EnumBone = NS_Actor.EnumBone;
using cs;
using Network;

namespace Scenario
{
	/** 
	* @brief 显示或者隐藏电影黑幕
	*/
	public class MoviesBlackAction: BaseAction
    {
        
		public bool isActive = false;
		public string text = "";

		public override void Start()
        {
            base.Start();
          
            // Only the show path sends text; the hide call takes none.
            if (isActive == true)
			    LuaClient.GetMainState().Call<string>("scenario_movies_black.Show", text, true);
			else
				LuaClient.GetMainState().Call("scenario_movies_black.Hide", true);
            
			Finish();
        }
    }

    /** 
	* @brief 调整摄像机距离比例
	*/
    public class MainCameraDistSetAction : BaseAction
    {
        public float Val = 0.0f;
        public float farVal = 0.0f;
        public bool BRecover = false;

        public override void Start()
        {
            base.Start();
            // BRecover hands restoration to Lua and ignores Val and farVal; otherwise both ratios
            // are written to CameraSet.
            if (BRecover == true)
            {
                /**
                 * @name cs::quality_setting.RecoveryVisibleCameraDst
                 * @class_description
                   给脚本提供的相机收回默认值设置接口
                * @param arg1 param1不为nil时，不会调整相机距离
               
                */
                LuaClient.GetMainState().Call("quality_setting.RecoveryVisibleCameraDst", true);
            }
            else
            {

                CameraSet cmSet = CameraSet.Instance;
                cmSet.nearDistRatio = Val;
                cmSet.farDistRatio = farVal;
                // Runs after both ratios are assigned, so the reset sees the new values.
                cmSet.ResetMainCamera();
            }
            Finish();
        }
    }

	/** 
	* @brief 让怪物说话
	*/
	public class ShowMonsterSpeechAction: BaseAction
    {
		public int speakID = 0;
        public override void Start()
        {
            base.Start();
			// speakID 0 means no speech; nothing is dispatched, but the action still finishes.
			if (speakID != 0)
			{
				/**
				 * @name cs::type_entity_interface.MSG_MONSTER_SPEECH
				 * @class_description 
				   消息，用于给actor下达说话命令
				 * @param speakldid 说话ID
				 *
				 */
                LuaNotifier.Instance.dispatchCmd<NS_Actor.IActor, int>("MSG_MONSTER_SPEECH", OwnerActor, speakID);
			}
			Finish();
        }
    }

	/**
	 * @brief 结束并移除特效
	 */
	public class StopAndRemoveEffectAction : BaseAction
	{
		public uint id = 0;

		public override void Start()
		{
			base.Start();
			// Only ids from 100 to 200 inclusive are removed; e.g. 150 is removed, while 99 or 201
			// is ignored and the action just finishes.
			if(id >= 100 && id <= 200)
			{
				OwnerActor.actorEffectCtrl.StopAndRemoveEffect(id);
			}
			Finish();
		}
	}

	/**
	 * @brief 开启或关闭剧情播放期间隐藏关卡上画的地图（一般用于垭口崖边的区域tips）
	 */
	public class ActiveSceneBlock :BaseAction
    {
		public bool isActive = false;
        public override void Start()
        {
            base.Start();
			/**
             * @name MSG_FORCE_HIDE_LEVEL_SCENE_BLOCK
             * @class_description 
               消息，强制隐藏关卡地图范围tips
             */
			Messenger.Broadcast("MSG_FORCE_HIDE_LEVEL_SCENE_BLOCK");
			// The broadcast carries no value, so each run sends the same hide message.
			Finish();
        }
    }

    public class HideLvlsysMapSwitch : BaseAction
    {

        public override void Start()
        {
            base.Start();
            // Dispatches a message with no arguments to Lua listeners.
            LuaNotifier.Instance.dispatchCmd("MSG_HIDE_LVLSYS_MAP_SWITCH");
            Finish();
        }
    }
	/**
	 * @brief 开启或关闭头像框
	 */
	public class ActivePlayerHub : BaseAction
    {
		public bool isActive = false;
        public override void Start()
        {
            base.Start();
            /**
             * @name cs::type_entity_interface.MSG_PLAYER_HUB_ACTIVE
             * @class_description 
               消息，隐藏或者显示玩家自己的头像框
             * @param 隐藏或者显示
             */
			LuaNotifier.Instance.dispatchCmd<bool>("MSG_PLAYER_HUB_ACTIVE",isActive);
			Finish();
        }
    }

	/**
	 * @brief 开启或关闭怪物头像框
	 */
	public class ActiveMonsterHub : BaseAction
    {
		public bool isActive = false;
        public override void Start()
        {
            base.Start();
            /**
             * @name MSG_MONSTER_HUB_ACTIVE
             * @class_description 
               消息，隐藏与显示怪物头像框
             * @param 隐藏或者显示
             */
			LuaNotifier.Instance.dispatchCmd<bool>("MSG_MONSTER_HUB_ACTIVE",isActive);
			Finish();
        }
    }

	/**
	 * @brief 开启或关闭所有显示名字的Hud
	 */
	public class ActiveAllHud : BaseAction
    {
		public bool isActive = false;
        public override void Start()
        {
            base.Start();
            /**
             * @name cs::type_entity_interface.MSG_ALL_HUB_ACTIVE
             * @class_description 
               消息，隐藏与显示所有有名字的hub
             * @param 隐藏或者显示
             */
			LuaNotifier.Instance.dispatchCmd<bool>("MSG_ALL_HUB_ACTIVE",isActive);
			Finish();
        }
    }

	/**
	 * @brief 开启或关闭阴影
	 */
	public class ChangeShadow : BaseAction
    {
		/// <summary>
		/// The int is dispatched unchanged, including values outside those listed above.
		/// </summary>
		public int value = 0;
        public override void Start()
        {
            base.Start();
            /**
             * @name cs::type_entity_interface.MSG_ShADOW_CHANGE
             * @class_description 
               消息，隐藏或显示阴影
             * @param value:0隐藏，1关卡血量阴影2blob阴影
             */
            LuaNotifier.Instance.dispatchCmd<int>("MSG_ShADOW_CHANGE",value);
			Finish();
        }
    }

	/**
	 * @brief 临时显示或者隐藏坐骑
	 */
	public class HideHorseTempAction : BaseAction
	{
		public bool isActive = false;
		/// <summary>
		/// rideID is dispatched together with isActive, in that order.
		/// </summary>
		public int rideID = 0;

		public override void Start()
		{
			base.Start();
            /**
             * @name cs::type_entity_interface.MSG_HIDE_HORSE_TEMP
             * @class_description 
               消息，临时隐藏坐骑
             * @param isActive:true 获取坐骑，false取消坐骑
             * @param rideId ：坐骑的id,生物的种类
             */
			LuaNotifier.Instance.dispatchCmd<bool, int>("MSG_HIDE_HORSE_TEMP", isActive, rideID);
			Finish();
		}
	}

	/**
	 * @brief 临时显示或者隐藏回血提示
	 */
	public class HideRecureTip : BaseAction
	{
		public bool isActive = false;

		public override void Start()
		{
			base.Start();
            /**
             * @name cs::type_entity_interface.MSG_HIDE_RECURE_TIP
             * @class_description 
               消息,临时隐藏回血提示
             * @param isActive true显示，false隐藏
             */
			LuaNotifier.Instance.dispatchCmd<bool>("MSG_HIDE_RECURE_TIP", isActive);
			// The same flag also goes to UISys.HideHurtTrans, so Lua listeners and the C# UI are
			// updated together.
			UISys.Instance.HideHurtTrans(isActive);
			Finish();
		}
	}

	/**
	 * @brief 临时显示或者隐藏npc头顶任务提示
	 */
	public class HideAllNpc : BaseAction
	{
		public bool isActive = false;

		public override void Start()
		{
			base.Start();
			/**
             * @name cs::type_entity_interface.MSG_HIDE_ALL_NPC
             * @class_description 
               消息,临时隐藏npc头顶任务提示
             * @param isActive true显示，false隐藏
             */
			LuaNotifier.Instance.dispatchCmd<bool>("MSG_HIDE_ALL_NPC", isActive);
			Finish();
		}
	}
}
