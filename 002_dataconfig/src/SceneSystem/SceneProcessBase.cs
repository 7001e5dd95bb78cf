/*
 * Base for the steps SceneMgr runs in sequence: Complete logs outside release builds, calls Stop,
 * then asks SceneMgr for the next process.
 */
using UnityEngine;

namespace SceneSystem
{
    public abstract class SceneProcessBase
    {
        public abstract void Start();
        public abstract void Stop();
        public virtual void Update(float detalTime)
        {
        }

        public virtual void Complete()
        {
            bool release = BuildManifestUtility.GetBuildManifest().IsReleaseVer;
			if (!release)
            {
                SceneMgr.Log(SceneMgr.LogType.Info, "SceneProcess Complete. ProcessName == " + this.GetType().FullName);
            }

            this.Stop();
            SceneMgr.Instance.NextProcess();
        }
    }
}
