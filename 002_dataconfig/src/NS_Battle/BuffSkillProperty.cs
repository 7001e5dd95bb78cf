/*
 * Runs one buff on an actor. On Init it starts effects, materials, a buff skill, trigger logics, a
 * chain group and the model scale, and NeedExcuteIfQuit undoes them again. Each frame, Update_impl
 * drives periodic attribute changes, periodic damage and the triggers, and ends the buff once a
 * trigger has set the delete flag. Every amount the buff adds to the owner's AttributeCalcCtrl is
 * also summed per key in m_dictVal, so it can be taken back later. Layer changes go through
 * CurLayer, which rescales layer-based attributes, the model scale and layered effect children,
 * then notifies the owner and Lua.
 */
using System;
using System.Collections.Generic;
using cs;
using Framework;
using LuaInterface;
using NS_Actor;
using UnityEngine;

namespace NS_Battle
{
    public class BuffSkillProperty : NS_SkillSys.SkillProperty
    {
        //buff层数
        private uint m_layer = 1;
        /// <summary>
        /// Per attribute key, the total this buff has added to the owner's buff values.
        /// UndoDotEffect and ChangeAttrByLayer read and adjust it so the owner's values can be
        /// brought back to where they were before the buff.
        /// </summary>
        protected Dictionary<uint, double> m_dictVal = new Dictionary<uint, double>(); 
        /// <summary>
        /// Filled by InitTriggerLogic, ticked by UpdateTrggerLogic, told to UnInit on quit and
        /// emptied by ResetData.
        /// </summary>
        protected List<BuffTriggerLogic> m_triggerLogicList = new List<BuffTriggerLogic>();

        /// <summary>
        /// Static, so all buffs share it. InitMaterials loads it once and GetMaterial searches it
        /// by name.
        /// </summary>
        private static Material[] s_buffMaterials = null; 
        /// <summary>
        /// Loaded prefab. While it is null, GetBuffMaterials reloads even if materials are still
        /// cached, so ClearBuffMat forces a reload by clearing only this field.
        /// </summary>
        private static UnityEngine.Object s_buffPerfabsObj = null;
        /// <summary>
        /// Handle returned by ResourceMgr.LoadSync. ClearBuffMat passes it back to Unload by
        /// reference.
        /// </summary>
        private static uint s_resUID = 0;

        //用于控制一个连锁闪电组
        List<ulong> tmpIDList = new List<ulong>();
        
        /// <summary>
        /// Frame time of the last periodic attribute tick. UpdateDotEffect waits dotTime
        /// milliseconds after it before the next tick.
        /// </summary>
        protected float m_fDotTimeStart;
        /// <summary>
        /// Raw level. BuffLevel maps zero or negative values to 1, but ChangeAttrByLayer reads this
        /// field directly.
        /// </summary>
        private int m_buffLvl;
        /// <summary>
        /// Set by SetDelFlag. Update_impl checks it after ticking the triggers and calls
        /// ForceFinish.
        /// </summary>
        private bool m_shouldDelSelf = false;
        /// <summary>
        /// Group id from ChainLightningMgr. 0 means no chain group is open.
        /// </summary>
        private ulong m_chainGroupID = 0;
        public dataconfig.BuffConfig BuffCfg { get; set; }
        //用于控制服务器是否添加
        public bool SrvAdd { get; set; }
        /// <summary>
        /// Factor that ChangeScaleByCfg currently has applied. 1 means no scale change is in
        /// effect.
        /// </summary>
        private float m_curChangeScale = 1f;

        /// <summary>
        /// Cleared and refilled with the buff id and the new layer on each OnLayerChange.
        /// </summary>
        List<ulong> tmpParamList = new List<ulong>();

        //兼容层数变化，由于buff作用的属性丢失问题，层数变化时等比例缩放增减相关数值
        private uint CurLayer
        {
            get { return m_layer; }
            set
            {
                // Order matters. ChangeAttrByLayer computes its delta from the old m_layer, so it
                // runs before the assignment, while OnLayerChange needs the new value. For
                // example, going from layer 2 to 4 applies a delta of +2.
                ChangeAttrByLayer(value);
                m_layer = value;
                OnLayerChange();
            }
        }

        public uint GetPri
        {
            get
            {
                // An invalid config reports priority 10000. Otherwise the table's nStatePriID is
                // used.
                if (BuffCfg.Invalid())
                {
                    return 10000;
                }
                return BuffCfg.nStatePriID;
            }
        }

        public float BuffStartTime { get; set; }

        public int BuffLevel
        {
            get
            {
                // An unset or non-positive level reads as level 1, for both duration and damage
                // calculations.
                if (m_buffLvl <= 0)
                {
                    return 1;
                }
                return m_buffLvl;
            }
            set { m_buffLvl = value; }
        }

        public Dictionary<uint, double> GetBuffDictVal()
        {
            // Returns the live dictionary, not a copy, so a caller's changes alter the totals used
            // for undo.
            return m_dictVal;
        }

        private Material[] GetBuffMaterials
        {
            get
            {
                // Loads on first use, and again after ClearBuffMat has cleared the prefab
                // reference.
                if (s_buffMaterials == null || s_buffPerfabsObj == null)
                {
                    InitMaterials();
                }
                return s_buffMaterials;
            }
        }

        public static void ClearBuffMat()
        {
            if (s_buffPerfabsObj != null)
            {
                // Unload only runs when a prefab is loaded. The reference is cleared in either
                // case.
                Framework.GameKernel.ResourceMgr.Unload(ref s_resUID);
            }
            s_buffPerfabsObj = null;
        }

