/*
 * Lazily created singleton that caches scene objects: the root object found by name and the hero
 * light child beneath it. The hero light can be reparented under a given object with a fixed local
 * pose, or detached and destroyed. Each accessor rechecks its cached reference against null, so
 * after Unity destroys an object the next access searches for it again.
 */
using UnityEngine;

//场景常用的数据缓存
public class GloableData {
    private static GloableData s_instance;

    public static GloableData Instance
    {
        get
        {
            if (s_instance == null)
            {
                s_instance = new GloableData();
            }

            return s_instance;
        }
    }

    private const string StrGloableRoot = "Gloable";
    private const string StrHeroLight = "HeroLight";

    //物件的Cache
    private GameObject m_gloableRoot;
    private GameObject m_mainHeroLight;
    public GameObject GetRoot
    {
        get
        {
            if (m_gloableRoot == null)
            {
                // GameObject.Find returns null when no active object has this name; the cache then
                // stays null and the next access searches again.
                m_gloableRoot = GameObject.Find(StrGloableRoot);
            }
            return m_gloableRoot;
        }
    }
    public GameObject MainHeroLight
    {
        get
        {
            if (m_mainHeroLight == null)
            {
                if (GetRoot != null)
                {
                    // Uses the field directly because the GetRoot call just above has filled it.
                    Transform heroLight = m_gloableRoot.transform.Find(StrHeroLight);
                    if (heroLight != null)
                        m_mainHeroLight = heroLight.gameObject;
                }
            }
            return m_mainHeroLight;
        }
    }

    public void SetHeroLight(GameObject go)
    {
        if (go == null || MainHeroLight == null)
            return;
        // Parenting comes first so that the local rotation, scale and position set next are
        // relative to go.
        MainHeroLight.transform.parent = go.transform;
        MainHeroLight.transform.localEulerAngles = Vector3.zero;
        MainHeroLight.transform.localScale = Vector3.one;
        MainHeroLight.transform.localPosition = new Vector3(0.17f, 2.8f, -0.01f);
    }

    public void ClearHeroLight(GameObject go)
    {
        if(go == null || MainHeroLight == null)
            return;
        MainHeroLight.transform.parent = null;

        // Once Unity completes the destroy, the cached reference compares equal to null and
        // MainHeroLight looks under the root again.
        GameObject.Destroy(MainHeroLight);
    }

    private const string HAIR_LIGHT_PATH = "Prefabs/Actor/HairLight";
    private GameObject mHairGo;
    private uint mResUID = 0;

    public void CreateHairLight()
    {
    }

    public void DestoryHairLight()
    {
        if (mHairGo != null)
        {
            // Destroys the instance immediately, then releases the loaded resource through its uid
            // before dropping the reference.
            GameObject.DestroyImmediate(mHairGo);
            Framework.GameKernel.ResourceMgr.Unload(ref mResUID);
            mHairGo = null;
        }
    }
}
