/*
 * Tracks a per-actor derate value between 0 and 1 that builds up while the actor is held by
 * crowd-control states or slowed, and decays once it is free. The value then shortens control
 * buffs and grants immunity to some hit skills. Sources that raise it are pooled
 * TickChangeDerateValue records kept by tick type and child key. Only the source with the largest
 * interval drives growth, adding that interval once per accumulated second in Update. Control
 * states arrive through the skill-state-change message and slows through
 * RefreshSpeedTickChangeState. Reaching 1 starts an immunity window timed with Time.time, after
 * which the value decays by a configured amount per second.
 */
using UnityEngine;
using Utility;
using System;
using System.Collections.Generic;
using NS_SkillSys;
using NS_Player;
using Framework;

namespace NS_Actor
{
    public class TickChangeDerateValue
    {
        /// <summary>
        /// Shared pool for every derate component. Get reuses objects from it and Recovery hands
        /// them back, so a recovered record must no longer be referenced.
        /// </summary>
        static Utility.SelfObjectPool<TickChangeDerateValue> mTickChangePool = new Utility.SelfObjectPool<TickChangeDerateValue>(600);

        public DerateTickType mTickType;
        public ulong mChildTickType;
        /// <summary>
        /// Amount added to the derate value for each full second this record drives growth.
        /// </summary>
        public float addValueInterval;
        public static TickChangeDerateValue Get(DerateTickType tick_type, float interval, ulong childType = 0)
        {
            TickChangeDerateValue tickClass = mTickChangePool.CreateObject<TickChangeDerateValue>();
            tickClass.Reset(tick_type, interval, childType);
            return tickClass;
        }
        public static void Recovery(TickChangeDerateValue data)
        {
            mTickChangePool.RecoverObject(data);
        }

        private void Reset(DerateTickType tick_type, float interval, ulong childType = 0)
        {
            mTickType = tick_type;
            addValueInterval = interval;
            mChildTickType = childType;
        }

        public bool Compare(TickChangeDerateValue target)
        {
            // 子类型同时也需要判断
            if(mTickType == target.mTickType && mChildTickType == target.mChildTickType)
            {
                return true;
            }
            return false;
        }
    }


//------------------------------derate------------------------

    public class DerateCtrlComp : BaseComponent
    {
        #region -- Config Value --
        private float mFalloffSpeed;                        // 减速陨落速度衰减
        private float mImmuneDurationTime;                  // 免疫时间
        private float mAdditionInCtrl;                      // 受控物理系数
        private float mSpeedCutRatio;                       // 减速系数
        private float mDerateCtrlRatio;                     // 减速值对于控制时间的影响系数
        private float mImmuneLowValue;                      // 最低免疫Buff的控制时间
        private Dictionary<uint, float> mDictImmuneShifting = new Dictionary<uint, float>();                // 免疫技能
        private Dictionary<uint, float> mDictShiftingGetDerateValue = new Dictionary<uint, float>();        // 减速技能
        #endregion

        private float derateValue = 0;                      // 当前减速值

        private float mInCtrlTimeCount = 0f;                // 被控制削减时间计数
        private float mImmuneTimeCount = 0f;                // 陨落检测时间计数
        private float mImmuneStartTime = 0f;                // 检测免疫的最近一次起始时间
        private bool mIsImmuneStartTime = false;            // 是否检测免疫

        private Dictionary<DerateTickType, Dictionary<ulong, TickChangeDerateValue>> mDictAllInCtrlTick = new Dictionary<DerateTickType, Dictionary<ulong, TickChangeDerateValue>>();
        private int mTickClockCount = 0;
        private TickChangeDerateValue mCurRunningTickChange = null;

        public DerateCtrlComp()
        {
            m_type = ComponentType.COMP_DERATE_CTRL;
        }

