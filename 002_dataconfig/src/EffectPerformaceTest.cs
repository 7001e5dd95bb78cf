/*
 * Holds the performance figures measured for one effect asset and renders them as a text line or
 * as one CSV row.
 */
using UnityEngine;
using System.Collections.Generic;

public class EffectPerformaceReport
{
    public Dictionary<string, TexInfo> texNameDict = new Dictionary<string, TexInfo>();

    public string path;
    public float loadTime;//加载耗时
    public float instTime;//初始化耗时
    public float minRenderTime;
    public float maxRenderTime;
    public float topNFrameAvgRenderTime;
    public float maxRenderOcurrTime;
    public int activeRendererCount;
    public int totalPsCount;
    public int materialCount;
    public int maxParticleCount;

    public int texMemBytes;
    public int texMemCount;

    public override string ToString()
    {
        return path + " " + loadTime + " " + instTime + " " + minRenderTime + " " + maxRenderTime + " " + totalPsCount;
    }

    public string GetCsvTuple()
    {
        // Ten columns in the same order as GetCsvHeader; the texture dictionary, the texture
        // memory fields and materialCount are not written.
        return string.Format("{0},{1},{2},{3},{4},{5},{6},{7},{8},{9}", 
            path, loadTime, instTime, minRenderTime, 
            maxRenderTime, topNFrameAvgRenderTime, maxRenderOcurrTime,
            activeRendererCount, totalPsCount, maxParticleCount);
    }

    public static string GetCsvHeader()
    {
        // The headers are in Chinese and must stay in step with the column order of GetCsvTuple.
        return "资源路径,加载时间,实例化时间,最小渲染时间,最大渲染时间,平均渲染时间,最大渲染时间点,渲染器数量,粒子系统数量,最大粒子数";
    }
}

/// <summary>
/// Size record for one texture, keyed by name in texNameDict.
/// </summary>
public class TexInfo
{
    public string texName;
    public int width;
    public int height;
    public int bytesCount;
}


public class EffectPerformaceTest : MonoBehaviour
{
}
