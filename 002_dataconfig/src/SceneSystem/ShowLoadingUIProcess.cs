/*
 * Step that broadcasts the loading-scene-complete message with the current scene asynchronously,
 * then completes at once.
 */
using UnityEngine;
using Utility;
namespace SceneSystem
{
    public class ShowLoadingUIProcess : SceneProcessBase
    {

        public override void Start()
        {
            Messenger.BroadcastAsync<string>("MSG_SCENE_LOAD_LOADINGSCENE_COMPLETE", SceneMgr.Instance.CurrentScene);

            Complete();
        }

        public override void Stop()
        {
        }
    }
}