        private void InitConfigValue()
        {
            // Table values are integers scaled by 10000, so a stored 500 becomes 0.05.
            mFalloffSpeed               = GetGlobalValue((uint)EnumGlobal.derateFalloffSpeed) / 10000f;
            // An unsigned integer is divided by 1000 before conversion, so fractions are
            // truncated: a stored 2500 gives 2 seconds.
            mImmuneDurationTime         = (GetGlobalValue((uint)EnumGlobal.immuneDurationTime) / 1000);
            mAdditionInCtrl             = GetGlobalValue((uint)EnumGlobal.derateAddValuePhysicNum) / 10000f;
            mSpeedCutRatio              = GetGlobalValue((uint)EnumGlobal.derateSpeedCutRatio) / 10000f;
            mDerateCtrlRatio            = GetGlobalValue((uint)EnumGlobal.derateToControlRatio) / 10000f;
            // Used unscaled; it is compared against a buff duration already shortened by
            // GetFinalValue.
            mImmuneLowValue             = GetGlobalValue((uint)EnumGlobal.derateImmuneLowValue);

            // The array holds consecutive key/value pairs, e.g. [3, 5000] maps key 3 to 0.5. A
            // repeated key keeps the last value.
            List<uint> lstImmuneSkills  = GetGlobalValueArray((uint)EnumGlobal.derateImmuneSkillPriority);
            for(int i=0; i<lstImmuneSkills.Count; i += 2)
            {
                mDictImmuneShifting[lstImmuneSkills[i]] = lstImmuneSkills[i+1] / 10000f;
            }

            List<uint> lstHitDerateSkills = GetGlobalValueArray((uint)EnumGlobal.derateShiftingGetDerateValue);
            for (int i = 0; i < lstHitDerateSkills.Count; i += 2)
            {
                mDictShiftingGetDerateValue[lstHitDerateSkills[i]] = lstHitDerateSkills[i+1] / 10000f;
            }
        }
        private void RegisterEvent()
        {
            Messenger.AddListener<IActor, EnumActorState, bool>(MessageID.MSG_SKILL_STATE_CHANGE, OnSkillStateChange);
        }
        private void UnRegisterEvent()
        {
            Messenger.RemoveListener<IActor, EnumActorState, bool>(MessageID.MSG_SKILL_STATE_CHANGE, OnSkillStateChange);
        }

        /// <summary>
        /// Only these six control states feed the derate value; other state changes are ignored.
        /// </summary>
        bool IsAddDerateValueState(EnumActorState actorState)
        {
            if(actorState == EnumActorState.eFear 
                || actorState == EnumActorState.eBlind
                || actorState == EnumActorState.eComa
                || actorState == EnumActorState.eSleep
                || actorState == EnumActorState.ePrison
                || actorState == EnumActorState.eBlowingFly)
            {
                return true;
            }
            return false;
        }

        void OnSkillStateChange(IActor actor, EnumActorState actorState, bool bVal)
        {
            if(actor == m_actor && IsAddDerateValueState(actorState))
            {
                // Each state gets its own bit as child key, so overlapping control states are
                // separate CTRL_TYPE sources that can be removed independently.
                ulong tick_type = (ulong)1 << (int)actorState;
                if (bVal)   // 状态被加上
                {
                    AddTickChangeClass(DerateTickType.CTRL_TYPE, mAdditionInCtrl, tick_type);
                }
                else
                {
                    RemoveTickChangeClass(DerateTickType.CTRL_TYPE, tick_type);
                }
            }
        }

        /// <summary>
        /// The setter clamps to [0, 1]. Any assignment reaching 1, including re-setting a value
        /// that is already full, restarts the immunity window from the current Time.time.
        /// </summary>
        public float CurDerateValue
        {
            get { return derateValue; }
            set
            {
                derateValue = value;
                if (derateValue >= 1)
                {
                    mImmuneStartTime = Time.time;
                    mIsImmuneStartTime = true;

                    derateValue = 1f;
                }
                else if (derateValue < 0)
                {
                    derateValue = 0f;
                }
            }
        }


        public void RefreshSpeedTickChangeState()
        {
            // A negative total air-move value means a slow; zero or above removes the speed source
            // with child key 0.
            double value = GetActor().AttributeCalcCtrl.GetTotleVal((UInt32)((short)EnumAttChange.EnumChar_AirMove));
            if (value >= 0) 
            {
                RemoveTickChangeClass(DerateTickType.SPEED_TYPE);
                return;
            }

            // The slow is turned into a positive per-second interval by negating the product. A
            // zero product adds nothing and leaves any existing speed source in place.
            float tickIntervalValue = (float)(-1 * mSpeedCutRatio * value * AttributeCalcSys.AttributeComponet.ms_coefRate);
            if (tickIntervalValue > 0)
            {
                AddTickChangeClass(DerateTickType.SPEED_TYPE, tickIntervalValue);
            }
        }

