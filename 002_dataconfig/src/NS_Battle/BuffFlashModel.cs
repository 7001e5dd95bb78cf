/*
 * Applies a model flash effect: Init passes the ID from the first parameter to
 * matOperationCtrl.SetModelFlashID, and quit does nothing beyond the base class.
 */
namespace NS_Battle
{
    public class BuffFlashModel : BuffSkillProperty
    {
        int m_modelFlashID = 1;
        protected override void Init()
        {
            base.Init();
            if (ActorOwner != null)
            {
                m_modelFlashID = BuffCfg.paramList[0].value;
                ActorOwner.matOperationCtrl.SetModelFlashID(ActorOwner, m_modelFlashID);
            }

        }
        public override void NeedExcuteIfQuit()
        {
            base.NeedExcuteIfQuit();
        }


    }
}
