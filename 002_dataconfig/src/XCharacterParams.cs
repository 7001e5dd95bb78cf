/*
 * Serializable per-character settings: a 0–1 shadow value and a vector.
 */
using System;
using UnityEngine;

[Serializable]
public class XCharacterParams
{
    [Range(0f, 1f)]
    public float shadowAttention = 1f;
    public Vector3 catchSaveLight;
}
