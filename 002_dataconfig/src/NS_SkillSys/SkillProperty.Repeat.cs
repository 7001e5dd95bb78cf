/*
 * Defines the base of skill atoms, which are timed pieces of a skill run for an owner actor,
 * together with a per-type factory table and an object pool. Each tick a caller passes the skill's
 * elapsed time to Update. Update asks Check to apply filtering and the start/finish window, which
 * moves the atom from None to Start (running Init) and then to Finish (running NeedExcuteIfQuit);
 * only after that does Update test distance and call Update_impl. Load or LoadBin fill the times
 * and keep originals for SetSkillLen to scale. CreateSkillPropertyByType reuses pooled atoms
 * before asking a factory, RecoveryProperty returns atoms to the pool, and RecoveryUnuseProperty
 * drops idle ones.
 */
using System;
using UnityEngine;
using System.Collections.Generic;
using Utility;
using System.Xml;
using System.IO;
using dataconfig;
using LuaInterface;
using NS_Battle;

namespace NS_SkillSys
{
    public partial class SkillProperty
    {

        /// <summary>
        /// Leaves every field at its initializer: state None, type eSkillPro_Count, and no owner or
        /// caster. The type is set later by the factory path of GetRecoverProperty or by LoadBin.
        /// An atom still at eSkillPro_Count makes Clone return null.
        /// </summary>
        public SkillProperty()
        { }


        //不受距离影响的公共部分，距离超过600直接不做啥
        protected static float s_commonFarDis = 600.0f;

        //元子排序编号
        [StaticCaption("元子序号")]
        public int m_nOrder = 0;

        //起始时间
        [StaticCaption("起始时间")]
        public float m_fStartTime = 0.0f;

        //结束时间  
        [StaticCaption("结束时间")]
        public float m_fFinishTime = 0.0f;
        //finish时间要大于start时间

        //过滤遮罩的特征点
        [StaticCaption("过滤点")]
        public bool m_bNotFilter = false;

        //技能属性类型
        protected eSkillPro m_skillProType = eSkillPro.eSkillPro_Count;

        /// <summary>
        /// Plain accessor over m_nOrder; CopyData carries it over to clones.
        /// </summary>
        public int PropertyOrder
        {
            set { m_nOrder = value; }
            get { return m_nOrder; }
        }

        //属性状态
        protected ePropertyState m_state = ePropertyState.ePropertyState_None;

        //StateItem拥有者
        public NS_Actor.IActor ActorOwner = null;

        //技能拥有者
        protected UInt32 OwnerSkillID { get { return !SkillCfg.Invalid() ? SkillCfg.nSkillID : 0; } }

        //技能产生者
        private ulong m_casterID = 0;
        /// <summary>
        /// Caster reference, kept alongside m_casterID. Both are written only through the HitCaster
        /// setter, so they stay in step.
        /// </summary>
        private NS_Actor.IActor m_caster = null;

        //起始位置
        public Vector3 m_fStartPos = Vector3.zero;

        //原始
        public float m_fOrigStartTime = 0;
        /// <summary>
        /// Times as loaded by Load or LoadBin. SetSkillLen rescales from these same values on every
        /// call, so repeated calls do not compound earlier scaling.
        /// </summary>
        public float m_fOrigFinishTime = 0;


        /// <summary>
        /// Stamped with Time.realtimeSinceStartup each time RecoveryProperty puts this atom into
        /// the pool. RecoveryUnuseProperty compares it with the current time to find atoms idle for
        /// more than invervalTime seconds.
        /// </summary>
        private float lastRecovetTime = 0;
        /// <summary>
        /// PreCreateProperty sets this to true, and RecoveryUnuseProperty never drops an atom with
        /// it set, so the pre-created batch stays pooled.
        /// </summary>
        public bool isPreCreate = false;//是否预创建，每次回收的时候，这个位设置下


        /// <summary>
        /// Pool key: RecoveryProperty files the atom under this value, and Clone requests a new
        /// atom of the same value.
        /// </summary>
        public SkillProperty.eSkillPro SkillPropertyType
        {
            set { m_skillProType = value; }
            get { return m_skillProType; }
        }

        /// <summary>
        /// The values used in this class are None, Start and Finish. Check and Update read the
        /// state to decide whether to start, continue or skip the atom.
        /// </summary>
        public SkillProperty.ePropertyState PropertyState
        {
            set { m_state = value; }
            get { return m_state; }
        }

        public NS_Actor.IActor HitCaster
        {
            // Stores the caster and caches its id in m_casterID. Assigning null resets the id to
            // 0, so CasterID reads 0 for an atom with no caster.
            set
            {
                m_caster = value;
                if (m_caster != null)
                {
                    m_casterID = m_caster.GetID();
                }
                else
                {
                    m_casterID = 0;
                }
            }
            get { return m_caster; }
        }
        /// <summary>
        /// Returns the id cached when HitCaster was last set, without touching the caster object.
        /// </summary>
        public UInt64 CasterID { get { return m_casterID; } }

