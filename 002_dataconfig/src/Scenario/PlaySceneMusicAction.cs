/*
 * Asks AudioSysNew to play the scene music, then finishes at once.
 */
using LuaInterface;

namespace Scenario
{
    public class PlaySceneMusicAction : BaseAction
    {
        public override void Start()
        {
            base.Start();
            AudioSysNew.Instance.OnPlaySceneMusic();
            Finish();
        }
    }
}
