/*
 * Wraps one cached effect GameObject and drives it for the Missile it is attached to. The asset
 * cache supplies the GameObject through AssignAsset, possibly after a delay. AssignAsset collects
 * the prefab's particle systems, trails, animators and legacy animations, and StartEffect,
 * StopEffect and PauseEffect switch them together. Missile.update calls Update every frame: the
 * first call starts the effects, and later calls copy the missile's position and direction to the
 * transform. ReturnCache detaches it and parks it far away, stopped. PoolDestroy destroys the
 * GameObject and empties every list.
 */
using Framework;
using System.Collections.Generic;
using UnityEngine;

public class MissileObject : Best.ObjectCache<MissileObject, GameObject>.ITOjectCache, Best_Pool.IPoolDestroy
{
    /// <summary>
    /// bDestroy marks an object destroyed by the pool, so a late asset is discarded. bCache marks
    /// an object parked in the cache, so a late asset arrives stopped.
    /// </summary>
    public bool bDestroy;
    public bool bCache;
    public bool bStart;

    /// <summary>
    /// Particle systems whose names start with this prefix get only their emission toggled on stop
    /// and pause, rather than Stop.
    /// </summary>
    private static string xiaoshiStr = "xiaoshi";

    private Transform parent = MissileMgr.MissileParent;

    public string resPath;

    private GameObject m_gameObject;
    public GameObject gameObject
    {
        get { return m_gameObject; }
        set
        {
            // Setting null leaves m_transform untouched, which is why UnInit clears it separately.
            if (m_gameObject != value)
            {
                m_gameObject = value;
                if (m_gameObject != null)
                {
                    m_transform = m_gameObject.transform;
                }
            }
        }
    }

    private Transform m_transform;
    public Transform transForm { get { return m_transform; } }

    private List<ParticleSystem> m_ps_list = new List<ParticleSystem>();
    private List<ParticleSystem> m_ps_xiaoshi_list = new List<ParticleSystem>();
    private List<TrailRenderer> m_trailRenderer_list = new List<TrailRenderer>();
    /// <summary>
    /// Parallel lists: each animator is paired with the state hash it was in when collected; they
    /// are walked together only while their counts match.
    /// </summary>
    private LinkedList<Animator> m_animator_link = new LinkedList<Animator>();
    private LinkedList<int> m_animatorHash_link = new LinkedList<int>();
    private LinkedList<Animation> m_animation_link = new LinkedList<Animation>();

    public Missile missile;

    /// <summary>
    /// Resets the start and cache flags, re-parents and places the object, stops everything, then
    /// applies the missile's pause state; does nothing while playEffect is off.
    /// </summary>
    public void Init()
    {
        if (!MissileMgr.playEffect)
        {
            return;
        }
        bStart = false;
        bCache = false;
        SetParent(parent);
        StopEffect();
        PauseEffect(missile.IsPause);
    }

    public void GetComponents()
    {
        ParticleSystem[] ps = transForm.GetComponentsInChildren<ParticleSystem>(true);
        for (int i = 0; i < ps.Length; i++)
        {
            if ( UtilTool.CustomStartsWith(ps[i].name, xiaoshiStr))
            {
                m_ps_xiaoshi_list.Add(ps[i]);
            }
            else
            {
                m_ps_list.Add(ps[i]);
            }
        }
        TrailRenderer[] trs = transForm.GetComponentsInChildren<TrailRenderer>(true);
        for (int i = 0; i < trs.Length; i++)
        {
            m_trailRenderer_list.Add(trs[i]);
        }

        Animator[] animators = transForm.GetComponentsInChildren<Animator>(true);
        for (int i = 0; i < animators.Length; i++)
        {
            m_animator_link.AddLast(animators[i]);
            // The current state at collection time is stored so that start and resume can replay
            // it from time 0 on layer 0.
            m_animatorHash_link.AddLast(animators[i].GetCurrentAnimatorStateInfo(0).fullPathHash);
        }

        Animation[] animations = transForm.GetComponentsInChildren<Animation>(true);
        for (int i = 0; i < animations.Length; i++)
        {
            m_animation_link.AddLast(animations[i]);
        }
    }

    public void UnInit()
    {
        missile = null;
        gameObject = null;
        m_transform = null;

        m_ps_list.Clear();
        m_ps_xiaoshi_list.Clear();
        m_trailRenderer_list.Clear();
        m_animation_link.Clear();
        m_animator_link.Clear();
        m_animatorHash_link.Clear();
    }

    /// <summary>
    /// First call only starts the effects; following calls move the object.
    /// </summary>
    public void Update(Vector3 pos)
    {
        if (transForm == null || missile == null)
        {
            return;
        }

        if (!MissileMgr.playEffect)
        {
            return;
        }
        if (!bStart)
        {
            StartEffect();
        }
        else
        {
            transForm.position = missile.CurrentPos;
            // A zero direction is skipped, since it cannot be used as a forward vector.
            if (missile.CurrentDir != Vector3.zero)
            {
                transForm.forward = missile.CurrentDir;
            }
        }

        if (missile.State == MissileState.STATE_FINISH)
        {
            StopEffect();
        }
    }

