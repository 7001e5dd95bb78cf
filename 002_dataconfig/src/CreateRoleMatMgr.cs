/*
 * Swaps the materials on this object's child skinned mesh renderers between two material sets,
 * GenAngle and pinch. The sets are held by a Role_Materials component on a prefab loaded
 * synchronously in Start, and that prefab's handle is released in OnDestroy.
 */
using System;
using Framework;
using UnityEngine;

public class CreateRoleMatMgr : MonoBehaviour
{
	private void Start()
	{
		GameObject gameObject;
		this.mResUID = GameKernel.ResourceMgr.LoadSync<GameObject>("Prefabs/Materials/Role_Materials", out gameObject);
		this.rms = gameObject.GetComponent<Role_Materials>();
		this.smrs = base.GetComponentsInChildren<SkinnedMeshRenderer>();
	}

	public void switchToGenAngleMat()
	{
		for (int i = 0; i < this.smrs.Length; i++)
		{
			for (int j = 0; j < this.rms.GenAngle.Count; j++)
			{
				// Reading .material returns an instanced copy whose name ends in " (Instance)", so
				// this matches a set entry with the same base name. A renderer with no match keeps
				// its current material.
				if (this.smrs[i].material.name.Equals(this.rms.GenAngle[j].name + " (Instance)"))
				{
					this.smrs[i].material = this.rms.GenAngle[j];
					break;
				}
			}
		}
	}

	public void switchToPinchMat()
	{
		for (int i = 0; i < this.smrs.Length; i++)
		{
			for (int j = 0; j < this.rms.pinch.Count; j++)
			{
				if (this.smrs[i].material.name.Equals(this.rms.pinch[j].name + " (Instance)"))
				{
					this.smrs[i].material = this.rms.pinch[j];
					break;
				}
			}
		}
	}

	private void OnDestroy()
	{
		GameKernel.ResourceMgr.Unload(ref this.mResUID);
	}

	private SkinnedMeshRenderer[] smrs;
	private Role_Materials rms;
	private uint mResUID;
	private const string matPrefabPath = "Prefabs/Materials/Role_Materials";
}
