/*
 * Controls the visibility of an actor's child "ShadowQuad" renderer from the ShadowQuality setting
 * and the quad's tag and layer. Init finds the quad, stores a snapshot of the quality setting and
 * the quad's flags, and subscribes to quality-change messages; Show and SetRenderActived then
 * decide visibility from those values. Quads that Init registers with addDic go into a static map
 * keyed by the quad object. That map stops a second Init for the same quad and lets Recycle
 * uninitialize the quad from its parent object.
 */
using System.Collections.Generic;
using UnityEngine;

public class ShadowQuad : BaseComponent 
{
    private static Dictionary<GameObject, ShadowQuad> mCurrUseDic = new Dictionary<GameObject, ShadowQuad>();

    private CVar shadowQuality;
    private Renderer render;
    private bool isRide = false;
    private bool isBeast = false;
    private bool isHero = false;
    private GameObject gameObject;
    private Transform transform;
    private int quality = -1;
    public static float YOffset = 0.03f;

    public ShadowQuad()
    {
        m_type = ComponentType.COMP_SHADOW_CTRL;
    }

    public override void Initialize(NS_Actor.IActor actor)
    {
        base.Initialize(actor);
        if (actor != null)
        {
            actor.ShadowQuadCtrl = this;
        }
        Init(actor.gameObject);
    }

    public void Init(GameObject parentGo, bool addDic = false)
    {
        if (parentGo == null)
        {
            return;
        }
        transform = parentGo.transform.Find("ShadowQuad");
        if (transform == null)
        {
            return;
        }
        gameObject = transform.gameObject;
        // A quad that is already registered stops here, before any subscription or visibility
        // change.
        if (mCurrUseDic.ContainsKey(gameObject))
        {
            return;
        }

        shadowQuality = CVar.GetSafeCvar("ShadowQuality", (int)ShadowProjector.Quality.High);
        quality = shadowQuality.Int;
        render = gameObject.GetComponent<Renderer>();
        if (addDic)
        {
            mCurrUseDic.Add(gameObject, this);
        }
        // Only local Y changes, set to YOffset (0.03 by default).
        Vector3 position = transform.localPosition;
        position.y = YOffset;
        transform.localPosition = position;

        // Ride quads are hidden here and skipped by later quality changes and by Show.
        if (gameObject.CompareTag("Ride"))
        {
            if (render != null)
            {
                render.enabled = false;
            }
            isRide = true;
        }
        isBeast = gameObject.CompareTag("Beast");
        isHero = gameObject.layer == LayerMask.NameToLayer("Hero");
        if (render != null)
        {
            // Without a renderer there is nothing to toggle, so no listener is added.
            Messenger.AddListener("MSG_SHADOW_QUALITY_CHANGE", OnQualityChange);
            SetRenderActived();
        }
    }

    void OnQualityChange()
    {
        // Comparing against the stored value means repeated messages with an unchanged setting do
        // nothing.
        if (shadowQuality.Int != quality)
        {
            quality = shadowQuality.Int;
            if (isRide)
                return;
            SetRenderActived();
        }
    }

    public void SetLocalPosition(Vector3 pos)
    {
        if (transform != null)
            transform.localPosition = pos;
    }

    public void Show(bool flag = true)
    {
        if (render == null)
            return;
        if (isRide) //坐骑不显示
            return;
        NS_Actor.IActor actor = GetActor();
        // An invisible avatar hides the shadow whatever flag is passed.
        if (actor.AvatarDataCtrl != null && !actor.AvatarDataCtrl.IsVisilbe())
        {
            render.enabled = false;
            return;
        }

        if (shadowQuality != null)
        {
            if (shadowQuality.Int == (int)ShadowProjector.Quality.Low)
            {
                render.enabled = flag;
            }
            else
            {
                // Above Low, hero quads are left as they are.
                if (!isHero)
                    render.enabled = flag;
            }
        }
    }

    private void SetRenderActived()
    {
        // Beast quads are never toggled here, so their renderer keeps its current state. At Low
        // every other quad is shown; above Low, hero quads are hidden.
        if (isRide || isBeast || render == null)
            return;
        if (shadowQuality.Int == (int)ShadowProjector.Quality.Low)
        {
            render.enabled = true;
        }
        else
        {
            if (isHero)
            {
                render.enabled = false;
            }
            else
            {
                render.enabled = true;
            }
        }
    }

    public override void Uninitialize()
    {
        Messenger.RemoveListener("MSG_SHADOW_QUALITY_CHANGE", OnQualityChange);
        if (m_actor != null)
        {
            m_actor.ShadowQuadCtrl = null;
        }
        base.Uninitialize();
    }

    public static void Recycle(GameObject go)
    {
        // Only quads registered with addDic are found; any other quad is left alone.
        if (go != null)
        {
            Transform transform = go.transform.Find("ShadowQuad");
            if (transform != null)
            {
                GameObject gameObject = transform.gameObject;
                if (mCurrUseDic.ContainsKey(gameObject))
                {
                    mCurrUseDic[gameObject].Uninitialize();
                    mCurrUseDic.Remove(gameObject);
                }
            }
        }
    }
}
