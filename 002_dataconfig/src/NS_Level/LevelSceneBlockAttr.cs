using System;

namespace NS_Level
{
    /// <summary>
    /// Which flock (group * 100 + flock) opens and which closes a barrier, and at what moment
    /// (when the flock's trigger is ready or when it has fired).
    /// </summary>
    [Serializable]
    public struct LevelSceneBlockAttr
    {
        public SceneBlockTrigger open;
        public int openFlockIndex;
        public SceneBlockTrigger close;
        public int closeFlockIndex;
    }
}
