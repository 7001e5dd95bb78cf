using System.Collections.Generic;
using UnityEngine;
using NS_SkillSys;
using NS_Actor;
using NS_Level;
using UnityEngine.Rendering;
using LuaInterface;


namespace NS_Monster
{
    public class Monster : IMonster
    {
        public bool StartAIWhenReady
        {
             get{ return m_startAIWhenReady; }
             set{ m_startAIWhenReady = value; }
        }

        private const uint SKILL_ACTION_BORN = 19991;
        private const uint SKILL_ACTION_IDLE = 99999;
        private const uint SKILL_ACTION_RUN = 99998;
        private const uint SKILL_ACTION_WALK = 99997;

        private const uint MSG_AI_BE_HURT = 2002;
        private const uint MSG_AI_CHANGE_NPC = 2003;
        private const uint MSG_HP_PERCENT = 2206;
        private const uint MSG_ON_MONSTER_DEATH = 2211;
        private const uint MSG_ON_MONSTER_BE_HURT = 2216;

        private const int HURT_TYPE_WUXING = 1;
        private const int HURT_TYPE_HEAL = 4;

        private ulong m_masterID = 0;              // 宠物的主人ID，非宠物就是空
        private uint m_summonSkillID = 0;          //召唤师召唤该怪物的技能id，非召唤师召唤的是0
        private bool m_summonIsTrueSkill = false;  // assist skill or true skill
        private int m_itemDropIdx = -1;             // 怪物掉落物品的idx
        private int m_summonSkillLevel = 1;        // 技能等级。
        private bool m_startAIWhenReady = true;    // init 直接开启AI 默认是开启的

        private bool m_IsSceneMonster = false;//是否是地图编辑器配置的怪物

        #region 怪物自动巡逻和游荡相关的变量
        private float m_fPatrolRadius = 0.0f;//怪物巡逻经过的bornpoint半径，光环类似
        private Vector3[] m_vecPatrolPoints = null;//怪物巡逻经过的点

        private NormalAttr[] m_vecSparePoints = null;//怪物游荡地点
        #endregion

        private uint[]  m_shenshouSkills = null;     //任务中配置的技能组，非召唤师召唤的怪会放入ai控制中释放，召唤师召唤的怪则不会放入
        private IActor m_EnemyTarget = null;        // 普通ai内部选的敌对目标，暂时用于获取宝箱
        
        private MonsterData m_data = null;

        private LuaFunction showHurt;

        protected bool m_isActorResDelegate;

        public override bool IsActorResDelegate()
        {
            return m_isActorResDelegate;
        }

        public override void SetActorResDelegate(bool enable)
        {
            m_isActorResDelegate = enable;
        }

        [NoToLua]
        public override dataconfig.MonsterProperty GetMonsterProperty()
        {
            if (m_data != null)
            {
                return m_data.GetConfigBaseInfoAttr();
            }
            return dataconfig.MonsterProperty.DummyObj;
        }

        public IMonsterData GetMonsterData()
        {
            return m_data;
        }

        public string GetMonsterName()
        {
            if (m_data != null)
            {
                return m_data.Name;
            }
            return null;
        }

        public override ActorData GetActorData()
        {
            return m_data;
        }

        public Monster() { }

        public Monster(ulong uGID, GameObject obj, uint configID, ActorData actorData = null)
        {
            SetObject(uGID, obj, configID, actorData);
        }

        public GameObject SetObjectToLua(LuaInteger64 guid, GameObject obj, uint configID, ActorData actorData = null)
        {
            return SetObject(guid.ToUInt64(), obj, configID, actorData);
        }

        // init in lua
        public override GameObject SetObject(ulong uGID, GameObject obj, uint configID, ActorData actorData = null)
        {
#if !SERVER_LOGIC
            if (obj == null || m_data != null)
            {
                return null;
            }

            gameObject = obj;

            //actor data
            if (actorData == null)
            {
                m_data = new MonsterData();
            }
            else
            {
                m_data = actorData as MonsterData;
            }

            m_itemDropIdx = -1;

            m_IsSceneMonster = false;

            m_data.Initialize(uGID, configID, false);
            uint pScale = m_data.m_MonsterBaseAttr.scaleFactor;
            if (pScale != 0)
            {
                obj.transform.localScale = obj.transform.localScale * pScale;
            }

            if (GetAnimator != null)
            {
                GetAnimator.Rebind();
            }

            InitMonoBehaviour();

            int speed = m_data.GetIntValue(41);
            CurSpeed = speed * 0.0001f;
            speed = m_data.GetIntValue(50);
            WalkSpeed = speed * 0.0001f;

            return gameObject;
#else
            return null;
#endif
        }

