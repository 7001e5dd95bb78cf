/*
 * Makes an object's renderers transparent by swapping in occlusion-handling shaders with a given
 * alpha. It keeps each renderer's original shader names so ResumeObjectTransparent can put them
 * back. It also sets a float property on each material slot through one shared
 * MaterialPropertyBlock.
 */
using System.Collections.Generic;
using UnityEngine;

public class RenderAPI
{
    #region 物体变透明
    /// <summary>
    /// Original shader names per renderer, in material slot order. Entries are never removed, so
    /// after a resume the renderer is still known here.
    /// </summary>
    private static Dictionary<Renderer, List<string>> transObjDic = new Dictionary<Renderer, List<string>>();

    /// <summary>
    /// obj对象变透明
    /// </summary>
    /// <param name="obj">对象</param>
    /// <param name="alpha">透明度</param>
    /// <param name="needZWrite">是由需要写入深度</param>
    public static void SetObjectTransparent(GameObject obj, float alpha, bool needZWrite = false)
    {
        Renderer[] childRenderers = obj.GetComponentsInChildren<Renderer>();
        for (int i = 0; i < childRenderers.Length; i++)
        {
            // Renderers on the Player_Effect layer and those with a ParticleSystem are left
            // unchanged.
            if (childRenderers[i].gameObject.layer != LayerMask.NameToLayer("Player_Effect") && childRenderers[i].GetComponent<ParticleSystem>() == null)
            {
                List<string> li;
                transObjDic.TryGetValue(childRenderers[i], out li);

                // On first sight, the renderer's materials are accessed, which makes Unity give it
                // its own material instances. The original names are recorded and the shaders
                // swapped.
                if (li == null)
                {
                    li = new List<string>();
                    for (var j = 0; j < childRenderers[i].materials.Length; j++)
                    {
                        li.Add(childRenderers[i].materials[j].shader.name);

                        if (needZWrite)
                        {
                            childRenderers[i].materials[j].shader = ShaderLibs.Find("Hidden/Transparent/OcclusionHandling_ZWrite");
                        }
                        else
                        {
                            childRenderers[i].materials[j].shader = ShaderLibs.Find("Hidden/Transparent/OcclusionHandling");
                        }

                        childRenderers[i].materials[j].SetFloat("_Alpha", alpha);
                    }

                    transObjDic.Add(childRenderers[i], li);
                }
                else
                {
                    // A known renderer skips recording, so the saved names stay those of the first
                    // call. It edits sharedMaterials, which are the instances created earlier.
                    for (var j = 0; j < childRenderers[i].sharedMaterials.Length; j++)
                    {
                        if (needZWrite)
                        {
                            childRenderers[i].sharedMaterials[j].shader = ShaderLibs.Find("Hidden/Transparent/OcclusionHandling_ZWrite");
                        }
                        else
                        {
                            childRenderers[i].sharedMaterials[j].shader = ShaderLibs.Find("Hidden/Transparent/OcclusionHandling");
                        }

                        childRenderers[i].sharedMaterials[j].SetFloat("_Alpha", alpha);
                    }
                }
            }
        }
    }

    /// <summary>
    /// obj对象还原正常
    /// </summary>
    /// <param name="obj">对象</param>
    public static void ResumeObjectTransparent(GameObject obj)
    {
        Renderer[] childRenderers = obj.GetComponentsInChildren<Renderer>();
        for (int i = 0; i < childRenderers.Length; i++)
        {
            List<string> li;
            transObjDic.TryGetValue(childRenderers[i], out li);

            if (li != null)
            {
                // Restores by slot index, so li must line up with the current material slots.
                // Renderers not in the dictionary are skipped.
                for (var j = 0; j < childRenderers[i].sharedMaterials.Length; j++)
                {
                    if (childRenderers[i].sharedMaterials[j].shader != ShaderLibs.Find(li[j]))
                    {
                        childRenderers[i].sharedMaterials[j].shader = ShaderLibs.Find(li[j]);
                    }
                }
            }
        }
    }
    #endregion

    #region 改变材质属性
    /// <summary>
    /// Created on first use and reused for every renderer and slot.
    /// </summary>
    static MaterialPropertyBlock prop = null;
    public static void ChangeMaterialProperty<T>(Renderer renderer, string propertyName, T propertyValue)
    {
        if (prop == null)
        {
            prop = new MaterialPropertyBlock();
        }
        var materials = renderer.sharedMaterials;
        for (int i = 0; i < materials.Length; i++)
        {
            // Reads the slot's current block first, so existing per-slot overrides are kept.
            renderer.GetPropertyBlock(prop, i);
            try
            {
                // Only float values are applied; for other types the block is written back
                // unchanged.
                if (typeof(T) == typeof(float))
                {
                    prop.SetFloat(propertyName, (float)System.Convert.ToDouble(propertyValue));
                }
            }
            catch (System.Exception)
            {
                Debug.Log("The material don't have the property!");
            }
            renderer.SetPropertyBlock(prop, i);
        }
    }
    #endregion
}
