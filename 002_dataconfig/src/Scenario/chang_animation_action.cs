/*
 * Swaps and restores the owner's animator. ChangeAnimatorAndPlayAction waits for ChangeAnimator's
 * callback before playing actionName and finishing. RecoveryAnimator refreshes a player's exterior
 * and calls ForbinState(true), then finishes at once.
 */
using LuaInterface;

namespace Scenario
{
    public class ChangeAnimatorAndPlayAction : BaseAction
    {
        public string statePath;
        public string actionName;

        public override void Start()
        {
            base.Start();

            // Finish runs inside the callback whatever bSucc reports, so the step stays open until
            // the callback fires.
            OwnerActor.AvatarDataCtrl.ChangeAnimator(statePath, (bool bSucc) =>
            {
                OwnerActor.PlayAction(actionName);
                OwnerActor.skillCtrl.ForbinState(false);
                Finish();
            });
        }
    }
    public class RecoveryAnimator : BaseAction
    {
        public bool isBattle = true;

        public override void Start()
        {
            base.Start();

            NS_Player.Player player = OwnerActor as NS_Player.Player;
            if (player != null)
            {
                player.RefreshExterior(isBattle, true);
                OwnerActor.skillCtrl.ForbinState(true);
            }
            Finish();
        }
    }
}
