using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Shared state of the divine-sense (神识) highlight pass: the renderers ShenshiSys marks blue
/// (friends) and red (foes), each with the submesh indices to draw, and the time since the
/// filter opened. Only the state the callers set and read is kept; the drawing pass itself is
/// a shader effect outside the code base.
/// </summary>
public static class ShenShiRenderer
{
    public static float time;
    public static Dictionary<Renderer, List<int>> blueDict = new Dictionary<Renderer, List<int>>();
    public static Dictionary<Renderer, List<int>> redDict = new Dictionary<Renderer, List<int>>();
}
