/*
 * Links up to four pillar monsters to buffs on this actor. On each tick, for every pillar that is
 * no longer alive, its buff is removed. The pillar monsters and buff ids come from blackboard keys
 * and are read once in OnAwake; a pillar that appears on the blackboard later is never picked up.
 * A slot whose pillar is missing is skipped.
 */
using NS_Actor;
using NS_AI;
using NS_Monster;

namespace BehaviorDesigner.Runtime.Tasks.CustomTask
{
    [TaskDescription("is column death")]
    [TaskCategory("CustomTask")]
    public class CheckColumnAlive : Action
    {
        IActor m_self;
        private BlackBoard BB;

        /// <summary>
        /// Null means no pillar was stored for that direction, and OnUpdate skips it.
        /// </summary>
        private IMonster eastColumn = null;
        private IMonster westColumn = null;
        private IMonster southColumn = null;
        private IMonster northColumn = null;

        /// <summary>
        /// Buff removed from this actor once the matching pillar dies. It defaults to 0 when its
        /// key is missing.
        /// </summary>
        private uint eastColumnBufID = 0;
        private uint westColumnBufID = 0;
        private uint southColumnBufID = 0;
        private uint northColumnBufID = 0;

        public string BB_Column_East_Value;
        public string BB_Column_West_Value;
        public string BB_Column_South_Value;
        public string BB_Column_North_Value;
        public string BB_Column_East_BuffValue;
        public string BB_Column_West_BuffValue;
        public string BB_Column_South_BuffValue;
        public string BB_Column_North_BuffValue;
        public override void OnAwake()
        {
            base.OnAwake();
            m_self = BehaviorCacheMgr.GetSelfActor(Owner);
            BB = BehaviorCacheMgr.GetBB(Owner);
           

            // If the owner's actor cannot be resolved, all pillars stay null and OnUpdate removes
            // nothing.
            if (m_self != null)
            {
                object obj = BB.GetValue(BB_Column_East_Value);

                if (obj != null)
                {
                    // A direct cast, so a blackboard value that is not an IMonster throws
                    // InvalidCastException.
                    eastColumn = (IMonster)obj;
                }
                obj = BB.GetValue(BB_Column_South_Value);
                if (obj != null)
                {
                    southColumn = (IMonster)obj;
                }
                obj = BB.GetValue(BB_Column_West_Value);
                if (obj != null)
                {
                    westColumn = (IMonster)obj;
                }
                obj = BB.GetValue(BB_Column_North_Value);
                if (obj != null)
                {
                    northColumn = (IMonster)obj;
                }
                eastColumnBufID = (uint)BB.GetInt(BB_Column_East_BuffValue,0);
                westColumnBufID = (uint)BB.GetInt(BB_Column_West_BuffValue,0);
                southColumnBufID = (uint)BB.GetInt(BB_Column_South_BuffValue,0);
                northColumnBufID = (uint)BB.GetInt(BB_Column_North_BuffValue,0);
            }
        }

        public override TaskStatus OnUpdate()
        {
            // Every pillar is checked each tick, in the order east, south, west, north. Each dead
            // pillar's buff is removed regardless of the others, and the removal repeats every tick.
            if (eastColumn != null && !eastColumn.IsAlive())
            {
                m_self.RemoveBuffOrPerf(eastColumnBufID);
            }
            if (southColumn != null && !southColumn.IsAlive())
            {
                m_self.RemoveBuffOrPerf(southColumnBufID);
            }
            if (westColumn != null && !westColumn.IsAlive())
            {
                m_self.RemoveBuffOrPerf(westColumnBufID);
            }
            if (northColumn != null && !northColumn.IsAlive())
            {
                m_self.RemoveBuffOrPerf(northColumnBufID);
            }
            // Always succeeds, whether or not any buff was removed.
            return TaskStatus.Success;
        }
    }

}
