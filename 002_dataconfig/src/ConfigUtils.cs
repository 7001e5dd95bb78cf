/*
 * Exposes a few global configuration entries as lazily cached static properties. Each getter
 * checks its backing field, and while that field is still zero or empty it looks the entry up by
 * its fixed ID. The lookup uses the ResBinData from the GameKernel data center when one exists,
 * and ResBinData.Instance otherwise. Scalar entries are stored after scaling, and array entries
 * are stored as returned. The static constructor registers UnloadCfg with GDataCPPRelated, so the
 * two array caches are re-initialised when resource data is unloaded and the next read fetches
 * them again.
 */
using dataconfig;
using Framework;
using NS_DataCenter;
using System;

public static class ConfigUtils
{
    /// <summary>
    /// Cached array for config entry 602; a Count of zero means it has not been loaded yet.
    /// </summary>
    static UInt32Array sampleNavMeshValue;

    static float attackDelayTime;

    static float attackDelayTimeByFingerHandle;

    static float revertDelayTime;

    static float revertTiggerDis;

    static float cameraMoveSpeed;

    static UInt32Array parallerSkillPriority;

    /// <summary>
    /// Runs once before the class is first used, so the unload callback is registered before any
    /// cached value is read.
    /// </summary>
    static ConfigUtils()
    { 
        GDataCPPRelated.AddUnloadResBinDataCB(UnloadCfg);
    }

    /// <summary>
    /// Re-initialises only the two UInt32Array caches with a zero pointer; the float caches keep
    /// their values across an unload.
    /// </summary>
    static void UnloadCfg()
    {
        sampleNavMeshValue.Init((IntPtr)0);
        parallerSkillPriority.Init((IntPtr)0);
    }


    public static UInt32Array SampleNavMeshValue
    { 
        get 
        { 
            if(sampleNavMeshValue.Count==0)
            {
                // If the entry is invalid the field stays empty, so every later read repeats the
                // lookup and returns the empty array.
                var cfg = GameKernel.GetDataCenter() != null ? GameKernel.GetDataCenter().GetResBinData().GetGlobalConfig(602) : ResBinData.Instance.GetGlobalConfig(602);
                if (!cfg.Invalid())
                {
                    sampleNavMeshValue = cfg.GlobalArry;
                }
            }
            
            return sampleNavMeshValue; 
        }
    }


    public static float AttackDelayTime
    {
        get
        {
            // Zero marks the value as not loaded, so an entry whose scaled value is 0 is looked up
            // again on every read.
            if(attackDelayTime == 0)
            {
                var cfg = GameKernel.GetDataCenter() != null ? GameKernel.GetDataCenter().GetResBinData().GetGlobalConfig(1603055) : ResBinData.Instance.GetGlobalConfig(1603055);
                if (!cfg.Invalid())
                {
                    // The raw integer is scaled by one thousandth, e.g. a GlobalValue of 1500
                    // gives 1.5.
                    attackDelayTime = cfg.GlobalValue * (float)0.001;
                }
            }
            return attackDelayTime;
        }
    }

    public static float AttackDelayTimeByFingerHandle
    { 
        get
        {
            if (attackDelayTimeByFingerHandle == 0)
            {
                var cfg = GameKernel.GetDataCenter() != null ? GameKernel.GetDataCenter().GetResBinData().GetGlobalConfig(1603054) : ResBinData.Instance.GetGlobalConfig(1603054);
                if (!cfg.Invalid())
                {
                    attackDelayTimeByFingerHandle = cfg.GlobalValue * (float)0.001;
                }
            }
            return attackDelayTimeByFingerHandle;
        }
    }

    public static float RevertDelayTime
    {
        get
        {
            if (revertDelayTime == 0)
            {
                var cfg = GameKernel.GetDataCenter() != null ? GameKernel.GetDataCenter().GetResBinData().GetGlobalConfig(1603050) : ResBinData.Instance.GetGlobalConfig(1603050);
                if (!cfg.Invalid())
                {
                    revertDelayTime = cfg.GlobalValue * (float)0.001;
                }
            }
            return revertDelayTime;
        }
    }


    public static float RevertTiggerDis
    {
        get
        {
            if(revertTiggerDis == 0)
            {
                var cfg = GameKernel.GetDataCenter() != null ? GameKernel.GetDataCenter().GetResBinData().GetGlobalConfig(1603052) : ResBinData.Instance.GetGlobalConfig(1603052);
                if (!cfg.Invalid())
                {
                    // Scaled by one hundredth rather than one thousandth, e.g. 250 gives 2.5.
                    revertTiggerDis = cfg.GlobalValue * (float)0.01;
                }
            }
            return revertTiggerDis;
        }
    }

    public static float CameraMoveSpeed
    {
        get
        {
            if (cameraMoveSpeed == 0)
            {
                var cfg = GameKernel.GetDataCenter() != null ? GameKernel.GetDataCenter().GetResBinData().GetGlobalConfig(1603051) : ResBinData.Instance.GetGlobalConfig(1603051);
                if (!cfg.Invalid())
                {
                    // Uses the same hundredth scaling as RevertTiggerDis.
                    cameraMoveSpeed = cfg.GlobalValue * (float)0.01;
                }
            }
            return cameraMoveSpeed;
        }
    }


    public static UInt32Array ParallerSkillPriority
    {
        get
        {
            if (parallerSkillPriority.Count == 0)
            {
                var cfg = GameKernel.GetDataCenter() != null ? GameKernel.GetDataCenter().GetResBinData().GetGlobalConfig(1700000) : ResBinData.Instance.GetGlobalConfig(1700000);
                if (!cfg.Invalid())
                {
                    parallerSkillPriority = cfg.GlobalArry;
                }
            }

            return parallerSkillPriority;
        }
    }
}