        public List<BuffTriggerLogic> FindBuffTriggerLogics(Predicate<BuffTriggerLogic> match)
        {
            // FindAll builds a new list, which is empty when nothing matches.
            return m_triggerLogicList.FindAll(match);
        }

        public void SendMessage2Trigger(uint messageID, StateVar param, List<ulong> paramList = null)
        {
            for (int outerIndex = 0; outerIndex < m_triggerLogicList.Count; ++outerIndex)
            {
                // Passes the same message and arguments to every trigger logic, in list order.
                m_triggerLogicList[outerIndex].SendMessage(messageID, param, paramList);
            }
        }

        //初始化buff触发器
        private void InitTriggerLogic()
        {
            ///服务器添加的buff只要属性计算
            if (SrvAdd)
            {
                // Buffs added by the server only take part in attribute calculation, so no trigger
                // logics are built for them.
                return;
            }
            m_shouldDelSelf = false;
            // All logics are created and added first, so the list is complete before the first
            // Init call below.
            for (int outerIndex = 0; outerIndex < BuffCfg.buffTriggerID.Count; ++outerIndex)
            {
                m_triggerLogicList.Add(BuffTriggerLogic.Create(BuffCfg.buffTriggerID[outerIndex], BuffLevel, ActorOwner, this));
            }
            for (int outerIndex = 0; outerIndex < m_triggerLogicList.Count; ++outerIndex)
            {
                m_triggerLogicList[outerIndex].Init();
            }
        }

        //反初始化buff触发器
        private void UnInitTriggerLogic()
        {
            for (int outerIndex = 0; outerIndex < m_triggerLogicList.Count; ++outerIndex)
            {
                // Each logic gets UnInit, but the list itself stays until ResetData calls
                // ClearTriggerLogicData.
                m_triggerLogicList[outerIndex].UnInit();
            }
            m_shouldDelSelf = false;
        }

        //清除buff触发器数据
        private void ClearTriggerLogicData()
        {
            m_triggerLogicList.Clear();
            m_shouldDelSelf = false;
        }

        //更新buff触发器
        private void UpdateTrggerLogic(float timeNow)
        {
            for (int outerIndex = 0; outerIndex < m_triggerLogicList.Count; ++outerIndex)
            {
                // Every logic is ticked in list order with the same frame time.
                m_triggerLogicList[outerIndex].Update(timeNow);
            }
        }

        public bool ShouldDelSelf()
        { 
            return m_shouldDelSelf;
        }

        public void SetDelFlag()
        {
            m_shouldDelSelf = true;
        }


        #region 周期伤害
        /// <summary>
        /// Damage for one tick. m_dotCount counts the ticks already dealt, and that count sets when
        /// the next tick is due.
        /// </summary>
        protected float DotHurt { get; set; } //周期伤害
        protected int m_dotCount { get; set; }    //伤害次数

        //更新周期伤害
        protected virtual void UpdateDotHurt(float timeNow)
        {
            // After the first tick, a buff whose damage came out as zero stops here. The exception
            // is buffType 2, which recomputes damage on every tick.
            if (m_dotCount != 0 && CommHelper.IsFloatZero(DotHurt))
            {
                if (BuffCfg.buffType != 2)
                    return;
            }
            // Tick n is due once timeNow passes m_fStartTime plus n times dotTime milliseconds.
            // With a start at 10 s and dotTime 500, ticks fire just after 10.0 s, 10.5 s and 11.0
            // s.
            if (m_fStartTime + m_dotCount * (float)BuffCfg.dotTime * 0.001f < timeNow)
            {
                if (m_dotCount == 0)
                {
                    // Other buff types compute the damage once, on the first tick, and reuse it
                    // for every later tick.
                    if (BuffCfg.buffType != 2)
                        DotHurt = (float)BuffCalcCenter.Instance.CalcValue(HitCaster, ActorOwner, m_fStartPos, BuffCfg, BuffLevel);
                }
                // Type 2 recomputes damage from caster, owner, start position, config and level on
                // every tick.
                if (BuffCfg.buffType == 2)
                    DotHurt = (float)BuffCalcCenter.Instance.CalcValue(HitCaster, ActorOwner, m_fStartPos, BuffCfg, BuffLevel);
                // A zero value leaves m_dotCount unchanged, so the same tick is tried again next
                // frame.
                if (CommHelper.IsFloatZero(DotHurt))
                    return;
                m_dotCount += 1;
                // s_listHurtValue and s_hurtValue are static and shared by every buff. They are
                // cleared and refilled before each hurt call.
                s_listHurtValue.Clear();
                s_hurtValue.key = ((int)(uint)BASIC_FIGHT_ENUM.ENM_I32_XF_CHANGE);
                // The damage is truncated to int and sent as a single entry under the XF_CHANGE
                // key.
                s_hurtValue.value = ((int)DotHurt);
                s_listHurtValue.Add(s_hurtValue);
                ActorOwner.CastSkillHurt(1, s_listHurtValue, HitCaster, 0, true, true, true);
            }
        }
        static List<CSHurt> s_listHurtValue = new List<CSHurt>();
        static CSHurt s_hurtValue = new CSHurt();
        #endregion

        #region 辅助接口
        protected void AddBuffVal(uint key, double val)
        {
            // Sums into any existing total. A negative value subtracts, so AddBuffVal(k,
            // -GetBuffVal(k)) brings the total back to zero.
            if (m_dictVal.ContainsKey(key))
            {
                m_dictVal[key] += val;
            }
            else
            {
                m_dictVal[key] = val;
            }
        }