        //销毁一个对象
        public override void ClearObject()
        {
            base.ClearObject();

            m_data = null;

            if(gameObject != null)
            {
                UnityEngine.GameObject.Destroy(gameObject);
            }

            gameObject = null;
            m_isActorResDelegate = false;
            if (showHurt != null)
            {
                showHurt.Dispose();
                showHurt = null;
            }
            m_shenshouSkills = null;
        }

        public IActor GetEnemyTarget()
        {
            return m_EnemyTarget;
        }

        public void SetEnemyTarget(IActor actor)
        {
            m_EnemyTarget = actor;
        }

        public override bool IsBoss()
        {
            if (m_data != null && m_data.IsBoss()) return true;
            return false;
        }

        // 陷阱怪监控怪
        public override bool IsTrapSpotting()
        {
            if (m_data != null && m_data.IsTrapSpotting()) return true;
            return false;
        }

        public string GetMiniIcon()
        {
            return m_data.GetMiniIcon();
        }

        //产生一个对象 出生要做的事情
        public override void Born()
        {
            if (null != mocTrigger)
            {
                mocTrigger.Init();
            }

            if (m_data.m_MonsterBaseAttr.SpecialBorn != 0)
            {
                CastSkill((uint)(m_data.m_MonsterBaseAttr.SpecialBorn), null);
                return;
            }
            CastSkill(SKILL_ACTION_BORN, null);
        }

        #region Die

        public override void SetDiedActionState()
        {
            SendMessage(MSG_AI_CHANGE_NPC);
            base.SetDiedActionState();

            Died();

            SendMessage(MSG_AI_BE_HURT);

            Messenger.Broadcast<IMonster>("MSG_MONSTER_DEATH", this);
            LuaNotifier.Instance.dispatchCmd<Monster>("MSG_MONSTER_DEATH", this);
        }

        #endregion

        #region 怪物的AI施法逻辑

        //播放正常站立动作
        public override void Stand()
        {
            base.Stand();

            if(m_data != null && m_data.m_MonsterBaseAttr.SpecialStand != 0)
            {
                CastSkill((uint)(m_data.m_MonsterBaseAttr.SpecialStand), null);
                return;
            }
            CastSkill(SKILL_ACTION_IDLE, null);
        }

        // 跑步
        public override void Run()
        {
            base.Run();
            CastSkill(SKILL_ACTION_RUN, null);
        }

        // 播放正常走动动作
        public override void Walk()
        {
            base.Walk();
            CastSkill(SKILL_ACTION_WALK, null);
        }    

        // 获取普通跑步动作
        public override SkillInfo GetMoveSkill()
        {
            if (skillCtrl != null)
            {
               return skillCtrl.GetSkillInCtrlByID(SKILL_ACTION_RUN);
            }
            else
            {
                return null;
            }
        }

        // 获取普通站立动作
        public override SkillInfo GetStopMoveSkill()
        {
            if (skillCtrl != null)
            {
                return skillCtrl.GetSkillInCtrlByID(SKILL_ACTION_IDLE);
            }
            else
            {
                return null;
            }
        }

        public override uint GetDieSkillId()
        {
            MonsterData data = (GetActorData() as MonsterData);
            if (data != null)
            {
                if (data != null && !data.m_MonsterBaseAttr.Invalid()
                && data.m_MonsterBaseAttr.SpecialDeath != 0)
                {
                    return (uint)(data.m_MonsterBaseAttr.SpecialDeath);
                }
            }

            return base.GetDieSkillId();
        }

        public override uint GetDieFlySkillId()
        {
            MonsterData data = (GetActorData() as MonsterData);
            if (data != null)
            {
                if (data != null && !data.m_MonsterBaseAttr.Invalid() && data.m_MonsterBaseAttr.SpecialDeathFly != 0)
                {
                    return (uint)(data.m_MonsterBaseAttr.SpecialDeathFly);
                }
            }

            return base.GetDieFlySkillId();
        }
        
