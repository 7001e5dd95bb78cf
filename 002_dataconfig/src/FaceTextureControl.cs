/*
 * Builds a map from option ID to an overlay texture path, pixel offset and size, using the options
 * and makeup offset config tables, then bakes a face by layering those overlays onto a base
 * texture. BakeFace runs the GPU path: the base is blitted into one temporary render target, and
 * each requested overlay is blended in through a shader material while two targets ping-pong.
 * Overlay textures come from FaceTexturePool, or from Resources when IsEditor is set. Static
 * helpers save a baked render texture as PNG under persistent data, load it back, and prune old
 * files by role ID.
 */
using Framework;
using LuaInterface;
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;

/// <summary>
/// 面部贴图绘制
/// </summary>
public class FaceTextureControl
{
    /// <summary>
    /// Created on the first GetInstance call, which runs the constructor and reads both config
    /// tables, so the data center must already be loaded.
    /// </summary>
    private static FaceTextureControl instance = null;
    /// <summary>
    /// Keyed by optionsID; holds only options of the two colour-texture operation types that have a
    /// positive offsetId.
    /// </summary>
    private Dictionary<int, BakeOrgan> TexIdDic;

    public Material FaceMat;
    public Shader FaceShader;

    /// <summary>
    /// Folder for baked face PNGs, used by GetFTPath, ClearFaceTexture and the pruning in
    /// SaveFaceTexture.
    /// </summary>
    private static string SaveImageDir = Application.persistentDataPath + "/face_image";
    /// <summary>
    /// Once the folder holds more than this many files, saving deletes every file not belonging to
    /// the role being saved.
    /// </summary>
    private static int MaxImageNum = 20;

    private bool IsEditor;

    /// <summary>
    /// One overlay: offset_x and offset_y place it in base-texture pixels, and width and height are
    /// the configured size used to scale it onto the base.
    /// </summary>
    public struct BakeOrgan
    {
        public string path;
        public Texture2D tex;
        public int offset_x;
        public int offset_y;
        public int width;
        public int height;
    }

    public static FaceTextureControl GetInstance()
    {
        if (instance == null)
        {
            instance = new FaceTextureControl();
        }
        return instance;
    }

    public FaceTextureControl()
    {
        // 配置表元素, 道具
        var optionArray = GameKernel.GetDataCenter().GetResBinData().GetoptionsmenuArray();
        // 偏移值表
        var offsetArray = GameKernel.GetDataCenter().GetResBinData().GetmakeupoffsetArray();
        if (TexIdDic == null)
        {
            TexIdDic = new Dictionary<int, BakeOrgan>();
        }
        foreach (var item in optionArray.items)
        {
            if (item.operationType == (uint)dataconfig.TASKOPERATION.TASKOPERATION_COLOR_TEXTURE ||
                item.operationType == (uint)dataconfig.TASKOPERATION.TASKOPERATION_COLOR_TEXTURE_RATOT)
            {
                // Items without an offset row are skipped and so can never be baked.
                if (item.offsetId <= 0)
                {
                    continue;
                }
                BakeOrgan bakeOrgan = new BakeOrgan();
                // Only here is the texture loaded up front; otherwise tex stays null and is
                // fetched from FaceTexturePool when used.
                if (IsEditor)
                {
                    bakeOrgan.tex = Resources.Load(item.texturesPath) as Texture2D;
                }
                bakeOrgan.path = item.texturesPath;
                var offset = offsetArray.items.Find((dataconfig.makeupoffset item2) =>
                {
                    return (item.offsetId == item2.ID);
                });
                bakeOrgan.offset_x = offset.Xoffset;
                bakeOrgan.offset_y = offset.Yoffset;
                bakeOrgan.height = (int)item.texturesheight;
                bakeOrgan.width = (int)item.textureswidth;
                // A repeated optionsID among matching items would make Add throw.
                TexIdDic.Add((int)item.optionsID, bakeOrgan);
            }
        }
    }

    /// <summary>
    /// Returns null for a missing base texture or an empty list; otherwise the caller receives a
    /// temporary RenderTexture and must free it with RenderTexture.ReleaseTemporary.
    /// </summary>
    public RenderTexture BakeFace(Texture2D bakeTex, FaceSystem.TextureParm[] texIdList, FaceSystem.QUALITY_GRADING quality)
    {
        Texture2D tex = bakeTex;
        if (tex == null || texIdList.Length == 0)
        {
            return null;
        }
        return GetTexByGpu(tex, texIdList, quality);
    }

