/*
 * Runs one actor's behaviour state machine: it builds a fixed set of state objects once, keeps one
 * of them current, and forwards per-frame updates, behaviour events and movement queries to it.
 * Every transition goes through ChangeState, which finds a state by its EventType and enters it.
 * InitState runs on initialize, enable and reset, and ends by requesting the idle state. LstVar
 * carries arguments for the next transition: callers fill it with AddVar before ChangeState, and
 * it is emptied right after the new state's Excute runs, and also on reset and disable.
 */
using NS_Actor;
using System.Collections.Generic;
using UnityEngine;
namespace NS_Actor
{
    public class BehaviourStateComp : BaseComponent
    {
        /// <summary>
        /// Null until a state has been entered, and null again after Reset or OnDisable exit it;
        /// the queries below fall back to fixed defaults while it is null.
        /// </summary>
        private BehaviourStateBase m_curState;
        /// <summary>
        /// Filled once by InitState. States are matched by EventType, so if two shared a type only
        /// the earlier one could ever be entered.
        /// </summary>
        private List<BehaviourStateBase> m_lstState = new List<BehaviourStateBase>();

        public List<StateVar> LstVar = new List<StateVar>();

        public BehaviourStateComp()
        {
            m_type = ComponentType.COMP_BEHAVIOUR_CTRL;
        }

        /// <summary>
        /// Only the first argument is added unconditionally, so a null first argument still lands
        /// in the list; later null arguments are skipped.
        /// </summary>
        public void AddVar(StateVar param1, StateVar param2 = null, StateVar param3 = null,StateVar param4 = null,StateVar param5 = null)
        {
            LstVar.Add(param1);
            if (param2 != null)
            {
                LstVar.Add(param2);
            }

            if (param3 != null)
            {
                LstVar.Add(param3);
            }

            if (param4 != null)
            {
                LstVar.Add(param4);
            }

            if (param5 != null)
            {
                LstVar.Add(param5);
            }
        }

        public void Clear()
        {
            LstVar.Clear();
        }

        public override void Initialize(IActor actor)
        {
            base.Initialize(actor);
            // Publishes the component on the actor, then builds the states and enters idle.
            actor.behaviourCtrl = this;
            InitState();

        }

        public override void Uninitialize()
        {
            // Reset exits the current state and re-enters idle using the existing list; only after
            // that is the list dropped.
            Reset();
            m_lstState.Clear();
            if (m_actor != null)
            {
                m_actor.behaviourCtrl = null;
            }
            base.Uninitialize();

        }

        public override void Reset()
        {
            base.Reset();
            if (m_curState != null)
            {
                m_curState.Exit();
                m_curState = null;
            }

            Clear();

            // The state list is kept, so this re-enters idle rather than rebuilding the states.
            InitState();
        }

        public override void OnEnable()
        {
            base.OnEnable();
            InitState();
        }

        public override void OnDisable()
        {
            base.OnDisable();
            if (m_curState != null)
            {
                m_curState.Exit();
                m_curState = null;
            }

            Clear();
        }

        void AddState(BehaviourStateBase bb)
        {
            if (bb != null)
            {
                m_lstState.Add(bb);
                bb.Owner = this;
            }
        }

        void InitState()
        {
            // Prevents a second set from being built when InitState runs again on enable or reset;
            // AddState gives each state this component as Owner.
            if (m_lstState.Count == 0)
            {
                AddState(new IdleStateBase());
                AddState(new DodgeStateBase());
                AddState(new ReadyFightState());
                AddState(new GatherStateBase());
                AddState(new RestState());
                AddState(new PrincessHugState());
                AddState(new BePrincessHugState());
                AddState(new InteractSitState());
                AddState(new RequestorCommonState());
                AddState(new ResponderCommonState());
                AddState(new SwimState());
                AddState(new FurnitureInteractState());
                AddState(new SpaStateBase());
            }

            ChangeState(enumBehaviourType.eIdle);
        }
        /// <summary>
        /// Linear search by EventType. The first match is entered; if no state has that type,
        /// nothing changes and LstVar is kept.
        /// </summary>
        public void ChangeState(enumBehaviourType e)
        {
            int count = m_lstState.Count;
            BehaviourStateBase state = null;
            for (int i = 0; i < count; i++)
            {
                state = m_lstState[i];
                if (state.EventType == e)
                {
                    ChangeState_Impl(state);
                    return;
                }
            }
        }

        /// <summary>
        /// The new state's BeforeExcute runs while the old state is still current. The old state is
        /// exited only if it differs, so re-entering the current state repeats BeforeExcute and
        /// Excute without an Exit.
        /// </summary>
        void ChangeState_Impl(BehaviourStateBase bsb)
        {
            if (bsb != null)
            {
                bsb.BeforeExcute();
                if (m_curState != null && m_curState != bsb)
                {
                    m_curState.Exit();
                }
                m_curState = bsb;
                m_curState.Excute();

                // Arguments queued with AddVar are discarded once the new state has run Excute, so
                // they serve exactly one transition.
                LstVar.Clear();
            }
        }
        /// <summary>
        /// Updates every frame regardless of distance.
        /// </summary>
        public override bool IsNeedUpdate(float sqrDistNoY)
        {
            return true;
        }
        public override void Update()
        {
            base.Update();
            if (m_curState != null)
            {
                m_curState.Update();
            }
        }

        public void Event(BehaviourEvent be)
        {
            if(m_curState != null)
            {
                m_curState.Event(be);
            }
        }

        /// <summary>
        /// Returns eIdle when no state is current, so callers cannot tell idle apart from no state.
        /// </summary>
        public enumBehaviourType GetCurrentState()
        {
            if (m_curState != null)
            {
                return m_curState.EventType;
            }

            return enumBehaviourType.eIdle;
        }

        /// <summary>
        /// Only a current non-idle state matching e is asked to leave, by sending it the eIdle
        /// event. True means the event was sent, not that the state has changed.
        /// </summary>
        public bool ExitBehaviourState(enumBehaviourType e)
        {
            if(GetCurrentState() == e)
            {
                if (e != enumBehaviourType.eIdle)
                {
                    Event(BehaviourEvent.eIdle);
                    return true;
                }
            }
            
            return false;
        }

        /// <summary>
        /// With no current state, moving and turning are allowed, while the Run, Walk and Stand
        /// requests below report false.
        /// </summary>
        public bool IsCanMove()
        {
            if (m_curState == null)
            {
                return true;
            }
            return m_curState.CanMove();
        }

        public bool IsCanDir()
        {
            if (m_curState == null)
            {
                return true;
            }

            return m_curState.IsCanDir(); ;
        }

        public bool Run()
        {
            if (m_curState == null)
            {
                return false;
            }

            return m_curState.Run();
        }

        public bool Walk()
        {
            if (m_curState == null)
            {
                return false;
            }
            return m_curState.Walk();
        }

        public bool Stand()
        {
            if (m_curState == null)
            {
                return false;
            }
            return m_curState.Stand();
        }

        public bool NoTransitionStand()
        {
            if (m_curState == null)
            {
                return false;
            }

            return m_curState.NoTransitionStand();
        }
    }
}
