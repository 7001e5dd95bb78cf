/*
 * Freezes or resumes the owner actor in one call. It passes BPause to PauseAllEffect and sets the
 * animator speed to 0 when pausing or 1 otherwise, skipping missing controllers, then finishes.
 */
using LuaInterface;

namespace Scenario
{
    public class PauseFrameAction : BaseAction
    {

        public bool BPause;

        public override void Start()
        {
            base.Start();
            float speed = 1.0f;
            if (BPause)
            {
                speed = 0.0f;
            }

            if (OwnerActor.actorEffectCtrl != null)
            {
                OwnerActor.actorEffectCtrl.PauseAllEffect(BPause);
            }
            if (OwnerActor.GetAnimator != null)
            { 
                OwnerActor.GetAnimator.speed = speed;
            }


            Finish();
        }
    }
}
