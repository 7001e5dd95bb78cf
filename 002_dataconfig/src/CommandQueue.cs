/*
 * Holds two helpers. ActorSound sets up a 3D audio source and, on a global timer, plays a random
 * clip from its list. WeaponPool is a singleton that caches weapon objects by resource path under
 * a hidden root, up to a fixed number per path. It takes its lists from a small object pool and
 * returns them there.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using System.Linq;
using System.Diagnostics;
using UnityEngine.Profiling;

[RequireComponent(typeof(AudioSource))]
public class ActorSound : MonoBehaviour
{
    public int time;

    public int Length;

    public List<AudioClip> SoundedList = new List<AudioClip>();

    public AudioSource source;

    void Awake()
    {
        source = this.gameObject.GetComponent<AudioSource>();
        if (source != null)
        {
            // Full 3D blend, with a minimum distance of 200 and a maximum of 300.
            source.minDistance = 200.0f;
            source.maxDistance = 300.0f;
            source.spatialBlend = 1;
        }

        // The timer starts here only when time was set before Awake. SetTimerCell registers one at
        // runtime.
        if (time > 0)
        {
            Framework.GlobalTimer.Instance.SetTimer(time, OnTimer);
        }
    }

    void OnTimer(float deltaTime)
    {
        int length = SoundedList.Count;
        if (length > 0)
        {
            // The int Range excludes its maximum, so the index is 0 to 3. When it is past the end
            // of the list, that tick plays nothing; with two clips, about half the ticks are
            // silent.
            int idx = UnityEngine.Random.Range(0, 4);
            if (idx < SoundedList.Count)
            {
                source.clip = SoundedList[idx];
                source.loop = false;
                source.Play();
            }
        }
    }

    public void SetTimerCell(int time)
    {
        this.time = time;

        Framework.GlobalTimer.Instance.SetTimer(time, OnTimer);
    }

    public void AddClip(string path)
    {
        // Length counts every call, even when the call only logs an error.
        Length++;

        if (path != null && !path.Equals( "" ))
        {
            // Any non-empty path only logs an error; no clip is loaded or added.
            UnityEngine.Debug.LogError("All audio related must be controled by AudioSys. Self-defined audio behavior not supported!");
        }
    }

    void OnDestroy()
    {
        //播放循环声音的actor被销毁后，要去掉对应的timer
        Framework.GlobalTimer.Instance.RemoveTimer(OnTimer);
    }
}

/// <summary>
/// @brief 武器池，回收武器信息共实例调用
/// </summary>
public class WeaponPool
{
    private static WeaponPool s_instance = null;

    public static WeaponPool Instance
    {
        get
        {
            if (s_instance == null)
            {
                s_instance = new WeaponPool();
            }

            return s_instance;
        }
    }

    /// <summary>
    /// Most objects kept per path. Objects added beyond this are destroyed.
    /// </summary>
    private int WEAPON_NUM = 15;

    private Dictionary<string, List<GameObject>> dictWeapon = new Dictionary<string, List<GameObject>>();

    private UnityEngine.Transform weaponRoot = null;

    /// <summary>
    /// 对象容器:List<GameObject>的生成器
    /// </summary>
    private Utility.SelfObjectPool<List<GameObject>> builderLst = new Utility.SelfObjectPool<List<GameObject>>(100);

    /// <summary>
    /// @brief 取消息对象池里的物体对象
    /// </summary>
    public GameObject GetWeapon(string path)
    {
        List<GameObject> ltObjs = null;
        // Takes objects from the front of the list. A null result means the caller has to make a
        // new object.
        if (dictWeapon.TryGetValue(path, out ltObjs) && ltObjs != null && ltObjs.Count > 0)
        {
            GameObject go = ltObjs[0];
            ltObjs.RemoveAt(0);
            return go;
        }

        return null;
    }

    /// <summary>
    /// @brief 建立物体对象池
    /// </summary>
    public void AddWeapon( string path, GameObject go )
    {
        List<GameObject> ltObjs = null;
        // The root is made on the first add, kept across scene loads and placed far away.
        if (weaponRoot == null)
        {
            weaponRoot = new GameObject().transform;
            weaponRoot.name = "weaponRoot";
            weaponRoot.transform.position = new Vector3(-10000f, -10000f, 0f);;
            GameObject.DontDestroyOnLoad( weaponRoot );
        }
        go.transform.parent = weaponRoot;
        go.transform.localPosition = Vector3.zero;

        // A known path keeps the object only while under the cap. A new path gets a list from
        // builderLst.
        if (dictWeapon.TryGetValue(path, out ltObjs))
        {
            if (ltObjs != null)
            {
                if (ltObjs.Count < WEAPON_NUM)
                {
                    ltObjs.Add( go );
                }
                else
                {
                    MonoBehaviour.Destroy( go );
                }
            }
        }
        else
        {
            ltObjs = builderLst.CreateObject<List<GameObject>>();
            ltObjs.Add( go );
            dictWeapon.Add( path, ltObjs );
        }
    }

    /// <summary>
    /// @brief 缓存池内清空
    /// </summary>
    public void DestroyAllWeapon()
    {
        Dictionary<string, List<GameObject>>.Enumerator enu = dictWeapon.GetEnumerator();

        while (enu.MoveNext())
        {
            KeyValuePair<string, List<GameObject>> kvp = enu.Current;

            if( kvp.Value != null )
            {
                for( int i = 0; i < kvp.Value.Count; ++i )
                {
                    MonoBehaviour.Destroy( kvp.Value[i] );                    
                }

                kvp.Value.Clear();
                // Lists are emptied before going back to builderLst, so a reused list starts
                // empty.
                builderLst.RecoverObject( kvp.Value );
            }
        }

        dictWeapon.Clear();
    }
}
