/*
 * Issues typed asynchronous loads for twelve immortal asset lists (ids 1 to 12, one A and one B
 * list per asset kind) and reports progress through a PreloadResult. InitLoad first sums the sizes
 * of all lists into TotalCount and only then starts loading, so each completion callback divides
 * by the final total. GetProgress returns the same object the callbacks update, so a caller can
 * poll it. ResBinData is held only while InitLoad runs.
 */
using System;
using System.Collections.Generic;
using BehaviorDesigner.Runtime;
using Framework;
using NS_DataCenter;
using UnityEngine;

public class PreloadAction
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
        ResBinData data = NewResBinDataForPreLoad();

        List<string> prefabListA = data.GetImmortalAssetList(1);
        List<string> animatorListA = data.GetImmortalAssetList(3);
        List<string> textureListA = data.GetImmortalAssetList(5);
        List<string> audioListA = data.GetImmortalAssetList(7);
        List<string> animClipListA = data.GetImmortalAssetList(9);
        List<string> behaviorTreeListA = data.GetImmortalAssetList(11);
        List<string> prefabListB = data.GetImmortalAssetList(2);
        List<string> animatorListB = data.GetImmortalAssetList(4);
        List<string> textureListB = data.GetImmortalAssetList(6);
        List<string> audioListB = data.GetImmortalAssetList(8);
        List<string> animClipListB = data.GetImmortalAssetList(10);
        List<string> behaviorTreeListB = data.GetImmortalAssetList(12);

        // All totals are added before any LoadAsync call. A callback that ran while TotalCount was
        // still partial would compute a percent of 1.0 or more too early.
        preloadResult.TotalCount += GetCount(prefabListA) + GetCount(prefabListB);
        preloadResult.TotalCount += GetCount(animatorListA) + GetCount(animatorListB);
        preloadResult.TotalCount += GetCount(textureListA) + GetCount(textureListB);
        preloadResult.TotalCount += GetCount(audioListA) + GetCount(audioListB);
        preloadResult.TotalCount += GetCount(animClipListA) + GetCount(animClipListB);
        preloadResult.TotalCount += GetCount(behaviorTreeListA) + GetCount(behaviorTreeListB);

        // Odd list ids go to the A lists and even ids to the B lists. Each type argument must
        // match the asset kind of its list, because the callback receives a T.
        LoadResidentAsset<GameObject>(prefabListA);
        LoadResidentAsset<GameObject>(prefabListB);
        LoadResidentAsset<RuntimeAnimatorController>(animatorListA);
        LoadResidentAsset<RuntimeAnimatorController>(animatorListB);
        LoadResidentAsset<Texture2D>(textureListA);
        LoadResidentAsset<Texture2D>(textureListB);
        LoadResidentAsset<AudioClip>(audioListA);
        LoadResidentAsset<AudioClip>(audioListB);
        LoadResidentAsset<AnimationClip>(animClipListA);
        LoadResidentAsset<AnimationClip>(animClipListB);
        LoadResidentAsset<ExternalBehaviorTree>(behaviorTreeListA);
        LoadResidentAsset<ExternalBehaviorTree>(behaviorTreeListB);

        // If every list is null or empty, no callback runs, and PreloadPercent is never set by
        // this class.
        ReleaseNewResBinData();
    }

    /// <summary>
    /// A null list counts as zero, which matches LoadResidentAsset skipping null lists.
    /// </summary>
    private static int GetCount(List<string> list)
    {
        return list != null ? list.Count : 0;
    }

    private void LoadResidentAsset<T>(List<string> resList) where T : UnityEngine.Object
    {
        if (resList == null)
        {
            return;
        }

        for (int i = 0; i < resList.Count; i++)
        {
            // Each asset gets its own callback. With 10 assets in total, the fifth completion sets
            // Index to 5 and the percent to 0.5.
            GameKernel.ResourceMgr.LoadAsync<T>(resList[i], new Action<uint, T>((uint uid, T asset) =>
            {
                preloadResult.Index++;
                preloadResult.PreloadPercent = 1.0f * preloadResult.Index / preloadResult.TotalCount;
            }));
        }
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
