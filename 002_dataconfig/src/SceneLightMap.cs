/*
 * Editor helper for baking lightmaps onto skinned meshes in two context-menu steps. Step one
 * collects active root objects whose names do not contain "water", disables every
 * SkinnedMeshRenderer under them and gives each one a static child with a MeshRenderer that uses
 * the same mesh and material. Step two copies the baked lightmap index and scale-offset from that
 * child back to the skinned renderer, deletes the child and re-enables the skin. It then asks each
 * root's PrefabLightmapData to save. Step two depends on the roots gathered by step one on the
 * same component.
 */
using System;
using System.Reflection.Emit;


using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;

public class SceneLightMap : MonoBehaviour
{
	/// <summary>
	/// Filled only by step one; step two iterates it as it stands.
	/// </summary>
	List<Transform> roots= new List<Transform>();
	public static string Name = "SLightMap";

    private Dictionary<int, Vector3[]> skinrdPosDict;

    private Vector3[] skinrdPositions;

    void Start()
    {
        gameObject.name = Name;
	}

	bool isRoot(Transform trm)
	{
        // The match is case-sensitive, so a root named "Water" is not excluded.
        if(trm.name.Contains("water"))
        {
            return false;
        }
		if (!trm.gameObject.activeSelf)
			return false;
		return true;
	}

	void InitRoots()
	{
		// Roots are collected only while the list is empty, so objects added to the scene later
		// are not picked up.
		if (roots.Count == 0)
		{
			Transform[] arrs = FindObjectsOfType<Transform>();
			foreach (Transform var in arrs)
			{
				if (var.parent == null && isRoot(var)) roots.Add(var);
			}
			skinrdPosDict = new Dictionary<int, Vector3[]>();
		}
    }

    [ContextMenu("烘焙第一步")]
    void ReadyLightmap()
    {
		gameObject.name = Name;

		InitRoots();

		for (int i = 0; i < roots.Count; i++)
		{
			// The true argument includes inactive children.
			SkinnedMeshRenderer[] skins = roots[i].gameObject.GetComponentsInChildren<SkinnedMeshRenderer>(true);
			foreach (var skin in skins)
			{
				AddNewTf(skin);
			}
		}
	}

	void AddNewTf(SkinnedMeshRenderer skin)
	{
		skin.enabled = false;

		GameObject go = null;

		// An existing TmpMeshRender child is reused, so running step one twice creates no
		// duplicates.
		Transform child = skin.transform.Find("TmpMeshRender");
		if (child == null)
		{
			go = new GameObject("TmpMeshRender");
			go.transform.SetParent(skin.transform);
		}
		else
		{
			go = child.gameObject;
		}

		MeshFilter mf = go.GetComponent<MeshFilter>();
		if (mf == null)
		{
			mf = go.AddComponent<MeshFilter>();
		}
		mf.sharedMesh = skin.sharedMesh;

		MeshRenderer mr = go.GetComponent<MeshRenderer>();
		if (mr == null)
		{
			mr = go.AddComponent<MeshRenderer>();
		}

		go.isStatic = true;
		mr.sharedMaterial = skin.sharedMaterial;

		// An identity local transform makes the child coincide with the skinned renderer's
		// transform.
		go.transform.localPosition = Vector3.zero;
		go.transform.localRotation = Quaternion.identity;
		go.transform.localScale = Vector3.one;
	}

	void RemoveNewTf(SkinnedMeshRenderer skin)
	{
		skin.enabled = true;

		Transform child = skin.transform.Find("TmpMeshRender");
		if (child != null)
		{
			MeshRenderer mr = child.gameObject.GetComponent<MeshRenderer>();
			if (mr != null)
			{
				// Copies the baked results before the child is destroyed on the next line.
				skin.lightmapIndex = mr.lightmapIndex;
				skin.lightmapScaleOffset = mr.lightmapScaleOffset;
			}
			GameObject.DestroyImmediate(child.gameObject);
		}
	}

    [ContextMenu("烘焙第二步")]
    public void NewFinishLightMap()
    {
		for (int i = 0; i < roots.Count; i++)
		{
			// Roots with skinned meshes get a PrefabLightmapData added if missing. Roots without
			// any save only when they already have one.
			if (NewSetLightmap(roots[i], false))
			{
				PrefabLightmapData data = roots[i].gameObject.GetComponent<PrefabLightmapData>();
				if (data == null)
				{
					data = roots[i].gameObject.AddComponent<PrefabLightmapData>();
				}
				data.SaveLightMapData(true);
			}
			else
			{
				PrefabLightmapData data = roots[i].gameObject.GetComponent<PrefabLightmapData>();
				if (data != null)
				{
					data.SaveLightMapData(true);
				}
			}
		}
    }

	bool NewSetLightmap(Transform tf, bool bClear = false)
	{
		if (tf == null) return false;

		SkinnedMeshRenderer[] skins = tf.gameObject.GetComponentsInChildren<SkinnedMeshRenderer>(true);
		foreach (var skin in skins)
		{
			RemoveNewTf(skin);
		}

		// Returns whether the root had any skinned meshes, after restoring all of them.
		return skins.Length != 0;
	}
}