        /// <summary>
        /// Sources are keyed by tick type, then by child key.
        /// </summary>
        public void AddTickChangeClass(DerateTickType tickType, float interval, ulong childType = 0)
        {
            Dictionary<ulong, TickChangeDerateValue> mapTick = null;
            if (!mDictAllInCtrlTick.ContainsKey(tickType))
            {
                mapTick = new Dictionary<ulong, TickChangeDerateValue>();
                mDictAllInCtrlTick[tickType] = mapTick;
            }
            mapTick = mDictAllInCtrlTick[tickType];
            // An existing source only gets its interval updated; the running source is not
            // re-chosen. Raising a non-running source's interval therefore does not make it drive
            // growth until the next removal.
            if (mapTick.ContainsKey(childType))
            {
                mapTick[childType].addValueInterval = interval;
            }
            else
            {
                mapTick[childType] = TickChangeDerateValue.Get(tickType, interval, childType);
                ++mTickClockCount;

                // A new source takes over only when its interval is strictly larger; ties keep the
                // current one.
                if (mCurRunningTickChange == null || mapTick[childType].addValueInterval > mCurRunningTickChange.addValueInterval)
                {
                    mCurRunningTickChange = mapTick[childType];
                }
            }
        }
        public void RemoveTickChangeClass(DerateTickType tickType, ulong childType = 0)
        {
            if (mDictAllInCtrlTick.ContainsKey(tickType))
            {
                Dictionary<ulong, TickChangeDerateValue> mapTick = mDictAllInCtrlTick[tickType];
                if(mapTick.ContainsKey(childType))
                {
                    // The record goes back to the pool before the running-source comparison and
                    // removal, which still use the reference.
                    TickChangeDerateValue.Recovery(mapTick[childType]);
                    if(mCurRunningTickChange == mapTick[childType])
                    {
                        // When the last source ends, partly accumulated time is credited through
                        // GetTimeCountRemainder and the second counter restarts. If other sources
                        // remain, the accumulated time carries over to the next source picked.
                        if(mCurRunningTickChange != null && mTickClockCount == 1)
                        {
                            CurDerateValue += GetTimeCountRemainder();
                            mInCtrlTimeCount = 0f;
                        }
                        mCurRunningTickChange = null;
                    }
                    mapTick[childType] = null;
                    mapTick.Remove(childType);
                    --mTickClockCount;

                    // 当前运行源被移除时，从剩余源中选出间隔最大的继续运行
                    if (mCurRunningTickChange == null)
                    {
                        // Picks the largest interval among the remaining sources. With none left
                        // the value stops growing, and Update switches to the immunity and decay
                        // branch.
                        foreach (var map in mDictAllInCtrlTick.Values)
                        {
                            foreach (var tick in map.Values)
                            {
                                if (mCurRunningTickChange == null || tick.addValueInterval > mCurRunningTickChange.addValueInterval)
                                {
                                    mCurRunningTickChange = tick;
                                }
                            }
                        }
                    }
                }
            }
        }


        public override void Initialize(IActor actor)
        {
            // Config values are read before base initialization and message registration.
            InitConfigValue();

            base.Initialize(actor);
            actor.derateCtrl = this;
            RegisterEvent();
        }

        public override void Uninitialize()
        {
            UnRegisterEvent();

            Reset();
            if (m_actor != null)
            {
                m_actor.derateCtrl = null;
            }
            base.Uninitialize();
        }

        public override void Reset()
        {
            mInCtrlTimeCount = 0;
            mImmuneTimeCount = 0f;
            mImmuneStartTime = 0f;
            mIsImmuneStartTime = false;
            mTickClockCount = 0;

            // Every pooled record is returned before the dictionary is replaced with a new empty
            // one.
            var iter = mDictAllInCtrlTick.Keys.GetEnumerator();
            while (iter.MoveNext())
            {
                var iter2 = mDictAllInCtrlTick[iter.Current].Keys.GetEnumerator();
                while (iter2.MoveNext()) 
                {
                    TickChangeDerateValue.Recovery(mDictAllInCtrlTick[iter.Current][iter2.Current]);
                }
            }
            mDictAllInCtrlTick = new Dictionary<DerateTickType, Dictionary<ulong, TickChangeDerateValue>>();
            mCurRunningTickChange = null;
        }

