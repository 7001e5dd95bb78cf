/*
 * Gives the owner a limited number of timed self-revives. Init registers the skills from
 * parameters 2 and 3 and, when SrvAdd is false, enrolls the buff with BuffReviveCtrl, which can
 * query CanUse and call UseSelf. UseSelf applies a protective buff, enters eEffectRevive, casts
 * the start skill and arms a timer; Update_impl fires the callback, which heals, leaves the state
 * and casts the end skill.
 */
using dataconfig;
using System;
using UnityEngine;

namespace NS_Battle
{
    public class BuffEffectRevive : BuffSkillProperty
    {
        /// <summary>
        /// Starts at float.MinValue so the cooldown check in CanUse passes before the first use.
        /// </summary>
        private float _lastUseTimer = float.MinValue;

        const uint SINGLE_REVIVE_BUFF_ID = 80003;

        protected override void Init()
        {
            base.Init();
            ActorOwner.skillCtrl.AddSkillGrp(new uint[] { (uint)BuffCfg.paramList[2].value, (uint)BuffCfg.paramList[3].value });
            if (!SrvAdd)
            {
                InitBuffAttr();
            }
           
        }

        protected override void InitBuffAttr()
        {
            base.InitBuffAttr();
            if (ActorOwner.BuffReviveCtrl != null)
                ActorOwner.BuffReviveCtrl.AddEffectBuff(this);
        }

        public bool CanUse()
        {

            // Parameter 5 caps uses and parameter 4 is the cooldown in milliseconds, e.g. 3000
            // means 3 seconds since the last StartTimer.
            if (_useTotal < BuffCfg.paramList[5].value)
                return Time.time - _lastUseTimer >= BuffCfg.paramList[4].value * 0.001f;
            return false;
        }

        public void UseSelf()
        {
            if (SrvAdd)
                return;

            if (ActorOwner != null)
            {
                //第一步  实施单次复活提前加上保护buff
                ActorOwner.AddBuffOrPerf(SINGLE_REVIVE_BUFF_ID, ActorOwner, ActorOwner.GetActorData().Level);
                // Passes a positive amount of 1, the same sign BuffRevive uses for recovered HP;
                // the damage-correcting buffs here treat only negative amounts as hurt.
                ActorOwner.Damage((int)EnumDamageType.EDT_CommonSkill, 1, ActorOwner, 0, false);
                Messenger.Broadcast<NS_Actor.IActor, bool>("MSG_PLAYER_BUFF_EFFECTREVIVE", ActorOwner, true);
                LuaNotifier.Instance.dispatchCmd<NS_Actor.IActor, bool>("MSG_PLAYER_BUFF_EFFECTREVIVE", ActorOwner, true);

                if (ActorOwner.actorStateCtrl != null)
                    ActorOwner.actorStateCtrl.SetBitMaskState(NS_Actor.EnumActorState.eEffectRevive, true);

                ActorOwner.skillCtrl.CastSkill((uint)BuffCfg.paramList[2].value, true);

                // Parameter 1 is the delay in milliseconds before the heal, e.g. 1500 fires the
                // callback 1.5 s later.
                StartTimer(BuffCfg.paramList[1].value * 0.001f, (bo) =>
                {
                    // Heal is MaxHp × parameter 0 × CoefRate, truncated to long when applied.
                    double _healPercent = ActorOwner.GetActorData().MaxHp * BuffCfg.paramList[0].value * AttributeCalcSys.AttributeComponet.CoefRate;
                    ActorOwner.RemoveBuffOrPerf(SINGLE_REVIVE_BUFF_ID);
                    ActorOwner.Damage((int)EnumDamageType.EDT_CommonSkill, (long)_healPercent, ActorOwner, 0, false);
                    Messenger.Broadcast<NS_Actor.IActor, bool>("MSG_PLAYER_BUFF_EFFECTREVIVE", ActorOwner, false);
                    LuaNotifier.Instance.dispatchCmd<NS_Actor.IActor, bool>("MSG_PLAYER_BUFF_EFFECTREVIVE", ActorOwner, false);

                    if (ActorOwner != null && ActorOwner.actorStateCtrl != null)
                        ActorOwner.actorStateCtrl.SetBitMaskState(NS_Actor.EnumActorState.eEffectRevive, false);

                    if (ActorOwner.skillCtrl != null)
                        ActorOwner.skillCtrl.CastSkill((uint)BuffCfg.paramList[3].value, true);

                    StopTimer();

                    // bo is true only when Update_impl fires the timer; quit passes false, so
                    // Finish is never called from inside quit.
                    if (bo)
                    {
                        if (_useTotal >= BuffCfg.paramList[5].value)
                            Finish();
                    }
                });
            }
        }

        public void StartTimer(float timer, Action<bool> callback)
        {
            // The use is counted when the timer starts, so CanUse sees it at once.
            _useTotal++;

            _lastUseTimer = Time.time;
            _startTimer = Time.time;
            _totalTimer = timer;
            _callback = callback;
            _isTimer = true;
        }

        public void StopTimer()
        {

            _startTimer = 0;
            _totalTimer = 0;
            _callback = null;
            _isTimer = false;
        }

        bool _isTimer = false;
        float _startTimer = 0;
        float _totalTimer = 0;
        int _useTotal = 0;
        Action<bool> _callback = null;

        public override bool Update_impl(float timeNow)
        {
            // timeNow is compared with Time.time stamps, so the caller must pass the same clock.
            if (_isTimer && (timeNow - _startTimer) >= _totalTimer)
            {
                if (_callback != null)
                    _callback(true);
                StopTimer();
            }

            return base.Update_impl(timeNow);
        }

        public override void NeedExcuteIfQuit()
        {
            base.NeedExcuteIfQuit();

            // A revive still in progress is completed at once, so the heal, state reset and end
            // skill still happen on removal.
            if (_isTimer && _callback != null)
            {
                _callback(false);
            }

            StopTimer();
            _useTotal = 0;
            _lastUseTimer = float.MinValue;

            if (ActorOwner.BuffReviveCtrl != null)
                ActorOwner.BuffReviveCtrl.RemoveEffectBuff(this);

        }
    }
}
