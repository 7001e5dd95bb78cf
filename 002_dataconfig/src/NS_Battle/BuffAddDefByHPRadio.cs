/*
 * Gives the owner a defence bonus (EK_DefAdd) sized from the owner's current HP share and the
 * buff's parameter list, worked out when InitBuffAttr runs, which Init does only when SrvAdd is
 * false. The total is recorded on the buff through AddBuffVal and also added to the owner's
 * AttributeCalcCtrl. On quit the buff's recorded value is read back and subtracted from the
 * controller, so the two stay in step.
 */
using dataconfig;
using NS_Actor;
using UnityEngine;

namespace NS_Battle
{
    public class BuffAddDefByHPRadio : BuffSkillProperty
    {
        uint m_key = (uint)EnumAttributeKey.EK_DefAdd;

        protected override void InitBuffAttr()
        {
            // selfRadio holds current HP; divided by MaxHp it gives the share, e.g. 500 / 1000 =
            // 0.5.
            double selfRadio = ActorOwner.GetActorData().Hp;
            double selfMaxHp = ActorOwner.GetActorData().MaxHp;

            double hpradio = selfRadio / selfMaxHp;

            double _temp = 0;
            for (int i = 0; i < BuffCfg.paramList.Count; ++i)
            {
                uint key = BuffCfg.paramList[i].key;
                int value = BuffCfg.paramList[i].value;
                // A zero key adds its value flat, e.g. value 50 adds 50; a nonzero key adds
                // hpradio / (key × CoefRate) × value.
                if (key == 0)
                {
                    _temp += value;
                }
                else
                {
                    _temp += (hpradio / ((double)key * AttributeCalcSys.AttributeComponet.CoefRate)) * value;
                }
              
            }

            AddBuffVal(m_key, _temp);


            if (ActorOwner.AttributeCalcCtrl != null)
                ActorOwner.AttributeCalcCtrl.SetBuffVal(m_key, ActorOwner.AttributeCalcCtrl.GetBuffVal(m_key) + _temp);

            if (_temp > 0)
                NeedRefreshAttrData();
        }
        protected override void Init()
        {
            base.Init();
            if (ActorOwner != null && !SrvAdd)
            {
                InitBuffAttr();
            }

        }

        public override void NeedExcuteIfQuit()
        {
            base.NeedExcuteIfQuit();
            if (ActorOwner == null)
                return;
            double _temp = 0;
            if (ActorOwner.AttributeCalcCtrl != null)
            {
                _temp = GetBuffVal(m_key);
                ActorOwner.AttributeCalcCtrl.SetBuffVal(m_key, ActorOwner.AttributeCalcCtrl.GetBuffVal(m_key) - _temp);
            }

            if (_temp > 0)
                NeedRefreshAttrData();

        }
    }
}
