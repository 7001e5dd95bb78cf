/*
 * Swaps an actor's low-detail face meshes for a separately loaded high-detail head and back. init
 * finds the face type's prefab, instantiates it off-screen as hgo, and caches both sets of
 * SkinnedMeshRenderers plus the low meshes' root bones. The switch and texture methods return
 * early until those caches are filled. SwitchToHightMesh grafts hgo's B_head under the actor's
 * B_head and parks the low meshes, SwitchToLowMesh undoes it, and OnDestroy hands the grafted bone
 * back to hgo.
 */
using UnityEngine;
using System.Collections.Generic;
using dataconfig;
using System;
using Framework;


// 脸蛋应变器
public class FaceMgr : MonoBehaviour
{
    /// <summary>
    /// 骨骼白名单
    /// </summary>
    Dictionary<string, int> BoneWhiteList = null;

    SkinnedMeshRenderer[] HightHeadSMRs;
    SkinnedMeshRenderer HightHeadFaceSMR;
    /// <summary>
    /// Slot i holds the root bone of LowHeadSMRs[i], saved by init so SwitchToLowMesh can restore
    /// what SwitchToHightMesh cleared.
    /// </summary>
    Transform[] LowHeadFaceSMRRootBones;
    SkinnedMeshRenderer[] LowHeadSMRs;
    SkinnedMeshRenderer LowHeadFaceSMR;
    SkinnedMeshRenderer LowEyeSMR;
    SkinnedMeshRenderer LowBrowSMR;
    Transform HightHeadSMRRootBone;

    enum MeshState
    {
        HightMeshMode = 1,
        LowMeshMode = 2,
    }
    /// <summary>
    /// The switch methods act only when the state differs, so a repeated call to either one does
    /// nothing.
    /// </summary>
    MeshState curState = MeshState.LowMeshMode;

    GameObject hgo;

    List<uint> needUnloadRes = new List<uint>();

    /// <summary>
    /// A null argument is ignored. Once hgo is set, init reuses it instead of loading the prefab.
    /// </summary>
    public void SetFaceGameObject(GameObject heroFace)
    {
        if (heroFace != null)
        {
            hgo = heroFace;
        }
    }

    public GameObject GetFaceGameObject()
    {
        return hgo;
    }

    /// <summary>
    /// Cuts the actor's head rig down to the bones its face meshes use. Each face renderer keeps
    /// only its root bone, those bone names form the whitelist, and every other transform below
    /// B_head is destroyed.
    /// </summary>
    public void DeleteUnnecessaryFaceBones()
    {
        SkinnedMeshRenderer[] smrs = UnGfx.FindNode(transform, "face").GetComponentsInChildren<SkinnedMeshRenderer>();
        BoneWhiteList = new Dictionary<string, int>();
        for (int i = 0; i < smrs.Length; i++)
        {
            Transform trans = smrs[i].rootBone;
            smrs[i].bones = new Transform[] { trans };
            if (!BoneWhiteList.ContainsKey(trans.name))
            {
                BoneWhiteList.Add(trans.name, 1);
            }
        }

        Transform head = UnGfx.FindNode(transform, "B_head");

        if (head != null)
        {
            Transform[] transList = head.GetComponentsInChildren<Transform>();
            // Whitelisted bones are moved directly under head first, because destroying their old
            // parents in the next pass would otherwise take them too.
            for (int i = 0; i < transList.Length; i++)
            {
                if (BoneWhiteList.ContainsKey(transList[i].name))
                {
                    transList[i].parent = head;
                }
            }

            for (int i = 0; i < transList.Length; i++)
            {
                if (!BoneWhiteList.ContainsKey(transList[i].name) && !transList[i].name.Equals("B_head"))
                {
                    GameObject.Destroy(transList[i].gameObject);
                }
            }
        }
    }

