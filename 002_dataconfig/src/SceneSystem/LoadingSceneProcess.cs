/*
 * Scene process step that shows the loading scene and frees memory between two scenes, completing
 * at once when the move from the last scene to the current one is additive. Start clears effects,
 * preloaded and cached assets, then runs a coroutine that loads the loading scene, forces a
 * garbage collection and waits for unused assets to unload. Complete then hands control to the
 * next process.
 */
using UnityEngine;
using System.Collections;
using System.Text;
using UnityEngine.SceneManagement;
using Framework;

namespace SceneSystem
{
    public class LoadingSceneProcess : SceneProcessBase
    {
        public const string LOADING_SCENE_NAME = "se_else_loading"; //Dont change.

        private Coroutine mLoadSceneResCor;
        private WWW www;

        public override void Start()
        {

            // An additive transition leaves the loaded scenes in place, so no loading screen or
            // cleanup is needed.
            if (SceneMgr.Instance.GetSceneMode(SceneMgr.Instance.LastSceneId, SceneMgr.Instance.SceneId, 0).Mode == LoadSceneMode.Additive)
            {
                Complete();
                return;
            }
            
			TimeCostLog.Instance.WriteLog(SceneMgr.Instance.SceneId, eTimeCost.eLoadingScene, true);
			// A coroutine left from an earlier Start is stopped, so only one switch runs at a
			// time.
			if (mLoadSceneResCor != null)
            {
                GameKernel.StopMonoCoroutine(mLoadSceneResCor);
                mLoadSceneResCor = null;
            }
            if (999998u == SceneMgr.Instance.LastSceneId)
            {
                //清除音效资源，game界面需要音效
                AudioSys.Instance.OnClearData();
            }
            NewEffectManager.Clear();

			PreloadManager.Instance.UnloadPreloadedAssets(SceneMgr.Instance.LastSceneId);
			GlobalAssetCacheMgr.Instance.ReleaseAllUnuseAsset();
            mLoadSceneResCor = GameKernel.StartMonoCoroutine(SwitchLoadingSceneAndClearMemory());
		}

		public override void Stop()
        {
            if (mLoadSceneResCor != null)
            {
                GameKernel.StopMonoCoroutine(mLoadSceneResCor);
                if (www != null)
                {
                    www.Dispose();
                    www = null;
                }
                mLoadSceneResCor = null;
            }
        }

		/// <summary>
		/// Waits one frame after loading the loading scene before collecting, then polls the unload
		/// operation at each end of frame until it reports done.
		/// </summary>
		private IEnumerator SwitchLoadingSceneAndClearMemory()
        {
            GameKernel.ResourceMgr.LoadScene(LOADING_SCENE_NAME);

            yield return new WaitForEndOfFrame();

            System.GC.Collect();

            AsyncOperation op = GameKernel.ResourceMgr.UnloadUnusedAssets();
            while (!op.isDone)
            {
                yield return new WaitForEndOfFrame();
            }
            OnLevelWasLoaded();

            yield return new WaitForEndOfFrame();
        }


        /// <summary>
        /// Builds StreamingAssetPath + "/AssetBundles/" + platform + "/" + sceneName + ".unity.ab".
        /// </summary>
        private string GetStreamingScenePath(string sceneName)
        {
            StringBuilder pathSb = LuaInterface.StringBuilderCache.Acquire(256);
            pathSb.Append(Best.BundleConfig.Instance.StreamingAssetPath);
            pathSb.Append("/");
            pathSb.Append("AssetBundles/");
            pathSb.Append(Best.BundleConfig.Instance.BundlePlatformStr);
            pathSb.Append("/");
            pathSb.Append(sceneName);

            pathSb.Append(".unity.ab");
            return LuaInterface.StringBuilderCache.GetStringAndRelease(pathSb);
        }

        private string GetPersistentDataScenePath(string sceneName)
        {
            StringBuilder pathSb = LuaInterface.StringBuilderCache.Acquire(256);
            pathSb.Append(Best.BundleConfig.Instance.BundlesPathForPersist);
            pathSb.Append(sceneName);

            pathSb.Append(".unity.ab");
            return LuaInterface.StringBuilderCache.GetStringAndRelease(pathSb);
        }

        /// <summary>
        /// Loads the loading scene through SceneManager, logs the end time, then calls Complete,
        /// which calls Stop and moves to the next process.
        /// </summary>
        void OnLevelWasLoaded()
        {
            SceneManager.LoadScene(LOADING_SCENE_NAME);

            TimeCostLog.Instance.WriteLog(SceneMgr.Instance.SceneId, eTimeCost.eLoadingScene, false);

            Complete();
        }
    }
}
