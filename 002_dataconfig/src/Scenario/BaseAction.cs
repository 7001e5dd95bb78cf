/*
 * Base of the scenario actions. Init binds the actor; Start marks the action started, records the
 * concrete type name and logs; Finish marks it done. ActionType is the state that callers read,
 * and Update and Stop are empty hooks for subclasses.
 */
using UnityEngine;
using Framework;
using NS_Actor;
using Debugger = LuaInterface.Debugger;

namespace Scenario
{
	public class BaseAction
	{
		public string strActionName = "";
		
		public static bool DebugFalg { get; set; }
		
		/// <summary>
		/// 是否依赖于特效/音效
		/// </summary>
		private bool m_dependRes = false;

		public bool DependRes
		{
			set { m_dependRes = value; }
			get { return m_dependRes; }
		}

		private enumAction m_type = enumAction.None;

		/// <summary>
		/// 动作类型
		/// </summary>
		public enumAction ActionType
		{
			get { return m_type; }
			set { m_type = value; }
		}

		/// <summary>
		/// 设置当前执行的角色
		/// </summary>
		public NS_Actor.IActor OwnerActor { get; set; }

		public bool BNxt { get; set; }

		public virtual void Init(NS_Actor.IActor actor)
		{

			this.ActionType = enumAction.None;

			this.OwnerActor = actor;
		}

		/// <summary>
		/// 开始执行动作
		/// </summary>
		public virtual void Start()
		{
			this.ActionType = enumAction.Start;

			// FullName of the runtime subclass, so logs name the concrete action, e.g.
			// "Scenario.SetPositionAction".
			strActionName = this.GetType().FullName;

			Debug();
		}

		public virtual void Debug()
		{
			// Logs only when the static DebugFalg is on in a non-release build; OwnerActor must
			// then be non-null, because its gameObject is read.
			if (DebugFalg && !BuildManifestUtility.GetBuildManifest().IsReleaseVer)
			{
				Debugger.Log("OwnerActor.name:" + OwnerActor.gameObject.name + ". cur action name:" + strActionName);
			}
		}
		
		/// <summary>
		/// 在每一帧的时候的游戏对象动态表现刷新
		/// </summary>
		public virtual void Update(float timeNow)
		{
		}

		/// <summary>
		/// 当动作完成的时候调用
		/// </summary>
		public virtual void Finish()
		{
			this.ActionType = enumAction.Finish;
		}

		public virtual void Stop()
		{
		}
	}
}