        public bool IsFinish()
        {
            return this.PropertyState == SkillProperty.ePropertyState.ePropertyState_Finish;
        }

        protected bool IsNoneState()
        {
            return this.PropertyState == SkillProperty.ePropertyState.ePropertyState_None;
        }
        /// <summary>
        /// Moves the atom to Start before running Init, so an override of Init already sees the
        /// Start state.
        /// </summary>
        protected void Start()
        {
            this.PropertyState = ePropertyState.ePropertyState_Start;
            Init();
        }

        /// <summary>
        /// Ends the atom from any state. Only an atom already in Start goes through Finish and so
        /// runs NeedExcuteIfQuit. An atom still in None, or already finished, is just marked Finish
        /// without that hook.
        /// </summary>
        public void ForceFinish()
        {
            if (this.PropertyState == SkillProperty.ePropertyState.ePropertyState_Start)
            {
                this.Finish();
            }
            PropertyState = ePropertyState.ePropertyState_Finish;
        }
        /// <summary>
        /// Marks Finish first and then calls NeedExcuteIfQuit, so the hook runs with IsFinish
        /// already true.
        /// </summary>
        protected void Finish()
        {
            PropertyState = ePropertyState.ePropertyState_Finish;
            NeedExcuteIfQuit(); //统一检测一下,不记录状态了
        }
        //重置
        public void Reset()
        {
            // Returning to None lets the next Check start the atom again. The start position is
            // captured from the owner when one is set, and subclass data is cleared through
            // ResetData last.
            this.PropertyState = ePropertyState.ePropertyState_None;
            if (ActorOwner != null)
                m_fStartPos = ActorOwner.GetPosition();

            ResetData();
        }
        protected virtual void ResetData()
        {

        }
        #region 时间设置
        public SkillConfig SkillCfg
        {
            get;
            set;
        }

        public SkillConfigExtend SkillCfgExtend
        {
            get;
            set;
        }

        public SkillInfo OwnerSkillInfo { get; set; }
        protected virtual float GetStartTime()
        {
            return m_fStartTime;
        }

        /// <summary>
        /// Scales the loaded times by fLen. Example: original start 0.1 and finish 0.5 with fLen 2
        /// give start 0.2 and finish 1.0. Calling it again with fLen 3 gives 0.3 and 1.5, since it
        /// always works from the originals.
        /// </summary>
        public virtual void SetSkillLen(float fLen)
        {
            m_fFinishTime = fLen * m_fOrigFinishTime;
            m_fStartTime = fLen * m_fOrigStartTime;
        }
        /// <summary>
        /// Sets the live window directly without touching the originals, so a later SetSkillLen
        /// replaces these values.
        /// </summary>
        public void SetBeginEndTime(float fBegin, float fEnd)
        {
            m_fStartTime = fBegin;
            m_fFinishTime = fEnd;
        }
        #endregion
        //消息响应
        public virtual bool SendMessage(uint messageID, StateVar param)
        {
            // The base answer is false for every messageID and param.
            return false; // general property dont process any message
        }
        //初始化
        protected virtual void Init()
        {

        }
        //过滤检测
        protected virtual bool IsFilter()
        {
            // Reports whether the atom should be dropped. When m_bNotFilter is false and an owner
            // is set, the result is true in two cases: the owner is not the caster and its state
            // bit mask has eBaTi, or IsNeedStart rejects the owner's squared flat distance to the
            // hero. Setting m_bNotFilter, or having no owner, gives false. The base IsNeedStart
            // returns false, so this relies on subclasses overriding it.
            bool ret = false;
            if (!m_bNotFilter && ActorOwner != null)
            {
                if (HitCaster != null)
                {
                    // Only checked when both owner and caster exist and differ, and when the owner
                    // has a state controller.
                    if (ActorOwner.actorStateCtrl != null && ActorOwner != HitCaster)
                        ret = ret || ActorOwner.actorStateCtrl.IsBitMaskState(NS_Actor.EnumActorState.eBaTi);
                }
                ret |= !IsNeedStart(ActorOwner.SqrDist2HeroNoY);
            }
            return ret;
        }