        protected double GetBuffVal(uint key)
        {
            // A key that was never added reads as 0.
            if (!m_dictVal.ContainsKey(key))
            {
                return 0;
            }
            return m_dictVal[key];
        }

        public void SetBuffLeftTime(float leftTime)
        {
            float timeNow = Time.time;
            // Restarts the buff clock at the current time so it ends leftTime seconds later.
            // Calling it with 2.5 at time 40 gives a finish time of 42.5.
            m_fStartTime = timeNow;
            m_fFinishTime = m_fStartTime + leftTime;
        }

        public virtual uint GetCurLayer()
        {
            return m_layer;
        }

        public float GetLeftTime()
        {
            // Seconds remaining. The value goes negative once the finish time has passed.
            return m_fFinishTime - UnityEngine.Time.time;
        }
        #endregion


        protected override void ResetData()
        {
            // A recycled buff quit at layer 0; it starts again at one layer, as a new one does.
            m_layer = 1;
            this.BuffStartTime = Time.time;
            if (!BuffCfg.Invalid())
            {
                // Time.time is in seconds while config times are in milliseconds, hence the 0.001
                // factors below.
                m_fStartTime = Time.time;
                //给服务器添加的buff时间在服务器端处理，bufftime不是由bufftype来决定的，buffType是处理什么类型的buff debuff
                if (!SrvAdd)
                {
                    //长度加上等级时间增量
                    int buffFinalTime = (int)GetFinalTime(BuffCfg, BuffLevel, ActorOwner, HitCaster);
                    // GetFinalTime returns milliseconds. A start at 20 s with a final time of 4000
                    // finishes at 24 s.
                    m_fFinishTime = m_fStartTime + buffFinalTime * 0.001f;
                }
                else  //服务器添加的buff直接用读表的时间
                {
                    m_fFinishTime = m_fStartTime + BuffCfg.nLastTime * 0.001f;
                }
            }

            // With both counters at zero, the first damage tick of the new life is due as soon as
            // timeNow passes m_fStartTime.
            DotHurt = 0;
            m_dotCount = 0;

            //清除buff触发器数据
            ClearTriggerLogicData();
        }

        #region 各种初始化
        //播放buff特效
        protected void PlayEffect()
        {
            // Needs a valid config, an owner and its effect controller.
            if (!BuffCfg.Invalid() && ActorOwner != null && ActorOwner.actorEffectCtrl != null)
            {
                //判断是否需要特殊化处理该特效
                needDisposeEffect = BuffCfg.OverlayEffectType != 0;
                //播放特效
                if(BuffCfg.buffEffectID != 0)
                {
                    // With a buffEffectID, the effect config supplies both the effect name and how
                    // it is placed.
                    dataconfig.EffectConfig effectCfg = EffectUtils.GetEffectCfgByModeType(BuffCfg.buffEffectID, ActorOwner, true);
                    string tmpEffectName = EffectUtils.GetEffectName(effectCfg, ActorOwner, HitCaster, false);
                    // A following effect attaches to the configured hang bone. Any other effect is
                    // placed once at the owner's current position and facing.
                    if (effectCfg.isFollow)
                    {
                        // The effect is keyed by nBuffID so StopEffect can remove it by the same
                        // id. The created transform is passed to OnEffectCreateCallBack.
                        ActorOwner.actorEffectCtrl.AddEffect2Actor(BuffCfg.nBuffID, 9999,
                            0, tmpEffectName, (EnumBone) effectCfg.hangPoint,
                            true, 0, effectCfg.OnlyFollowPosition == 1, null, OnEffectCreateCallBack);
                    }
                    else
                    {
                        Vector3 pos = ActorOwner.GetPosition();
                        Vector3 forward = ActorOwner.transForm.forward;
                        ActorOwner.actorEffectCtrl.AddEffect2Pos(BuffCfg.nBuffID, 9999,
                            0,tmpEffectName, forward, pos, Vector3.zero, Vector3.zero, false, null, OnEffectCreateCallBack);
                    }
                }
                else if(BuffCfg.buffEffect != null)
                {
                    if (BuffCfg.buffEffect.Length > 0)
                    {
                        // On the plain effect-name path, IsHud 1 skips playing the effect on the
                        // actor.
                        if (BuffCfg.IsHud != 1)
                        {
                            ActorOwner.actorEffectCtrl.AddEffect2Actor(BuffCfg.nBuffID, 9999,
                                0, 
                                BuffCfg.buffEffect, (EnumBone)BuffCfg.hangPoint, true, 0, false, null, OnEffectCreateCallBack);
                        }
                    }
                }
            }
        }

        //播放buff上的UI特效
        protected void PlayUIEffect()
        {
            if (!BuffCfg.Invalid() && ActorOwner != null)
            {
                if (BuffCfg.uiEffect != 0)
                {
                    // UI effects are handed to Lua as a message carrying the owner, buff id and UI
                    // effect id.
                    LuaNotifier.Instance.dispatchCmd("MSG_BUFF_PLAY_UI_EFFECT", ActorOwner, BuffCfg.nBuffID, BuffCfg.uiEffect);
                }
            }
        }

