/*
 * Drives the scene's global lighting every frame, in edit mode as well as play mode: it forces
 * skybox ambient mode, writes the nine coefficients held in xxx into the ambient
 * spherical-harmonics probe and applies reflectIntensity, then restores the reflection intensity
 * captured on enable once disabled.
 */
using UnityEngine;
using UnityEngine.Rendering;

[ExecuteAlways]
public class AmbientController : MonoBehaviour
{
    public float reflectIntensity = 0.6f;
    private float _reflectIntensity = 1f;

    public float ambientIntensity = 1.5f;

    public Vector3[] xxx = new Vector3[9];

    public bool Reset = false;

    void Start()
    {
        _reflectIntensity = RenderSettings.reflectionIntensity;

        // With Reset set, xxx is seeded from the current probe, so Update's first write leaves the
        // lighting unchanged.
        if (Reset)
        {
            for (var ii = 0; ii < 9; ++ii)
            {
                xxx[ii] = new Vector3(RenderSettings.ambientProbe[0, ii], RenderSettings.ambientProbe[1, ii], RenderSettings.ambientProbe[2, ii]);
            }
        }
    }

    private void OnEnable()
    {
        _reflectIntensity = RenderSettings.reflectionIntensity;
    }

    void Update()
    {
        RenderSettings.ambientMode = UnityEngine.Rendering.AmbientMode.Skybox;

        if (LightController.instance == null || !LightController.instance.gameObject.activeInHierarchy)
        {
            RenderSettings.ambientIntensity = ambientIntensity;
        }

        var mat = default(SphericalHarmonicsL2);

        // Each Vector3 carries one coefficient for the red, green and blue channels in x, y and z.
        for(var ii = 0; ii < 9; ++ii)
        {
            mat[0, ii] = xxx[ii].x;
            mat[1, ii] = xxx[ii].y;
            mat[2, ii] = xxx[ii].z;
        }

        RenderSettings.ambientProbe = mat;
        RenderSettings.reflectionIntensity = reflectIntensity;
    }

    private void OnDisable()
    {
        RenderSettings.reflectionIntensity = _reflectIntensity;
    }
}