    public void PauseEffect(bool isPause)
    {
        if (m_gameObject == null)
        {
            return;
        }

        if (!MissileMgr.playEffect)
        {
            return;
        }

        if (m_animatorHash_link.Count == m_animator_link.Count)
        {
            var ite = m_animator_link.GetEnumerator();
            var iteHash = m_animatorHash_link.GetEnumerator();
            while (iteHash.MoveNext() && ite.MoveNext())
            {
                if (ite.Current != null)
                {
                    // Pausing freezes and disables each animator, while resuming restarts its
                    // recorded state from the beginning rather than continuing.
                    ite.Current.speed = isPause ? 0f : 1f;
                    ite.Current.enabled = !isPause;
                    if (!isPause)
                    {
                        ite.Current.Play(iteHash.Current, 0, 0f);
                    }
                }
            }
            iteHash.Dispose();
            ite.Dispose();
        }

        var iteA = m_animation_link.GetEnumerator();
        while (iteA.MoveNext())
        {
            if (iteA.Current != null)
            {
                // Legacy animations are stopped on both pause and resume; StartEffect is what
                // plays them.
                iteA.Current.Stop();
            }
        }
        iteA.Dispose();

        for (int i = 0; i < m_ps_list.Count; i++)
        {
            if (isPause)
            {
                m_ps_list[i].Stop();
            }
            else
            {
                m_ps_list[i].Play();
            }
        }
        for (int i = 0; i < m_ps_xiaoshi_list.Count; i++)
        {
            var emitter = m_ps_xiaoshi_list[i].emission;
            emitter.enabled = !isPause;
        }

        for (int i = 0; i < m_trailRenderer_list.Count; i++)
        {
            m_trailRenderer_list[i].enabled = !isPause;
        }
    }

    public void StartEffect()
    {
        if (transForm == null)
        {
            return;
        }
        bStart = true;

        // A missile that starts paused only gets the pause applied; bStart is still set, so later
        // updates move it.
        if (missile != null && missile.IsPause)
        {
            PauseEffect(missile.IsPause);
            return;
        }

        if (m_animatorHash_link.Count == m_animator_link.Count)
        {
            var ite = m_animator_link.GetEnumerator();
            var iteHash = m_animatorHash_link.GetEnumerator();
            while (iteHash.MoveNext() && ite.MoveNext())
            {
                if (ite.Current != null)
                {
                    ite.Current.speed = 1f;
                    ite.Current.enabled = true;
                    ite.Current.Play(iteHash.Current, 0, 0f);
                }
            }
            iteHash.Dispose();
            ite.Dispose();
        }
        
        var iteA = m_animation_link.GetEnumerator();
        while (iteA.MoveNext())
        {
            if (iteA.Current != null)
            {
                iteA.Current.Play();
            }
        }
        iteA.Dispose();

        for (int i = 0; i < m_ps_list.Count; i++)
        {
            m_ps_list[i].Play();
        }
        for (int i = 0; i < m_ps_xiaoshi_list.Count; i++)
        {
            var emitter = m_ps_xiaoshi_list[i].emission;
            emitter.enabled = true;
            m_ps_xiaoshi_list[i].Play();
        }

        for (int i = 0; i < m_trailRenderer_list.Count; i++)
        {
            m_trailRenderer_list[i].enabled = true;
        }
    }

    public void StopEffect()
    {
        if (transForm == null)
        {
            return;
        }

        // Animators are frozen but keep their recorded hashes for the next start.
        if (m_animatorHash_link.Count == m_animator_link.Count)
        {
            var ite = m_animator_link.GetEnumerator();
            var iteHash = m_animatorHash_link.GetEnumerator();
            while (iteHash.MoveNext() && ite.MoveNext())
            {
                if (ite.Current != null)
                {
                    ite.Current.speed = 0;
                    ite.Current.enabled = false;
                }
            }
            iteHash.Dispose();
            ite.Dispose();
        }

        var iteA = m_animation_link.GetEnumerator();
        while (iteA.MoveNext())
        {
            if (iteA.Current != null)
            {
                iteA.Current.Stop();
            }
        }
        iteA.Dispose();
        for (int i = 0; i < m_ps_list.Count; i++)
        {
            m_ps_list[i].Stop();
        }
        for (int i = 0; i < m_ps_xiaoshi_list.Count; i++)
        {
            var emitter = m_ps_xiaoshi_list[i].emission;
            emitter.enabled = false;
        }

        for (int i = 0; i < m_trailRenderer_list.Count; i++)
        {
            m_trailRenderer_list[i].enabled = false;
        }
    }

    public void SetParent(Transform parent)
    {
        // The parent is stored even before the asset exists; without a missile the object sits at
        // the origin facing Vector3.one.
        this.parent = parent;
        if (gameObject == null)
        {
            return;
        }

        gameObject.transform.parent = parent;
        transForm.position = missile != null ? missile.InitPos : Vector3.zero;
        transForm.forward = (missile != null ? missile.InitDir : Vector3.one);
    }

    public void PoolDestroy()
    {
        bDestroy = true;
        if (gameObject != null)
        {
            Object.Destroy(gameObject);
        }

        UnInit();
    }

    public void AssignAsset(GameObject o)
    {
        if (o == null)
        {
            return;
        }

        // An asset that finishes loading after PoolDestroy is destroyed instead of adopted.
        if (bDestroy)
        {
            Object.Destroy(o);
            return;
        }
        gameObject = o;
        GetComponents();
        // An asset arriving after the object went back to the cache starts stopped.
        if (bCache)
        {
            StopEffect();
        }
    }

    public bool HasAssign()
    {
        return gameObject != null;
    }

    public void ReturnCache()
    {
        bCache = true;
        missile = null;

        if (gameObject == null)
        {
            return;
        }

        SetParent(MissileMgr.MissileParent);
        // Parked far away under MissileParent, with effects stopped, until reused.
        transForm.position = UtilTool.VECTOR3_FARAWAY;

        StopEffect();
    }
}
