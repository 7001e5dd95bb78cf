/*
 * Scenario action that makes the owner actor play a named action and retries each frame until
 * ScenarioPlayAction succeeds or five seconds pass. At that moment StartAction, if set, runs once
 * and is cleared, then the action finishes.
 */
using System;
using UnityEngine;
using LuaInterface;
using Object = UnityEngine.Object;
using EnumBone = NS_Actor.EnumBone;

namespace Scenario
{
	public class PlayAction: BaseAction
	{
		public string ActionName { get; set; }

		public Action StartAction { get; set; }

		float _actionStartTime;

		public override void Start()
		{
			base.Start();
			// Marks the start of the five-second limit checked in Update.
			_actionStartTime = Time.time;

			if (OwnerActor != null)
			{
				if (OwnerActor.ScenarioPlayAction(ActionName, 0.0f, -1, 0.0f))
				{
					if (StartAction != null)
					{
						StartAction();
						// Cleared so the callback cannot run a second time from Update.
						StartAction = null;
					}
					Finish();
				}
			}
			else
			{
				Finish();
				return;
			}
		}

		public override void Update (float timeNow)
		{
			base.Update (timeNow);

			if ((Time.time - _actionStartTime) > 5.0f)//设计配置保证全部播放，没有播放总是出问题
			{
				if (StartAction != null)
				{
					StartAction();
					StartAction = null;
				}
				Finish();
				return;
			}

			//播放动作，播放完成退出
			if (OwnerActor.ScenarioPlayAction(ActionName, 0.0f, -1, 0.0f))
			{
				if (StartAction != null)
				{
					StartAction();
					StartAction = null;
				}
				Finish();
			}
		}

		public override void Debug()
		{
			base.Debug();
			// Logs only when DebugFalg is set and the build is not a release build.
			if (DebugFalg && !BuildManifestUtility.GetBuildManifest().IsReleaseVer)
			{
				Debugger.Log("ActionName:" + ActionName);
			}
		}
	}
}