        //播放buff消失特效
        protected void PlayEndEffect()
        {
            if (!BuffCfg.Invalid() && ActorOwner != null)
            {
                //播放结束特效
                if ((BuffCfg.buffEndEffect != null) && (ActorOwner.actorEffectCtrl != null))
                {
                    if (BuffCfg.buffEndEffect.Length > 0)
                    {
                        // Uses id 0 and EndEffectTime, converted from milliseconds to seconds,
                        // attached at the root bone.
                        ActorOwner.actorEffectCtrl.AddEffect2Actor(0,
                            BuffCfg.EndEffectTime*0.001f, 
                            0, BuffCfg.buffEndEffect, EnumBone.eRoot);
                    }
                }
            }
        }

        //停止播放buff特效
        protected void StopEffect()
        {
            // First restores any effect children moved for layers and drops the cached child
            // lists, then removes the effect by buff id.
            UintEffectDispose();
            if (!BuffCfg.Invalid() && ActorOwner != null && ActorOwner.actorEffectCtrl != null)
            {
                ActorOwner.actorEffectCtrl.StopAndRemoveEffect(BuffCfg.nBuffID);
            }
            if (!BuffCfg.Invalid() && ActorOwner != null)
            {
                if (BuffCfg.uiEffect != 0)
                {
                    LuaNotifier.Instance.dispatchCmd("MSG_BUFF_STOP_UI_EFFECT", ActorOwner, BuffCfg.nBuffID);
                }
            }
        }

        //添加物体材质
        private void AddMaterials()
        {
            if (!BuffCfg.Invalid() && ActorOwner.matOperationCtrl != null)
            {
                if (BuffCfg.buffMaterials.Length > 0)
                {
                    // GetMaterial returns null when no loaded material name contains the
                    // configured string.
                    ActorOwner.matOperationCtrl.AddMaterials(NS_Battle.ModelMatOpsGroup.SKILL, GetMaterial(BuffCfg.buffMaterials));
                }
            }
        }

        //删除物体材质
        private void RemoveMaterials()
        {
            if (!BuffCfg.Invalid() && ActorOwner.matOperationCtrl != null)
            {
                if (BuffCfg.buffMaterials.Length > 0)
                {
                    // Removal is done by the configured name string, not by the Material object
                    // that was added.
                    ActorOwner.matOperationCtrl.RemoveMaterials(NS_Battle.ModelMatOpsGroup.SKILL, BuffCfg.buffMaterials);
                }
            }
        }

        public bool CheckBuffSkill()
        {
            // The buff's skill is not cast while the owner is in any one of these three states.
            if (ActorOwner.actorStateCtrl.IsBitMaskState(EnumActorState.eBaTi) ||
                ActorOwner.actorStateCtrl.IsBitMaskState(EnumActorState.eGod) ||
                ActorOwner.actorStateCtrl.IsBitMaskState(EnumActorState.eGangTi))
            {
                return false;
            }
            return true;
        }

        public  virtual void CastSkillAfterCheck()
        {
            // Nothing is cast without an owner, a skill controller, a valid config and a non-zero
            // skill id, or once the buff is finished.
            if (ActorOwner == null || ActorOwner.skillCtrl == null || BuffCfg.Invalid() || BuffCfg.uSkillID == 0 || IsFinish())
            {
                return;
            }
            //释放buff技能
            ActorOwner.skillCtrl.CastHitSkill(BuffCfg.uSkillID, null, Vector3.zero);
        }

        //buff施法技能
        public void CastBuffSkill()
        {
            if (CheckBuffSkill())
            {
                CastSkillAfterCheck();
            }
        }

        //buff创建连锁
        public void CreateChain()
        {
            // No chain is made when there is no caster or when the buff is self-cast.
            if (HitCaster == null || HitCaster.GetID().Equals(ActorOwner.GetID())) 
            {
                return;
            }
            tmpIDList.Clear();
            tmpIDList.Add(HitCaster.GetID());
            tmpIDList.Add(ActorOwner.GetID());
            // The group links the caster and then the owner, and lasts nLastTime milliseconds,
            // passed in seconds.
            m_chainGroupID = ChainLightningMgr.Instance.CreateChainGroup((int)BuffCfg.ChainID, tmpIDList, HitCaster, BuffCfg.nLastTime * 0.001f);
        }

        //buff结束连锁
        private void ClearChain()
        {
            if (m_chainGroupID != 0)
            {
                ChainLightningMgr.Instance.ClearChainGroup(m_chainGroupID);
                // Zeroing the id makes a second ClearChain call do nothing.
                m_chainGroupID = 0;
            }
        }

        //缩放模型配置
        private void ChangeScaleByCfg()
        {
            // Any previous scale is undone first, so the new factor replaces the old one instead
            // of stacking on it.
            RecoverChangeScale();
            if (BuffCfg.modelScale != 0 && ActorOwner != null && ActorOwner.scaleCtrl != null)
            {
                //缩放后模型大小 = 1 + (可缩放倍数 - 1) * 层级
                m_curChangeScale = (1 + (BuffCfg.modelScale * 0.01f - 1) * m_layer);
                //最小为0.01f
                m_curChangeScale = Mathf.Max(m_curChangeScale, 0.01f);
                // With modelScale 120 at layer 3 the factor is 1 + 0.2 × 3 = 1.6. With modelScale
                // 50 at layer 3 it is -0.5, which is clamped to 0.01. The false flag applies the
                // scale and RecoverChangeScale passes the same factor with true.
                ActorOwner.scaleCtrl.ChangeScale(m_curChangeScale, false, BuffCfg.modelScaleTime * 0.01f);
            }
        }
        //缩放模型恢复
        private void RecoverChangeScale()
        {
            // Acts only when a factor other than 1 or 0 is applied. Resetting to 1 makes a repeat
            // call do nothing.
            if (m_curChangeScale != 1 && m_curChangeScale != 0 && ActorOwner != null && ActorOwner.scaleCtrl != null)
            {
                ActorOwner.scaleCtrl.ChangeScale(m_curChangeScale, true, BuffCfg.modelScaleTime * 0.01f);
                m_curChangeScale = 1;
            }
        }
        //减速攻击技能取消
        public void TryChange2Idle()
        {
            if (ActorOwner.skillCtrl != null)
            {
                // Only interrupts when the owner's current common skill is this buff's skill.
                if (ActorOwner.skillCtrl.GetCurCommonSkillID() == BuffCfg.uSkillID)
                {
                    ActorOwner.skillCtrl.ChangeCurSkill2Idle();
                }
            }
        }
        #endregion