        /// <summary>
        /// Each whole second counts one interval, and any leftover fraction counts one more whole
        /// interval. For example, 0.3 s with interval 0.1 yields 0.1, and 1.3 s yields 0.2.
        /// </summary>
        private float GetTimeCountRemainder()
        {
            float offset = 0;
            if (mCurRunningTickChange != null)
            {
                while (mInCtrlTimeCount >= 1)
                {
                    --mInCtrlTimeCount;
                    offset += mCurRunningTickChange.addValueInterval;
                }
                if (mInCtrlTimeCount > 0f)
                {
                    offset += mCurRunningTickChange.addValueInterval;
                }
            }
            return offset;
        }
        public override bool IsNeedUpdate(float sqrDistNoY)
        {
            return true;
        }
        public override void Update()
        {
            base.Update();

            if (mCurRunningTickChange != null)  // 状态变化累积时间
            {
                // At most one interval is added per frame, once more than one second has piled up.
                mInCtrlTimeCount += Time.deltaTime;
                if (mInCtrlTimeCount > 1f)
                {
                    --mInCtrlTimeCount;
                    CurDerateValue += mCurRunningTickChange.addValueInterval;
                }
            }
            else
            {
                // The immunity window ends only while no source runs. During the window the value
                // is held; afterwards the decay counter starts from zero.
                if (mIsImmuneStartTime)
                {
                    if (Time.time >= mImmuneDurationTime + mImmuneStartTime)
                    {
                        mImmuneStartTime = 0f;
                        mIsImmuneStartTime = false;
                        mImmuneTimeCount = 0f;
                    }
                }
                else
                {
                    // Decays by mFalloffSpeed per full second and is clamped at 0 by the setter.
                    // For example, 0.25 per second empties a full value in four seconds after the
                    // window ends.
                    if (0f != CurDerateValue)
                    {
                        mImmuneTimeCount += Time.deltaTime;
                        if (mImmuneTimeCount > 1f)
                        {
                            --mImmuneTimeCount;
                            CurDerateValue -= mFalloffSpeed;
                        }
                    }
                }
            }
        }

        private uint GetGlobalValue(uint key)
        {
            return Framework.GameKernel.GetDataCenter().GetResBinData().GetGlobalConfig(key).GlobalValue;
        }

        private List<uint> GetGlobalValueArray(uint key)
        {
            return Framework.GameKernel.GetDataCenter().GetResBinData().GetGlobalConfig(key).GlobalArry;
        }

        // 是否为减速免疫范围
        public bool IsCanAddBuff(dataconfig.BuffConfig bc)
        {
            // The buff is refused when its duration, shortened by the current derate, is at or
            // below the configured floor.
            if(GetFinalValue((int)bc.nLastTime) <= mImmuneLowValue)
            {
                return false;
            }

            return true;
        }

        public bool IsImmuneHitSkillID(uint priority)
        {
            // Immunity needs a configured threshold for this priority and a derate value at or
            // above it; unlisted priorities are never immune.
            if(mDictImmuneShifting.ContainsKey(priority) && CurDerateValue >= mDictImmuneShifting[priority])
            {
                return true;
            }
            return false;
        }

        public void TryAddValue(uint priority)
        {
            // Unlisted priorities add nothing. The setter clamps the result and may start the
            // immunity window.
            if(mDictShiftingGetDerateValue.ContainsKey(priority))
            {
                CurDerateValue += mDictShiftingGetDerateValue[priority];
            }
        }

        public int GetFinalValue(int orgValue)
        {
            // The duration is scaled by 1 minus ratio × value × 100 and truncated. For example,
            // ratio 0.005, value 0.5 and duration 2000 give 0.75 × 2000 = 1500.
            return (int)((1-mDerateCtrlRatio * CurDerateValue * 100) * orgValue);
        }
    }
}
