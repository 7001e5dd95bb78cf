/*
 * Switches the materials of a model's skinned meshes, particle systems and meshes between each
 * shader and a variant whose name ends in "_Gray". A static name-to-shader cache is created when
 * the first instance wakes and cleared when the last is destroyed, counted by accountCreate.
 * Renderers are gathered once in Awake, and a switch runs only when the requested state differs
 * from the current one.
 */
using System.Collections.Generic;
using UnityEngine;
using System.Text;

public class UIModelGray : MonoBehaviour
{
    private SkinnedMeshRenderer[] skinnMeshRenderArray = null;
    private ParticleSystem[] psArray = null;
    private MeshRenderer[] meshRenderArray = null;
    private string STRSUFFGRAY = "_Gray";
    private bool curIsGray = false;

    private static Dictionary<string,Shader> dicShader = null;
    private static int accountCreate = 0;

    public static void Init()
    {
        dicShader = new Dictionary<string, Shader>();
    }
    public static void UnInit()
    {
        dicShader.Clear();
        dicShader = null;
    }
    // Use this for initialization
    void Awake()
    {
        if (accountCreate == 0)
        {
            Init();
        }
        accountCreate++;
        // GetComponentsInChildren without arguments skips inactive children, so those are never
        // grayed.
        skinnMeshRenderArray = this.GetComponentsInChildren<SkinnedMeshRenderer>();
        psArray = this.GetComponentsInChildren<ParticleSystem>();
        meshRenderArray =  this.GetComponentsInChildren<MeshRenderer>();
	}

    void OnDestroy()
    {
        accountCreate--;
        if (accountCreate == 0)
        {
            UnInit();
        }
    }
	void Start()
    {
    }
	void Update ()
    {
	}
    public void SwitchModelGray(bool isGray)
    {
        if (curIsGray != isGray)
        {
            curIsGray = isGray;
            //遍历骨骼模型
            for (int i = 0; i < skinnMeshRenderArray.Length; i++)
            { 
                // .material gives each renderer its own instance, so the shader swap does not
                // affect other objects that use the same material.
                Material mat = skinnMeshRenderArray[i].GetComponent<Renderer>().material;
                ChangeMatGray(mat);
            }
            //遍历粒子特效
            for (int i = 0; i < psArray.Length; i++)
            {
                Material mat = psArray[i].GetComponent<Renderer>().material;
                ChangeMatGray(mat);
            }
            //遍历静态模型
            for (int i = 0; i < meshRenderArray.Length; i++)
            {
                Material mat = meshRenderArray[i].GetComponent<Renderer>().material;
                ChangeMatGray(mat);
            }
        }
    }
    //--------------------工具函数--------------------------------
    private void ChangeMatGray(Material mat)
    {
        StringBuilder sbuilder = new StringBuilder(mat.shader.name);
        if (curIsGray == true)
        {
            sbuilder.Append(STRSUFFGRAY);
        }
        else if (sbuilder.Length > STRSUFFGRAY.Length)
        {
            // Ungraying removes as many trailing characters as the suffix has, e.g.
            // "Unlit/Texture_Gray" becomes "Unlit/Texture".
            sbuilder.Remove(sbuilder.Length - STRSUFFGRAY.Length, STRSUFFGRAY.Length);
        }
        string newShader = sbuilder.ToString();
        if (dicShader.ContainsKey(mat.shader.name) == false)
        {
            dicShader.Add(mat.shader.name, mat.shader);
        }
        if (dicShader.ContainsKey(newShader) == false)
        {
            // Names not yet cached are looked up through ShaderLibs.Find and cached only when
            // found; when none is found, the material keeps its shader.
            Shader shader = ShaderLibs.Find(newShader);
            if (shader != null)
            {
                dicShader.Add(newShader, shader);
            }
        }
        if (dicShader.ContainsKey(newShader) == true)
        {
            mat.shader = dicShader[newShader];
        }
    }
}
