/*
 * Starts asynchronous loads for each asset in immortal asset list 14 and exposes a PreloadResult
 * whose percent rises as each load callback fires. Start builds a fresh result, reads the list
 * from the shared ResBinData instance, issues one load per entry and then drops its ResBinData
 * reference. Callers poll GetProgress until PreloadPercent reaches 1. A null or empty list marks
 * progress complete at once.
 */
using System;
using System.Collections.Generic;
using Framework;
using NS_DataCenter;
using UnityEngine;

public class BlockPreloadAction
{
    private PreloadResult preloadResult;
    private ResBinData resBinData;

    public void Start()
    {
        InitLoad();
    }

    private void InitLoad()
    {
        preloadResult = null;
        preloadResult = new PreloadResult();
        List<string> assetList = NewResBinDataForPreLoad().GetImmortalAssetList(14);
        if (assetList != null && assetList.Count > 0)
        {
            preloadResult.TotalCount = assetList.Count;
            string assetURI = null;
            Type type = null;
            for (int i = 0; i < assetList.Count; i++)
            {
                PreloadManager.ProcessPreloadAssetURI(assetList[i], out assetURI, out type);
                assetURI = assetURI.Trim();
                GameKernel.ResourceMgr.LoadAsync(assetURI, type, new Action<uint, UnityEngine.Object>((uint uid, UnityEngine.Object asset) =>
                {
                    preloadResult.Index++;
                    // With 4 assets, the third callback sets Index to 3 and the percent to 0.75.
                    // Only the last callback reaches 1.0.
                    preloadResult.PreloadPercent = 1.0f * preloadResult.Index / preloadResult.TotalCount;
                }));
            }
        }
        else
        {
            preloadResult.PreloadPercent = 1.0f;
        }
        ReleaseNewResBinData();
    }

    private ResBinData NewResBinDataForPreLoad()
    {
        resBinData = ResBinData.Instance;
        return resBinData;
    }

    private void ReleaseNewResBinData()
    {
        resBinData = null;
    }

    public PreloadResult GetProgress()
    {
        return preloadResult;
    }
}