        protected override void Init()
        {
            // Totals are emptied before any step below can add to them.
            m_dictVal.Clear();

            // Setup runs in this order, and NeedExcuteIfQuit takes each part down again.
            PlayEffect();
            PlayUIEffect();
            AddMaterials();
            CastBuffSkill();
            InitTriggerLogic();
            if(!BuffCfg.Invalid())
            {
                if(BuffCfg.ChainID != 0)
                {
                    CreateChain();
                }
            }
            // Scaling comes last and uses m_layer, which is 1 after ResetData.
            ChangeScaleByCfg();
        }

        protected override bool IsFilter()
        {
            return false;
        }

        protected virtual void InitBuffAttr()
        {
        }

        private bool IsDotEffectIgnore(uint key)
        {
            // The control-ignore key is never accumulated, so UndoDotEffect skips it.
            return key == (uint)BASIC_FIGHT_ENUM.ENM_U64_CONTROL_IGNORE;
        }

        private bool ExtraExcute(uint key, int val)
        {
            // Returns true for keys handled here instead of being added to attributes.
            // Control-ignore does nothing more, anger correction is sent to Lua as a fraction
            // (2500 becomes 0.25), and add-anger sends the raw value.
            bool ret = false;
            switch (key)
            {
                case (uint) BASIC_FIGHT_ENUM.ENM_U64_CONTROL_IGNORE:
                    ret = true;
                    break;
                case (uint) BASIC_FIGHT_ENUM.ENM_I32_BUFF_ANGER_CORRECTION:
                    float percent = val * 0.0001f;
                    LuaNotifier.Instance.dispatchCmd("MSG_REFRESH_ANGER_CORRECTION", percent);
                    ret = true;
                    break;
                case (uint) BASIC_FIGHT_ENUM.ENM_I32_ADD_ANGER:
                    LuaNotifier.Instance.dispatchCmd("MSG_REFRESH_ANGER_VALUE", val);
                    ret = true;
                    break;
            }
            return ret;
        }

        private void UndoDotEffect()
        {
            if (ActorOwner == null || BuffCfg.Invalid() || ActorOwner.AttributeCalcCtrl == null)
            {
                return;
            }
            // For each periodic key, the accumulated total is subtracted from the owner and the
            // total is zeroed. Anger keys were never accumulated and read as 0, so subtracting
            // them changes nothing.
            double dotVal = 0;
            for (int outerIndex = 0; outerIndex < BuffCfg.dotEffect.Count; ++outerIndex)
            {
                uint buffKey = BuffCfg.dotEffect[outerIndex].paramkey;
                if (IsDotEffectIgnore(buffKey)) continue; 
                dotVal = GetBuffVal(buffKey);
                ActorOwner.AttributeCalcCtrl.SetBuffVal(buffKey,  ActorOwner.AttributeCalcCtrl.GetBuffVal(buffKey) - dotVal);
                AddBuffVal(buffKey, -dotVal);
            }
        }

        //不需要立刻执行的退出技能要预处理的接口
        public override void NeedExcuteIfQuit()
        {
            //撤销buff属性
            UndoDotEffect();
            //停止播放特效
            StopEffect();
            // Materials come off by name, right after the effects have been stopped.
            RemoveMaterials();
            //如果状态中还有这个技能就切状态
            TryChange2Idle();
            //播放buff消失特效
            PlayEndEffect();
            //反初始化buff触发器
            UnInitTriggerLogic();
            //恢复缩放
            RecoverChangeScale();
            //清理连锁
            ClearChain();
            // Set last and directly, bypassing SetLayer, which ignores 0. For a client buff with
            // mutexType 2, ChangeAttrByLayer removes the old layer count's worth of attributes,
            // and OnLayerChange reports layer 0 to the owner and Lua.
            CurLayer = 0;
        }

        protected virtual void UpdateDotEffect(float timeNow)
        {
            if (BuffCfg.Invalid() || ActorOwner == null || ActorOwner.AttributeCalcCtrl == null)
            {
                return;
            }

            // Seconds elapsed since the last periodic attribute tick.
            float timeBuff = timeNow - m_fDotTimeStart;
            if (timeBuff < BuffCfg.dotTime * 0.001f)
            {
                return;
            }
            // The next tick is measured from this frame's time, so a late frame delays later
            // ticks. With dotTime 1000 and a tick at 5.3 s, the next comes at or after 6.3 s.
            m_fDotTimeStart = timeNow;
            for (int outerIndex = 0; outerIndex < BuffCfg.dotEffect.Count; ++outerIndex)
            {
                uint buffKey  = BuffCfg.dotEffect[outerIndex].paramkey;
                if (ExtraExcute(buffKey, BuffCfg.dotEffect[outerIndex].paramvalue)) continue;
                AddBuffVal(buffKey, BuffCfg.dotEffect[outerIndex].paramvalue);
                // Each tick adds paramvalue to both the buff's total and the owner. Three ticks of
                // 50 leave a total of 150, which UndoDotEffect later removes.
                ActorOwner.AttributeCalcCtrl.SetBuffVal(buffKey, ActorOwner.AttributeCalcCtrl.GetBuffVal(buffKey) + BuffCfg.dotEffect[outerIndex].paramvalue);
            }
        }

