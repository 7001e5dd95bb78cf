/*
 * Gathers statistics on which mipmap levels scene textures would be sampled at. Every 30 frames it
 * scans all MeshFilters, caches per-mesh inputs in meshDic, reads the camera view, estimates a mip
 * level for each cached mesh and counts hits per texture name in mipmapLevelDic. Every 9000 frames
 * SaveFile merges these counts with those already in the persistent file, rewrites the file and
 * clears memory. The object survives scene loads, so counts build up across levels.
 */
using System.IO;
using System;
using System.Collections.Generic;
using UnityEngine;
using System.Text;

/// <summary>
/// Per-mesh inputs for the mip estimate: TexelCount is the main texture's width times height, and
/// MeshUVDistributionMetric is the mesh's UV metric scaled by the object's scale.
/// </summary>
public class MeshInfo
{
    public float TexelCount;
    public float MeshUVDistributionMetric;
    public string TextureName;
    public Renderer Renderer;
    public Texture2D Texture;
}

public class ComputeMipmapLevel : MonoBehaviour
{
    /// <summary>
    /// Maps texture name to a map from mip level to the number of times that level was estimated.
    /// </summary>
    private Dictionary<string, Dictionary<int, int>> mipmapLevelDic = new Dictionary<string, Dictionary<int, int>>();
    /// <summary>
    /// Entries are never removed, so each filter is analysed only once; filters that fail
    /// GetMeshInfo are not stored and are retried on every scan.
    /// </summary>
    private Dictionary <MeshFilter, MeshInfo> meshDic = new Dictionary<MeshFilter, MeshInfo>();

    private float currFrame;
    /// <summary>
    /// Both intervals count frames, not seconds: at 60 fps, 30 frames is half a second and 9000
    /// frames is 2.5 minutes.
    /// </summary>
    private float disFrame = 30;

    private float currSaveFrame;
    private float saveFrame = 9000;
    private MeshFilter[] objMeshFilters;

    //文件名称
    private string fileName = "mipmaplevel.txt";
    private string filePath;

    //数据结构
    private Vector3 m_CameraPosition;
    /// <summary>
    /// Squared distance from the eye to the screen plane, measured in pixels; SetView fills it and
    /// CalculateMipmapLevel reads it.
    /// </summary>
    private float m_CameraEyeToScreenDistanceSquared;
    private float m_MeshUVDistributionMetric;
    private float m_TexelCount;
    private Texture2D m_Texture;

    // Use this for initialization
    void Start()
    {
        //加载运行时的资源进行统计
        filePath = Application.persistentDataPath + "/" + fileName;
        meshDic = new Dictionary<MeshFilter, MeshInfo>();
        DontDestroyOnLoad(this.gameObject);
    }

    // Update is called once per frame
    void Update()
    {
        currFrame++;
        if (currFrame >= disFrame)
        {
            currFrame = 0;
            CalculateMipmap();
        }

        currSaveFrame++;
        if (currSaveFrame >= saveFrame)
        {
            currSaveFrame = 0;
            SaveFile();
        }
    }

    private void CalculateMipmap()
    {
       // FindObjectsOfType returns only active objects, and the array is rebuilt on each scan.
       objMeshFilters = GameObject.FindObjectsOfType<MeshFilter>();
        if (objMeshFilters!=null && objMeshFilters.Length != 0)
        {
            for (int i = 0; i < objMeshFilters.Length; i++)
            {
                // Caching must finish before the counting loop below, which reads only from
                // meshDic.
                GetMeshInfo(objMeshFilters[i]);
            }
            // Falls back to an object named "MainCamera". With no camera the scan stops, but the
            // meshes cached above stay cached.
            Camera mainCamera=ThirdPersonCameraHall.mainCamera;
            if (mainCamera==null)
            {
                GameObject cameraRoot = GameObject.Find("MainCamera");
                if (cameraRoot!=null)
                {
                    mainCamera = cameraRoot.GetComponent<Camera>();
                }
                if (mainCamera==null)
                {
                    return;
                }
            }
            SetView(mainCamera);
            for (int i = 0; i < objMeshFilters.Length; i++)
            {
                MeshInfo meshInfo;
                // Filters with no cached info (inactive, no mesh, no usable texture) are left out
                // of the counts.
                if (meshDic.TryGetValue(objMeshFilters[i], out meshInfo))
                {
                    int mipmapLevel = CalculateMipmapLevel(meshInfo.Renderer.gameObject.name,
                        meshInfo.Renderer.bounds,
                        meshInfo.MeshUVDistributionMetric,
                        meshInfo.TexelCount);
                    // Counts are keyed by texture name, so different textures with the same name
                    // share one entry.
                    if (mipmapLevelDic.ContainsKey(meshInfo.TextureName))
                    {
                        var mipmapDic = mipmapLevelDic[meshInfo.TextureName];
                        if (mipmapDic.ContainsKey(mipmapLevel))
                        {
                            mipmapDic[mipmapLevel] += 1;
                        }
                        else
                        {
                            mipmapDic[mipmapLevel] = 1;
                        }
                    }
                    else
                    {
                        mipmapLevelDic[meshInfo.TextureName] = new Dictionary<int, int>();
                        mipmapLevelDic[meshInfo.TextureName][mipmapLevel] = 1;
                    }
                }
            }
        }
    }

