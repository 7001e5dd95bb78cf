/*
 * Owns one SceneLog: creates and subscribes it on Initialize, forwards Update each frame, and
 * unsubscribes and drops it on UnInitialize, after which Update does nothing.
 */
using Framework;

public class ServerLogMgr : IUpdateable, IInitializeable
{
    private SceneLog sceneLog;

    public void Initialize()
    {
        sceneLog = new SceneLog();
        sceneLog.Init();
    }

    public void UnInitialize()
    {
        if (sceneLog != null)
        {
            sceneLog.UnInit();
            sceneLog = null;
        }
    }

    public void Update()
    {
        if(sceneLog != null)
        {
            sceneLog.Update();
        }
    }
}
