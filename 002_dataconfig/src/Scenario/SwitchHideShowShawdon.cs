/*
 * Sets the owner actor's shadow visibility to ShowShadow through AvatarDataCtrl, then finishes.
 */
using LuaInterface;

namespace Scenario
{
    public class SwitchHideShowShawdon : BaseAction
    {

        public bool ShowShadow;

        public override void Start()
        {
            base.Start();
            OwnerActor.AvatarDataCtrl.SetShadowVisible(ShowShadow);
            Finish();
        }
    }



}