    private void GetMeshInfo(MeshFilter meshfilter)
    {
        if (!meshfilter.gameObject.activeSelf)
        {
            return;
        }
        if (meshDic.ContainsKey(meshfilter))
        {
            return;
        }

        Mesh mesh = meshfilter.sharedMesh;
        if (mesh == null)
        {
            return;
        }

        //1.计算"面积"
        m_MeshUVDistributionMetric = mesh.GetUVDistributionMetric(0);
        Vector3 v = meshfilter.transform.lossyScale;
        float s = v.x * v.y * v.z;
        m_MeshUVDistributionMetric *= s;
        // Cleared so a texture found for an earlier mesh cannot be stored for this one.
        m_Texture = null;

        //2.获取材质
        MeshRenderer meshrender = meshfilter.transform.GetComponent<MeshRenderer>();
        if (meshrender != null)
        {
            try
            {
                if (meshrender.material.HasProperty("_MainTex"))
                {
                    var temp = meshrender.material.GetTexture("_MainTex");
                    if (temp != null)
                    {
                        // If the main texture is not a Texture2D, this cast throws; the catch
                        // below swallows the error, m_Texture stays null, and the check further
                        // down returns.
                        m_Texture = (Texture2D) temp;
                    }
                    else
                    {
                        return;
                    }
                }
            }
            catch (Exception)
            {
            }
        }
        else
        {
            SkinnedMeshRenderer skinmeshrender = GetComponent<SkinnedMeshRenderer>();
            if (skinmeshrender != null && skinmeshrender.material.HasProperty("_MainTex"))
            {
                var temp = skinmeshrender.material.GetTexture("_MainTex");
                if (temp != null)
                {
                    m_Texture = (Texture2D) temp;
                }
                else
                {
                    return;
                }
            }
        }

        //3.获取texutre大小
        if (meshrender == null || m_Texture == null)
        {
            return;
        }

        MeshInfo meshInfo = new MeshInfo();
        // A 1024x512 texture gives 524288.
        meshInfo.TexelCount = m_Texture.width * m_Texture.height;
        meshInfo.MeshUVDistributionMetric = m_MeshUVDistributionMetric;
        meshInfo.TextureName = m_Texture.name;
        meshInfo.Texture = m_Texture;
        meshInfo.Renderer = meshfilter.transform.GetComponent<Renderer>();
        meshDic.Add(meshfilter, meshInfo);
    }


    public void SetView(Vector3 cameraPosition, float cameraHalfAngle, float screenHalfHeight)
    {
        this.m_CameraPosition = cameraPosition;
        // Half screen height divided by the tangent of half the field of view gives the
        // eye-to-screen distance. For a 1080-pixel view with a 60 degree FOV: 540 / tan(30°) ≈
        // 935.3, squared ≈ 874,800.
        this.m_CameraEyeToScreenDistanceSquared = Mathf.Pow((screenHalfHeight / Mathf.Tan(cameraHalfAngle)), 2);
    }

    public void SetView(Camera camera)
    {
            //unity中摄像机的FieldOfView（视野）代表垂直平面的夹角
        float cameraHalfAngle = Mathf.Deg2Rad*camera.fieldOfView*0.5f;
        float screenHalfHeight = camera.pixelHeight*0.5f;
        SetView(camera.transform.position, cameraHalfAngle, screenHalfHeight);
    }