        //检测一个元子是否需要更新
        public virtual bool Check(float fEclipseTime)
        {
            //遮罩过滤检测
            if (IsFilter())
            {
                // A filtered atom is finished at once, whatever its time window, and reports no
                // update.
                this.ForceFinish();
                return false;
            }

            // Past the finish time, an atom that never started is started first, so Init runs
            // before NeedExcuteIfQuit, and is then finished. Example with start 0.2 and finish
            // 1.0: elapsed 1.2 on a None atom runs Init and then the finish hook in the same call,
            // and returns false.
            if (fEclipseTime > m_fFinishTime)
            {
                if (IsNoneState())
                    this.Start();
                Finish();
                return false;
            }

            // Before the start time nothing changes. Elapsed 0.1 with start 0.2 returns false and
            // leaves the state None. GetStartTime is virtual, so subclasses can move this bound.
            if (fEclipseTime < GetStartTime())
                return false;

            // The first call inside the window starts the atom. Elapsed 0.3 on a None atom runs
            // Init and returns true; later calls up to 1.0 return true without restarting it.
            if( IsNoneState())
            {
                this.Start();
                return true;

            }
            return true;
        }

        /// <summary>
        /// Per-tick entry point. A finished atom returns false without calling Check, so this path
        /// never runs the finish hook twice. Once Check passes, the owner's squared flat distance
        /// to the hero must pass IsNeedUpdate before Update_impl does the work, so ActorOwner must
        /// be set by then.
        /// </summary>
        public bool Update(float fEclipseTime)
        {
            if (IsFinish())
            {
                return false;
            }

            if (!Check(fEclipseTime))
                return false;


            if (!IsNeedUpdate(ActorOwner.SqrDist2HeroNoY))
                return false;

            return this.Update_impl(fEclipseTime);
        }

        #region 版本管理
        //是否需要初始化
        public virtual bool IsNeedStart(float sqrDistNoY)
        {
            // Distance gate used by IsFilter; returning false here marks the atom as filtered
            // whenever filtering applies.
            return false;
        }

        //是否需要更新
        public virtual bool IsNeedUpdate(float sqrDistNoY)
        {
            // Distance gate used by Update; with the base answer of false, the base atom never
            // reaches Update_impl.
            return false;
        }


        /// <summary>
        /// Per-tick work once the atom is started and within range; its return value becomes
        /// Update's result.
        /// </summary>
        public virtual bool Update_impl(float fEclipseTime)
        {
            return true;
        }
        #endregion

        //需要做的额外更新
        public virtual void NeedExcuteIfQuit()
        {
        }
        //需要提前处理的位置信息
        public virtual Vector3 PreExcutePos() {
            // Base atoms report the zero vector.
            return Vector3.zero;
        }



        // ==============

        protected static string StartTimeAttribueStr = "startTime";
        /// <summary>
        /// These names serve as XML attribute names in Save and Load, and are written as labels
        /// before each value in SaveBin, so renaming one changes both formats.
        /// </summary>
        protected static string FinishTimeAttribueStr = "finishTime";
        protected static string TypeAttribueStr = "type";
        protected static string FilterAttrbueStr = "notFilter";

        // ==============
        // 复制数据
        protected virtual void CopyData(SkillProperty sp)
        {
            // Copies only timing, order and the filter flag. Owner, caster and skill info are
            // cleared, and the configs are set to their DummyObj instances, so the copy must be
            // bound to a new owner and skill before use. State, start position and type are not
            // copied here; the type comes from the pool request in Clone.
            sp.PropertyOrder = PropertyOrder;
            sp.ActorOwner = null;
            sp.HitCaster = null;
            sp.SkillCfg = SkillConfig.DummyObj;
            sp.SkillCfgExtend = SkillConfigExtend.DummyObj;
            sp.OwnerSkillInfo = null;
            sp.m_fStartTime = m_fStartTime;
            sp.m_fFinishTime = m_fFinishTime;
            sp.m_bNotFilter = m_bNotFilter;
            sp.m_fOrigStartTime = m_fOrigStartTime;
            sp.m_fOrigFinishTime = m_fOrigFinishTime;

        }
        
        public SkillProperty Clone()
        {
            // Gets an atom of the same type from the pool or a factory, so the copy may be a
            // recycled object. The result is null when no atom of that type can be made, including
            // for eSkillPro_Count.
            SkillProperty sp = CreateSkillPropertyByType(SkillPropertyType);
            if (sp != null)
            {
                CopyData(sp);
            }
            return sp;
        }
        //技能元子的xml都统一了
        public virtual void Load(XmlElement xmlElement)
        {
            // Reads the start and finish times and records them as originals so SetSkillLen can
            // scale them later; the filter flag is read last. The type is not read here.
            m_fStartTime = XMLHelper.GetValueWithFloat(xmlElement, StartTimeAttribueStr);
            m_fFinishTime = XMLHelper.GetValueWithFloat(xmlElement, FinishTimeAttribueStr);


            m_fOrigStartTime = m_fStartTime;
            m_fOrigFinishTime = m_fFinishTime;
            m_bNotFilter = (bool)XMLHelper.GetValueWithBool(xmlElement, FilterAttrbueStr);
        }

