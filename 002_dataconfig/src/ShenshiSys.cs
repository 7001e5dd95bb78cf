/*
 * Singleton that switches a renderer filter on and off. OpenFilter switches the hall camera to the
 * shenshi_profile profile and fills ShenShiRenderer's blue and red dictionaries, each mapping a
 * renderer to all of its submesh indices. CloseFilter resets the camera profile. Calls to
 * OpenFilter while already open only rebuild the dictionaries.
 */
using System.Collections.Generic;
using UnityEngine;
using dataconfig;
using Framework;
using System;
/// <summary>
/// 神识系统
/// </summary>
public class ShenshiSys
{
    private bool isOpen = false;
    private static ShenshiSys _instance;

    /// <summary>
    /// Created on the first call and shared afterwards.
    /// </summary>
    public static ShenshiSys Instance()
    {
        if (_instance == null)
        {
            _instance = new ShenshiSys();
        }
        return _instance;
    }

    public bool IsOpen { get { return isOpen; } }

    public void OpenFilter(GameObject[] blueGameObjects, GameObject[] redGameObjects = null)
    {
        if (isOpen)
        {
            RefreshDict(blueGameObjects, redGameObjects);
            return;
        }

        isOpen = true;
        // Reset only when the filter goes from closed to open, so refreshes while open do not
        // restart it.
        ShenShiRenderer.time = 0;
        ThirdPersonCameraHall._instance.SwitchProfile("shenshi_profile");
        RefreshDict(blueGameObjects, redGameObjects);
    }

    void RefreshDict(GameObject[] blueGameObjects, GameObject[] redGameObjects = null)
    {
        // Both dictionaries are cleared on every refresh, so a call without red objects leaves the
        // red one empty.
        ShenShiRenderer.blueDict.Clear();
        ShenShiRenderer.redDict.Clear();
        AddRenderer(ShenShiRenderer.blueDict, blueGameObjects);
        if (redGameObjects != null)
        {
            AddRenderer(ShenShiRenderer.redDict, redGameObjects);
        }
    }

    /// <summary>
    /// For example, a mesh with 3 submeshes maps to [0, 1, 2]. It skips null objects, disabled
    /// renderers, ShadowQuad, the listed name fragments and effect renderers, and adds only skinned
    /// and mesh renderers. Dictionary.Add throws if the same renderer is reached twice, such as
    /// when one passed object is a child of another.
    /// </summary>
    void AddRenderer(Dictionary<Renderer, List<int>> dict, GameObject[] gameObjects)
    {

        foreach (var go in gameObjects)
        {
            if (go == null)
            {
                continue;
            }

            var renderers = go.GetComponentsInChildren<Renderer>();
            foreach (var r in renderers)
            {
                if (!r.enabled || r.name == "ShadowQuad" || r.name.Contains("jm") || r.name.Contains("leihen")
                    || r.name.Contains("brow") || EffectUtils.IsEffect(r))
                {
                    continue;
                }

                if (r is SkinnedMeshRenderer)
                {
                    var sr = r as SkinnedMeshRenderer;
                    var list = new List<int>();
                    for (int index = 0; index < sr.sharedMesh.subMeshCount; ++index)
                    {
                        list.Add(index);
                    }
                    dict.Add(r, list);
                }
                else if (r is MeshRenderer)
                {
                    var mf = r.GetComponent<MeshFilter>();
                    // A MeshRenderer without a MeshFilter has no mesh whose submeshes could be
                    // read.
                    if (mf == null)
                    {
                        continue;
                    }
                    var list = new List<int>();
                    for (int index = 0; index < mf.sharedMesh.subMeshCount; ++index)
                    {
                        list.Add(index);
                    }
                    dict.Add(r, list);
                }
            }
        }
    }

    /// <summary>
    /// The dictionaries stay filled until the next OpenFilter clears them. The profile is reset
    /// only if the hall camera instance still exists.
    /// </summary>
    public void CloseFilter()
    {
        if (isOpen == false)
            return;
        isOpen = false;
        if (ThirdPersonCameraHall._instance != null)
        {
            ThirdPersonCameraHall._instance.ResetProfile();
        }
    }

    /// <summary>
    /// Clears the flag without resetting the camera profile.
    /// </summary>
    public void Uninit()
    {
        isOpen = false;
    }
}
