/*
 * Finds the level and "Other" groups under each scene child of the root object, keeps active only
 * those the device level allows, and statically batches their "_static" renderers by material.
 * Groups are indexed by the level number read from their name, and a level is combined at most
 * once: at init if wanted then, or later in SetLevelState when a device level change first makes
 * it wanted. Meshes found after batching are recorded by group name so ClearCombineMesh can
 * destroy them and reset the level bookkeeping.
 */
using UnityEngine;
using System.Linq;
using System.Collections.Generic;

public class StaticCombineUtil
{
    /// <summary>
    /// Reused buffer filled by GetComponentsInChildren in CombineMesh and cleared after each use.
    /// </summary>
    private List<MeshRenderer> childList = new List<MeshRenderer>(40);
    /// <summary>
    /// Per-call grouping of "_static" renderer objects by shared material name, emptied at the end
    /// of every CombineMesh call.
    /// </summary>
    private Dictionary<string, List<GameObject>> combineGoDic = new Dictionary<string, List<GameObject>>();

    /// <summary>
    /// Meshes whose names contain "Combined", keyed by the name passed to CombineMesh, kept so
    /// ClearCombineMesh can destroy them.
    /// </summary>
    private Dictionary<string, List<Mesh>> newCombineMeshDic = new Dictionary<string, List<Mesh>>();

    private List<MeshFilter> childMeshFilter = new List<MeshFilter>();

    private int deviceLevel;
    /// <summary>
    /// Compared with deviceLevel in SetLevelState to skip repeat work; both start at 0.
    /// </summary>
    private int lastDeviceLevel;

    /// <summary>
    /// Every recognised group by level, kept whether active or hidden so SetLevelState can toggle
    /// it later.
    /// </summary>
    private Dictionary<int, List<GameObject>> sceneGoDic = new Dictionary<int, List<GameObject>>();
    /// <summary>
    /// Levels whose groups have already been passed to CombineMesh.
    /// </summary>
    private HashSet<int> sceneGoHadCombine = new HashSet<int>();

    public void InitCurrSceneCombine()
    {

        GameObject rootGo = GameObject.Find("/Root");
        if (rootGo != null)
        {
            Transform rootTrans = rootGo.transform;
            for (int i = 0; i < rootTrans.childCount; i++)
            {
                if (rootTrans.GetChild(i).name.Contains("Scene"))
                {
                    Transform sceneTrans = rootTrans.GetChild(i);
                    for (int k = 0; k < sceneTrans.childCount; k++)
                    {
                        Transform lelClosetrans = sceneTrans.GetChild(k);
                        string goName = (lelClosetrans).name;
                        // This check is case-sensitive, and CheckCurrGoIsLevel still rejects names
                        // such as "LevelA", which have no "level_" and are not exactly "Other".
                        if (goName.Contains("Level") || goName.Contains("Other"))
                        {
                            int goLevel = -1;
                            CheckCurrGoIsLevel(goName, out goLevel);
                            if (goLevel != -1)
                            {
                                List<GameObject> sceneGoList;


                                if (sceneGoDic.ContainsKey(goLevel))
                                {
                                    sceneGoList = sceneGoDic[goLevel];
                                }
                                else
                                {
                                    sceneGoList = new List<GameObject>();
                                    sceneGoDic[goLevel] = sceneGoList;
                                }

                                sceneGoList.Add(lelClosetrans.gameObject);

                                // deviceLevel is 0 until ChangeGoStateByDeviceLevel runs, and
                                // IsGoWantLoad treats 0 as 2, so levels 0 and 1 are combined and
                                // higher ones hidden.
                                if (IsGoWantLoad(goLevel, deviceLevel))
                                {
                                    if (!sceneGoHadCombine.Contains(goLevel))
                                    {
                                        sceneGoHadCombine.Add(goLevel);
                                    }

                                    CombineMesh(lelClosetrans.gameObject, goName);
                                }
                                else
                                {

                                    (lelClosetrans).gameObject.SetActive(false);
                                }
                            }
                        }
                    }
                }
            }
        }

    }

    public void ChangeGoStateByDeviceLevel(object lastVal, int curVal)
    {
        deviceLevel = curVal;
        // Clamped to at least 1, so level 0 groups always stay wanted.
        if (deviceLevel <= 0)
        {
            deviceLevel = 1;
        }
        SetLevelState();

    }