        public virtual XmlElement Save(XmlDocument xmlDoc, XmlNode root)
        {
            // Appends an Atom element to root holding the type as its integer value plus the times
            // and filter flag. It returns the element so more attributes can be set on it.
            XmlElement element = xmlDoc.CreateElement("Atom");
            root.AppendChild(element);
            element.SetAttribute(TypeAttribueStr, ((int)this.SkillPropertyType).ToString());
            element.SetAttribute(StartTimeAttribueStr, m_fStartTime.ToString());
            element.SetAttribute(FinishTimeAttribueStr, m_fFinishTime.ToString());
            element.SetAttribute(FilterAttrbueStr, m_bNotFilter.ToString());
            return element;
        }
        /// <summary>
        /// Base atoms write nothing here and return null.
        /// </summary>
        public virtual XmlElement SaveSrv(XmlDocument xmlDoc, XmlNode root)
        {
            return null;
        }
        /// <summary>
        /// The base answer is -1.
        /// </summary>
        public virtual int GetSrvPosDistance()
        {
            return -1;
        }
        //注册遮罩事件
        public virtual void RegisterPropertyEvent()
        {

        }

        public virtual void UnRegisterPropertyEvent()
        {

        }


        //-bin save
        public virtual void SaveBin(System.IO.BinaryWriter bw)
        {
            // Writes four label/value pairs: the type as Int16, start and finish as floats, and
            // the filter flag as Int16 1 or 0. LoadBin reads only the last three pairs; the type
            // reaches it as the etype argument.
            bw.Write(TypeAttribueStr);
            bw.Write((Int16)SkillPropertyType);
            bw.Write(StartTimeAttribueStr);
            bw.Write(m_fStartTime);
            bw.Write(FinishTimeAttribueStr);
            bw.Write(m_fFinishTime);
            bw.Write(FilterAttrbueStr);
            if (m_bNotFilter)
                bw.Write((Int16)1);
            else
                bw.Write((Int16)0);
        }
        /// <summary>
        /// Takes the type from etype, then skips each label and reads the value after it, advancing
        /// index and preLength through the buffer. As in Load, start and finish are copied to the
        /// originals.
        /// </summary>
        public virtual void LoadBin(byte[] sourceData, ref int index, ref int preLength,eSkillPro etype)
        {
            m_skillProType = etype;
            BinHelper.LoadNoReturnBinName(sourceData, ref index, ref preLength);
            m_fStartTime = BinHelper.LoadBinFloatValue(sourceData, ref index, ref preLength);
            BinHelper.LoadNoReturnBinName(sourceData, ref index, ref preLength);
            m_fFinishTime = BinHelper.LoadBinFloatValue(sourceData, ref index, ref preLength);
            BinHelper.LoadNoReturnBinName(sourceData, ref index, ref preLength);
            m_bNotFilter = BinHelper.LoadBinBoolValue(sourceData, ref index, ref preLength);

            m_fOrigStartTime = m_fStartTime;
            m_fOrigFinishTime = m_fFinishTime;
        }
        //  ------------------------对象池化-----------------------------------------------
        //所有的技能元子实体-缓存
        private static Dictionary<int, List<SkillProperty>> ms_dictProperty = new Dictionary<int, List<SkillProperty>>();