    /// <summary>
    /// Whenever hgo is set, its B_head goes back under hgo's Bip001 Head. A bone grafted onto this
    /// actor in high mode is then not destroyed along with the actor.
    /// </summary>
    public void OnDestroy()
    {
        if (hgo != null)
        {
            HightHeadSMRRootBone.parent = UnGfx.FindNode(hgo.transform, "Bip001 Head");
        }

        hgo = null;
    }

    /// <summary>
    /// Returns hgo. If no facetype entry has this Type, type1 stays facetype.DummyObj and its path
    /// is the one loaded.
    /// </summary>
    public GameObject init(int type)
    {
        if (UnGfx.FindNode(transform, "face") == null)
        {
            Debug.LogError("模型丢失了face节点");
        }

        dataconfig.facetypeArray faceTypeArray = null;
        faceTypeArray = GameKernel.GetDataCenter().GetResBinData().GetfacetypeArray();
        dataconfig.facetype type1 = dataconfig.facetype.DummyObj;
        for (int i = 0; i < faceTypeArray.items.Count; i++)
        {
            if (faceTypeArray.items[i].Type == type)
            {
                type1 = faceTypeArray.items[i];
                break;
            }
        }

        if (hgo == null)
        {
            hgo = null;
            // LoadSync writes the prefab asset into hgo. The next line replaces it with a clone
            // that survives scene loads and is parked at (-100,-100,-100).
            uint key = GameKernel.ResourceMgr.LoadSync<GameObject>(type1.path, out hgo);
            needUnloadRes.Add(key);
            hgo = GameObject.Instantiate(hgo);
            DontDestroyOnLoad(hgo);
            hgo.transform.position = new Vector3(-100, -100, -100);
            hgo.layer = LayerMask.NameToLayer("Hero");
        }

        // 高配脸相关的Mesh资源
        HightHeadSMRs = UnGfx.FindNode(hgo.transform, "face").gameObject.GetComponentsInChildren<SkinnedMeshRenderer>();
        HightHeadFaceSMR = null;
        // If several renderers' names contain face, the last one becomes HightHeadFaceSMR.
        for (int i = 0; i < HightHeadSMRs.Length; ++i)
        {
            HightHeadSMRs[i].gameObject.layer = LayerMask.NameToLayer("Hero");
            // 找到脸部的smrs
            if (HightHeadSMRs[i] != null && HightHeadSMRs[i].gameObject.name.Contains("face"))
            {
                HightHeadFaceSMR = HightHeadSMRs[i];
                HightHeadFaceSMR.updateWhenOffscreen = true;
            }
        }

        // 低配脸相关的Mesh资源
        GameObject headroot = UnGfx.FindNode(transform, "face").gameObject;
        LowHeadSMRs = headroot.GetComponentsInChildren<SkinnedMeshRenderer>();
        LowHeadFaceSMR = null;
        LowBrowSMR = null;
        LowEyeSMR = null;
        LowHeadFaceSMRRootBones = new Transform[LowHeadSMRs.Length];
        // face, eye and brow each keep the last renderer whose name contains that word, so one
        // renderer can fill several slots.
        for (int i = 0; i < LowHeadSMRs.Length; ++i)
        {

            if (LowHeadSMRs[i] != null && LowHeadSMRs[i].gameObject.name.Contains("face"))
            {
                LowHeadFaceSMR = LowHeadSMRs[i];
            }

            if (LowHeadSMRs[i] != null && LowHeadSMRs[i].gameObject.name.Contains("eye"))
            {
                LowEyeSMR = LowHeadSMRs[i];
            }

            if (LowHeadSMRs[i] != null && LowHeadSMRs[i].gameObject.name.Contains("brow"))
            {
                LowBrowSMR = LowHeadSMRs[i];
            }

            LowHeadFaceSMRRootBones[i] = LowHeadSMRs[i].rootBone;
        }

        curState = MeshState.LowMeshMode;
        HightHeadSMRRootBone = UnGfx.FindNode(hgo.transform, "B_head");
        return hgo;
    }