    public Texture2D GetTexture(int optionID)
    {
        if (!TexIdDic.ContainsKey(optionID))
        {
            if (!BuildManifestUtility.GetBuildManifest().IsReleaseVer)
            {
                Debugger.LogError("OptionID is not exist! " + optionID);
            }
            return null;
        }
        // BakeOrgan is a struct, so this is a copy; the pooled texture assigned below is not
        // stored back, and the pool is asked again on each call.
        var bakeOrgan = TexIdDic[optionID];

        if (!IsEditor)
        {
            // GetRelyOnTex keeps the texture until FaceTexturePool.ClearPool, unlike the bounded
            // cache used while baking.
            bakeOrgan.tex = FaceTexturePool.GetInstance().GetRelyOnTex(bakeOrgan.path);
        }

        return bakeOrgan.tex;
    }

    public static Texture2D SaveFaceTexture(RenderTexture renderTexture, string savePath, string roleID)
    {
        // 先清除
        if (Directory.Exists(SaveImageDir))
        {
            string[] files = Directory.GetFiles(SaveImageDir);
            // Example: with 21 files and roleID "1001", every file whose path lacks "1001" is
            // deleted; with 20 or fewer files nothing is removed.
            if (files.Length > MaxImageNum)
            {
                for(int i = 0; i < files.Length; ++i)
                {
                    if (!files[i].Contains(roleID))
                    {
                        File.Delete(files[i]);
                    }
                }
            }
        }
        //创建一个同等大小纹理  
        int width = renderTexture.width;
        int height = renderTexture.height;
        // RGB24 has no alpha channel, so the saved PNG is opaque.
        Texture2D resultTexture = new Texture2D(width, height, TextureFormat.RGB24, false);
        // ReadPixels copies from the active render target, so it must be set before reading.
        RenderTexture.active = renderTexture;
        //读取纹理  
        resultTexture.ReadPixels(new Rect(0, 0, width, height), 0, 0);
        resultTexture.Apply();

        //转换纹理到EncodeToPNG兼容格式  
        var bytes = resultTexture.EncodeToPNG();
        //创建Product目录下保存截图  
        if (!Directory.Exists(SaveImageDir))
        {
            Directory.CreateDirectory(SaveImageDir);
        }
        //写入文件  
        File.WriteAllBytes(savePath, bytes);
        return resultTexture;
    }

    /// <summary>
    /// Returns null when the file is missing; LoadImage resizes the texture to the PNG's own
    /// dimensions, so width and height only seed its initial size.
    /// </summary>
    public static Texture2D LoadFaceTexture(string imagePath, int width, int height)
    {
        Texture2D tex = null;
        if (File.Exists(imagePath))
        {
            byte[] fileData = File.ReadAllBytes(imagePath);
            tex = new Texture2D(width, height);
            tex.LoadImage(fileData);
        }
        return tex;
    }

    /// <summary>
    /// Deletes every saved PNG whose path contains roleID, which covers all sizes GetFTPath names
    /// for that role.
    /// </summary>
    public static void ClearFaceTexture(string roleID)
    {
        if (Directory.Exists(SaveImageDir))
        {
            string[] files = Directory.GetFiles(SaveImageDir);
            for (int i = 0; i < files.Length; ++i)
            {
                if (files[i].Contains(roleID))
                {
                    File.Delete(files[i]);
                }
            }
        }
    }

    /// <summary>
    /// Example: roleID "1001" at 256 by 256 gives SaveImageDir + "/1001_256_256.png".
    /// </summary>
    public static string GetFTPath(string roleID, int width, int height)
    {
        return string.Format("{0}/{1}_{2}_{3}.png", SaveImageDir, roleID, width, height);
    }

    /// <summary>
    /// Tints pixel by color, pulls it toward its luminance by Saturation (0 gives gray, 1 keeps the
    /// tint), then moves clr toward it by dst * alpha while keeping clr's own alpha; dst 0.5 with
    /// alpha 0.8 blends 40% of the overlay in.
    /// </summary>
    Color UpdateTex(Color clr, Color pixel, float dst, float Saturation, float alpha, Color color)
    {
        float alpha_A = clr.a;
        // color
        pixel = pixel * color;
        float gray = (pixel.r) * 0.2125f + (pixel.g) * 0.7154f + (pixel.b) * 0.0721f;
        pixel = Color.Lerp(new Color(gray, gray, gray), pixel, Saturation);
        clr = Color.Lerp(clr, pixel, dst * alpha);
        clr.a = alpha_A;
        return clr;
    }

