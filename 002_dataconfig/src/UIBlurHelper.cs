/*
 * Produces blurred snapshots of the screen into named render textures. UpdateRenderTexture lazily
 * adds one helper to the UISys object, creates the blur material, and creates the named texture at
 * screen size divided by downSample. It then enables the helper. On the next OnRenderImage the
 * frame is passed through, copied into that texture, and blurred. The helper then disables itself,
 * so each request captures one frame.
 */
using UnityEngine;

public class UIBlurHelper : MonoBehaviour {

	//模糊迭代次数?
	[Range(0, 4)]
	public int iterations = 2;

	//每次模糊扩散大小，模糊的高斯中心距离?
	[Range(0, 3)]
	public float blurSpread =0.6f;

	//降采样率，减小降采样可以提高渲染质量但也会提高带宽消耗?
	[Range(1, 8)]
	public int downSample = 2;

	static RenderTexture rt;
	static UIBlurHelper instance;
	static Material material;
	static string updateRTname;

	static System.Collections.Generic.Dictionary<string, RenderTexture> rtDict = new System.Collections.Generic.Dictionary<string, RenderTexture>();

	public static void UpdateRenderTexture(string name){
		if(instance==null) {
			instance = UISys.Instance.gameObject.AddComponent<UIBlurHelper>();
		}
		if (material == null) {
			material = new Material(ShaderLibs.Find("Unlit/Blur"));
		}

		// A texture's size is fixed when its name is first seen; later requests with the same name
		// reuse it.
		if (!rtDict.ContainsKey(name)) {	
			RenderTextureFormat rtFormat = SystemInfo.SupportsRenderTextureFormat(RenderTextureFormat.ARGB32) ? RenderTextureFormat.ARGB32 : RenderTextureFormat.ARGBHalf;
			RenderTexture rt = new RenderTexture(Screen.width/instance.downSample,Screen.height/instance.downSample,0,rtFormat,RenderTextureReadWrite.sRGB);
			rt.name = "UI Blur RT - " + name;
			rt.filterMode = FilterMode.Bilinear;
			rtDict.Add(name, rt);
		}
		updateRTname = name;
		instance.enabled = true;
	}

	public static RenderTexture GetRenderTexture(string name){
		if (rtDict.ContainsKey(name)) {
			return rtDict [name];
		}
		return null;
	}
		
	void OnRenderImage (RenderTexture source, RenderTexture destination) {
		Graphics.Blit (source, destination);
		if (updateRTname != null && rtDict.ContainsKey (updateRTname)) {
			RenderTexture rt = rtDict [updateRTname];
			Graphics.Blit (source, rt);

			RenderTexture buffer = RenderTexture.GetTemporary(Screen.width/downSample, Screen.height/downSample, 0);
			for(int i=0;i<iterations;i++)
			{
				// Blur size grows each round: with blurSpread 0.6 and 2 iterations, the sizes are
				// 1.0 and then 1.6. Pass 0 writes to the buffer and pass 1 writes back.
				material.SetFloat ("_BlurSize", 1.0f + blurSpread * i);
				Graphics.Blit (rt, buffer, material, 0);
				Graphics.Blit (buffer, rt, material, 1);
			}
			RenderTexture.ReleaseTemporary(buffer);
		}
		// Cleared so later frames do not capture again until the next request.
		updateRTname = null;
		this.enabled = false;
	}

	public static void ReleaseRenderTexture(string name){
		if (rtDict.ContainsKey (name)) {
			RenderTexture rt = rtDict[name];
			rt.Release();
			DestroyImmediate(rt);
			rtDict.Remove (name);
		}
	}
}