        #endregion

        #region 角色的Hp Damage

        // 计算怪物剩余血量
        private long CalcHP(long ulDamgeHp, bool ZeroHPDeath,  IActor actAttacker = null, bool isForceDeath = false)
        {
            long ulHp = m_data.Hp;

            if (ulHp == 0)
                return 0;

            //本次伤害减去目前的HP
            if (!actorStateCtrl.IsBitMaskState(EnumActorState.eAvoidHurt) || ulDamgeHp > 0)
            {
                if (!isForceDeath)
                { // IncreaseHP 死亡不生效弯刀
                    if (HurtAbsorbCalllBackCtrl!=null && HurtAbsorbCalllBackCtrl.CanAbsorbHP(ref ulDamgeHp))
                    {
                        return ulHp;
                    }
                }

                ulHp += ulDamgeHp;

                long ulMaxHp = m_data.MaxHp;

                ulHp = CommHelper.RandLongVal(0, ulMaxHp, ulHp);

                if (ulHp == 0 && !ZeroHPDeath)
                {
                    ulHp = 1;
                }
                long temp = ulHp;
                m_data.Hp = temp;
                SendMessage(MSG_HP_PERCENT, StateVar.CreateStateVar((float)m_data.Hp/m_data.MaxHp));

                if (ulDamgeHp < 0 && actAttacker != null)
                {
                    actAttacker.SendMessage(MSG_ON_MONSTER_BE_HURT, StateVar.CreateStateVar(DoHurtStruct.Creator(actAttacker.GetID(), GetID())));
                }
            }
            return ulHp;
        }

        public override bool CastHp(int nDamgeType, long lDamegHP, IActor actAttacker, bool bShowTips, bool ZeroHPDeath)
        {
            if (null != gameObject)
            {
                if (0 >= CastHP(nDamgeType, lDamegHP, actAttacker, bShowTips, ZeroHPDeath, false))
                {
                    ProcDeath(actAttacker);
                    
                }
                return true;
            }
            return false;
        }

        // 伤害减少HP
        // 改为返回dead 或endure
        public override bool Damage(int nDamgeType, long lDamegHP, IActor actAttacker, uint affectSkillId, bool bShowTips, bool ZeroHPDeath, SkillPassthroughInfo passthroughInfo = null, bool isForceDeath = false)
        {
            if (null != gameObject && false == IsDied() && false == IsInActorPool)
            {
                LastAffectDamgeType = nDamgeType;
                LastAffectSkillId = affectSkillId;
                LastAffectActor = actAttacker;

                AttributeCalcSys.CalcCenter.Instance.CalcValueBeforeDamage(actAttacker, this, ref lDamegHP);
                if (0 >= CastHP(nDamgeType, lDamegHP, actAttacker, bShowTips, ZeroHPDeath, isForceDeath , affectSkillId))
                {
                    ProcDeath(actAttacker, passthroughInfo);
                }
                return true;
            }
            else
            {
                return false;
            }
        }

        public override void ForceDeath(bool showTip, LuaInteger64 casterId, int skillID = 0, int deathAway = 0, int orderId = 0)
        {
            IActor caster = null;
            if ((long)casterId != (long)GetID_Helper())
            {
                caster = LevelActorMgr.Instance.GetActor(casterId);
            }

            SkillPassthroughInfo info = null;
            if (caster!=null && skillID!=0)
            {
                SkillInfo skillInfo = caster.GetSkillInSkilCtrl((uint)skillID);
                if(skillInfo!=null)
                {
                    info = SkillPassthroughInfo.Get();
                    if (info!=null)
                    {                        
                        DEATH_EFFECT_TYPE hurtType = skillInfo.GetPropertySkillPassthroughInfo(info, orderId);
                        if (hurtType == DEATH_EFFECT_TYPE.HIT_FLY)
                        {
                            info.IsHitFly = deathAway == 1;
                        }
                        else
                        {
                            info.IsDeathHitback = deathAway == 1;
                        }
                        info.IsSrvCtrl = true;
                    }
                }
            }
 
            if (GetActorData()!=null)
            {
                Damage(HURT_TYPE_WUXING, -1 * GetActorData().MaxHp, caster, 0, showTip, true, info, true);
            }
            SkillPassthroughInfo.Recovery(info);
        }