        /// <summary>
        /// Keyed by the enum's integer value. A repeated type logs an error outside release builds,
        /// and in every build the newer factory replaces the old one.
        /// </summary>
        public static void AddFactory(SkillProperty.eSkillPro eType, SkillPropertyFactoryBase spfb)
        {
            int nType = (int)eType;
            if (ms_dictFactory.ContainsKey(nType) && !BuildManifestUtility.GetBuildManifest().IsReleaseVer)
            {
                Debugger.LogError("eSkillPro Repeat" + eType.ToString());
            }

            ms_dictFactory[nType] = spfb;
        }
        /// <summary>
        /// Scratch reference, shared by GetRecoverProperty and RecoveryProperty, to the pooled list
        /// of the type being handled. Because it is static, each call overwrites it.
        /// </summary>
        static List<SkillProperty> ms_LstProperty = null;
        /// <summary>
        /// Holds one factory per atom type, filled by RegisterFactory. GetRecoverProperty falls
        /// back to it when the pool for a type is empty.
        /// </summary>
        private static Dictionary<int, SkillPropertyFactoryBase> ms_dictFactory = new Dictionary<int, SkillPropertyFactoryBase>();
        /// <summary>
        /// Becomes true as soon as RegisterFactory starts, so registration happens once.
        /// </summary>
        private static bool ms_bInit = false;
        /// <summary>
        /// 构造工厂类字典
        /// </summary>
        ///
        public static void RegisterFactory()
        {
            if (ms_bInit)
                return;
            // Set before any registration or pre-creation because PreCreateProperty calls back
            // into GetRecoverProperty, which would otherwise call RegisterFactory again.
            ms_bInit = true;
            AddFactory(SkillProperty.eSkillPro.eSkillPro_Action, new ActionSkillFactory());             //动作
            AddFactory(SkillProperty.eSkillPro.eSkillPro_Audio, new AudioSkillFactory());              //声音
            AddFactory(SkillProperty.eSkillPro.eSkillPro_Death, new DeathSkillFactory());              //死亡
            AddFactory(SkillProperty.eSkillPro.eSkillPro_Dim, new DimSkillFactory());               //压暗
            AddFactory(SkillProperty.eSkillPro.eSkillPro_ShockScreen, new ShockScreenFactory());          //震屏
            AddFactory(SkillProperty.eSkillPro.eSkillPro_ZoomCamera, new ZoomCamereFactory());           //动态镜头
            AddFactory(SkillProperty.eSkillPro.eSkillPro_DrawRing, new SkillDrawRingFactory());           //策划画线框
            AddFactory(SkillProperty.eSkillPro.eSkillPro_DrawRect, new SkillDrawRectFactory());           //策划画线框
            AddFactory(SkillProperty.eSkillPro.eSkillPro_PauseFrame, new PauseFrameFactory());            //暂停帧（动画也停止）
            AddFactory(SkillProperty.eSkillPro.eSkillPro_HideModel, new HideModelFactory());            //被击的时候模型隐藏一段时间
            AddFactory(SkillProperty.eSkillPro.eSkillPro_HideWeaponModel, new HideWeaponFactory());         //武器隐藏
            AddFactory(SkillProperty.eSkillPro.eSkillPro_SelfRush, new SelfRushFactory());               //自身冲刺
            AddFactory(SkillProperty.eSkillPro.eSkillPro_ClosingInTarget, new ClosingInTargetFactory());     //冲向目标自身朝向不变
            AddFactory(SkillProperty.eSkillPro.eSkillPro_ChargeToTarget, new ChargeToTargetFactory());      //冲向目标自身朝向改变
            AddFactory(SkillProperty.eSkillPro.eSkillPro_WeaponAction, new WeaponActionFactory());       //武器上面的动作

            AddFactory(SkillProperty.eSkillPro.eSkillPro_DistanceForCamera, new DistanceForCameraFactory());      //根据距离播放动作

            AddFactory(SkillProperty.eSkillPro.eSkillPro_Count, new CountSkillFactory());               //特效技能
            AddFactory(SkillProperty.eSkillPro.eSkillPro_HideShadow, new HideShadowFactory());              //隐藏影子
            AddFactory(SkillProperty.eSkillPro.eSkillPro_LookAtCaster, new LookAtCasterFactory());            //播放技能时候目标看向施加者

            AddFactory(SkillProperty.eSkillPro.eSkillPro_NormalSkillRusn, new NormalSkillRushFactory());            //目标普通技能的一段冲刺
            AddFactory(SkillProperty.eSkillPro.eSkillPro_ShowProgressBar, new ShowProgressBarFactory());            //通知界面显示一个进度条

            AddFactory(SkillProperty.eSkillPro.eSkillPro_EffectIdEffect, new EffectIDFactory());           //配置特效ID
            AddFactory(SkillProperty.eSkillPro.eSkillPro_AcotrEffect, new ActorEffectFactory());          //Actor特效加载器
            AddFactory(SkillProperty.eSkillPro.eSkillPro_PosEffect, new PosEffectFactory());            //Pos特效加载器
            AddFactory(SkillProperty.eSkillPro.eSkillPro_MoveLock, new SkillMoveLockFactory());        //移动限制
            AddFactory(SkillProperty.eSkillPro.eSkillPro_DirLock, new SkillDirLockFactory());         //转向限制
            AddFactory(SkillProperty.eSkillPro.eSkillPro_Telesport, new TelesportFactory());            //瞬移

            AddFactory(SkillProperty.eSkillPro.eSkillPro_RushAct, new RushSkillFactorty());     //突进动作
            AddFactory(SkillProperty.eSkillPro.eSkillPro_RecreationAction, new RecreationActionFactory());
            AddFactory(SkillProperty.eSkillPro.eSkillPro_ScopeCircle, new SkillScopeCircleFactory());
            AddFactory(SkillProperty.eSkillPro.eSkillPro_ScopeFan, new SkillScopeFanFactory());
            AddFactory(SkillProperty.eSkillPro.eSkillPro_ScopeRect, new SkillScopeRectFactory());

            AddFactory(SkillProperty.eSkillPro.eSkillPro_SkillPerfHurt, new SkillPerHurtFactory());

            AddFactory(SkillProperty.eSkillPro.eSkillPro_SkillPerfHitBack, new HitBackFactory());
            AddFactory(SkillProperty.eSkillPro.eSkillPro_SkillPerfDrag, new DragFactory());
            AddFactory(SkillProperty.eSkillPro.eSkillPro_DashToActor, new DashToActorFactory());
            AddFactory(SkillProperty.eSkillPro.eSkillPro_ImpactActor, new ImpactActorFactory());
            AddFactory(SkillProperty.eSkillPro.eSkillPro_HitFly, new HitFlyFactory());
            AddFactory(SkillProperty.eSkillPro.eSkillPro_HitFly2Pos, new HitFly2PosFactory());
            AddFactory(SkillProperty.eSkillPro.eSkillPro_DissolveModel, new DissolveModelFactory());
            AddFactory(SkillProperty.eSkillPro.eSkillPro_FlashModel, new FlashModelFactory());
            AddFactory(SkillProperty.eSkillPro.eSkillPro_WaterWave, new WaterWaveFactory());
            AddFactory(SkillProperty.eSkillPro.eSkillPro_HitCommon, new HitCommonFactory());
            AddFactory(SkillProperty.eSkillPro.eSkillPro_HitEffectCommon, new HitEffectCommonFactory());
            AddFactory(SkillProperty.eSkillPro.eSkillPro_DeathHitCommon, new DeathHitCommonFactory());

            AddFactory(SkillProperty.eSkillPro.eSkillPro_RunAudio, new RunAudioCommonFactory());
            AddFactory(SkillProperty.eSkillPro.eSkillPro_ShenShouRunAudio, new ShenShouRunAudioFactory());
            
            //导弹新加
            AddFactory(SkillProperty.eSkillPro.eSkillPro_Missile, new SkillMissileFactory());
            AddFactory(SkillProperty.eSkillPro.eSkillPro_SplitMissile, new SkillSplitMissileFactory());
            AddFactory(SkillProperty.eSkillPro.eSkillPro_MissileMultiple, new SkillMissileMultipleFactory());

            //遮罩添加
            AddFactory(SkillProperty.eSkillPro.eSkillPro_BuffAvoidHurt, new BuffAvoidHurtFactory());//不被普攻远程hit选中
            AddFactory(SkillProperty.eSkillPro.eSkillPro_BuffFear, new BuffFearFactory());//恐惧
            AddFactory(SkillProperty.eSkillPro.eSkillPro_BuffComa, new BuffComaFactory());//昏迷
            AddFactory(SkillProperty.eSkillPro.eSkillPro_BuffPrision, new BuffPrisonFactory());//禁闭
            AddFactory(SkillProperty.eSkillPro.eSkillPro_BuffSleep, new BuffSleepFactory());
            AddFactory(SkillProperty.eSkillPro.eSkillPro_BuffSilent, new BuffSilentFactory());//沉默(展示 但不产生效果)
            AddFactory(SkillProperty.eSkillPro.eSkillPro_BuffUnSelect, new BuffUnSelectFactory());

            AddFactory(SkillProperty.eSkillPro.eSkillPro_BuffGod, new BuffGodFactory());//上帝模式
            AddFactory(SkillProperty.eSkillPro.eSkillPro_BuffEmpty, new BuffEmptyFactory());//占位遮罩

            AddFactory(SkillProperty.eSkillPro.eSkillPro_BuffBlind, new BuffBlindFactory());// 致盲(重要)

            //霸体
            AddFactory(SkillProperty.eSkillPro.eSkillPro_BuffBaTi, new BuffBaTiFactory());
            AddFactory(SkillProperty.eSkillPro.eSkillPro_BuffGangTi, new BuffGangTiFactory());

            //基础属性
            AddFactory(SkillProperty.eSkillPro.eSkillPro_BuffAttr, new BuffAttributeFactory());                      //1.属性增加{attName,attNum[SkillEffectChangeMode_Add],[SkillEffectChangeMode_Multi（百分比）]}重要

            //基础属性
            AddFactory(SkillProperty.eSkillPro.eSkillPro_SetBuffAttr, new BuffSetAttributeFactory());                     //1.属性增加{attName,attNum[SkillEffectChangeMode_Add],[SkillEffectChangeMode_Multi（百分比）]}重要

            AddFactory(SkillProperty.eSkillPro.eSkillPro_BuffAttr2, new BuffAttribute2Factory());                     //1.属性增加{attName,attNum[SkillEffectChangeMode_Add],[SkillEffectChangeMode_Multi（百分比）]}重要


            AddFactory(SkillProperty.eSkillPro.eSkillPro_BuffAbsorbHp, new BuffAbsorbHPFactory());                      //2.吸取生命{percent,atbutepercent}重要
            AddFactory(SkillProperty.eSkillPro.eSkillPro_BuffAbsorbHpForHitCaster, new BuffAbsorbHPForHitCasterFactory());         // 攻击者吸血
            AddFactory(SkillProperty.eSkillPro.eSkillPro_BuffLurking, new BuffLurkingFactory());                         //3.隐形
            AddFactory(SkillProperty.eSkillPro.eSkillPro_ChangeBody, new BuffChangeBodyFactory());                       //4.变身
            AddFactory(SkillProperty.eSkillPro.eSkillPro_BuffBeTaunted, new BuffBeTauntedFactory());                        //5.被嘲讽

            AddFactory(SkillProperty.eSkillPro.eSkillPro_BuffBlowingFly, new BuffBlowingFlyFactory());                       //6.被击飞

            AddFactory(SkillProperty.eSkillPro.eSkillPro_BuffRevive, new BuffReviveFactory());                           //7.复活

            AddFactory(SkillProperty.eSkillPro.eSkillPro_BuffEffectRevive, new BuffEffectReviveFactory());                     //死亡特效
            AddFactory(SkillProperty.eSkillPro.eSkillPro_AddTail, new BuffAddTailFactory());                         //7.增加尾巴

            AddFactory(SkillProperty.eSkillPro.eSkillPro_BuffMagicStone, new BuffMagicStoneFactory());                      //魔核技能


            AddFactory(SkillProperty.eSkillPro.eSkillPro_AddDefByHPRadio, new BuffAddDefByHPRadioFactory());                      //根据当前hp比例增加防御力
            AddFactory(SkillProperty.eSkillPro.eSkillPro_AddFinalAttByKey, new BuffFinalAttackByKeyFactory());                      //攻击关联
            AddFactory(SkillProperty.eSkillPro.eSkillPro_AddFinalDodgeByKey, new BuffFinalDodgeByKeyFactory());                      //闪避关联
            AddFactory(SkillProperty.eSkillPro.eSkillPro_BulletEffect, new BuffeBulletEffectFactory());                      //炸弹特效
            AddFactory(SkillProperty.eSkillPro.eSkillPro_BuffImmune, new BuffImmuneFactory());                      // 免疫buff
            AddFactory(SkillProperty.eSkillPro.eSkillPro_ShareDamage, new BuffShareHurtFactory());                      //伤害共享

            AddFactory(SkillProperty.eSkillPro.eSkillPro_ReduceCD, new BuffReduceCDFactory());                      //减少cd

            AddFactory(SkillProperty.eSkillPro.eSkillPro_LockDamage, new BuffLockDamageFactory());                      //修改伤害数值

            AddFactory(SkillProperty.eSkillPro.eSkillPro_BuffFlashModel, new BuffFlashModelFactory());                      //1.遮罩形态的闪白受击效果
            AddFactory(SkillProperty.eSkillPro.eSkillPro_BuffWaterWave, new BuffWaterWaveFactory());                      //1.遮罩形态的水波受击效果
            AddFactory(SkillProperty.eSkillPro.eSkillPro_BuffShield, new BuffShieldFactory());

            AddFactory(SkillProperty.eSkillPro.eSkillPro_BuffRestrictDamage, new BuffRestrictDamageFactory());                      //克制防御增伤

            AddFactory(SkillProperty.eSkillPro.eSkillPro_BuffStopFrame, new BuffStopFrameFactory());          //暂停一定帧
            AddFactory(SkillProperty.eSkillPro.eSkillPro_BUFFChangeTex, new BuffChangeTexFactory());

            // 常用元子预创建
            List<SkillProperty> lst = new List<SkillProperty>(300);
            // Fills the pool ahead of use: 30 each for the three scope types, audio, actor effect
            // and pos effect, and 60 for action. That is 240 atoms in all, within the 300 capacity
            // reserved for the scratch list.
            PreCreateProperty(eSkillPro.eSkillPro_ScopeCircle, lst, 30);
            PreCreateProperty(eSkillPro.eSkillPro_ScopeFan, lst, 30);
            PreCreateProperty(eSkillPro.eSkillPro_ScopeRect, lst, 30);
            PreCreateProperty(eSkillPro.eSkillPro_Action, lst, 60);
            PreCreateProperty(eSkillPro.eSkillPro_Audio, lst, 30);
            PreCreateProperty(eSkillPro.eSkillPro_AcotrEffect, lst, 30);
            PreCreateProperty(eSkillPro.eSkillPro_PosEffect, lst, 30);

            lst = null;
        }

