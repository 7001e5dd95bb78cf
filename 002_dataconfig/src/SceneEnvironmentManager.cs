/*
 * Singleton that recolours the scene environment. SetAllEnvironmentGray finds the terrain object
 * once and caches its renderers. For each material it either turns on the _GraySwitch float or
 * saves the _Color value and replaces it with dark gray. ResetEnvironmentGray reverses both,
 * clears the cache and the saved colours, and turns the switch off on any water renderers.
 * ChangeLevelEnviroment sets a reddish fog colour and triggers every change component found in the
 * scene.
 */
using System.Collections.Generic;

using UnityEngine;
using UnityEngine.SceneManagement;

using LuaInterface;


public class SceneEnvironmentManager
{
	private static SceneEnvironmentManager instance = new SceneEnvironmentManager();
	public static SceneEnvironmentManager Instance
	{
		get { return instance; }
	}
	private PrefabLightmapData[] pAllMeshRenderer;
	private Component[] waterRenderer;
	private Renderer[] TerrainRender;
	private const string _GraySwitch = "_GraySwitch";
	private Vector4 mainColor;
	private const string _Color = "Main Color";
	private List<Material> graySwitchMaterial = new List<Material>();
	private List<Material> mainColorMaterial = new List<Material>();
	/// <summary>
	/// Holds each renderer's original _Color, saved only the first time it is grayed, so repeated
	/// calls keep the true original.
	/// </summary>
	private Dictionary<Renderer, Vector4> savedMainColors = new Dictionary<Renderer, Vector4>();

	/// <summary>
	/// RGB 66/255 (about 0.26) per channel, with full alpha.
	/// </summary>
	private  Vector4 grayColor = new Vector4(66 / 255.0f, 66.0f / 255.0f, 66.0f / 255.0f, 1.0f);

	private const string Color = "_Color";
	private const string GraySwitch = "_GraySwitch";
	/// <summary>
	/// 设置全场景灰色材质
	/// </summary>
	public void SetAllEnvironmentGray()
	{
		// The search runs only while the cache is empty. If the object is not found, nothing is
		// grayed and the next call searches again.
		if (TerrainRender == null)
		{
			GameObject terrainObj = GameObject.Find("Terrain/Rivervillage001");
			if (terrainObj != null)
			{
				TerrainRender = terrainObj.GetComponentsInChildren<Renderer>();

			}
		}

		//设置地形随天气变化的材质
		if (TerrainRender != null)
		{
			for (int i = 0, iLen = TerrainRender.Length; i < iLen; i++)
			{
				// Materials with the gray switch take priority; _Color is changed only when no
				// switch exists. Reading .material gives each renderer its own material instance,
				// so shared material assets are left unchanged.
				if(TerrainRender[i].material.HasProperty(_GraySwitch))
				{
					TerrainRender[i].material.SetFloat(GraySwitch, 1.0f);
				}
				else if(TerrainRender[i].material.HasProperty(Color))
				{
					this.mainColor = TerrainRender[i].material.GetVector(Color);
					if (!savedMainColors.ContainsKey(TerrainRender[i]))
					{
						savedMainColors.Add(TerrainRender[i], this.mainColor);
					}
					TerrainRender[i].material.SetVector(Color, this.grayColor);
				}
			}
		}
	}

	/// <summary>
	/// 重置全场景灰色材质
	/// </summary>
	public void ResetEnvironmentGray()
	{
		if (TerrainRender != null)
		{
			for (int i = 0; i < TerrainRender.Length; i++)
			{
				if(TerrainRender[i].material.HasProperty(_GraySwitch))
				{

					TerrainRender[i].material.SetFloat(GraySwitch, 0);
				}
				else if(TerrainRender[i].material.HasProperty(Color))
				{

					Vector4 savedColor;
					if (savedMainColors.TryGetValue(TerrainRender[i], out savedColor))
					{
						TerrainRender[i].material.SetVector(Color, savedColor);
					}
				}
				// The cache is dropped so the next SetAllEnvironmentGray searches the terrain
				// again.
				TerrainRender[i] = null;
			}
			TerrainRender = null;
			savedMainColors.Clear();
		}
		// Water renderers only have the switch turned off; no colour is restored for them.
		if (waterRenderer != null)
		{
			for (int i = 0; i < waterRenderer.Length; i++)
			{
				MeshRenderer meshRende = waterRenderer[i] as MeshRenderer;
				if(meshRende.material.HasProperty(_GraySwitch))
				{

					meshRende.material.SetFloat("_GraySwitch", 0);
				}

			}
		}
	}

	/// <summary>
	/// 换背景
	/// </summary>
	public void ChangeLevelEnviroment()
	{
		// The warning is logged only in non-release builds.
		if (!BuildManifestUtility.GetBuildManifest().IsReleaseVer)
		{
			Debug.LogWarning("ChangeLevelEnviroment");
		}

		RenderSettings.fogColor = new Color(137f / 255f, 46f / 255f,35f/255f);

		// Every active ChangeMaterialComp, ChangeMaterialColorComp and TurnOnObjsComp in the
		// loaded scenes is triggered, in that order.
		ChangeMaterialComp[] comps = GameObject.FindObjectsOfType<ChangeMaterialComp>();
		foreach (ChangeMaterialComp comp in comps)
		{
			comp.Change();
		}

		ChangeMaterialColorComp[] changeMatColorComps = GameObject.FindObjectsOfType<ChangeMaterialColorComp>();
		foreach (ChangeMaterialColorComp comp in changeMatColorComps)
		{
			comp.Change();
		}

		TurnOnObjsComp[] turnOnObjsComps = GameObject.FindObjectsOfType<TurnOnObjsComp>();
		foreach (TurnOnObjsComp comp in turnOnObjsComps)
		{
			comp.TurnOn();
		}
	}
}
