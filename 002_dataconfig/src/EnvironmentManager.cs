/*
 * Finds the scene's main light and this object's default lightmap part. It applies a part's
 * lightmaps and stored main-light settings to the scene. LightInfo is the saved rotation, colour
 * and intensity of a light.
 */
using UnityEngine;

public class EnvironmentManager : MonoBehaviour
{
    static EnvironmentManager instance;

    Light _mainLight;

    public Light MainLight
    {
        get
        {
            // The search runs on each access until a light tagged MainLight is found, and then the
            // result is cached; with several tagged lights, the first one returned wins.
            if (_mainLight == null)
            {
                Light[] lights = Object.FindObjectsOfType<Light>();
                for (int i = 0; i < lights.Length; i++)
                {
                    if (lights[i].tag == "MainLight")
                    {
                        _mainLight = lights[i];
                        break;
                    }
                }

                if (_mainLight == null)
                {
                    Debug.Log("Can't find main light!");
                }
            }

            return _mainLight;
        }
    }

    ScenePartLightmapData _defaultPLD;
    public ScenePartLightmapData DefaultPLD
    {
        get
        {
            if (_defaultPLD == null)
            {
                // Inactive children are included. With none, the component disables itself and
                // returns null; with exactly one, that part's collider is destroyed; any non-empty
                // result caches the first entry.
                ScenePartLightmapData[] datas = GetComponentsInChildren<ScenePartLightmapData>(true);
                if (datas.Length == 0)
                {
                    enabled = false;
                    return null;
                }
                else if (datas.Length == 1)
                {
                    Collider collider = datas[0].GetComponent<Collider>();
                    if (collider != null)
                    {
                        Object.Destroy(collider);
                        collider = null;
                    }
                }
                _defaultPLD = datas[0];
            }

            return _defaultPLD;
        }
    }

	void Awake()
	{
	}

	public static EnvironmentManager GetInstance()
	{
		return instance;
	}

  


    void Start()
    {

        enabled = false;
    }

    public void ApplyLightmapData(ScenePartLightmapData pld, Light mainLight)
    {
        // All three inputs must be present; m_Shadowmasks is indexed alongside m_Lightmaps, so it
        // needs at least as many entries.
        if (pld != null && pld.m_Lightmaps != null && mainLight != null)
        {
            LightmapData[] lightmaps = new LightmapData[pld.m_Lightmaps.Length];
            for (int i = 0; i < lightmaps.Length; i++)
            {
                lightmaps[i] = new LightmapData()
                {
                    lightmapColor = pld.m_Lightmaps[i],
                    shadowMask = pld.m_Shadowmasks[i]
                };
            }
            // Replaces the scene's whole lightmap array, then copies the part's saved light state
            // onto mainLight.
            LightmapSettings.lightmaps = lightmaps;

            pld.m_MainLightInfo.InfoSetLight(mainLight);
        }
    }
}

[System.Serializable]
public class LightInfo
{
    public Quaternion rotation;
    public Color color;
    public float intensity;

    public LightInfo()
    {
        // Defaults to a light pitched 50 degrees down and turned -30 degrees about y, white, with
        // intensity 1.
        rotation = new Quaternion() { eulerAngles = new Vector3(50f, -30f, 0f) };
        color = new Color(1f, 1f, 1f, 1f);
        intensity = 1f;
    }

    /// <summary>
    /// Captures a light into this record; InfoSetLight is its inverse, and both do nothing for a
    /// null light.
    /// </summary>
    public void GetLightInfo(Light light)
    {
        if (light != null)
        {
            rotation = light.transform.rotation;
            color = light.color;
            intensity = light.intensity;
        }
    }

    public void InfoSetLight(Light light)
    {
        if (light != null)
        {
            light.transform.rotation = rotation;
            light.color = color;
            light.intensity = intensity;
        }
    }
}