        private long CastHP(int hurtType, long lDamegHP, IActor actAttacker, bool bShowTips, bool ZeroHPDeath, bool isForceDeath, uint skillid = 0)
        {
            if (null == gameObject)
            {
                return 0;
            }

            long ulHp = m_data.Hp;

            if (ulHp == 0)
                return 0;

            long lHp = CalcHP(lDamegHP, ZeroHPDeath, actAttacker ,isForceDeath);

            long ulDamege = ulHp - lHp;

            if (bShowTips)
            {
                bool actAHero = SkillCommon.IsHeroRelated(actAttacker);
                bool gameObjHero = SkillCommon.IsHeroRelated(this);                

                bool doHeal = HURT_TYPE_HEAL == hurtType;      // 治疗

                if (actAHero || gameObjHero)
                {
                    if (doHeal || ulDamege != 0)
                    {  //ulDamege==0暂时是解决绝气诀后飘字的问题
                        HurtInfor info = HurtInfor.Get();
                        Vector3 pos = (lDamegHP >= 0 ? GetHeadPos() : GetHurtPos());
                        SkillInfo skillInfo = skillCtrl.GetSkillInCtrlByID(skillid);
                        bool isNormalAttack = false;
                        if(skillInfo != null)
                        {
                            isNormalAttack = skillInfo.IsNormalAttack();
                        }
                        info.SetData(lDamegHP, pos, hurtType, actAHero, actAttacker,this, isNormalAttack);
                        LevelActorMgr.Instance.AddHurtInfor(info);
                    }
                }
            }

#region 仇恨重算


            // 最近的仇恨目标
            if (actAttacker != null && actAttacker.IsHero)
            {
                int atterValue = ThreatCalcHelper.AttackedByHero();
                m_data.ThreatValue += (uint)atterValue;
            }

#endregion

            LuaNotifier.Instance.dispatchCmd<Monster, IActor>("MSG_MONSTER_DAMAGE", this, actAttacker);
            LevelActorMgr.Instance.AddHurtMonster2Lst(this);

            Messenger.Broadcast<IActor, IActor>("MSG_MONSTER_DAMAGE", this, actAttacker);

            return lHp;
        }

        private void ProcDeath(IActor actAttacker, SkillPassthroughInfo passthroughInfo=null)
        {
            SendMessage(MSG_AI_CHANGE_NPC);

            if (actAttacker != null)
            {
                // forbid regain power 
                actAttacker.SendMessage(MSG_ON_MONSTER_DEATH, StateVar.CreateStateVar(GetID()));
            }

            if (!m_isDieDelegate)
            {
                bool brokenScreen = false;
                if (null != mocTrigger && (passthroughInfo == null || !passthroughInfo.IsSrvCtrl) && GetMonsterData() != null)
                {
                    brokenScreen = mocTrigger.CheckBrokenScreenStateByMonster(GetMonsterData().GetConfigBaseInfoAttr().BrokenScreen);
                }

                if (brokenScreen)
                {
                    if (actAttacker != null && actAttacker.gameObject != null)
                    {
                        LookAt(actAttacker.gameObject.transform.position);
                    }
                    ReceiveHitSkill(actAttacker, GetDieFlySkillId(), passthroughInfo);
                }
                else if (passthroughInfo != null && passthroughInfo.IsHitFly
                    && actAttacker != null && actAttacker.gameObject != null && !actorStateCtrl.IsBitMaskState(EnumActorState.eBaTi) && !actorStateCtrl.IsBitMaskState(EnumActorState.eGangTi))
                {
                    LookAt(actAttacker.gameObject.transform.position);
                    ReceiveHitSkill(actAttacker, GetDieFlySkillId(), passthroughInfo);
                }
                else
                {
                    Death(actAttacker, passthroughInfo);
                }
            }
            

            SendMessage(MSG_AI_BE_HURT);

            Messenger.Broadcast<IMonster>("MSG_MONSTER_DEATH", this);
#if !SERVER_LOGIC
            LuaNotifier.Instance.dispatchCmd<Monster, IActor>("MSG_MONSTER_DEATH", this, actAttacker);

            if (actorStateCtrl.IsBitMaskState(EnumActorState.eBaTi) || actorStateCtrl.IsBitMaskState(EnumActorState.eGangTi))
            {
                LuaNotifier.Instance.dispatchCmd<Monster>("MSG_MONSTER_DEATH_INBATI", this);
            }
#endif
            Died();
        }

