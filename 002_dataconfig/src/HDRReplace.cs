/*
 * On wake, switches every child renderer whose material uses one of three shaders to the matching
 * hidden shader, one pass per pair. The two shader fields are reused for each pair, so afterwards
 * they hold the last pair.
 */
using UnityEngine;

public class HDRReplace : MonoBehaviour
{
    public Shader diffuse;
    public Shader diffuseReplace;
    private Renderer[] renders;

    void Awake()
    {
        diffuse = ShaderLibs.Find("Mellaria/Diffuse");
        diffuseReplace = ShaderLibs.Find("Hidden/Mellaria/Diffuse");
        // Reading material gives each renderer its own material copy, so only these renderers
        // change and the shared asset does not.
        renders = gameObject.GetComponentsInChildren<Renderer>();
        for (int i = 0; i < renders.Length; i++)
        {
            if (renders[i].material.shader == diffuse)
            {
                renders[i].material.shader = diffuseReplace;
            }
        }
        diffuse = ShaderLibs.Find("Mellaria/Transparent/Cutout/Diffuse");
        diffuseReplace = ShaderLibs.Find("Hidden/Transparent/Cutout/Diffuse");
        for (int i = 0; i < renders.Length; i++)
        {
            if (renders[i].material.shader == diffuse)
            {
                renders[i].material.shader = diffuseReplace;
            }
        }
        diffuse = ShaderLibs.Find("Transparent/Diffuse");
        diffuseReplace = ShaderLibs.Find("Hidden/Transparent/Diffuse");
        for (int i = 0; i < renders.Length; i++)
        {
            if (renders[i].material.shader == diffuse)
            {
                renders[i].material.shader = diffuseReplace;
            }
        }
    }
}
