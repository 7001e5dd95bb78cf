using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Small helpers the battle, AI and actor code share: distances (squared, on the ground plane),
/// bit tests, the "no position" and "far away" markers, and the conversion of positions to and
/// from the protocol's Triple (whole centimetres, as the config tables store lengths).
/// </summary>
public static partial class UtilTool
{
    /// <summary>Triple coordinates are whole hundredths of a unit.</summary>
    private const float TRIPLE_SCALE = 100f;

    /// <summary>Marks "no position": every component is NaN (see CheckVector3NAN).</summary>
    public static readonly Vector3 VECTOR3_NAN = new Vector3(float.NaN, float.NaN, float.NaN);

    /// <summary>A position far outside any scene, where objects are parked out of sight.</summary>
    public static readonly Vector3 VECTOR3_FARAWAY = new Vector3(10000f, 10000f, 10000f);

    /// <summary>Where hidden child objects are parked (far below their parent).</summary>
    public static readonly Vector3 VECTOR3_DEFALUT = new Vector3(0f, -10000f, 0f);

    /// <summary>Whether bit number index of mask is set (index 0 is the lowest bit).</summary>
    public static bool IsBitMask(ulong mask, int index)
    {
        if (index < 0 || index >= 64)
        {
            return false;
        }
        return (mask & (1UL << index)) != 0;
    }

    public static float Dist(Vector3 a, Vector3 b)
    {
        return Vector3.Distance(a, b);
    }

    public static float GetSqrDist(Vector3 a, Vector3 b)
    {
        return (a - b).sqrMagnitude;
    }

    /// <summary>Squared distance on the ground plane (y ignored).</summary>
    public static float GetSqrDistNoYAxis(Vector3 a, Vector3 b)
    {
        float dx = a.x - b.x;
        float dz = a.z - b.z;
        return dx * dx + dz * dz;
    }

    /// <summary>Squared difference of two directions on the ground plane (y ignored).</summary>
    public static float GetSqrDirNoYAxis(Vector3 a, Vector3 b)
    {
        return GetSqrDistNoYAxis(a, b);
    }

    public static bool IsZeroVector(Vector3 v)
    {
        return v.x == 0f && v.y == 0f && v.z == 0f;
    }

    /// <summary>True when any component is NaN, i.e. the position is unset.</summary>
    public static bool CheckVector3NAN(Vector3 v)
    {
        return float.IsNaN(v.x) || float.IsNaN(v.y) || float.IsNaN(v.z);
    }

    public static void Vector3ToTriple(Vector3 v, cs.Triple triple)
    {
        triple.x = (int)Math.Round(v.x * TRIPLE_SCALE);
        triple.y = (int)Math.Round(v.y * TRIPLE_SCALE);
        triple.z = (int)Math.Round(v.z * TRIPLE_SCALE);
    }

    public static Vector3 TripleToVector3(this cs.Triple triple)
    {
        if (triple == null)
        {
            return VECTOR3_NAN;
        }
        return new Vector3(triple.x / TRIPLE_SCALE, triple.y / TRIPLE_SCALE, triple.z / TRIPLE_SCALE);
    }

    /// <summary>A position given in a config table as a list of whole centimetres (x, y, z).</summary>
    public static Vector3 LstInt2Vector3(dataconfig.Int32Array lst)
    {
        if (lst.Count < 3)
        {
            return Vector3.zero;
        }
        return new Vector3(lst[0] / TRIPLE_SCALE, lst[1] / TRIPLE_SCALE, lst[2] / TRIPLE_SCALE);
    }

    /// <summary>Seconds since the Unix epoch.</summary>
    public static long TimeStamp()
    {
        return DateTimeOffset.UtcNow.ToUnixTimeSeconds();
    }

    /// <summary>An instantiated object's name without the "(Clone)" Unity appends.</summary>
    public static string RemoveCloneString(string name)
    {
        if (string.IsNullOrEmpty(name))
        {
            return name;
        }
        return name.Replace("(Clone)", string.Empty);
    }

    /// <summary>An ordinal StartsWith (no culture rules).</summary>
    public static bool CustomStartsWith(string str, string prefix)
    {
        if (str == null || prefix == null)
        {
            return false;
        }
        return str.StartsWith(prefix, StringComparison.Ordinal);
    }
}