        public override void DieAction()
        {
#if !SERVER_LOGIC
            MonsterData data = (GetActorData() as MonsterData);
            if (data != null)
            {
                if (!string.IsNullOrEmpty(data.m_MonsterBaseAttr.deathAudioEvent))
                {
                    AudioSysNew.Instance.PlaySkillSound(data.m_MonsterBaseAttr.deathAudioEvent, GetObject());
                }
            }
#endif
        }

        public override void ResponseSkill(SkillInfo skillInfo, IActor actAttacker, int times)
        {

        }

#endregion

        #region 召唤师相关

        public override int GetItemDropIdx()
        {
            return m_itemDropIdx ;
        }

        public override void SetItemDropIdx(int idx)
        {
            m_itemDropIdx = idx;
        }

        // 设置主人id
        public override void SetMasterID(LuaInteger64 id)
        {
            m_masterID = id.ToUInt64();
        }
        public override ulong GetMasterID()
        {
            return m_masterID;
        }
        public override LuaInteger64 GetMasterID_Helper()
        {
            return (LuaInteger64)(long)GetMasterID();
        }
        //召唤该宠物的技能id
        public override uint GetSummonSkillID()
        {
            return m_summonSkillID;
        }
        public override void SetSummonSkillID(uint id, bool isTrueSkill)
        {
            m_summonSkillID = id;
            m_summonIsTrueSkill = isTrueSkill;
        }

        //获取召唤该宠物的技能等级。
        public override int GetSummonSkillLevel()
        {
            return m_summonSkillLevel;
        }

        public override void SetSummonSkillLevel(int level)
        {
            m_summonSkillLevel = level;
        }

        public override bool GetSummonIsTrueSkill()
        {
            return m_summonIsTrueSkill;
        }

        #endregion

        public override bool IsSceneMonster ()
        {
            return m_IsSceneMonster ;
        }

        public override void SetSceneMonster (bool b)
        {
            m_IsSceneMonster = b;
        }

        #region 怪物自动巡逻和游荡相关方法
        public override void SetPatrolRadius(float f) 
        {
            m_fPatrolRadius = f;
        }

        public override float GetPatrolRadius() 
        {
            return m_fPatrolRadius;
        }

        public override void SetPatrolPoints(Vector3 []points) 
        {
            m_vecPatrolPoints = points;
        }

        public override Vector3 []GetPatrolPoints() 
        {
            return m_vecPatrolPoints;
        }

        public override void SetSparePoints(NormalAttr[] points)
        {
            m_vecSparePoints = points;
        }

        public override NormalAttr[] GetSparePoints() 
        {
            return m_vecSparePoints;
        }
        #endregion

        #region 真寿神歌任务相关
        public void SetCusShenshouSkill(uint[] skills)
        {
            m_shenshouSkills = skills;
            skillCtrl.AddSkillGrp(m_shenshouSkills);
        }

        public uint[] GetShenshouSkill()
        {
            return m_shenshouSkills;
        }
#endregion

