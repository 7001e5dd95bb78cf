/*
 * Scene-loading step that warms shader variant collections and then waits for BlockPreloadAction's
 * asynchronous loads before calling Complete. Start runs InitAssetCor as a coroutine, unless an
 * earlier run has already set the static _hasPreloaded flag, in which case it completes at once.
 * During warm-up the loading bar moves from 70 towards 90 through MSG_LOADING_PROCESS_CHANGE
 * broadcasts, and 95 is broadcast once the block preload has finished. Stop cancels the coroutine
 * if one was started.
 */
using System.Collections;
using Framework;
using UnityEngine;
using LuaInterface;


public class InitPreloadProcess : SceneSystem.SceneProcessBase
{
    /// <summary>
    /// This flag is static, so once InitAssetCor sets it, every later instance of this step
    /// completes immediately in Start.
    /// </summary>
    private static bool _hasPreloaded = false;
    private PreloadResult preloadResult;
    private Coroutine _initAssetCor;
    private WaitForEndOfFrame frame = new WaitForEndOfFrame();

    //warm up
    private static bool shouldWarmUp = true;
    private static bool finishWarmUp = false;

    private static readonly int maxLoadingProgressVal = 90;
    private static readonly int minLoadingProgressVal = 70;
    private static int loadingProgressVal = minLoadingProgressVal;
    private static int sharderWarmLoadingVal = 0;

    public override void Start()
    {
        if (_hasPreloaded)
        {
            Complete();
            return;
        }

        _initAssetCor = GameKernel.StartMonoCoroutine(InitAssetCor());
    }

    public override void Stop()
    {
        if(null != _initAssetCor)
            GameKernel.StopMonoCoroutine(_initAssetCor);
    }

    // 改变加载进度 此进度范围是 70 - 90
    private static void ChangeLoadingProcess(int changeVal)
    {
        // The bound is checked before adding, so the final step may land above 90. After that, no
        // further broadcasts are sent.
        if(loadingProgressVal < maxLoadingProgressVal)
        {
            loadingProgressVal += changeVal;
            Messenger.BroadcastAsync<int>("MSG_LOADING_PROCESS_CHANGE", loadingProgressVal);
        }
    }

    private IEnumerator InitAssetCor()
    {
        // The value is reset on each run because the static counter would otherwise keep the value
        // from the previous run.
        loadingProgressVal = minLoadingProgressVal;
        if(shouldWarmUp && !finishWarmUp)
        {
            var sharderVariantList = ShaderLibs.GetSVCNameList();
            if (sharderVariantList != null && sharderVariantList.Count > 0)
            {
                // Each collection takes two steps (load and warm-up), so 20 points are split over
                // Count*2 by integer division. With 3 collections each step is 20/6 = 3, ending at
                // 88. With more than 10 collections each step is 0.
                sharderWarmLoadingVal = (maxLoadingProgressVal - minLoadingProgressVal) / (sharderVariantList.Count * 2);
                foreach (string svcName in sharderVariantList)
                {
                    //加载svc
                    ShaderLibs.LoadSVCSync(svcName);

                    ChangeLoadingProcess(sharderWarmLoadingVal);
                    // Yields one frame after each step, so loading and warm-up of many collections
                    // are spread over frames.
                    yield return null;
                    //执行WarmUp
                    ShaderLibs.SVCWarmUpPreloaded();

                    ChangeLoadingProcess(sharderWarmLoadingVal);
                    yield return null;
                }
            }
            // The flag is set even when the list is null or empty, so the warm-up is never
            // retried.
            finishWarmUp = true;
        }

        BlockPreloadAction preloadAction = new BlockPreloadAction();
        preloadAction.Start();
        preloadResult = preloadAction.GetProgress();

        if (null != preloadResult)
        {
            // Polls at the end of each frame until the load callbacks have driven the percent to
            // 1.0. BlockPreloadAction sets it to 1.0 itself when it has nothing to load.
            while (preloadResult.PreloadPercent < 1.0f)
            {
                preloadResult = preloadAction.GetProgress();
                yield return frame;
            }

            _hasPreloaded = true;

            // 加载资源完毕 此进度 总体 90 - 95 进度
            Messenger.BroadcastAsync<int>("MSG_LOADING_PROCESS_CHANGE", (maxLoadingProgressVal+5));

            Complete();
            yield return null;
        }
        else
        {
            Complete();
        }
    }
}