        public override bool Update_impl(float timeNow)
        {
            //服务器通知添加的buff不会自己销毁，使用唯一生效时间唯一id或唯一个数来区分和控制buff是否销毁
            if (!SrvAdd)
            {
                // An invalid config does nothing but still reports true.
                if (BuffCfg.Invalid()) return true;
                // Periodic attributes and damage only run when dotTime is positive.
                if (BuffCfg.dotTime > 0)
                {
                    UpdateDotEffect(timeNow);
                    UpdateDotHurt(timeNow);
                }
                //更新触发器
                UpdateTrggerLogic(timeNow);
                if (ShouldDelSelf())
                {
                    // Checked after the triggers, so a flag set during this frame's trigger update
                    // ends the buff in the same frame.
                    ForceFinish();
                }
            }
            // Returns true on every path.
            return true;
        }

        private void ChangeAttrByLayer(uint newLayer)
        {
            //服务器添加的buff不在客户端处理属性增加耗减，防止和服务器数据数值影响
            if (SrvAdd)
            {
                // The server applies layer changes to attributes for buffs it added.
                return;
            }
            if (ActorOwner == null)
            {
                return;
            }
            // Only buffs with mutexType 2 scale their attributes with the layer count.
            if (BuffCfg.mutexType == 2)
            {
                // The delta is taken from the old m_layer. Going from 1 to 3 gives +2. Going from
                // 3 to 0 gives -3 once the unsigned difference is cast to int.
                int delta = (int) (newLayer - m_layer);
                //特殊属性首先处理
                if (BuffCfg.nBuffLogicID == (uint)NewBuffManager.eBuffLogic.eBuffLogic_Attribute2)
                {
                    // The per-layer attribute values from BuffCalcCenter are multiplied by delta
                    // and added to both the totals and the owner. The plain parameter list is not
                    // used after this.
                    var e = BuffCalcCenter.Instance.GetBuffAttrValueByConfig(ActorOwner, BuffCfg, m_buffLvl).GetEnumerator();
                    while (e.MoveNext())
                    {
                        KeyValuePair<uint, double> tmpKV = e.Current;
                        AddBuffVal(tmpKV.Key, tmpKV.Value * delta);
                        ActorOwner.AttributeCalcCtrl.SetBuffVal(tmpKV.Key, ActorOwner.AttributeCalcCtrl.GetBuffVal(tmpKV.Key) + tmpKV.Value * delta);
                    }
                    return;
                }
                for (int outerIndex = 0; outerIndex < BuffCfg.paramList.Count; ++outerIndex)
                {
                    uint buffKey = BuffCfg.paramList[outerIndex].key;
                    // The per-layer value is the base value plus the step value for the level. A
                    // value of 100 with a step of 20 and a delta of 2 adds 240 to both m_dictVal
                    // and the owner.
                    int val = BuffCfg.paramList[outerIndex].value + NS_SkillSys.StepHelper.Instance.GetStepVal(BuffCfg.paramList[outerIndex].stepid, m_buffLvl);

                    AddBuffVal(buffKey, val * delta);
                    ActorOwner.AttributeCalcCtrl.SetBuffVal(buffKey, ActorOwner.AttributeCalcCtrl.GetBuffVal(buffKey) + val * delta);
                }
            }
        }

        public virtual void AddLayer(uint changeValue)
        {
            // The sum is passed on, and SetLayer clamps it to the config maximum.
            SetLayer(m_layer + changeValue);
        }

        public virtual void ReduceLayer(uint changeValue)
        {
            // Floors at 0 instead of wrapping the unsigned value.
            SetLayer(m_layer >= changeValue ? m_layer - changeValue : 0);
        }

        public virtual void SetLayer(uint newLayer)
        {
            // A zero or unchanged layer returns at once with no attribute change or notification.
            if (newLayer <= 0 || newLayer == m_layer)
            {
                return;
            }
            //最大层数限制
            newLayer = newLayer < BuffCfg.num ? newLayer : BuffCfg.num;
            // With num 5 and the current layer at 3, AddLayer(4) asks for 7, which becomes 5.
            CurLayer = newLayer;
        }

        protected void NeedRefreshAttrData()
        {
            if (ActorOwner != null)
            {
                if (!SrvAdd)
                {
                    // Only buffs added on the client ask the owner to refresh its data.
                    ActorOwner.SendMessage((uint)BattleMsgDefine.EMsgRefreshData, null);
                }
            }
        }

