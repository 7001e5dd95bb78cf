/*
 * Attaches a tail model while the buff is active: Init reads the module ID from the first
 * parameter and adds it through ActorTailCtrl, and quit removes that same ID and resets it to 0.
 */
namespace NS_Battle
{
    public class BuffAddTail : BuffSkillProperty
    {
        private int _moduleID;
        protected override void Init()
        {
            base.Init();
            if (ActorOwner != null && ActorOwner.ActorTailCtrl != null)
            {
                _moduleID = BuffCfg.paramList[0].value;
                ActorOwner.ActorTailCtrl.AddTail((uint)_moduleID);
            }
        }

        public override void NeedExcuteIfQuit()
        {
            base.NeedExcuteIfQuit();
            if (ActorOwner != null && ActorOwner.ActorTailCtrl != null)
            {
                ActorOwner.ActorTailCtrl.RemoveTail((uint)_moduleID);
            }
            _moduleID = 0;
        }
    }
}