        #region 组件及其他
        protected override void InitMonoBehaviour()
        {
            base.InitMonoBehaviour();


            AddComponent(BaseComponentFactory.New_SkillCtrl());

            SkillCtrl skillCtlr = skillCtrl;
            uint[] skillIds = m_data.GetSkillGroup();
            skillCtlr.Init(this);
            skillCtlr.AddSkillGrp(skillIds);
            AddComponent(BaseComponentFactory.New_AttrCalcCtrl());
            AddComponent(BaseComponentFactory.New_ActorStateComp());      
                   
            AddComponent(BaseComponentFactory.New_ActorEffectCtrl());
            AddComponent(BaseComponentFactory.New_WeaponComp());
            AddComponent(BaseComponentFactory.New_AvatarData());
            AddComponent(BaseComponentFactory.New_ShadowQuad());
            AddComponent(BaseComponentFactory.New_MaterialsOperationComp());
            AddComponent(BaseComponentFactory.New_NewBuffManager());
            AddComponent(BaseComponentFactory.New_MonsterBatiCtrl());

            AddComponent(BaseComponentFactory.New_MonsterConllisionWithPlayer());
            AddComponent(BaseComponentFactory.New_CollisionTriggerComp());

            AddComponent(BaseComponentFactory.New_ParticleSystemEffectComperateCtrlComp());

            AddComponent(BaseComponentFactory.New_ScaleComp());

            AddComponent(BaseComponentFactory.New_TargetComp());
#if !SERVER_LOGIC
            AddComponent(BaseComponentFactory.New_ModelEffectCfgComp());
#endif
            AddComponent(BaseComponentFactory.New_ActorAnimComp());
            AddComponent(BaseComponentFactory.New_MonsterSpecialTypeCfgComp());

            InitSpecialMonster((GetMonsterData().GetConfigBaseInfoAttr()).type);
#if !SERVER_LOGIC
            if (LuaClient.GetMainState() != null)
            {
                showHurt = LuaClient.GetMainState().GetFunction("hurt_number_mgr.showHurt", true);
            }
#endif
        }

        private void InitSpecialMonster(uint type)
        {
            switch(type)
            {
                case 12:
                {
                    AddComponent(BaseComponentFactory.New_CompPickTrigger());
                }
                break;
                case 14:
                {
                    AddComponent(BaseComponentFactory.New_CompPickTrigger());
                    break;
                }
                case 22:
                {
                    AddComponent(BaseComponentFactory.New_CompPickTrigger());
                    break;
                }
                case 17:
                {
                    AddComponent(BaseComponentFactory.New_CompPickTrigger());
                    break;
                }
                case 18:
                {
                    AddComponent(BaseComponentFactory.New_CompPickTrigger());
                    break;
                }
                case 21:
                {
                    AddComponent(BaseComponentFactory.New_CompPickTrigger());
                    break;
                }
                case 10:
                {
                    CapsuleCollider capsuleCollider = gameObject.AddComponent<CapsuleCollider>();
                    capsuleCollider.radius = 0.5f;
                    capsuleCollider.height = 2f;
                    capsuleCollider.isTrigger = true;
                    break;
                }
            }
        }

        public override bool SendMessage (uint messageID, StateVar param = null, List <ulong> paramList = null)
        {
            bool ret = false;
            eMessage eMsgType = (eMessage)(messageID / 1000 * 1000);

            if (eMsgType == eMessage.eAI)
            {
                BlackBoard blackBoard = GetBlackBoard;
                if (blackBoard != null)
                {
                    ret = blackBoard.SendMessage(messageID, param);
                }
            }

            base.SendMessage(messageID, param, paramList);

            return ret;
        }

        // 重载LookAt 会受到眩晕影响而不能转向
        public override void LookAt(Vector3 v)
        {
            if (null != actorStateCtrl && (actorStateCtrl.IsForbinMoveType()))
                return;

            base.LookAt(v);
        }

        public override void ResetByBodyChange()
        {
            base.ResetByBodyChange();

            if (skillCtrl != null)
            {
                uint curSkillID = skillCtrl.GetCurCommonSkillID();
                skillCtrl.ChangeCurSkill2Idle();
                switch (curSkillID)
                {
                    case SKILL_ACTION_WALK:
                        {
                            Walk();
                            break;
                        }
                    case SKILL_ACTION_RUN:
                        {
                            Run();
                            break;
                        }
                    case SKILL_ACTION_IDLE:
                        {
                            Stand();
                            break;
                        }
                    default:
                        {
                            Stand();
                            break;
                        }
                }

            }
        }

        public override void SetNormalLigthActive(bool isActive)
        {
            Transform lightTransform = transForm.Find("normal_Light");
            if(null != lightTransform)
            {
                lightTransform.gameObject.SetActive(isActive);
            }
        }

        //初始化怪物的阴影接受效果信息
        public void InitShadowState() 
        {
            if (gameObject == null)
            {
                return;
            }

            Renderer[] renderer_array = gameObject.GetComponentsInChildren<Renderer>(true);
            for (int i = 0; i < renderer_array.Length;i++ )
            {
                renderer_array[i].shadowCastingMode = ShadowCastingMode.Off;
            }
        }       
        #endregion
    }
}
