// The scenario action that shows or hides the owner's weapon (as LuaBinder registers it and
// Scenario_SetWeaponVisibleActionWrap binds it); nothing else uses it. Written like
// its neighbour SetBattleWeaponAction.
namespace Scenario
{
    public class SetWeaponVisibleAction : BaseAction
    {
        public bool isVisiable;

        public override void Start()
        {
            base.Start();
            OwnerActor.AvatarDataCtrl.SetWeaponVisible(isVisiable);
            Finish();
        }
    }
}
