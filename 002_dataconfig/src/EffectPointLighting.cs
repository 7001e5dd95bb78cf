/*
 * Feeds one global point light to shaders, also in the editor. Enabling turns on
 * USE_EFFECT_POINT_LIGHT, each frame pushes colour times intensity, world position and range, and
 * disabling turns the keyword off.
 */
using UnityEngine;

[ExecuteInEditMode]
public class EffectPointLighting : MonoBehaviour 
{
    public Color color = Color.white;
    public float intensity = 10f;
    public float range = 10f;

	void OnEnable () 
	{
		Shader.EnableKeyword("USE_EFFECT_POINT_LIGHT");
	}

	void Update () 
    {
		Shader.SetGlobalColor("G_PointlightColor", color * intensity);
		Shader.SetGlobalVector("G_PointlightPos", transform.position);
        Shader.SetGlobalFloat("G_PointlightRange", range);
    }

	void OnDisable()
	{
		Shader.DisableKeyword("USE_EFFECT_POINT_LIGHT");
	}

    void OnDrawGizmos()
    {
        Gizmos.DrawIcon(transform.position, "PointLight Gizmo", true);
    }

    void OnDrawGizmosSelected()
    {
        Gizmos.DrawWireSphere(transform.position, range);
    }
}
