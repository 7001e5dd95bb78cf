/*
 * Passes isForceBattleWeapon to the owner actor's AvatarDataCtrl.SetAlwayBattleWeapon and finishes
 * immediately.
 */
using LuaInterface;

namespace Scenario
{
    //设置武器常驻
    public class SetBattleWeaponAction : BaseAction
    {
        public bool isForceBattleWeapon;
        public override void Start()
        {
            base.Start();
            OwnerActor.AvatarDataCtrl.SetAlwayBattleWeapon(isForceBattleWeapon);
            Finish();
        }
    }
}
