/*
 * Base for camera image effects: it requires a Camera and exposes _Material, which is built from
 * the shader field on first read and reused afterwards.
 */
using UnityEngine;
[ExecuteInEditMode]
[RequireComponent(typeof(Camera))]
public class EffectBase : MonoBehaviour
{
    public Shader shader;
    Material _material;
    public Material _Material
    {
        get
        {
            if (_material == null)
            {
                _material = GenerateMaterial(shader);
            }
            return _material;
        }
    }

    /// <summary>
    /// Returns null for a missing or unsupported shader, and _Material then retries on every read.
    /// </summary>
    protected Material GenerateMaterial(Shader shader)
    {
        if (shader == null)
        {
            return null;
        }
        if (!shader.isSupported)
        {
            return null;
        }
        Material m = new Material(shader);
        m.hideFlags = HideFlags.DontSave;
        if (m)
            return m;
        return null;
    }
}
