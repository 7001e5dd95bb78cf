/*
 * Drives a pooled player character in a Unity scene: it binds the character to a GameObject and
 * PlayerData, applies HP and MP changes with death handling, picks movement and idle skills, and
 * refreshes avatar parts, the mount and materials. SetObject must run first, because nearly every
 * other method reads m_roleData and the components that InitMonoBehaviour adds. ClearObject undoes
 * that binding and, for non-hero players only, returns the data to the PlayerData pool. Damage,
 * CastHp and ForceDeath all go through CastHp_Impl, which lets CalcHP write the new HP and then
 * runs the death sequence. Events are sent through both Messenger and LuaNotifier, so C# and Lua
 * listeners hear the same changes.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System;

using NS_Actor;

using NS_Beast;

using Utility;
using NS_Battle;
using Framework;
using NS_SkillSys;
using AttributeCalcSys;
using LuaInterface;
using Debugger = LuaInterface.Debugger;


namespace NS_Player
{
    public class Player : IPlayer
    {
        /// <summary>
        /// One pool shared by every Player instance; Get draws from it and Recovery returns to it.
        /// </summary>
        static Utility.SelfObjectPool<IPlayer> mIPlayerPool = new Utility.SelfObjectPool<IPlayer>(50);

        /// <summary>
        /// Per-player attribute data set in SetObject; for non-hero players it is handed back to
        /// the PlayerData pool and nulled in ClearObject, so reads after that point see null.
        /// </summary>
        PlayerData m_roleData = null;
        /// <summary>
        /// A single WaitForSeconds instance reused by every yield in RefreshModelPart, so the
        /// refresh steps are spaced out without allocating a new wait object each time.
        /// </summary>
        WaitForSeconds waitCor = new WaitForSeconds(0.03f);

        /// <summary>
        /// Skill id stored by RecordSkillHit and compared in Damage. It starts at 0, so any Damage
        /// call whose affectSkillId is 0, such as the one made by ForceDeath, also matches until
        /// another id is recorded.
        /// </summary>
        int hitSkillID = 0;

        /// <summary>
        /// 是否玩家Actor，这些会影响摄像机控制，石化效果等
        /// </summary>
        /// <value></value>
        override public bool IsPlayer
        {
            get
            {
                return true;
            }
        }

        override public IPlayerData GetPlayerData()
        {
            // Returns the same object as GetActorData, typed as IPlayerData.
            return m_roleData;
        }

        public GameObject SetObjectToLua(LuaInteger64 gID, GameObject go, uint configID, ActorData actorData = null)
        {
            // Entry point for Lua, which passes the id as LuaInteger64; it converts the id to
            // ulong and otherwise behaves exactly like SetObject.
            return SetObject(gID.ToUInt64(), go, configID, actorData);
        }

        public override GameObject SetObject(ulong gID, GameObject go, uint configID, ActorData actorData = null)
        {
            // A null GameObject returns null and leaves every field as it was.
            if (go == null)
            {
                return null;
            }
            else
            {
                this.gameObject = go;

                // With no actorData a fresh PlayerData comes from its pool; a supplied object must
                // be a PlayerData, because the `as` cast yields null for any other ActorData type.
                if (actorData == null)
                {
                    m_roleData = PlayerData.Get();
                }
                else
                {
                    m_roleData = actorData as PlayerData;
                }

                // Non-hero players are reinitialized on every bind. The hero's data is initialized
                // only once, on its first bind, and that is also the only time the init-attribute
                // message goes out. On every bind the hero's profession attribute is overwritten
                // with configID.
                if (!IsHero)
                {
                    m_roleData.Initialize(gID, configID, IsHero);
                }
                else
                {
                    if (m_roleData.IsFirstInited())
                    {
                        m_roleData.Initialize(gID, configID, IsHero);
                        Messenger.Broadcast(MessageKeys.MSG_HERO_INIT_ATTR);
                        LuaNotifier.Instance.dispatchCmd("MSG_HERO_INIT_ATTR");
                    }

                    m_roleData.SetIntValue((uint)EnumAttribute.eATTRIBUTE_PROF, (int)configID);
                }

                // Runs after the data is ready, because the components it adds belong to an actor
                // whose data has already been set.
                InitMonoBehaviour();
                return gameObject;
            }
        }

        protected override void InitMonoBehaviour()
        {
            base.InitMonoBehaviour();
            // Adds the behaviour-state and revive components on top of whatever the base class
            // installs.
            AddComponent(BaseComponentFactory.New_BehaviourStateComp());
            AddComponent(BaseComponentFactory.New_ReviveComp());
        }

        override public void ClearObject()
        {
            // The base class is cleared first. The branches below then treat the data differently:
            // a non-hero returns its data to the pool, while the hero keeps m_roleData and only
            // loses its PlayerCtrl component.
            base.ClearObject();

            if (IsHero == false)
            {
                PlayerData.Recovery(m_roleData);
                m_roleData = null;
            }
            else
            {
                //因为相机控制是依赖gameObject对象，当时需要释放通过发消息让对象自己去释放它
                PlayerCtrl ctrl = gameObject.GetComponent<PlayerCtrl>();
                if (ctrl != null)
                {
                    GameObject.DestroyImmediate(ctrl);
                }
            }
            // Without an avatar controller the whole model object is destroyed; with one, only the
            // avatar part objects are cleared.
            if (AvatarDataCtrl == null)
            {
                DestroyModelObj();
            }
            else
            {
                AvatarDataCtrl.ClearPlayerAvatarPartObj();
            }

            // Unity overloads equality so that a destroyed object compares equal to null. The
            // extra Equals check therefore skips objects that are already destroyed but whose
            // reference is still held.
            if (gameObject != null && !gameObject.Equals(null))
            {
                if (IsHero)
                {
                    if (!BuildManifestUtility.GetBuildManifest().IsReleaseVer)
                    {
                        // Outside release builds, clearing the hero logs a warning together with
                        // the Lua traceback of the caller.
                        LuaInterface.Debugger.LogWarning(string.Format("hero被destroy了!{0}", LuaClient.Instance.LuaTraceback()));
                    }
                }
                if (string.IsNullOrEmpty(LogicResPath))
                {
                    Debug.LogError("LogicResPath is null!, check it!");
                }
                else
                {
                    // The logic GameObject goes back to BuilderHelper under its resource path
                    // rather than being destroyed; it can only be recovered when that path is set.
                    BuilderHelper.RecoverLogicObject(LogicResPath, gameObject);
                }
            }

            gameObject = null;
        }

        override public void Born()
        {
            // Birth plays the born skill; the null second argument is passed straight through to
            // CastSkill.
            CastSkill((uint)eSkillID.eHallPlayerBorn, null);
        }
        override public void SetDiedActionState()
        {
            // Ends attack and hold first, then notifies C# and Lua listeners, and the Lua role
            // panel is refreshed with 0. Only after that does the base death state run, followed
            // by Died.
            SendMessage((uint)EnumActorEvent.ACTOR_EVENT_ATTACK_END);
            SendMessage((uint)EnumActorEvent.ACTOR_EVENT_HOLD_END);
            Messenger.Broadcast<IPlayer>(MessageKeys.MSG_PLAYER_DEATH, this);
            LuaNotifier.Instance.dispatchCmd<Player>(MessageKeys.MSG_PLAYER_DEATH, this);
            LuaNotifier.Instance.dispatchCmd<Player, int>(MessageKeys.MSG_UPDATE_ROLE_INFO_PANEL, this, 0);
            base.SetDiedActionState();
            Died();
        }
        public override ActorData GetActorData()
        {
            return this.m_roleData;
        }
        /// <summary>
        /// Returns the HP read before the change, not the new value. If the player is already at 0
        /// HP, further damage (a negative amount) is ignored unless the death is forced. Example:
        /// with Hp 500 and lDamegHP -600, CalcHP writes the new HP. If that result is 0 or less and
        /// neither revive check passes, the kill-exp message goes to the attacker and the death
        /// messages are sent. The method still returns 500.
        /// </summary>
        private long CastHp_Impl(int hurtType, long lDamegHP, IActor actAttacker, bool bShowTips, bool ZeroHPDeath, SkillPassthroughInfo passthroughInfo = null, bool isForceDeath = false, uint skillid = 0)
        {
            if (gameObject == null)
            {
                return 0;
            }

            long cur_hp = m_roleData.Hp;

            if (!isForceDeath && 0 == cur_hp && lDamegHP < 0)
            {
                return 0;
            }

            long hp = CalcHP(hurtType, lDamegHP, bShowTips, actAttacker, ZeroHPDeath, isForceDeath, skillid);

            // Either revive check passing keeps the player out of the death sequence, even at 0
            // HP.
            if (hp <= 0 &&
                            !BuffReviveCtrl.CheckRevive() && !BuffReviveCtrl.CheckEffectRevive())
            {
                SendMessage((uint)EnumActorEvent.ACTOR_EVENT_ATTACK_END);
                if (actAttacker != null)
                {
                    // The attacker learns whose death it caused through the victim's id, wrapped
                    // in a StateVar.
                    actAttacker.SendMessage((uint)EnumActorEvent.ACTOR_EVENT_KILL_OTHER_EXP, StateVar.CreateStateVar(GetID()));
                }
                Death(actAttacker, passthroughInfo);
                Died();
                SendMessage((uint)EnumActorEvent.ACTOR_EVENT_HOLD_END);
                Messenger.Broadcast<IPlayer>(MessageKeys.MSG_PLAYER_DEATH, this);
                LuaNotifier.Instance.dispatchCmd<Player, IActor>(MessageKeys.MSG_PLAYER_DEATH, this, actAttacker);
            }
            return cur_hp;
        }
        /// <summary>
        /// Applies a signed HP change: negative amounts are damage and positive amounts are
        /// healing. It returns the resulting HP, or the HP unchanged when the change is blocked or
        /// absorbed.
        /// </summary>
        private long CalcHP(int nHurtType, long ulDamgeHp, bool bShowTip = false, IActor actorAttk = null, bool ZeroHPDeath = true, bool isForceDeath = false, uint skillid = 0)
        {
            long cur_hp = m_roleData.Hp;

            // maxHp is read from Hp here, so this early return fires when the current HP is 0 and
            // the change is damage.
            long maxHp = m_roleData.Hp;
            if (maxHp == 0 && ulDamgeHp < 0)
            {
                return 0;
            }

            bool isSpecHurt = nHurtType == (int)HurtType.HurtType_Spec;
            
            bool isDebugHurt = nHurtType == (int)HurtType.HurtType_Debug;

            // Every hurt type except Spec notifies the behaviour controller of a skill hurt, even
            // when the change is blocked below.
            if (!isSpecHurt && behaviourCtrl != null)
            {
                behaviourCtrl.Event(BehaviourEvent.eSkillHurt);
            }

            // The change goes through in three cases: the state controller exists and the player
            // is neither in AvoidHurt nor God; or the amount is positive, so healing passes those
            // states; or the hurt type is Debug. In every other case, and also when there is no
            // state controller and the amount is damage, HP is returned unchanged.
            if ((((actorStateCtrl != null && !actorStateCtrl.IsBitMaskState(EnumActorState.eAvoidHurt) &&
                (!actorStateCtrl.IsBitMaskState(EnumActorState.eGod))) || ulDamgeHp > 0) || isDebugHurt))
            {
                //如果buff有配置吸收伤害就直接返回
                if (!isForceDeath && HurtAbsorbCalllBackCtrl != null && HurtAbsorbCalllBackCtrl.CanAbsorbHP(ref ulDamgeHp))
                {
                    // Absorption does not apply to a forced death. Because the amount is passed by
                    // ref, the absorb controller may also change the value that carries on when it
                    // does not absorb all of it.
                    return cur_hp;
                }

                // Floating numbers appear only when tips are requested, the amount is non-zero or
                // the hurt type is Debug, and either this player is the hero or the attacker is
                // related to the hero.
                if (bShowTip && (ulDamgeHp != 0 || isDebugHurt))
                {
                    bool bIsHeroRelated = SkillCommon.IsHeroRelated(actorAttk);
                    if (IsHero || bIsHeroRelated)
                    {
                        HurtInfor hurtInfor = HurtInfor.Get();
                        // Damage numbers are placed at the hurt position and healing numbers at
                        // the head.
                        Vector3 vPos = (ulDamgeHp < 0 ? GetHurtPos() : GetHeadPos());
                        SkillInfo skillInfo = skillCtrl.GetSkillInCtrlByID(skillid);
                        bool bIsNormalAttk = false;
                        if (null != skillInfo)
                        {
                            bIsNormalAttk = skillInfo.IsNormalAttack();
                        }
                        
                        hurtInfor.SetData(ulDamgeHp, vPos, nHurtType, bIsHeroRelated, actorAttk,this , bIsNormalAttk);
                        LevelActorMgr.Instance.AddHurtInfor(hurtInfor);
                    }
                }
                // The change is added to the current HP; for example 500 + (-200) gives 300. That
                // sum is then passed to CommHelper.RandLongVal together with the bounds 0 and
                // MaxHp.
                cur_hp += ulDamgeHp;

                long maxHP = m_roleData.MaxHp;
                cur_hp = CommHelper.RandLongVal(0, maxHP, cur_hp);

                // When zero HP must not kill, HP is set to 1 and the behaviour controller gets a
                // die event. CastHp_Impl therefore sees a positive HP and skips the death
                // sequence.
                if (cur_hp == 0 && false == ZeroHPDeath)
                {
                    if (behaviourCtrl != null)
                    {
                        behaviourCtrl.Event(BehaviourEvent.eDie);
                    }
                    cur_hp = 1;
                }
                long push_cur_hp = cur_hp;
                m_roleData.Hp = push_cur_hp;
                LevelActorMgr.Instance.AddHurtActor2Lst(this);


                if (GameKernel.GetLevelSys().IsActive())
                {
                    // While the level system is active, the ratio Hp/MaxHp is sent as a float; for
                    // example 300/1200 sends 0.25.
                    SendMessage((uint)EnumActorEvent.ACTOR_EVENT_CHECK_HP, StateVar.CreateStateVar((float)m_roleData.Hp / m_roleData.MaxHp));
                    if (ulDamgeHp < 0 && actorAttk != null)
                    {
                        // After a damaging hit the attacker gets an after-attack event that
                        // carries both its own id and this player's id.
                        actorAttk.SendMessage((uint)EnumActorEvent.ACTOR_EVENT_AFTER_ATTACK, StateVar.CreateStateVar(DoHurtStruct.Creator(actorAttk.GetID(), GetID())));
                    }
                }

                if (IsHero)
                {
                    // The hero's damage message to Lua also carries the new HP value, while the C#
                    // broadcast carries only the two actors. Other players use a separate message
                    // key.
                    LuaNotifier.Instance.dispatchCmd<Player, long, IActor>(MessageKeys.MSG_HERO_DAMAGE, this, cur_hp, actorAttk);
                    Messenger.Broadcast<IActor, IActor>(MessageKeys.MSG_HERO_DAMAGE, this, actorAttk);
                }
                else
                {
                    Messenger.Broadcast<IActor, IActor>(MessageKeys.MSG_PLAYER_DAMAGE, this, actorAttk);
                }
            }

            return cur_hp;
        }

        /// <summary>
        /// Returns false only when no GameObject is bound. Otherwise it returns true, whether or
        /// not the player died, and it discards the HP returned by CastHp_Impl. It always uses no
        /// passthrough info, no forced death and skill id 0.
        /// </summary>
        override public bool CastHp(int nDamgeType, long lDamegHP, IActor actAttacker, bool bShowTips, bool ZeroHPDeath)
        {
            if (gameObject == null)
            {
                return false;
            }

            CastHp_Impl(nDamgeType, lDamegHP, actAttacker, bShowTips, ZeroHPDeath);

            return true;
        }


        //CastType 1代表扣除，2代表增加
        override public bool CastMp(int CastType, long lConsumeMP)
        {
            if (gameObject == null)
            {
                return false;
            }

            // For the subtract type a cost larger than the current MP drains MP to 0: with MP 30
            // and cost 50, mp becomes 50 and then 0, while with MP 80 and cost 50 the result is
            // 30. For the add type, the sum is passed to RandLongVal with the bounds 0 and MaxMP.
            // For any other CastType, mpPush stays 0, so MP is written as 0.
            long mp = m_roleData.MP;
            ulong mpPush = 0;
            if (CastType == (int)MagicCdType.differ)
            {
                if (mp < lConsumeMP)
                {
                    mp = lConsumeMP;
                }
                mp -= lConsumeMP;
                mpPush = (ulong)mp;
            }
            else if (CastType == (int)MagicCdType.add)
            {
                long maxMP = m_roleData.MaxMP;
                mp += lConsumeMP;

                mp = CommHelper.RandLongVal(0, maxMP, mp);
                mpPush = (ulong)mp;
            }

            m_roleData.MP = (uint)mpPush;

            LuaNotifier.Instance.dispatchCmd<Player>(MessageKeys.MSG_UPDATE_ROLE_INFO_PANEL, this);

            return true;
        }

        override public bool Damage(int nDamgeType, long lDamegHP, IActor actAttacker, uint affectSkillId, bool bShowTips, bool ZeroHPDeath = true, SkillPassthroughInfo passthroughInfo = null, bool isForceDeath = false)
        {
            if (gameObject == null)
            {
                return false;
            }

            // The last damage type, skill and attacker are recorded before any adjustment, so they
            // are set even when CastHp_Impl then ignores the hit.
            LastAffectDamgeType = nDamgeType;
            LastAffectSkillId = affectSkillId;
            LastAffectActor = actAttacker;

            // CalcCenter can change the damage amount through ref before it is applied.
            AttributeCalcSys.CalcCenter.Instance.CalcValueBeforeDamage(actAttacker, this, ref lDamegHP);

            CastHp_Impl(nDamgeType, lDamegHP, actAttacker, bShowTips, ZeroHPDeath, passthroughInfo, isForceDeath, affectSkillId);

            if (hitSkillID == affectSkillId)
            {
                LuaNotifier.Instance.dispatchCmd(MessageKeys.MSG_HIT_BY_SKILL);
            }

            return true;
        }

        override public void LookAt(UnityEngine.Vector3 v)
        {
            // SetDir receives the vector from this player to the target point, not a normalized
            // direction.
            v -= GetPosition();
            SetDir(v);
        }

        public override void ForceDeath(bool showTip, LuaInteger64 casterId, int skillID = 0, int deathAway = 0, int orderId = 0)
        {
            IActor actor = null;
            // When the caster is this player itself, the caster actor stays null, so no kill-exp
            // message goes out and no passthrough info is built.
            if ((long)casterId != (long)GetID_Helper())
            {
                actor = LevelActorMgr.Instance.GetActor(casterId);
            }
            
            SkillPassthroughInfo passthroughInfo = null;
            if (actor != null && skillID != 0)
            {
                SkillInfo info = actor.GetSkillInSkilCtrl((uint)skillID);
                if (info != null)
                {
                    // Passthrough info comes from the pool only when the caster is known, a skill
                    // id was given, and the caster actually has that skill.
                    passthroughInfo = SkillPassthroughInfo.Get();
                    if (passthroughInfo != null)
                    {
                        info.GetPropertySkillPassthroughInfo(passthroughInfo, orderId, 0);
                    }
                }
            }

            // The damage equals the whole MaxHp, negated; with MaxHp 1200 it is -1200. The final
            // true makes the call a forced death, which skips absorption and the early returns for
            // a player already at 0 HP.
            long allHp = -1L * GetActorData().MaxHp;
            Damage((int)HurtType.HurtType_Phy, allHp, actor, 0, showTip, true, passthroughInfo, true);
        }

        override public void Run()
        {
            // Each step below ends the method once it takes over. The behaviour controller can
            // handle the run itself; a mount runs and plays the rider's run action instead of any
            // player skill; otherwise the weapon controller runs and a run skill is cast.
            base.Run();

            if (behaviourCtrl != null)
            {
                if (behaviourCtrl.Run()) return;
            }

            if (rideActor != null)
            {
                rideActor.Run();
                skillCtrl.CastSkill(riderData.GetInHorseRunAction());
                return;
            }

            if (weaponCtrl != null)
            {
                weaponCtrl.Run();
            }

            // ReadyFight selects the battle run skill; outside it the hall run skill is used.
            eSkillID skillID = (actorStateCtrl != null && actorStateCtrl.IsBitMaskState(EnumActorState.eReadyFight)) ? eSkillID.ePlayerRun : eSkillID.eHallPlayerRun;
            CastSkill((uint)skillID);
        }

        override public void Walk()
        {
            // Follows the same order as Run, and on foot it casts the same run skill ids as Run.
            base.Walk();

            if (behaviourCtrl != null)
            {
                if (behaviourCtrl.Walk()) return;
            }

            if (rideActor != null)
            {
                rideActor.Walk();
                skillCtrl.CastSkill(riderData.GetInHorseRunAction());
                return;
            }

            if (weaponCtrl != null)
            {
                weaponCtrl.Walk();
            }

            eSkillID skillID = (actorStateCtrl != null && actorStateCtrl.IsBitMaskState(EnumActorState.eReadyFight)) ? eSkillID.ePlayerRun : eSkillID.eHallPlayerRun;
            CastSkill((uint)skillID);
        }

        override public void Stand()
        {
            // Follows the same order as Run, but on a mount it plays the rider's go-stop action.
            // On foot it chooses, in order: the battle go-stop when in ReadyFight, then the
            // accelerated-run go-stop when in AccRun, and otherwise the hall go-stop.
            base.Stand();

            if (behaviourCtrl != null)
            {
                if (behaviourCtrl.Stand()) return;
            }

            if (rideActor != null)
            {
                rideActor.Stand();
                skillCtrl.CastSkill(riderData.GetInHorseGoStopAction());
                return;
            }

            if (weaponCtrl != null)
            {
                weaponCtrl.Stand();
            }

			eSkillID skillID;
			if (actorStateCtrl != null && actorStateCtrl.IsBitMaskState(EnumActorState.eReadyFight))
			{
				skillID = eSkillID.ePlayerGoStop;
			}
			else
			{
				if (actorStateCtrl != null && actorStateCtrl.IsBitMaskState(EnumActorState.eAccRun))
                {
					skillID = eSkillID.eHallPlayerAccRunGoStop;
                }
                else
                {
					skillID = eSkillID.eHallPlayerGoStop;
                }
			}
            CastSkill((uint)skillID);
        }

        override public void Sit()
        {
            CastSkill((uint)eSkillID.eHallPlayerSit);
            new System.Diagnostics.StackTrace().ToString();
        }

        override public void HaveARest()
        {
            CastSkill((uint)eSkillID.eHallHaveARest);
        }

        override public void RestEnd()
        {
            CastSkill((uint)eSkillID.eHallRestEnd);
        }

        override public void TrainStart()
        {
            CastSkill((uint)eSkillID.eHallTrainStart);
        }

        override public void Training()
        {
            CastSkill((uint)eSkillID.eHallTraining);
        }
        override public void AcceptTrain()
        {
            CastSkill((uint)eSkillID.eHallAcceptTrain);
        }

        /// <summary>
        /// Unlike Stand, this skips the base call and the weapon controller, and it casts idle
        /// skills instead of go-stop skills. GetOnRide and ResetByBodyChange use it when the
        /// previous skill was already an idle.
        /// </summary>
        public void NoTransitionStand()
        {
            if (behaviourCtrl != null)
            {
                if (behaviourCtrl.NoTransitionStand()) return;
            }

            if (rideActor != null)
            {
                rideActor.Stand();
                skillCtrl.CastSkill(riderData.GetInHorseIdleAction());
                return;
            }

            eSkillID skillID = (actorStateCtrl != null && actorStateCtrl.IsBitMaskState(EnumActorState.eReadyFight)) ? eSkillID.ePlayerIdle : eSkillID.eHallPlayerIdle;
            CastSkill((uint)skillID);
        }

        public void RecordSkillHit(int skillID)
        {
            // Damage compares this stored id with each hit's skill id and notifies Lua when the
            // two match.
            hitSkillID = skillID;
        }

        public override SkillInfo GetMoveSkill()
        {
            // The move skill is chosen in priority order: the mount's run action, then swim run,
            // then battle or hall run depending on ReadyFight. Without a skill controller the
            // result is null.
            if (skillCtrl != null)
            {
                uint skillID = 0;
                if (rideActor != null)
                {
                    skillID = riderData.GetInHorseRunAction();
                }
                else if(actorStateCtrl != null && actorStateCtrl.IsBitMaskState(EnumActorState.eSwim))
                {
                    skillID = (uint)eSkillID.eSwimRun;
                }
                else
                {
                    skillID = (actorStateCtrl != null && actorStateCtrl.IsBitMaskState(EnumActorState.eReadyFight)) ? ((uint)eSkillID.ePlayerRun) : ((uint)eSkillID.eHallPlayerRun);
                }
                return skillCtrl.GetSkillInCtrlByID(skillID);
            }
            return null;
        }

        public override SkillInfo GetStopMoveSkill()
        {
            if (skillCtrl != null)
            {
                uint skillID = 0;
                // The stop skill is chosen in priority order: the mount's idle action, swim stand,
                // spa sit, then id 0 for both princess-hug states, and otherwise battle or hall
                // idle. The id is looked up in the skill controller in every case, including 0.
                if (rideActor != null)
                {
                    skillID = riderData.GetInHorseIdleAction();
                }
                else if (actorStateCtrl != null && actorStateCtrl.IsBitMaskState(EnumActorState.eSwim))
                {
                    skillID = (uint)eSkillID.eSwimStand;
                }
                else if (actorStateCtrl != null && actorStateCtrl.IsBitMaskState(EnumActorState.eSpa))
                {
                    skillID = (uint)eSkillID.eSpaSit;
                }
                else if(actorStateCtrl != null && actorStateCtrl.IsBitMaskState(EnumActorState.ePrincessHug))
                {
                    skillID = 0;
                }
                else if (actorStateCtrl != null && actorStateCtrl.IsBitMaskState(EnumActorState.eBePrincessHug))
                {
                    skillID = 0;
                }
                else
                {
                    skillID = (actorStateCtrl != null && actorStateCtrl.IsBitMaskState(EnumActorState.eReadyFight)) ? ((uint)eSkillID.ePlayerIdle) : ((uint)eSkillID.eHallPlayerIdle);
                }
                return skillCtrl.GetSkillInCtrlByID(skillID);
            }
            return null;
        }

        public override void RefreshExterior(bool isBattle, bool isForce = false, Action<bool> finishAction = null)
        {
            // Starts RefreshModelPart as a coroutine through GameKernel and returns at once; the
            // parts are refreshed over the next frames.
            Framework.GameKernel.StartMonoCoroutine(RefreshModelPart(isBattle, isForce, finishAction));
        }

        public override void RefreshModelByLod()
        {
            uint configID = GetActorData().GetConfigID();
            uint clothConfig = m_roleData.GetOutWardIdByType((uint)PlayerData.OutWardType.eOWT_Cloth);
            uint clothDye = m_roleData.GetOutWardDyeIdByType((uint)PlayerData.OutWardType.eOWT_Cloth);
            if (AvatarDataCtrl != null)
            {
                // An outward cloth is applied with its own dye. Without one, the base cloth is
                // applied with dye 1. Hair is refreshed afterwards, and nothing is done when there
                // is no avatar controller.
                if (clothConfig != 0)
                {
                    AvatarDataCtrl.RefreshCloth(configID, clothConfig, clothDye, true, false, false);
                }
                else
                {
                    uint heroClothID = m_roleData.clothID;
                    AvatarDataCtrl.RefreshCloth(GetActorData().GetConfigID(), heroClothID, 1, false, false, false);
                }
                RefreshHair(false);
            }
        }

        SwitchModelLOD sml = null;
        /// <summary>
        /// Refreshes weapon, cloth, hair and waist in that order, with a waitCor pause between the
        /// later steps and the loop effects shown last. The isBattle argument is overwritten from
        /// the ReadyFight state. Because ClearObject can null the controller or the data during a
        /// pause, each step checks them again.
        /// </summary>
        private IEnumerator RefreshModelPart(bool isBattle, bool isForce = false, Action<bool> finishAction = null)
        {
            if (AvatarDataCtrl != null)
            {
                if (m_roleData == null || ModelObj == null)
                {
                    yield break;
                }
               
                // A global config value gives the threshold used below. While fewer packages than
                // that are unzipped, non-hero players are drawn with fixed substitute parts.
                int globalValue = (int)GameKernel.GetDataCenter().GetResBinData().GetGlobalConfig((uint)ConstValue.OnlySceneWaitNum).GlobalValue;
                isBattle = actorStateCtrl != null && actorStateCtrl.IsBitMaskState(EnumActorState.eReadyFight);

                bool isMale = GetActorData().IsMale;
                uint configID = GetActorData().GetConfigID();
                bool useDefaultWeapon = false;
                uint realConfigId = 0;
                uint weaponConfigID = m_roleData.GetOutWardIdByType((uint)PlayerData.OutWardType.eOWT_Weapon);
                // When the outward weapon's WeaponOrNot is 2, the first ZhuanAndLevel entry is
                // used to look up the real weapon config; only a non-zero result switches to that
                // weapon.
                if (GameKernel.GetDataCenter().GetResBinData().GetOutWardConf(weaponConfigID).WeaponOrNot == 2)
                {
                    uint zhuanAndLevel = GameKernel.GetDataCenter().GetResBinData().GetOutWardConf(weaponConfigID).ZhuanAndLevel[0];

                    realConfigId = GetActorData().GetWeaponDataByLevelZhuan(zhuanAndLevel);
                    if (realConfigId != 0)
                    {
                        useDefaultWeapon = true;
                    }
                }

                bool isShow = weaponConfigID != 0;
                if (!IsHero && PlayingDownloadMgr.Instance != null && PlayingDownloadMgr.Instance.GetAlreadyUnZipCount() < globalValue)
                {
                    // The fixed id 11013191 replaces the configured weapon for a non-hero player
                    // during the download threshold.
                    uint commonId = 11013191;
                    AvatarDataCtrl.RefreshWeaponAndChangeAnimator(commonId, false, isBattle, isForce, finishAction);
                }
                else
                {
                    if (useDefaultWeapon)
                    {
                        AvatarDataCtrl.RefreshWeaponAndChangeAnimator(realConfigId, false, isBattle, true, finishAction);
                    }
                    else
                    {
                        // A weapon outward is shown when one is set; otherwise the base weaponID
                        // is drawn with isShow false.
                        AvatarDataCtrl.RefreshWeaponAndChangeAnimator(isShow ? weaponConfigID : m_roleData.weaponID, isShow, isBattle, isForce, finishAction);
                    }
                }

                uint clothConfig = m_roleData.GetOutWardIdByType((uint)PlayerData.OutWardType.eOWT_Cloth);
                uint clothDye = m_roleData.GetOutWardDyeIdByType((uint)PlayerData.OutWardType.eOWT_Cloth);
                switch (clothConfig)
                {
                    // When no outward cloth is set, the IsMissChangeCloth flag, if set, is cleared
                    // and this refresh skips the cloth step. Otherwise the base cloth is applied
                    // with dye 1.
                    case 0:
                        if (IsMissChangeCloth)
                        {
                            IsMissChangeCloth = false;
                        }
                        else
                        {
                            uint heroClothID = m_roleData.clothID;
                            AvatarDataCtrl.RefreshCloth(GetActorData().GetConfigID(), heroClothID, 1, false, isForce, false);
                        }

                        break;
                    // This outward cloth id is always applied as configured and never gets the
                    // download substitution used in the default branch.
                    case 12809910:
                        AvatarDataCtrl.RefreshCloth(configID, clothConfig, clothDye, true, false, isForce);
                        break;
                    default:
                        // During the download threshold a non-hero's cloth is replaced by a small
                        // id chosen from its weaponType, with 21 for any type not listed.
                        if (!IsHero && PlayingDownloadMgr.Instance != null && PlayingDownloadMgr.Instance.GetAlreadyUnZipCount() < globalValue)
                        {
                            switch (m_roleData.weaponType)
                            {
                                case SceneActor.OutlookView.OutlookViewCommand.WEAPON_GLORY_1:
                                    clothConfig = 21;
                                    break;
                                case SceneActor.OutlookView.OutlookViewCommand.WEAPON_GLORY_3:
                                    clothConfig = 22;
                                    break;
                                case SceneActor.OutlookView.OutlookViewCommand.WEAPON_GLORY_4:
                                    clothConfig = 23;
                                    break;
                                case SceneActor.OutlookView.OutlookViewCommand.WEAPON_GLORY_5:
                                    clothConfig = 28;
                                    break;
                                case SceneActor.OutlookView.OutlookViewCommand.WEAPON_GLORY_7:
                                    clothConfig = 29;
                                    break;
                                case SceneActor.OutlookView.OutlookViewCommand.WEAPON_GLORY_8:
                                    clothConfig = 30;
                                    break;
                                case SceneActor.OutlookView.OutlookViewCommand.WEAPON_GLORY_9:
                                    clothConfig = 31;
                                    break;
                                default:
                                    clothConfig = 21;
                                    break;
                            }
                        }
                        AvatarDataCtrl.RefreshCloth(configID, clothConfig, clothDye, true, false, isForce);
                        break;
                }
                yield return waitCor;

                // Reactivates the animator's GameObject after the weapon and cloth swap.
                if (AvatarDataCtrl != null && AvatarDataCtrl.GetActor() != null && AvatarDataCtrl.GetActor().GetAnimator != null)
                {
                    AvatarDataCtrl.GetActor().GetAnimator.gameObject.SetActive(true);
                }

                yield return waitCor;

                if (AvatarDataCtrl != null)
                {
                    RefreshHair(false);
                }

                yield return waitCor;

                if (m_roleData != null && AvatarDataCtrl != null)
                {
                    uint waistConfig = m_roleData.GetOutWardIdByType((uint)PlayerData.OutWardType.eOWT_Waist);
                    uint waistDye = m_roleData.GetOutWardDyeIdByType((uint)PlayerData.OutWardType.eOWT_Waist);
                    AvatarDataCtrl.RefreshWaist(configID, waistConfig, waistDye, false, isForce);
                }

                yield return waitCor;

                if (actorEffectCtrl != null)
                {
                    actorEffectCtrl.RefreshLoopEffectVisible();
                }
            }
        }

        public void RefreshAnimator(bool isBattle, bool isForce = false, Action<bool> finishAction = null)
        {
            if (AvatarDataCtrl != null)
            {
                // Refreshes only the weapon and animator, without the WeaponOrNot lookup that
                // RefreshModelPart does. isBattle is again taken from ReadyFight.
                isBattle = actorStateCtrl != null && actorStateCtrl.IsBitMaskState(EnumActorState.eReadyFight);

                bool isMale = GetActorData().IsMale;
                uint weaponConfigID = m_roleData.GetOutWardIdByType((uint)PlayerData.OutWardType.eOWT_Weapon);
                
                bool isShow = weaponConfigID != 0;
                AvatarDataCtrl.RefreshWeaponAndChangeAnimator(isShow ? weaponConfigID : m_roleData.weaponID, isShow, isBattle, isForce, finishAction);
            }
        }
        /// <summary>
        /// The synchronous version of the cloth step, with the fifth argument set to true. Without
        /// an outward cloth it passes uint.MaxValue as the dye instead of 1. The animator object is
        /// then activated in the same call.
        /// </summary>
        public void RefreshClothSync()
        {
            
            //穿衣服
            uint clothConfig = m_roleData.GetOutWardIdByType((uint)PlayerData.OutWardType.eOWT_Cloth);
            uint clothDye = m_roleData.GetOutWardDyeIdByType((uint)PlayerData.OutWardType.eOWT_Cloth);
            uint configID = GetActorData().GetConfigID();

            if (AvatarDataCtrl != null)
            {
                if (clothConfig != 0)
                {
                    AvatarDataCtrl.RefreshCloth(configID, clothConfig, clothDye, true, true, false);
                }
                else
                {
                    uint heroClothID = m_roleData.clothID;
                    AvatarDataCtrl.RefreshCloth(configID, heroClothID, uint.MaxValue, false, true, false);
                }
                if(AvatarDataCtrl.GetActor() != null && AvatarDataCtrl.GetActor().GetAnimator != null )
                {
                    AvatarDataCtrl.GetActor().GetAnimator.gameObject.SetActive(true);
                }
            }
        }
        public void RefreshHair(bool bForce = false)
        {
            uint hairConfig = m_roleData.GetOutWardIdByType((uint)PlayerData.OutWardType.eOWT_Hair);
            // Reads the outward hair id and passes it to RefreshHairByValue. AvatarDataCtrl must
            // be non-null, because RefreshHairByValue does not check it.
            RefreshHairByValue(hairConfig, bForce);
        }

        //显示发型
        public void RefreshHairByValue(uint hairId, bool bForce = false)
        {
            int globalValue = (int)GameKernel.GetDataCenter().GetResBinData().GetGlobalConfig((uint)ConstValue.OnlySceneWaitNum).GlobalValue;
            uint configID = GetActorData().GetConfigID();
            uint hairDye = m_roleData.GetOutWardDyeIdByType((uint)PlayerData.OutWardType.eOWT_Hair);
            // During the download threshold a non-hero's hair is replaced by an id chosen from its
            // weaponType, with 1007 for any type not listed, and the dye is forced to 0.
            if (!IsHero && PlayingDownloadMgr.Instance != null && PlayingDownloadMgr.Instance.GetAlreadyUnZipCount() < globalValue)
            {
                switch (m_roleData.weaponType)
                {
                    case SceneActor.OutlookView.OutlookViewCommand.WEAPON_GLORY_1:
                        hairId = 1007;
                        break;
                    case SceneActor.OutlookView.OutlookViewCommand.WEAPON_GLORY_3:
                        hairId = 1006;
                        break;
                    case SceneActor.OutlookView.OutlookViewCommand.WEAPON_GLORY_4:
                        hairId = 1005;
                        break;
                    case SceneActor.OutlookView.OutlookViewCommand.WEAPON_GLORY_5:
                        hairId = 1001;
                        break;
                    case SceneActor.OutlookView.OutlookViewCommand.WEAPON_GLORY_7:
                        hairId = 1015;
                        break;
                    case SceneActor.OutlookView.OutlookViewCommand.WEAPON_GLORY_8:
                        hairId = 1016;
                        break;
                    case SceneActor.OutlookView.OutlookViewCommand.WEAPON_GLORY_9:
                        hairId = 1017;
                        break;
                    default:
                        hairId = 1007;
                        break;
                }
                hairDye = 0;
            }
            AvatarDataCtrl.RefreshHair(configID, hairId, hairDye, false, bForce);
        }

        //显示脸
        public void RefreshFace()
        {
            uint faceConfig = m_roleData.GetOutWardIdByType((uint)PlayerData.OutWardType.eOWT_Face);
            // Reads the outward face id; RefreshFaceByValue also requires a non-null
            // AvatarDataCtrl.
            RefreshFaceByValue(faceConfig);
        }

        public void RefreshFaceByValue(uint faceId)
        {
            uint configID = GetActorData().GetConfigID();
            AvatarDataCtrl.RefreshFace(configID, faceId);
        }

        IEnumerator delayShowMode()
        {
            // Waits until the end of the current frame, then activates the animator object if the
            // avatar still has one.
            yield return new WaitForEndOfFrame();
            if (AvatarDataCtrl != null && AvatarDataCtrl.GetActor() != null && AvatarDataCtrl.GetActor().GetAnimator != null)
            {
                AvatarDataCtrl.GetActor().GetAnimator.gameObject.SetActive(true);
            }
        }

        public void RefreshUIWeaponExterior(uint outWardId, bool bWardId = false, uint nextWeaponType = 0)
        {
            // Applies a weapon preview with battle off and force on, passing nextWeaponType
            // through unchanged.
            AvatarDataCtrl.RefreshWeaponAndChangeAnimator(outWardId, bWardId, false, true, null, nextWeaponType);
        }

        public void TryOnExterior(uint tryOnType, uint outWardId, uint outwardDyeId, Action<bool> finishAction = null, uint nextWeaponType = 0)
        {
            //换装界面使用
            bool isMale = GetActorData().IsMale;
            uint configID = GetActorData().GetConfigID();
            // Previews one outward part without saving it; GetOffExterior reverts the preview.
            // Wing, ride and decorate previews do nothing, and any type not listed here is
            // ignored.
            switch (tryOnType)
            {
                case (uint)PlayerData.OutWardType.eOWT_Cloth:
                {
                        //穿衣服
                        AvatarDataCtrl.RefreshCloth(configID, outWardId, outwardDyeId, true, true, false);
                break;
                }
                case (uint)PlayerData.OutWardType.eOWT_Weapon:
                {
                        //使用武器
                        bool isShow = outWardId != 0;
                        // A weapon id of 0 is replaced by the fixed id 11013191. A config with
                        // WeaponOrNot 2 is resolved through its first ZhuanAndLevel entry, and
                        // that result is shown with isShow false.
                        outWardId = (isShow ? outWardId : 11013191);
                        if (Framework.GameKernel.GetDataCenter().GetResBinData().GetOutWardConf(outWardId).WeaponOrNot == 2)
                        {
                            uint zhuanAndLevel = Framework.GameKernel.GetDataCenter().GetResBinData().GetOutWardConf(outWardId).ZhuanAndLevel[0];
                            outWardId = GetActorData().GetWeaponDataByLevelZhuan(zhuanAndLevel);
                            isShow = false;
                        }

                        AvatarDataCtrl.RefreshWeaponAndChangeAnimator(outWardId, isShow, false, true, null, nextWeaponType);
                        break;
                }
                case (uint)PlayerData.OutWardType.eOWT_Face:
                        RefreshFaceByValue(outWardId);
                break;
                case (uint)PlayerData.OutWardType.eOWT_Hair:
                        //显示发型
                        AvatarDataCtrl.RefreshHair(configID, outWardId, outwardDyeId, true);
                break;
                case (uint)PlayerData.OutWardType.eOWT_Wing:
                case (uint)PlayerData.OutWardType.eOWT_Ride:
                case (uint)PlayerData.OutWardType.eOWT_Decorate:
                break;
                case (uint)PlayerData.OutWardType.eOWT_Waist:
                        //显示腰饰
                        AvatarDataCtrl.RefreshWaist(configID, outWardId, outwardDyeId, true, false);
                break;
            }
        }

        public void GetOffExterior(uint tryOnType, uint outWardId)
        {
            //脱掉试穿的外观
            bool isMale = GetActorData().IsMale;
            uint configID = GetActorData().GetConfigID();
            // Restores the saved look for the previewed type. Cloth returns to the base cloth with
            // dye 1; the weapon returns to the base weaponID, or to the fixed id 11000001 when
            // that is 0; face and hair are reread from the saved outward data. Waist and other
            // types are left as they are.
            switch (tryOnType)
            {
                case (uint)PlayerData.OutWardType.eOWT_Cloth:
                    {
                        //穿衣服
                        uint heroClothID = m_roleData.clothID;
                        AvatarDataCtrl.RefreshCloth(configID, heroClothID, 1, false, false, false);
                        break;
                    }
                case (uint)PlayerData.OutWardType.eOWT_Weapon:
                    {
                        //使用武器                    
                        uint heroWeaponID = m_roleData.weaponID;
                        heroWeaponID = (heroWeaponID != 0 ? heroWeaponID : 11000001);
                        AvatarDataCtrl.RefreshWeaponAndChangeAnimator(heroWeaponID,false, false, true);
                        break;
                    }
                case (uint)PlayerData.OutWardType.eOWT_Face:
                    RefreshFace();
                    break;
                case (uint)PlayerData.OutWardType.eOWT_Hair:
                    //显示发型
                    RefreshHair();
                    break;
            }
        }

        public override void AddRobotSkill2SkillCtrl()
        {
            // The skill controller is fetched from the component list if it has not been cached
            // yet, and the robot's skill list is added only when one is found.
            if (skillCtrl == null)
            {
                skillCtrl = (SkillCtrl)GetComponent(ComponentType.COMP_SKILL_CTRL);
            }

            if (skillCtrl != null)
            {
                skillCtrl.AddSkillGrp(m_roleData.m_skillList.ToArray());
            }
        }

        public override void AddBeast(IBeast beast)
        {
            // Keeps the beast list free of duplicates; removing a beast that is not in the list
            // does nothing.
            if (!m_beastList.Contains(beast))
            {
                m_beastList.Add(beast);
            }
        }

        public override void RemoveBeast(IBeast beast)
        {
            if (m_beastList.Contains(beast))
            {
                m_beastList.Remove(beast);
            }
        }

        public override void SyncBeastPosition()
        {
            if (Beast != null)
            {
                Vector3 pos = GetPosition();
                // The player's position goes through AdjustPosition with 10f before the current
                // Beast is placed there; nothing happens when there is no Beast.
                pos = Utility_GameObject.AdjustPosition(pos, 10f);
                Beast.SetPosition(pos);
            }
        }

        public override void SyncBeastPosition(Vector3 pos)
        {
            if (Beast != null)
            {
                pos = Utility_GameObject.AdjustPosition(pos, 10f);
                Beast.SetPosition(pos);
            }
        }

        public override void PauseBeastAI()
        {
            if (Beast != null)
            {
                // Pausing and resuming go through the AI system for the current Beast only.
                GameKernel.GetAISystem().PauseAI(Beast);
            }
        }

        public override void ResumeBeastAI()
        {
            if (Beast != null)
            {
                GameKernel.GetAISystem().StartAI(Beast);
            }
        }

        public override void Realive()
        {
            // Revival restores MP to MaxMP in every mode, but HP is refilled here only in single
            // mode; otherwise HP is left as it is.
            Alive();
            CastSkill((uint)eSkillID.ePlayerReAlive);
            m_roleData.MP = m_roleData.MaxMP;

            if (RunMode.Instance.SingleMode)
            {
                m_roleData.Hp = m_roleData.MaxHp;
            }

            LuaNotifier.Instance.dispatchCmd<Player>(MessageKeys.MSG_PLAYER_REALIVE, this);
            Messenger.Broadcast<IPlayer>(MessageKeys.MSG_PLAYER_REALIVE, this);
        }

        public override void SetFightState(bool isBattle)
        {
        }

        /// <summary>
        /// 上坐骑
        /// </summary>
        public override bool GetOnRide(uint rideId, bool playEffect = true, bool highModelEffect = false)
        {
            // Fails when there is no model root or rideId is 0, and also when the same ride is
            // already mounted. A different existing ride is switched off and returned to RidePool
            // first.
            if (actorObjectData.ModelRootGo == null || rideId == 0)
            {
                return false;
            }

            if (rideActor != null)
            {
                if (rideActor.GetConfigID() == rideId)
                {
                    return false;
                }

                if (rideActor.AvatarDataCtrl != null)
                {
                    rideActor.AvatarDataCtrl.OnOffRide(false);
                }
                
                RidePool.Instance.RecoveryRide(this, rideActor);
                rideActor = null;
            }

            GetActorData().riderID = rideId;
            // The new ride is taken from the pool, linked back to this player, switched on, and
            // owned through BelongID. It copies the player's visibility, and its shadow state is
            // initialized.
            rideActor = RidePool.Instance.GetRide(actorObjectData, rideId, GetConfigID());
            if (rideActor.AvatarDataCtrl != null)
            {
                rideActor.AvatarDataCtrl.RefreshRiderHighEffect(highModelEffect);
            }

            rideActor.RiderPlayerActor = this;

            if (rideActor.AvatarDataCtrl != null)
            {
                rideActor.AvatarDataCtrl.OnOffRide(true);
            }

            riderData = rideActor.GetActorData() as RiderData;
            riderData.BelongID = GetID();
            if (rideActor.AvatarDataCtrl != null && AvatarDataCtrl != null)
            {
                rideActor.AvatarDataCtrl.CloneVisible(AvatarDataCtrl.GetActor());
            }

            Rider _rider = rideActor as Rider;
            _rider.InitShadowState();

            // Once the rider skill group is added, the current skill is recorded and switched to
            // idle. The switch then re-issues the matching movement: since rideActor is now set,
            // Stand, NoTransitionStand and Run cast the mount's actions. Any other previous skill
            // is left at idle.
            skillCtrl.AddSkillGrp(riderData.GetActorInHorseSkillGroup());
            uint lastSkillID = skillCtrl.GetCurCommonSkillID();
            skillCtrl.ChangeCurSkill2Idle();

            switch (lastSkillID)
            {
                case (uint)eSkillID.ePlayerGoStopWR3:
                case (uint)eSkillID.eHallHaveARest:
                case (uint)eSkillID.ePlayerGoStopWR2:
                case (uint)eSkillID.eHallPlayerGoStop:
                case (uint)eSkillID.ePlayerGoStopWR:
                case (uint)eSkillID.ePlayerGoStop:
                    this.Stand();
                    break;

                case (uint)eSkillID.ePlayerStopMoveWR3:
                case (uint)eSkillID.ePlayerStopMoveWR2:
                case (uint)eSkillID.eHallPlayerIdle:
                case (uint)eSkillID.ePlayerStopMoveWR:
                case (uint)eSkillID.ePlayerIdle:
                    this.NoTransitionStand();
                    break;

                case (uint)eSkillID.ePlayerMoveWR4:
                case (uint)eSkillID.ePlayerMoveWR2:
                case (uint)eSkillID.ePlayerMoveWR3:
                case (uint)eSkillID.eHallPlayerRun:
                case (uint)eSkillID.ePlayerMoveWR:
                case (uint)eSkillID.ePlayerRun:
                    this.Run();
                    break;
                default:
                    break;
            }

            Messenger.Broadcast<IPlayer>(MessageKeys.MSG_GET_ON_RIDE, this);
            LuaNotifier.Instance.dispatchCmd<Player>(MessageKeys.MSG_GET_ON_RIDE, this);
            LuaNotifier.Instance.dispatchCmd<IActor, uint, bool>(MessageKeys.MSG_RIDE_ADD_DYNAMICBONE, rideActor, rideId, _rider.IsBelongHero);
            return true;
        }

        /// <summary>
        /// 下坐骑
        /// </summary>
        public override bool GetOffRide(bool playEffect = true)
        {
            // Fails when no ride is mounted. The get-off effect plays for 3 seconds when
            // requested.
            if (rideActor == null || riderData == null)
            {
                return false;
            }

            if (actorEffectCtrl != null && playEffect)
            {
                actorEffectCtrl.AddEffect2Actor(0, 3f, 0, riderData.GetGetOffEffectName(), riderData.GetGetOffEffectHangPoint());
            }

            if (rideActor.AvatarDataCtrl != null)
            {
                rideActor.AvatarDataCtrl.OnOffRide(false);
            }
            rideActor.Stand();

            // The rider's go-stop, idle and run actions are mapped back to their on-foot versions,
            // in battle or hall form depending on ReadyFight. Any other skill id is kept. This
            // must happen before riderData is cleared below.
            uint lastSkillID = skillCtrl.GetCurCommonSkillID();
            uint newSkillID = lastSkillID;
            if (riderData.GetInHorseGoStopAction() == lastSkillID)
            {
                newSkillID = (uint)((actorStateCtrl != null && actorStateCtrl.IsBitMaskState(EnumActorState.eReadyFight)) ? eSkillID.ePlayerGoStop : eSkillID.eHallPlayerGoStop);
            }
            else if (riderData.GetInHorseIdleAction() == lastSkillID)
            {
                newSkillID = (uint)((actorStateCtrl != null && actorStateCtrl.IsBitMaskState(EnumActorState.eReadyFight)) ? eSkillID.ePlayerIdle : eSkillID.eHallPlayerIdle);
            }
            else if (riderData.GetInHorseRunAction() == lastSkillID)
            {
                newSkillID = (uint)((actorStateCtrl != null && actorStateCtrl.IsBitMaskState(EnumActorState.eReadyFight)) ? eSkillID.ePlayerRun : eSkillID.eHallPlayerRun);
            }

            RidePool.Instance.RecoveryRide(this, rideActor);
            rideActor = null;
            riderData = null;

            bool isAddSkill = true;

            //解决坐下上坐骑为
            if (actorStateCtrl != null && actorStateCtrl.IsBitMaskState(EnumActorState.eInteractSit))
            {
                PlayAction("hudong_sit");
                isAddSkill = false;
            }

            if (actorStateCtrl != null && actorStateCtrl.IsBitMaskState(EnumActorState.eSwim))
            {
                newSkillID = (uint)eSkillID.eSwimStand;
            }

            if (isAddSkill)
            {
                skillCtrl.ChangeCurSkill2Idle();
                skillCtrl.CastSkill(newSkillID);
            }
            else
            {
                UnityEngine.Debug.Log("不需要刷新技能");
            }

            Messenger.Broadcast<IPlayer>(MessageKeys.MSG_GET_OFF_RIDE, this);
            LuaNotifier.Instance.dispatchCmd<Player>(MessageKeys.MSG_GET_OFF_RIDE, this);
            return true;
        }
        
        public override bool StartDance(uint danceId, bool playEffect = true)
        {
            // Sets the dance state bit and casts the dance skill. actorStateCtrl and skillCtrl
            // must be non-null, because neither is checked here.
            actorStateCtrl.SetBitMaskState(EnumActorState.eDance, true);
            skillCtrl.CastSkill(danceId);
            return true;
        }

        public override bool EndDance(bool playEffect = true)
        {
            // Only clears the dance state bit; the skill cast by StartDance is not stopped here.
            actorStateCtrl.SetBitMaskState(EnumActorState.eDance, false);
            return true;
        }

        public override void ResetByBodyChange()
        {
            base.ResetByBodyChange();
            if (skillCtrl != null)
            {
                // Like the switch in GetOnRide, this re-issues the previous movement after
                // switching to idle, but any skill not listed falls back to Stand.
                uint lastSkillID = skillCtrl.GetCurCommonSkillID();
                skillCtrl.ChangeCurSkill2Idle();
                switch (lastSkillID)
                {
                    case (uint)eSkillID.ePlayerGoStopWR3:
                    case (uint)eSkillID.eHallHaveARest:
                    case (uint)eSkillID.ePlayerGoStopWR2:
                    case (uint)eSkillID.eHallPlayerGoStop:
                    case (uint)eSkillID.ePlayerGoStopWR:
                    case (uint)eSkillID.ePlayerGoStop:
                        this.Stand();
                        break;

                    case (uint)eSkillID.ePlayerStopMoveWR3:
                    case (uint)eSkillID.ePlayerStopMoveWR2:
                    case (uint)eSkillID.eHallPlayerIdle:
                    case (uint)eSkillID.ePlayerStopMoveWR:
                    case (uint)eSkillID.ePlayerIdle:
                        this.NoTransitionStand();
                        break;

                    case (uint)eSkillID.ePlayerMoveWR4:
                    case (uint)eSkillID.ePlayerMoveWR2:
                    case (uint)eSkillID.ePlayerMoveWR3:
                    case (uint)eSkillID.eHallPlayerRun:
                    case (uint)eSkillID.ePlayerMoveWR:
                    case (uint)eSkillID.ePlayerRun:
                        this.Run();
                        break;
                    default:
                        this.Stand();
                        break;
                }
            }
        }

        #region 对象池

        public static Player Get()
        {
            // Takes a Player from the shared pool; SetObject must still be called before use.
            return mIPlayerPool.CreateObject<Player>() as Player;
        }

        public static void Recovery(IPlayer data)
        {
            // Null and hero players never enter the pool; any other player is cleared through
            // ClearData before it is recovered.
            if (data == null || data.IsHero)
            {
                return;
            }
            data.ClearData();
            mIPlayerPool.RecoverObject(data);
        }

        #endregion

        #region ChangePlayerMat RestorePlayerMat

        public void ChangePlayerMat(Material mat, Color color)
        {
            // Each skinned renderer under the model gets the color set on "_Color" first and the
            // material swapped second. With no skinned renderers the method returns before
            // touching the weapon renderers too.
            SkinnedMeshRenderer[] renderers = ModelObj.GetComponentsInChildren<SkinnedMeshRenderer>();

            if (renderers == null || renderers.Length == 0)
            {
                return;
            }

            string colorProName = "_Color";

            for (int i = 0; i < renderers.Length; i++)
            {
                matOperationCtrl.ChangeMaterialColor(renderers[i], colorProName, color);

                matOperationCtrl.ChangeMaterial(renderers[i], mat);
            }

            //武器材质替换
            if (weaponCtrl != null)
            {
                List<MeshRenderer> weaponRenderers = weaponCtrl.LstWeaponRenderer;

                for (int i = 0; i < weaponRenderers.Count; i++)
                {
                    matOperationCtrl.ChangeMaterialColor(weaponRenderers[i], colorProName, color);

                    matOperationCtrl.ChangeMaterial(weaponRenderers[i], mat);
                }
            }
        }

        public void ReplaceMat(Material[] mats)
        {
            // Replaces the material array on every skinned renderer under the model and on the
            // weapon renderers. As in ChangePlayerMat, an empty renderer list returns before the
            // weapons are handled.
            SkinnedMeshRenderer[] renderers = ModelObj.GetComponentsInChildren<SkinnedMeshRenderer>();

            if (renderers == null || renderers.Length == 0)
            {
                return;
            }

            for (int i = 0; i < renderers.Length; i++)
            {
                matOperationCtrl.ReplaceMatByRenderer(renderers[i], mats);
            }

            //武器材质替换
            if (weaponCtrl != null)
            {
                List<MeshRenderer> weaponRenderers = weaponCtrl.LstWeaponRenderer;

                for (int i = 0; i < weaponRenderers.Count; i++)
                {
                    matOperationCtrl.ReplaceMatByRenderer(weaponRenderers[i], mats);
                }
            }
        }

        #endregion

        public override void Uninitialize()
        {
            // The mounted ride is uninitialized together with the player, and the reference to it
            // is dropped.
            base.Uninitialize();
            if (rideActor != null)
            {
                rideActor.Uninitialize();
            }
            rideActor = null;
        }
    }
}