    private void SetLevelState()
    {
        if (deviceLevel == lastDeviceLevel)
        {
            return;
        }

        lastDeviceLevel = deviceLevel;
        foreach (int goLevel in sceneGoDic.Keys)
        {
            bool isWantLoad = IsGoWantLoad(goLevel, deviceLevel);
            if (sceneGoDic[goLevel] != null)
            {
                bool hadCombineFlag = sceneGoHadCombine.Contains(goLevel);
                for (int i = 0; i < sceneGoDic[goLevel].Count; i++)
                {
                    var go = sceneGoDic[goLevel][i];
                    if (go != null)
                    {

                        if (go.activeSelf != isWantLoad)
                        {
                            go.SetActive(isWantLoad);
                        }

                        // hadCombineFlag is read before the loop, so every group of a newly wanted
                        // level is combined in this same pass.
                        if (isWantLoad && !hadCombineFlag)
                        {
                            CombineMesh(go, go.name);
                        }
                    }
                }
                // The level is marked only after all its groups are processed, so they are not
                // combined again on later changes.
                if (isWantLoad && !hadCombineFlag)
                {
                    if (!sceneGoHadCombine.Contains(goLevel))
                    {
                        sceneGoHadCombine.Add(goLevel);
                    }
                }
            }
        }
    }

    /// <summary>
    /// Exactly "Other" maps to level 0; otherwise only the single character after "level_" (any
    /// case) is parsed, so "Level_12" gives 1 and "Level_x" gives -1.
    /// </summary>
    public bool CheckCurrGoIsLevel(string goName, out int level)
    {
        if (goName == "Other")
        {
            level = 0;
            return true;
        }

        int levelIdx = goName.IndexOf("level_", System.StringComparison.CurrentCultureIgnoreCase);
        if (levelIdx == -1)
        {
            level = -1;
            return false;
        }

        if (int.TryParse(goName[levelIdx + 6].ToString(), out level))
        {
            return true;
        }
        else
        {
            level = -1;
            return false;
        }
    }

    /// <summary>
    /// A group is wanted when deviceLevel exceeds its level; with deviceLevel 2, levels 0 and 1
    /// load and level 2 does not.
    /// </summary>
    public bool IsGoWantLoad(int goLevel, int deviceLevel)
    {

        if (goLevel < 0)
        {
            return true;
        }

        if (deviceLevel == 0)
        {
            deviceLevel = 2;
        }


        if (deviceLevel >= goLevel + 1)
        {
            return true;
        }

        return false;
    }

    public void CombineMesh(GameObject go, string prefabName)
    {
        // Passing false collects renderers on active objects only, so hidden children are left out
        // of batching.
        go.GetComponentsInChildren<MeshRenderer>(false, childList);
        for (int i = 0; i < childList.Count(); i++)
        {
            if (childList[i].gameObject.name.Contains("_static") && childList[i].sharedMaterial != null)
            {
                if (!combineGoDic.ContainsKey(childList[i].sharedMaterial.name))
                {
                    List<GameObject> goList = new List<GameObject>();
                    goList.Add(childList[i].gameObject);
                    combineGoDic[childList[i].sharedMaterial.name] = goList;
                }
                else
                {
                    combineGoDic[childList[i].sharedMaterial.name].Add(childList[i].gameObject);
                }
            }
        }
        childList.Clear();
        foreach (var item in combineGoDic)
        {
            // Each material's objects are combined separately, with go as the static batching
            // root.
            StaticBatchingUtility.Combine(item.Value.ToArray(), go);
        }
        // After batching, child filters are scanned for meshes named with "Combined"; several
        // filters can share one such mesh, so duplicates are skipped.
        go.GetComponentsInChildren<MeshFilter>(false, childMeshFilter);
        if (childMeshFilter != null)
        {
            for (int i = 0; i < childMeshFilter.Count(); i++)
            {
                if (childMeshFilter[i].sharedMesh != null)
                {
                    if (childMeshFilter[i].sharedMesh.name.Contains("Combined"))
                    {
                        List<Mesh> meshList = null;
                        if (newCombineMeshDic.TryGetValue(prefabName, out meshList))
                        {
                            if (!meshList.Contains(childMeshFilter[i].sharedMesh))
                            {
                                meshList.Add(childMeshFilter[i].sharedMesh);
                            }

                        }
                        else
                        {
                            meshList = new List<Mesh>();
                            meshList.Add(childMeshFilter[i].sharedMesh);
                            newCombineMeshDic.Add(prefabName, meshList);
                        }
                    }
                }
            }
            childMeshFilter.Clear();
        }
        // Clearing here keeps one group's objects from being batched again with the next group's
        // call.
        combineGoDic.Clear();
    }

    public void ClearCombineMesh()
    {
        // Destroys every recorded mesh, then empties the maps so a later InitCurrSceneCombine
        // starts from nothing; lastDeviceLevel is left as it was.
        var enu = newCombineMeshDic.GetEnumerator();
        while (enu.MoveNext())
        {
            List<Mesh> val = enu.Current.Value;
            for (int i = val.Count - 1; i >= 0; i--)
            {
                if (val[i] != null)
                {
                    GameObject.Destroy(val[i]);
                }
            }
        }
        newCombineMeshDic.Clear();

        sceneGoHadCombine.Clear();
        sceneGoDic.Clear();
    }
}