        private void InitMaterials()
        {
            // Loads synchronously and keeps the handle for ClearBuffMat.
            s_resUID = Framework.GameKernel.ResourceMgr.LoadSync<UnityEngine.Object>("Prefabs/effect/Buff/buff_materials", out s_buffPerfabsObj);
            if (s_buffPerfabsObj != null)
            {
                // An instance is created from the loaded prefab so its renderer's materials can be
                // read.
                GameObject obj = UnityEngine.Object.Instantiate(s_buffPerfabsObj) as GameObject;
                if (obj != null)
                {
                    MeshRenderer meshRenderer = obj.GetComponentInChildren<MeshRenderer>();
                    if (meshRenderer != null)
                    {
                        // The material array is taken from the first MeshRenderer found under the
                        // instance.
                        s_buffMaterials = meshRenderer.materials;
                    }
                }
            }
        }

        private Material GetMaterial(string matName)
        {
            if(GetBuffMaterials != null)
            {
                for(int index = 0; index < GetBuffMaterials.Length; ++index)
                {
                    // Returns the first material whose name contains matName as a substring, so
                    // array order decides between several matches.
                    if(GetBuffMaterials[index] != null && GetBuffMaterials[index].name.Contains(matName))
                    {
                        return GetBuffMaterials[index];
                    }
                }
            }
            return null;
        }

        public override bool IsNeedUpdate(float sqrDistNoY)
        {
            // Updates regardless of the distance passed in.
            return true;
        }

        public static float GetFinalTime(dataconfig.BuffConfig bc, int buffLevel, IActor owner, IActor caster)
        {
            // The result is in milliseconds. An nLastTime of 3000 at level 2 with an nStepTime of
            // 500 gives 4000.
            float unitStep = bc.nLastTime + buffLevel * bc.nStepTime;
            // Each listed rate type adjusts the time through AttrMath. Any other type returns the
            // base time unchanged.
            switch ((EnmBuffRateType) bc.buffRateType)
            {
                case EnmBuffRateType.ENM_BUFF_RATE_TYPE_NEGATIVE:
                    if (owner.AttributeCalcCtrl != null)
                    {
                        // The negative type uses only the owner's resist attribute. The cast to
                        // uint drops fractional milliseconds.
                        unitStep = (uint)AttributeCalcSys.AttrMath.CalcTimeNegative(unitStep,
                            (float) owner.AttributeCalcCtrl.GetFinalVal((uint) BASIC_FIGHT_ENUM
                                .ENM_U64_ANTI_NEGATIVE_STATE_RESIST_PER));
                    }

                    break;
                case EnmBuffRateType.ENM_BUFF_RATE_TYPE_ERTIGO:
                    if (owner.AttributeCalcCtrl != null)
                    {
                        // Without a caster or its attribute controller, the comparison argument is
                        // 0 and only the owner's resist counts.
                        if (caster != null && caster.AttributeCalcCtrl != null)
                        {
                            unitStep = (uint)AttributeCalcSys.AttrMath.CalcTimeNormal(unitStep,
                                (float) caster.AttributeCalcCtrl.GetFinalVal((uint) BASIC_FIGHT_ENUM
                                    .ENM_U64_NEGATIVE_COMPARE_VERTIGO_PER),
                                (float) owner.AttributeCalcCtrl.GetFinalVal((uint) BASIC_FIGHT_ENUM
                                    .ENM_U64_ANTI_VERTIGO_STATE_RESIST_PER));
                        }
                        else
                        {
                            unitStep = (uint)AttributeCalcSys.AttrMath.CalcTimeNormal(unitStep, 0, (float) owner.AttributeCalcCtrl.GetFinalVal((uint) BASIC_FIGHT_ENUM
                                .ENM_U64_ANTI_VERTIGO_STATE_RESIST_PER));
                        }
                    }

                    break;
                case EnmBuffRateType.ENM_BUFF_RATE_TYPE_FIXEDBODY:
                    if (owner.AttributeCalcCtrl != null)
                    {
                        // Same pattern as above, with the fixed-body compare and resist
                        // attributes.
                        if (caster != null && caster.AttributeCalcCtrl != null)
                        {
                            unitStep = (uint)AttributeCalcSys.AttrMath.CalcTimeNormal(unitStep,
                                (float) caster.AttributeCalcCtrl.GetFinalVal((uint) BASIC_FIGHT_ENUM
                                    .ENM_U64_NEGATIVE_COMPARE_FIXED_PER),
                                (float) owner.AttributeCalcCtrl.GetFinalVal((uint) BASIC_FIGHT_ENUM
                                    .ENM_U64_ANTI_FIXED_STATE_RESIST_PER));
                        }
                        else
                        {
                            unitStep = (uint)AttributeCalcSys.AttrMath.CalcTimeNormal(unitStep, 0 ,(float) owner.AttributeCalcCtrl.GetFinalVal((uint) BASIC_FIGHT_ENUM
                                .ENM_U64_ANTI_FIXED_STATE_RESIST_PER));
                        }
                    }

                    break;
                case EnmBuffRateType.ENM_BUFF_RATE_TYPE_SLOW:
                    if (owner.AttributeCalcCtrl != null)
                    {
                        // Same pattern, with the slow compare and resist attributes.
                        if (caster != null && caster.AttributeCalcCtrl != null)
                        {
                            unitStep = (uint)AttributeCalcSys.AttrMath.CalcTimeNormal(unitStep,
                                (float) caster.AttributeCalcCtrl.GetFinalVal((uint) BASIC_FIGHT_ENUM
                                    .ENM_U64_NEGATIVE_COMPARE_SLOW_PER),
                                (float) owner.AttributeCalcCtrl.GetFinalVal((uint) BASIC_FIGHT_ENUM
                                    .ENM_U64_ANTI_SLOW_STATE_RESIST_PER));
                        }
                        else
                        {
                            unitStep = (uint)AttributeCalcSys.AttrMath.CalcTimeNormal(unitStep, 0 ,
                                (float) owner.AttributeCalcCtrl.GetFinalVal((uint) BASIC_FIGHT_ENUM
                                    .ENM_U64_ANTI_SLOW_STATE_RESIST_PER));
                        }
                    }

                    break;
                case EnmBuffRateType.ENM_BUFF_RATE_TYPE_SLIENT:
                {
                    if (owner.AttributeCalcCtrl != null)
                    {
                        // Same pattern, with the silence compare and resist attributes.
                        if (caster != null && caster.AttributeCalcCtrl != null)
                        {
                            unitStep = (uint)AttributeCalcSys.AttrMath.CalcTimeNormal(unitStep,
                                (float) caster.AttributeCalcCtrl.GetFinalVal((uint) BASIC_FIGHT_ENUM
                                    .ENM_U64_NEGATIVE_COMPARE_SLIENT_PER),
                                (float) owner.AttributeCalcCtrl.GetFinalVal((uint) BASIC_FIGHT_ENUM
                                    .ENM_U64_ANTI_SLIENE_STATE_RESIST_PER));
                        }
                        else
                        {
                            unitStep = (uint)AttributeCalcSys.AttrMath.CalcTimeNormal(unitStep, 0,
                            (float) owner.AttributeCalcCtrl.GetFinalVal((uint) BASIC_FIGHT_ENUM
                                .ENM_U64_ANTI_SLIENE_STATE_RESIST_PER));
                        }
                    }
                }
                    break;
            }
            // If the owner has no attribute controller, the base time is returned unchanged.
            return unitStep;
        }