    /// <summary>
    /// Renderers are matched by name substring. Reading .material gives each renderer its own
    /// material instance, so only that renderer's texture changes.
    /// </summary>
    public void SetHightMeshTex()
    {
        if (HightHeadSMRs == null || HightHeadSMRs.Length == 0) return;
        for (int i = 0; i < HightHeadSMRs.Length; ++i)
        {
            if (HightHeadSMRs[i] != null)
            {
                if (HightHeadSMRs[i].name.Contains("face") && LowHeadFaceSMR != null)
                {
                    HightHeadSMRs[i].material.mainTexture = LowHeadFaceSMR.material.mainTexture;
                }

                if (HightHeadSMRs[i].name.Contains("eye") && LowEyeSMR != null)
                {
                    HightHeadSMRs[i].material.mainTexture = LowEyeSMR.material.mainTexture;
                }

                if (HightHeadSMRs[i].name.Contains("brow") && LowBrowSMR != null)
                {
                    HightHeadSMRs[i].material.mainTexture = LowBrowSMR.material.mainTexture;
                }
            }
        }


    }

    // 这个方法用来把角色Lobby上使用的相机比较近的低配脸换成高配的
    // 使用方式是FightLoader里面加载完成角色fbx的回调里面
    public void SwitchToHightMesh()
    {
        if (HightHeadSMRs == null || HightHeadSMRs.Length == 0 || HightHeadSMRRootBone == null) return;
        if (curState == MeshState.LowMeshMode)
        {
            curState = MeshState.HightMeshMode;
            // 把Mesh分配到actor身上
            HightHeadSMRRootBone.parent = UnGfx.FindNode(transform, "B_head");
            // The zeroed local pose seats the high head exactly on the actor's head bone, so it
            // follows the actor's animation.
            HightHeadSMRRootBone.localPosition = Vector3.zero;
            HightHeadSMRRootBone.localRotation = Quaternion.identity;
            for (int i = 0; i < HightHeadSMRs.Length; ++i)
            {
                if (HightHeadSMRs[i] != null)
                {
                    HightHeadSMRs[i].enabled = true;
                }
            }

            // 把低配的Mesh移走
            for (int i = 0; i < LowHeadSMRs.Length; ++i)
            {
                if (LowHeadSMRs[i] != null)
                {
                    // The low meshes lose their bones and are moved to (-100,-100,-100).
                    // LowHeadFaceSMRRootBones keeps their root bones for restoring.
                    LowHeadSMRs[i].rootBone = null;
                    LowHeadSMRs[i].bones = new Transform[0];
                    LowHeadSMRs[i].gameObject.transform.position = new Vector3(-100, -100, -100);
                }
            }
        }
    }

    // 使用方式FightLoader里actor失去焦点时
    public void SwitchToLowMesh()
    {
        if (HightHeadSMRs == null || HightHeadSMRs.Length == 0) return;
        if (curState == MeshState.HightMeshMode)
        {
            curState = MeshState.LowMeshMode;

            // 把Mesh移出actor
            HightHeadSMRRootBone.parent = UnGfx.FindNode(hgo.transform, "Bip001 Head");
            // The high head returns under hgo at the world origin, and its renderers are disabled
            // rather than moved.
            HightHeadSMRRootBone.position = new Vector3(0, 0, 0);
            for (int i = 0; i < HightHeadSMRs.Length; ++i)
            {
                if (HightHeadSMRs[i] != null)
                {
                    HightHeadSMRs[i].enabled = false;
                }
            }

            // 把低配的Mesh归位
            for (int i = 0; i < LowHeadSMRs.Length; ++i)
            {
                if (LowHeadSMRs[i] != null)
                {
                    // Restores the single-bone layout init recorded, then moves each mesh to the
                    // world origin.
                    LowHeadSMRs[i].rootBone = LowHeadFaceSMRRootBones[i];
                    LowHeadSMRs[i].bones = new Transform[] { LowHeadFaceSMRRootBones[i] };
                    LowHeadSMRs[i].gameObject.transform.position = new Vector3(0, 0, 0);
                }
            }
        }
    }
}