    /// <summary>
    /// Overlay texels with alpha at or below 0.05 are skipped; others go to (u + offset_x, v +
    /// offset_y) in a flat array with bex as row width, so offset (10, 20), bex 512 and texel (0,
    /// 0) give index 10 + 19 * 512 = 9738. The overlay must fit inside the array or indexing
    /// throws.
    /// </summary>
    private void MixTexByCpu(BakeOrgan bo, Color[] Pixels, int bex, float Saturation, float alpha, Color color)
    {
        int texWidth = bo.tex.width;
        int texHeigth = bo.tex.height;
        for (int v = 0; v < texHeigth; v++)
        {
            for (int u = 0; u < texWidth; u++)
            {
                float dst = bo.tex.GetPixel(u, v).a;
                if (dst <= 0.05f)
                {
                    continue;
                }

                int x = u + bo.offset_x;
                int y = v + bo.offset_y;
                Pixels[x + (y - 1) * bex] = UpdateTex(Pixels[x + (y - 1) * bex], bo.tex.GetPixel(u, v), dst, Saturation, alpha, color);
            }
        }
    }
    /// <summary>
    /// Applies overlays in list order, so later ones blend over earlier ones; btex must hold as
    /// many pixels as mainTex for SetPixels.
    /// </summary>
    private Texture2D GetTexByCpu(Texture2D mainTex, int bex, FaceSystem.TextureParm[] texIdList, Texture2D btex)
    {
        Color[] Pixels = mainTex.GetPixels();
        for (int i = 0; i < texIdList.Length; i++)
        {
            if (!TexIdDic.ContainsKey(texIdList[i].id))
            {
                continue;
            }
            BakeOrgan bo = TexIdDic[texIdList[i].id];
            if (bo.tex == null)
            {
                continue;
            }
            MixTexByCpu(bo, Pixels, bex, texIdList[i].Saturation, texIdList[i].alpha, texIdList[i].changeColor);
        }

        btex.SetPixels(Pixels);
        btex.Apply();
        return btex;
    }

    private RenderTexture GetTexByGpu(Texture2D mainTex, FaceSystem.TextureParm[] texIdList, FaceSystem.QUALITY_GRADING quality)
    {
        // Shader and material are created once and reused; if either cannot be obtained, every
        // bake returns null.
        if (FaceShader == null)
        {
            FaceShader = ShaderLibs.Find("Hidden/Face/FaceTexShader");
        }
        if (FaceMat == null)
        {
            FaceMat = GenerateMaterial(FaceShader);
        }
        if (FaceMat == null)
        {
            return null;
        }
        int w;
        int h;
        FaceSystem.ImageClassification(out w, out h, quality);

        RenderTexture bte1 = RenderTexture.GetTemporary(h, w);
        bte1.name = "FaceTextureControl bte1";
        RenderTexture bte2 = RenderTexture.GetTemporary(h, w);
        bte2.name = "FaceTextureControl bte2";
        // Clearing first gives a transparent start before the base is copied in.
        Graphics.SetRenderTarget(bte1);
        GL.Clear(true, true, new Color(0, 0, 0, 0));
        Graphics.Blit(mainTex, bte1);

        for (int i = 0; i < texIdList.Length; i++)
        {
            if (!TexIdDic.ContainsKey(texIdList[i].id))
            {
                continue;
            }
            BakeOrgan bo = TexIdDic[texIdList[i].id];
            if (!IsEditor)
            {
                if (bo.path == null)
                {
                    continue;
                }
                // From the bounded cache, which may unload it after 40 more distinct paths load;
                // here it is used only for this one blit.
                bo.tex = FaceTexturePool.GetInstance().GetTex(bo.path);
            }
            if (bo.tex == null)
            {
                Debug.Log(" bo.tex == null，找不到对应的妆容");
                continue;
            }
            // 缩放
            float bex = (float)mainTex.width / bo.width;
            float bey = (float)mainTex.height / bo.height;

            FaceMat.SetTexture("_BeMixTex", bo.tex);
            FaceMat.SetTextureScale("_BeMixTex", new Vector2(bex, bey));
            FaceMat.SetTextureOffset("_BeMixTex", new Vector2(-(float)bo.offset_x / mainTex.width * bex, -(float)bo.offset_y / mainTex.height * bey));
            FaceMat.SetFloat("_Alphat", texIdList[i].alpha);
            FaceMat.SetFloat("_Saturation", texIdList[i].Saturation);
            FaceMat.SetColor("_ChangeColor", texIdList[i].changeColor);
            Graphics.SetRenderTarget(bte2);
            GL.Clear(true, true, new Color(0, 0, 0, 0));
            // Each pass reads the previous result and writes the other target; the swap leaves the
            // newest result in bte1.
            Graphics.Blit(bte1, bte2, FaceMat, 0);
            RenderTexture basTmp = bte1;
            bte1 = bte2;
            bte2 = basTmp;
        }
        // Only bte2 is freed here; bte1 goes to the caller.
        RenderTexture.ReleaseTemporary(bte2);
        return bte1;
    }
    private Material GenerateMaterial(Shader shader)
    {
        if (shader == null)
        {
            return null;
        }
        if (shader.isSupported == false)
        {
            return null;
        }
        Material material = new Material(shader);
        // DontSave keeps the material out of scene saving and automatic unloading, so it lives
        // until destroyed explicitly.
        material.hideFlags = HideFlags.DontSave;
        if (material)
        {
            return material;
        }
        return null;
    }
}