        //---------buff层数被修改时触发----------
        private void OnLayerChange()
        {
            //刷新模型缩放
            ChangeScaleByCfg();
            //刷新模型特效
            DisposeEffectWhenLayerChange();

            tmpParamList.Clear();
            // The owner receives the buff id and new layer as ulong parameters.
            tmpParamList.Add(BuffCfg.nBuffID);
            tmpParamList.Add(m_layer);
            ActorOwner.SendMessage((uint)BattleMsgDefine.EMsgRefreshBuffLayer, null, tmpParamList);

            // Lua gets the owner id, buff id and new layer.
            LuaNotifier.Instance.dispatchCmd<LuaInteger64, uint, uint>("MSG_BUFF_BUFF_LAYER_CHANGE", ActorOwner.GetID_Helper(), BuffCfg.nBuffID, m_layer);
        }

        #region  特殊buff性能优化(需要随着层数变化来显示特殊内容)
        private void DisposeEffectWhenLayerChange()
        {
            // Only runs for effects flagged by OverlayEffectType, and only after the creation
            // callback has recorded the children.
            if (needDisposeEffect && effectTrans != null)
            {
                for (int i = 0; i < childTransList.Count; i++)
                {
                    // Children whose index is below the layer keep their original position, and
                    // the rest move to UtilTool.VECTOR3_DEFALUT. With 5 children at layer 2,
                    // children 0 and 1 stay in place.
                    bool tmp = i < m_layer;
                    // Only writes a position when the child's state changes.
                    if (childCurEnableList[i] != tmp)
                    {
                        childTransList[i].localPosition = tmp ? childOriVectorList[i] : UtilTool.VECTOR3_DEFALUT;
                        childCurEnableList[i] = tmp;
                    }
                }
            }
        }
        
        /// <summary>
        /// Set by OnEffectCreateCallBack. It is null before the callback and after
        /// UintEffectDispose.
        /// </summary>
        private Transform effectTrans;
        //判断是否需要处理该特效 
        private bool needDisposeEffect;
        //记录特效子节点相关信息
        private List<Vector3> childOriVectorList;
        /// <summary>
        /// These lists run parallel to childOriVectorList, indexed by child order under
        /// effectTrans.
        /// </summary>
        private List<bool> childCurEnableList;
        private List<Transform> childTransList;
        

        private void OnEffectCreateCallBack(Transform _effectTrans)
        {
            if (_effectTrans != null)
            {
                effectTrans = _effectTrans;
                if (needDisposeEffect)
                {
                    // Records each child's original local position and marks every child as shown.
                    // The current layer is then applied right away, so the effect matches the
                    // layer it was created at.
                    int num = effectTrans.childCount;
                    childOriVectorList = new List<Vector3>(num);
                    childCurEnableList = new List<bool>(num);
                    childTransList = new List<Transform>(num);
                    for (int i = 0; i < num; i++)
                    {
                        Transform tmpChild = effectTrans.GetChild(i);
                        childOriVectorList.Add(tmpChild.localPosition);
                        childCurEnableList.Add(true);
                        childTransList.Add(tmpChild);
                    }
                    DisposeEffectWhenLayerChange();
                }
            }
        }

        private void UintEffectDispose()
        {
            // Puts back any child left moved, then drops the cached lists and the flag. Later
            // layer changes do nothing until a new effect is created.
            if (effectTrans != null)
            {
                if (childTransList != null)
                {
                    for (int i = 0; i < childTransList.Count; i++)
                    {
                        if (childTransList[i] != null)
                        {
                            if (!childCurEnableList[i])
                            {
                                childTransList[i].localPosition = childOriVectorList[i];
                            }
                        }
                    }                    
                }
                effectTrans = null;
                needDisposeEffect = false;
                childOriVectorList = null;
                childCurEnableList = null;
                childTransList = null;
            }
        }
        #endregion
    }
}
