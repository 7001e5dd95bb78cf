/*
 * Scenario steps acting on actors and on scenario flow. StartAI, StopAI, SummonNpc and ChangeHero
 * each finish inside Start. PauseAction stays running until a MSG_RESUME_SCENARIO_ACTION broadcast
 * carries its tag, which ResumeAction sends.
 */
using System;


using LuaInterface;

namespace Scenario
{
    public class StartAI : BaseAction
    {

        public override void Start()
        {
            base.Start();
            // A dead owner's AI is not started, but the step still finishes.
            if (!OwnerActor.IsDied())
            {
                Framework.GameKernel.GetAISystem().StartAI(OwnerActor);
            }
            Finish();
        }
    }

    public class StopAI : BaseAction
    {

        public override void Start()
        {
            base.Start();
            Framework.GameKernel.GetAISystem().PauseAI(OwnerActor);
            Finish();
        }
    }

    public class SummonNpc : BaseAction
    {
        public int roleId;

        public override void Start()
        {
            base.Start();
            // The monster spawns at the world origin facing +Z with unit scale.
            // SetItemDropIdx(-1), a ScenarioActionComp and a stopped AI are applied before
            // finishing.
            NS_Monster.IMonster m = NS_Level.LevelObjectMgr.Instance.CreateMontserObject(this.roleId, UnityEngine.Vector3.zero, UnityEngine.Vector3.forward, UnityEngine.Vector3.one);
            m.SetItemDropIdx(-1);
            m.AddComponent(BaseComponentFactory.New_ScenarioActionComp());
            Framework.GameKernel.GetAISystem().StopAI(m);
            Finish();
        }
    }

    public class ChangeHero : BaseAction
    {

        public int roleId;

        private NS_Actor.IActor GetHero()
        {
            return OwnerActor;
        }
        private void ChangeBody()
        {
            UnityEngine.GameObject newPlayObj = Framework.GameKernel.GetActorFactory().CreateHero(roleId);
            newPlayObj.transform.position = GetHero().GetPosition();
            NS_Actor.ActorData actorData = GetHero().GetActorData();
            GetHero().ClearObject();
            Utility_GameObject.AddMonoBehaviour<NS_Battle.PlayerCtrl>(newPlayObj);
            GetHero().SetObject(actorData.GetID(), newPlayObj, (uint)roleId,actorData);
            GetHero().AvatarDataCtrl.Initialize(GetHero());
            GetHero().mocTrigger.Reset();
            NS_Battle.MoveCtrl.Instance.Init(GetHero());//换英雄后需要将摇杆的操作对象改为新的英雄
            GetHero().skillCtrl.Init(GetHero());
            NS_Player.IPlayer player = GetHero() as NS_Player.IPlayer;
            if (player != null)
            {
                player.RefreshExterior(true, true);
            }

            if(UnityEngine.GameObject.Find("MainCamera"))
            {
                ThirdPersonCameraHall mainPlayerCamera = ThirdPersonCameraHall._instance;
                if(mainPlayerCamera)
                {
                    mainPlayerCamera.SetFollowObject(newPlayObj);
                }
            }
        }

        public override void Start()
        {
            base.Start();
            Finish();
        }
    }

    /// <summary>
    /// There is no timeout; only a resume broadcast carrying the same tag releases this step.
    /// </summary>
    public class PauseAction : BaseAction
    {
        public string tag;

        public override void Start()
        {
            base.Start();
            Messenger.AddListener<string>("MSG_RESUME_SCENARIO_ACTION", OnMsg);
        }

        public void OnMsg(string _tag)
        {
            // Other tags are ignored and the listener stays, so PauseActions with different tags
            // can wait side by side. A match unsubscribes and finishes only this one.
            if (_tag.Equals(tag))
            {
                Messenger.RemoveListener<string>("MSG_RESUME_SCENARIO_ACTION", OnMsg);
                Finish();
            }
        }
    }
}