        /// <summary>
        /// Builds num atoms of type e first and only then returns them to the pool. Recycling
        /// inside the first loop would let the next CreateSkillPropertyByType take the same object
        /// back, and the pool would gain one atom instead of num.
        /// </summary>
        private static void PreCreateProperty(eSkillPro e, List<SkillProperty> lst, int num = 60)
        {
            for (int i = 0; i < num; i++)
            {
                lst.Add(SkillProperty.CreateSkillPropertyByType(e));
            }
            for (int i = 0; i < num; i++)
            {
                // Marked as pre-created so RecoveryUnuseProperty keeps them.
                lst[i].isPreCreate = true;
                SkillProperty.RecoveryProperty(lst[i]);
            }
            // Emptied so the next call can index from 0 again.
            lst.Clear();


        }


        /// <summary>
        /// Public entry for new atoms; it always goes through the pool.
        /// </summary>
        public static SkillProperty CreateSkillPropertyByType(eSkillPro eType)
        {
            return GetRecoverProperty(eType);
        }



        /// <summary>
        /// Seconds measured with Time.realtimeSinceStartup. It sets both the minimum gap between
        /// sweeps and the idle time after which a pooled atom may be dropped.
        /// </summary>
        static int invervalTime = 120;//间隔120s回收一次
        static float lastRecoveryTime = 0;
        /// <summary>
        /// Registers factories on first use, and eSkillPro_Count gives null. If the pool for the
        /// type is non-empty, its first entry is removed and returned as it was recycled, with no
        /// Reset. Otherwise the type's factory builds a new atom and the type is stamped on it.
        /// With no factory the result is null.
        /// </summary>
        private static SkillProperty GetRecoverProperty(eSkillPro eType)//从池中取一个properrty
        {
            if (!ms_bInit)
            {
                RegisterFactory();
            }

            int nType = (int)eType;
            if (nType == (int)eSkillPro.eSkillPro_Count)
            {
                return null;
            }

            SkillProperty sp = null;
            if (ms_dictProperty.ContainsKey(nType))
            {

                ms_LstProperty = ms_dictProperty[nType];
                if (ms_LstProperty != null && ms_LstProperty.Count > 0)
                {
                    sp = ms_LstProperty[0];
                    // RemoveAt(0) shifts the rest of the list down, so pooled atoms come out in
                    // the order they went in.
                    ms_LstProperty.RemoveAt(0);
                    return sp;
                }
            }

            if (ms_dictFactory.ContainsKey(nType))
            {
                SkillPropertyFactoryBase p = ms_dictFactory[nType];
                if (p != null)
                    sp = p.CreateProperty();
            }
            // Only new atoms need the type set; pooled ones kept theirs from when they were filed.
            if (sp != null)
                sp.SkillPropertyType = eType;            

            return sp;

        }
        /// <summary>
        /// Files sp under its SkillPropertyType, creating the list on first use, then unregisters
        /// its events and stamps the time. The atom's state, owner and times are left as they were.
        /// A null sp is ignored.
        /// </summary>
        static public void RecoveryProperty(SkillProperty sp)
        {
            if (sp == null || ms_dictProperty == null)
                return;

            ms_LstProperty = null;
            if (!ms_dictProperty.TryGetValue((int)sp.SkillPropertyType, out ms_LstProperty))
            {
                ms_LstProperty = new List<SkillProperty>();
                ms_dictProperty[(int)sp.SkillPropertyType] = ms_LstProperty;
            }

            sp.UnRegisterPropertyEvent();
            sp.lastRecovetTime = Time.realtimeSinceStartup;
            ms_LstProperty.Add(sp);
            
        }


