/*
 * Clips the renderers of effects under a soft-clipped NGUI panel to that panel's visible
 * rectangle. Start checks the panel and registers ClipEffect as its geometry-finished callback.
 * Each time the panel finishes rebuilding geometry, the clip rectangle is recomputed in world
 * space and written into every mesh and particle material below it. The panel must already use
 * SoftClip when Start runs; otherwise the component throws and never hooks in.
 */
using System.Collections.Generic;
using UnityEngine;

[RequireComponent(typeof(UIPanel))]
public class EffectClipper : MonoBehaviour
{
	const string const_shaderName = "Hidden/Effect/Particles/Additive Clip";
	const string STRCLIP = " Clip";

	//当前的绑定的panelRect
	UIPanel m_targetPanel;

	private Dictionary<string, Shader> dicShader = new Dictionary<string, Shader>();

	void Start()
	{
		m_targetPanel = GetComponent<UIPanel>();

		//假如需要的组件缺失，则其他流程无法进行
		if (m_targetPanel == null)
		{
			throw new System.ArgumentNullException("Cann't find the right UIPanel");
		}
		//裁剪为“硬裁剪”则无需进行处理
		if (m_targetPanel.clipping != UIDrawCall.Clipping.SoftClip)
		{
			// Throwing here ends Start before the callback is assigned, so a panel without soft
			// clipping gets no clipping from this component.
			throw new System.InvalidOperationException("Don't need to clip");
		}
		//裁剪流程，挂接到NGUI的panel的更新流程
		m_targetPanel.onGeometryUpdatedFinished = this.ClipEffect;
		Shader shader = ShaderLibs.Find(const_shaderName);
		dicShader.Add(const_shaderName, shader);
	}


	// 材质的修改，必须需要一帧进行处理
	public void ClipEffect()
	{
		//设置当前绑定panel下的所有Ngui特效为需要更新
		UIEffect[] allNguiEffect = GetComponentsInChildren<UIEffect>(true);
		foreach (UIEffect loopEffect in allNguiEffect)
		{
			loopEffect.IsNeedUpdate = true;
		}

		//现修改shader的rect
		Vector4 clipArea = CalcClipArea();
		MeshRenderer[] allMeshRender = GetComponentsInChildren<MeshRenderer>(true);
		foreach (MeshRenderer item in allMeshRender)
		{
			// Unity's Renderer.materials returns per-renderer material instances, so the keyword
			// and area change reach only this renderer, not the shared asset.
			Material[] allMats = item.GetComponent<Renderer>().materials;
			for (int i = 0; i < allMats.Length; i++)
			{
				ChangeShaderClip(allMats[i], clipArea);
			}
		}

		ParticleSystem[] allParticle = GetComponentsInChildren<ParticleSystem>(true);
		foreach (ParticleSystem item in allParticle)
		{
			Material mat = item.GetComponent<Renderer>().material;
			ChangeShaderClip(mat, clipArea);
		}
	}


	Vector4 CalcClipArea()
	{
		Vector4 clipRect = m_targetPanel.finalClipRegion;
		// finalClipRegion is read as centre plus size. For (0, 0, 200, 100) the local corners are
		// (-100, -50) and (100, 50). These are converted to world space and packed as (leftX,
		// bottomY, rightX, topY).
		Vector3 leftBottom = new Vector3(clipRect.x - clipRect.z/2, clipRect.y - clipRect.w/2, 0);
        Vector3 rightUp = new Vector3(clipRect.x + clipRect.z/2, clipRect.y + clipRect.w/2, 0);
        leftBottom = m_targetPanel.transform.TransformPoint(leftBottom);
        rightUp = m_targetPanel.transform.TransformPoint(rightUp);
        return new Vector4(leftBottom.x, leftBottom.y, rightUp.x, rightUp.y);
    }

    void ChangeShaderClip(Material mat, Vector4 clipArea)
    {
        mat.EnableKeyword ("CLIP_ON_UI");
        mat.SetVector("_Area", clipArea);
    }
}