    private int CalculateMipmapLevel(string name, Bounds bounds, float uvDistributionMetric, float texelCount)
    {
        // SqrDistance is zero when the camera is inside the bounds, and such cases map to level 0.
        float dis = bounds.SqrDistance(m_CameraPosition);
        if (dis < 0.000001f)
        {
            return 0;
        }
        else
        {
            // q is the ratio of texels to screen pixels covered, given as a squared quantity, so
            // half its log2 is the mip level.
            float t = +texelCount*dis;
            float k = uvDistributionMetric*m_CameraEyeToScreenDistanceSquared;
            float q = t/k;
            // Example: 1024x1024 texels (1048576), squared distance 100, metric 1 and eye distance
            // squared 874800 give q ≈ 119.9. log2 of that is ≈ 6.9, half is 3.45, and the cast
            // yields 3. The cast truncates toward zero.
            return (int) (0.5f*Mathf.Log(q, 2));
        }
    }


    public void SaveFile()
    {
        //加载之前的save文件
        Dictionary<string, Dictionary<int, int>> allDic = new Dictionary<string, Dictionary<int, int>>();
        if (File.Exists(filePath))
        {
            string str = FileUtils.getFileString(filePath);
            if (!string.IsNullOrEmpty(str))
            {
                // Each line reads "name level:count level:count ... pct%". The loop below finds
                // the first token with exactly one colon, so names containing spaces are joined
                // back together.
                string[] arr0 = str.Split('\n');
                if (arr0 != null && arr0.Length > 0)
                {
                    for (int i = 0; i < arr0.Length; i++)
                    {
                        string[] arr = arr0[i].Split(' ');
                        int first = 1;
                        while (first < arr.Length && arr[first].Split(':').Length != 2)
                        {
                            first++;
                        }
                        string key = string.Join(" ", arr, 0, first);
                        allDic[key] = new Dictionary<int, int>();
                        // The trailing percentage token has no colon and is skipped, and int.Parse
                        // throws on non-numeric counts. The empty text after the final newline
                        // creates an entry with no counts, which the writer skips.
                        for (int j = 1; j < arr.Length; j++)
                        {
                            string[] arr2 = arr[j].Split(':');
                            if (arr2.Length == 2)
                            {
                                int arr2_0 = int.Parse(arr2[0]);
                                int arr2_1 = int.Parse(arr2[1]);
                                allDic[key][arr2_0] = arr2_1;
                            }
                        }
                    }
                }

                //合并数据
                foreach (KeyValuePair<string, Dictionary<int, int>> kpdd in allDic)
                {
                    var dicTemp = kpdd.Value; 
                    Dictionary<int, int> dic;
                    if (!mipmapLevelDic.TryGetValue(kpdd.Key, out dic))
                    {
                        mipmapLevelDic[kpdd.Key]=new Dictionary<int, int>();
                        dic = mipmapLevelDic[kpdd.Key];
                    }
                    foreach (KeyValuePair<int, int> kp in dicTemp)
                    {
                        if (dic.ContainsKey(kp.Key))
                        {
                            // Merging adds the counts from the file to the in-memory ones, so the
                            // rewritten file holds running totals.
                            dic[kp.Key] += kp.Value;
                        }
                        else
                        {
                            dic[kp.Key] = kp.Value;
                        }
                    }
                }
            }
            File.Delete(filePath);
        }


        FileStream fs = new FileStream(filePath, FileMode.Create);
        StreamWriter sw = new StreamWriter(fs);
        foreach (var kvp in mipmapLevelDic)
        {
            // Textures with no counts are not written.
            if (kvp.Value.Values.Count > 0)
            {
                float numNot1 = 0;
                float num = 0;
                StringBuilder strBuilder = new StringBuilder();
                strBuilder.Append(kvp.Key + " ");
                foreach (var kp in kvp.Value)
                {
                    num += kp.Value;
                    if (kp.Key > 1)
                    {
                        numNot1 += kp.Value;
                    }
                    strBuilder.Append(kp.Key + ":" + kp.Value + " ");
                }
                // Gives the share of samples at mip level 2 or higher: {0:3, 1:1, 2:4} gives 4 / 8
                // × 100 = 50%.
                strBuilder.Append(numNot1/num*100 + "%");
                sw.WriteLine(strBuilder.ToString());
            }
        }

        sw.Close();
        sw.Dispose();
        // Memory is cleared because the counts now live in the file; keeping them would count them
        // twice at the next merge.
        mipmapLevelDic.Clear();
    }

    public void DeleteFile()
    {
        // Removes only the file; counts still held in memory are written at the next save.
        if (File.Exists(filePath))
        {
            File.Delete(filePath);
        }
    }
}