        /// <summary>
        /// Returns early unless invervalTime seconds have passed since the last sweep. Example:
        /// with the last sweep at 0 and the current time 100, 120 &gt; 100 and nothing happens. At
        /// 130 the sweep runs: it drops a non-pre-created atom stamped at 5 (125 &lt; 130) and
        /// keeps one stamped at 20 (140).
        /// </summary>
        static public void RecoveryUnuseProperty()
        {
            float curTime = Time.realtimeSinceStartup;
            if (lastRecoveryTime + invervalTime > curTime)//小于间隔时间，不回收
            {
                return;
            }

            var iter = ms_dictProperty.GetEnumerator();
            while (iter.MoveNext())
            {
                List<SkillProperty> lstProperty = iter.Current.Value;

                // Walks backwards so removing an entry does not shift the entries still to be
                // visited.
                for (int i = lstProperty.Count - 1; i >= 0; i-- )
                {
                    if (lstProperty[i].lastRecovetTime + invervalTime < curTime)//超过间隔时间没有使用到，则释放
                    {
                        if (lstProperty[i].isPreCreate == false)
                        {
                            lstProperty.Remove(lstProperty[i]);
                        }
                    }
                }
            }
            // Recorded only after a full sweep, so an early return never moves the next sweep
            // later. Lists left empty stay in the dictionary.
            lastRecoveryTime = curTime;


        }

    }
    //属性工厂积累
    public abstract class SkillPropertyFactoryBase
    {
        /// <summary>
        /// Each concrete factory's CreateProperty returns a new atom of one type.
        /// GetRecoverProperty calls it only when the pool for that type is empty.
        /// </summary>
        protected SkillPropertyFactoryBase()
        {
        }

        //创置属性
        public abstract SkillProperty CreateProperty();
    }
}
