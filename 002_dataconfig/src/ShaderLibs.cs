using UnityEngine;

/// <summary>
/// Looks shaders up by name for the code that swaps materials at run time.
/// </summary>
public static class ShaderLibs
{
    public static Shader Find(string name)
    {
        return Shader.Find(name);
    }

    /// <summary>Resource folder holding the shader variant collections warmed at start.</summary>
    private const string SVCFolder = "ShaderVariants";

    /// <summary>Collections loaded by LoadSVCSync and not warmed up yet.</summary>
    private static readonly System.Collections.Generic.List<ShaderVariantCollection> s_PreloadedSVC = new System.Collections.Generic.List<ShaderVariantCollection>();

    /// <summary>The names of the shader variant collections to warm up.</summary>
    public static System.Collections.Generic.List<string> GetSVCNameList()
    {
        System.Collections.Generic.List<string> names = new System.Collections.Generic.List<string>();
        foreach (ShaderVariantCollection svc in Resources.LoadAll<ShaderVariantCollection>(SVCFolder))
        {
            names.Add(svc.name);
        }
        return names;
    }

    /// <summary>Loads the named collection now and keeps it for SVCWarmUpPreloaded.</summary>
    public static ShaderVariantCollection LoadSVCSync(string svcName)
    {
        ShaderVariantCollection svc = Resources.Load<ShaderVariantCollection>(SVCFolder + "/" + svcName);
        if (svc != null && !s_PreloadedSVC.Contains(svc))
        {
            s_PreloadedSVC.Add(svc);
        }
        return svc;
    }

    /// <summary>Warms up every collection loaded so far and lets go of them.</summary>
    public static void SVCWarmUpPreloaded()
    {
        foreach (ShaderVariantCollection svc in s_PreloadedSVC)
        {
            if (!svc.isWarmedUp) svc.WarmUp();
        }
        s_PreloadedSVC.Clear();
    }
}
