/*
 * Small scenario actions that each do their whole job inside Start and call Finish before
 * returning, so none of them needs Update. Some change the owner actor's position, scale or
 * rotation; the others drive the ThirdPersonCameraHall camera by switching mode, resetting,
 * playing a path, or following or fixing on an object. Camera actions that read
 * ThirdPersonCameraHall._instance first require an object named "MainCamera" in the scene, while
 * the rest call GetThirdPersonCamera instead. When the actor or camera is missing, the change is
 * skipped but the action still finishes.
 */
using Framework;
using UnityEngine;
using NS_Actor;
using Debugger = LuaInterface.Debugger;

namespace Scenario
{
	public class SetPositionAction : BaseAction
	{
		public Vector3 Pos;
		public override void Start()
		{
			base.Start();
			if (OwnerActor != null)
			{
				OwnerActor.SetPosition(Pos);
			}
			
			Finish();
		}
		
		public override void Debug()
		{
			base.Debug();
			// Adds the position to the base log under the same debug-flag and non-release test.
			if (DebugFalg && !BuildManifestUtility.GetBuildManifest().IsReleaseVer)
			{
				Debugger.Log("pos:" + Pos.ToString());
			}
		}
	}
	
	
	public class SetModelScaleAction : BaseAction
	{
		public Vector3 scale;
		public override void Start()
		{
			base.Start();
			if (OwnerActor != null)
			{
				OwnerActor.SetModelScale(scale);
			}
			
			Finish();
		}
		
		public override void Debug()
		{
			base.Debug();
			// Unlike SetPositionAction, only DebugFalg is tested here, so the scale is logged in
			// release builds too when the flag is on.
			if (DebugFalg)
			{
				Debugger.Log("Scale:" + scale.ToString());
			}
		}
	}

	/// <summary>
	/// 恢复模型的大小
	/// </summary>
	public class RecoveryModelScaleAction : BaseAction
	{
		public override void Start()
		{
			base.Start();
			if (OwnerActor != null)
			{
				OwnerActor.RecoveryModelScale();
			}

			Finish();
		}
	}
	
	
	// 修改方向角。
	public class RotationAction : BaseAction
	{
		public Vector3 Dir;
		public override void Start()
		{
			base.Start();
			if (OwnerActor != null && OwnerActor.transForm != null)
			{
				// Dir is applied as local Euler angles in degrees and replaces the current
				// rotation rather than adding to it.
				OwnerActor.transForm.localEulerAngles = Dir;
			}

			Finish();
		}
	}
	
	/// <summary>
	/// 停止相机剧情镜头
	/// </summary>
	public class StopCameraScenario : BaseAction
	{
		public override void Start()
		{ 
			base.Start();
			if (GameObject.Find("MainCamera") != null)
			{
				ThirdPersonCameraHall tpc = ThirdPersonCameraHall._instance;
				if (tpc != null)
				    tpc.ChangeCamera(enumCamera.FullView3D);
			}

			Finish();
		}
	}


	/// <summary>
	/// 复位相机客效
	/// </summary>
	public class ResetCameraScenario : BaseAction
	{
		public bool IsSmooth = true;
		public Transform TargetTr;
		public override void Start()
		{
			base.Start();
			ThirdPersonCameraHall tpc = ThirdPersonCameraHall.GetThirdPersonCamera();

			if (tpc != null)
			{
				// Without a target, the camera's one-argument ResetCamera is used.
				if (TargetTr != null)
				{
					tpc.ResetCamera(IsSmooth, TargetTr);
				}
				else
				{
					tpc.ResetCamera(IsSmooth);
				}
			}

			Finish();
			
			// Cleared after use, so a later Start of the same instance falls back to the
			// one-argument reset unless TargetTr is set again.
			TargetTr = null;
		}
	}
	
	/// <summary>
	/// 开始播放相机轨迹的动画
	/// </summary>
	public class StartCameraAction : BaseAction
	{
		/// <summary>
		/// 动画文件路径
		/// </summary>
		public string AniName = "";

		/// <summary>
		/// 动画的结束是相对该物体的位置
		/// </summary>
		public IActor AttachActor = null;

		public override void Start()
		{
			base.Start();
			if (GameObject.Find("MainCamera") != null)
			{
			    ThirdPersonCameraHall tpc = ThirdPersonCameraHall._instance;
				if (tpc != null)
				{
				    tpc.PlayAni(AniName, AttachActor, false);
				}
			}
			
			Finish();
		}
	}

	/// <summary>
	/// 设置相机跟随物体
	/// </summary>
	public class ChangeCameraAction : BaseAction
	{
		public Vector3 pos;
		public Vector3 dir;
		public override void Start()
		{
			base.Start();
			if (GameObject.Find("MainCamera") != null)
			{
			    ThirdPersonCameraHall tpc = ThirdPersonCameraHall._instance;
			        if (tpc != null)
				        tpc.FixedToActor(OwnerActor.gameObject,pos,dir);
			}
			
			Finish();
		}
	}
	
	/// <summary>
	/// Inertial Camera 跟随物体
	/// </summary>
	public class InertialCameraAction : BaseAction
	{
		
		public Vector3 vHigh;
		public GameObject OwnerObj;
		public override void Start()
		{
			base.Start();
			if (GameObject.Find("MainCamera") != null)
			{
			    ThirdPersonCameraHall tpc = ThirdPersonCameraHall._instance;
			    if(tpc!=null)
			    {
		            // The mode is switched first so that GetCurCamera returns the inertial camera;
		            // the height and follow object are then set on that camera.
		            tpc.ChangeCamera(enumCamera.Inertial);
		            tpc.GetCurCamera().CameraHight = vHigh;
				    tpc.GetCurCamera().SetFollowObject(OwnerObj);
			    }
			}
			Finish();
		}
	}
	
	/// <summary>
	/// 全屏播放相机效果
	/// </summary>
	public class ChangeToFullViewCamera : BaseAction
	{
		public override void Start()
		{
			base.Start();
			ThirdPersonCameraHall tpc = ThirdPersonCameraHall.GetThirdPersonCamera();
			if (tpc != null)
			{
				tpc.ChangeCamera(enumCamera.FullView3D);
				// The field of view is set after the switch, so the value of 45 applies to the
				// full-view camera.
				tpc.GetCurCamera().SetFieldOfView(45f);
			}
			Finish();
		}
	}
	
	public class StaticPosCameraAction : BaseAction
	{
		public Vector3 pos = Vector3.zero;
		public GameObject target = null;
		public Vector3 offset = Vector3.zero;
		public override void Start()
		{
			base.Start();
			// Nothing is sent to the camera while target is null.
			if (target != null && GameObject.Find("MainCamera") != null)
			{
			    ThirdPersonCameraHall tpc = ThirdPersonCameraHall._instance;
			    if(tpc!=null)
			    {
				    tpc.SetStaticPos(pos,target,offset);
			    }
			    
			}
			
			Finish();
		}
	}
}
