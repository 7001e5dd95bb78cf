/*
 * Turns NGUI UICamera clicks, and drags that end without moving, into classified clicks. Every
 * click first sends MSG_CLICK_HAPPEN to Lua. When enabled, it then casts rays from the main camera
 * through the mouse position against a configurable layer mask and tries the handlers in a fixed
 * order: UI, NPC or function object, enemy, other player, NPC, pick object, function object, pet,
 * monster, walkable ground, then anything else. A handler that matches raises On_ClickScreen with
 * a ClickResult and sends a named Lua command, and the first match ends the chain. All state is
 * static and shared by every instance, and Initialize must run before clicks are handled.
 */
using System;
using UnityEngine;
using Framework;
using UnityEngine.EventSystems;
using NS_Pet;
using NS_Beast;
using NS_Actor;
using LuaInterface;

//操作判断类
public class InputDetermine : IInitializeable
{
    /// <summary>
    /// Raised with the classification of each processed click; UI clicks raise it too, before any
    /// ray is cast.
    /// </summary>
    public static event OnClickScreen On_ClickScreen;

    /// <summary>
    /// Set only by enemy, other-player and pet clicks and never cleared by other click kinds, so it
    /// can still hold an actor picked by an earlier click.
    /// </summary>
    public static IActor CheckTarget { get; private set; }

    public delegate void OnClickScreen(ClickResult ret);
    /// <summary>
    /// While false, clicks still send MSG_CLICK_HAPPEN but skip all ray-based classification; it
    /// starts false, so Enabled(true) must be called first.
    /// </summary>
    private static bool m_bEnabled = false;

    /// <summary>
    /// Layers the classification rays can hit; it starts at 0, and a Physics ray cast with mask 0
    /// hits nothing until AddMaskLayer adds layers.
    /// </summary>
    private static int m_nLayerMask = 0;

    /// <summary>
    /// Scratch holder between fetching the component and its null test; each UI check overwrites
    /// it.
    /// </summary>
    private static NoIntercept3D m_NoIntercept3D;

    /// <summary>
    /// The null check keeps an event with no subscribers from throwing NullReferenceException.
    /// </summary>
    public static void CheckToTriggerClickEvent(ClickResult ret)
    {
        if (InputDetermine.On_ClickScreen != null) InputDetermine.On_ClickScreen(ret);
    }

    /// <summary>
    /// Projects the world point to the screen and casts back through it, so it returns the first
    /// masked collider on the camera's line of sight to pos, which can be something in front of the
    /// object at pos; returns null with no main camera or no hit.
    /// </summary>
    public Transform GetGameObjectByPos(Vector3 pos)
    {
        if (ThirdPersonCameraHall.mainCamera == null) return null;

        Camera cam = ThirdPersonCameraHall.mainCamera;
        Vector3 posScreenPos = ThirdPersonCameraHall.mainCamera.WorldToScreenPoint(pos);
        Ray ray1 = cam.ScreenPointToRay(posScreenPos);

        // Every ray in this class uses this length, the clip range plus a 100-unit margin; for
        // example near 0.3 and far 1000 give 1099.7.
        float distance = cam.farClipPlane - cam.nearClipPlane + 100;
        RaycastHit hit;
        if (Physics.Raycast(ray1, out hit, distance, m_nLayerMask))
        {
            return hit.transform;
        }

        return null;
    }
	
    /// <summary>
    /// Each call adds another subscription to NGUI's static events, so calls must pair with
    /// UnInitialize or the handlers fire more than once per click.
    /// </summary>
    public void Initialize()
    {
        UICamera.onClick += HandleClick;
        
        UICamera.onDragStart += HandleDragStart; 
        UICamera.onDrag += HandleDrag;
        UICamera.onDragEnd += HandleDragEnd;
    }

    public void UnInitialize()
    {
        UICamera.onClick -= HandleClick;

        UICamera.onDragStart -= HandleDragStart;
        UICamera.onDrag -= HandleDrag;
        UICamera.onDragEnd -= HandleDragEnd; 
    }

    /// <summary>
    /// Together with dragDistanceHappened, this lets a drag that never moved be treated as a click
    /// when it ends.
    /// </summary>
    private static bool dragStarted = false;

    private static bool dragDistanceHappened = false;
    /// <summary>
    /// Clears the movement flag so each drag is judged on its own movement.
    /// </summary>
    private static void HandleDragStart(GameObject go)
    {
        InputDetermine.dragStarted = true;
        InputDetermine.dragDistanceHappened = false;

        LuaNotifier.Instance.dispatchCmd<Transform>("MSG_DRAG_START", go.transform);
    }

    /// <summary>
    /// The flag follows only the latest delta: a zero-length delta sets it back to false, so only
    /// the final update decides whether the drag counts as a click.
    /// </summary>
    private static void HandleDrag(GameObject go, Vector2 p)
    {
        if (p.magnitude > float.Epsilon)
        {
            InputDetermine.dragDistanceHappened = true;
            LuaNotifier.Instance.dispatchCmd<Transform>("MSG_DRAG", go.transform);
        }
        else
        {
            InputDetermine.dragDistanceHappened = false;
        }
    }

    private static void HandleDragEnd(GameObject go)
    {
        // Flags are reset only in this branch, so after a drag that moved, dragStarted stays true
        // until the next drag start sets it again.
        if (InputDetermine.dragStarted && !InputDetermine.dragDistanceHappened)
        {
            InputDetermine.HandleClick(go);
            InputDetermine.dragStarted = false;
            InputDetermine.dragDistanceHappened = false;
        }
    }

    /// <summary>
    /// MSG_CLICK_HAPPEN is sent for every click, including ones from unmoved drags, even while
    /// classification is disabled.
    /// </summary>
    private static void HandleClick(GameObject go)
    {
        LuaNotifier.Instance.dispatchCmd<Transform>("MSG_CLICK_HAPPEN", go.transform);
        if (!m_bEnabled) return;

        ProcessPressHit();
    }

    /// <summary>
    /// A pointer over UI counts as a UI click unless the hit collider carries NoIntercept3D; in
    /// that case the click falls through to the 3D checks.
    /// </summary>
    private static bool CheckIfClickUI()
    {
        bool bRet = false;
        if (UICamera.isOverUI)
        {
            m_NoIntercept3D = UICamera.lastHit.collider.gameObject.GetComponent<NoIntercept3D>();
            if (m_NoIntercept3D == null)
            {
                CheckToTriggerClickEvent(ClickResult.UI);
                bRet = true;
            }
        }

        return bRet;
    }

    private static bool CheckIfClickNpc(Transform trans)
    {
        bool bRet = false;
        // NameToLayer runs on every call and returns -1 for an unknown name, which no object layer
        // can equal, so the check then always fails.
        if (trans.gameObject.layer == LayerMask.NameToLayer("Npc"))
        {
            CheckToTriggerClickEvent(ClickResult.NPC);
            LuaNotifier.Instance.dispatchCmd<Transform>("MSG_CLICK_NPC", trans);
            bRet = true;
        }

        return bRet;
    }

    private static bool CheckIfClickFuncObj(Transform trans)
    {
        bool bRet = false;
        if (trans.gameObject.layer == LayerMask.NameToLayer("FunctionObject"))
        {
            CheckToTriggerClickEvent(ClickResult.FUNC_OBJ);
            LuaNotifier.Instance.dispatchCmd<Transform>("MSG_CLICK_FUNCTION_OBJECT", trans);
            bRet = true;
        }

        return bRet;
    }
    private static bool CheckIfClickMonsterObj(Transform trans)
    {
        bool bRet = false;
        // MONSTER is raised even without ActorObjectData; only the Lua message needs the actor.
        if (trans.gameObject.layer == LayerMask.NameToLayer("Monster"))
        {
            CheckToTriggerClickEvent(ClickResult.MONSTER);

            ActorObjectData aod = trans.gameObject.GetComponent<ActorObjectData>();
            if (aod != null)
            {
                LuaNotifier.Instance.dispatchCmd<IActor>("MSG_CLICK_MONSTER_OBJECT", aod.Actor);
            }

            bRet = true;
        }

        return bRet;
    }

    /// <summary>
    /// Walks along the mouse ray sampling the NavMesh first, and falls back to the given hit only
    /// if it lies on the WalkMesh_land layer.
    /// </summary>
    private static bool CheckIfClickWalkLand(RaycastHit hit)
    {
        bool bRet = false;
        //这边只要出现碰撞， 就靠鼠标位置的射顶产生点击
        //像一些地面的植物栅栏之类的会堵上，这边会通过add去除一部分杂层
        if (!UICamera.isOverUI && ThirdPersonCameraHall.mainCamera != null)
        {
            inputMousePos = Input.mousePosition;
            // A mouse position beyond the screen's right or top edge gives no result.
            if (inputMousePos.x > Screen.width || inputMousePos.y > Screen.height) return bRet;
            // As with every mouse ray here, the mouse position is divided by
            // ThirdPersonCameraHall.GetRatio() before the ray is built.
            Ray ray = ThirdPersonCameraHall.mainCamera.ScreenPointToRay(inputMousePos / ThirdPersonCameraHall.GetRatio());
            float distance = ThirdPersonCameraHall.mainCamera.farClipPlane - ThirdPersonCameraHall.mainCamera.nearClipPlane + 100;

            //权衡考虑性能使用，每个1.0f的跳一次，以保证点击地面总是是会响应导航版上的点的
            float deltaLen = 1.0f;
            {
                // Samples the ray at the centres of 2-unit segments (points 1, 3, 5 and on), each
                // with radius 1, so together they cover the ray; a distance of 1099.7 gives
                // RoundToInt(549.85) = 550 samples, from 1 to 1099, and the first NavMesh point
                // found wins.
                int nIndx = Mathf.RoundToInt(distance / (deltaLen * 2));
                UnityEngine.AI.NavMeshHit sphereHit;
                for (int n = 0; n < nIndx; ++n)
                {
                    // Area mask -1 accepts every NavMesh area.
                    if (UnityEngine.AI.NavMesh.SamplePosition(ray.GetPoint(deltaLen + deltaLen * 2 * n), out sphereHit, deltaLen, -1))
                    {
                        CheckToTriggerClickEvent(ClickResult.WALK_LAND);
                        LuaNotifier.Instance.dispatchCmd<Vector3>("MSG_CLICK_WALK_LAND", sphereHit.position);
                        return true;
                    }
                }
            }

            //原来找到最后一层，北侧准备制作精准层
            if (hit.transform.gameObject.layer == LayerMask.NameToLayer("WalkMesh_land"))
            {
                // Reached only when no sample found the NavMesh; it reports the exact collider hit
                // point instead.
                CheckToTriggerClickEvent(ClickResult.WALK_LAND);
                LuaNotifier.Instance.dispatchCmd<Vector3>("MSG_CLICK_WALK_LAND", hit.point);
                bRet = true;
            }
        }
        return bRet;
    }

    /// <summary>
    /// The pet and beast tests are independent, so an actor flagged as both sends both messages and
    /// raises PET twice.
    /// </summary>
    private static bool CheckIfClickPet(Transform trans)
    {
        bool bRet = false;
        if (trans.gameObject.layer == LayerMask.NameToLayer("Pet"))
        {
            ActorObjectData aod = trans.gameObject.GetComponent<ActorObjectData>();
            if (aod.Actor.IsPet)
            {
                CheckToTriggerClickEvent(ClickResult.PET);
                LuaNotifier.Instance.dispatchCmd<IPet>("MSG_CLICK_PET", (IPet)aod.Actor);
                CheckTarget = aod.Actor;
                bRet = true;
            }
            if (aod.Actor.IsBeast)
            {
                CheckToTriggerClickEvent(ClickResult.PET);
                LuaNotifier.Instance.dispatchCmd<IBeast>("MSG_CLICK_BEAST", (IBeast)aod.Actor);
                CheckTarget = aod.Actor;
                bRet = true;
            }
        }

        return bRet;
    }

    /// <summary>
    /// Does not depend on the layer: any actor the hero counts as an enemy is taken, and because it
    /// runs before the layer checks it wins over them; with no hero it returns false.
    /// </summary>
    private static bool CheckIfClickEnemy(Transform trans)
    {
        IActor player = LevelActorMgr.Instance.GetHero();
        if (player == null) return false;

        ActorObjectData aod = trans.gameObject.GetComponent<ActorObjectData>();
        if (aod != null && aod.Actor != null)
        {
            if (player.IsEnemy(aod.Actor))
            {
                CheckToTriggerClickEvent(ClickResult.MONSTER);
                LuaNotifier.Instance.dispatchCmd<IActor>("MSG_CLICK_MONSTER", aod.Actor);
                CheckTarget = aod.Actor;
                return true;
            }
        }

        return false;
    }

    /// <summary>
    /// Sets CheckTarget as a side effect, even when CheckIfClickPlayer then finds no OtherPlayer
    /// hit and returns false.
    /// </summary>
    private static bool IsClickPlayer(Transform trans)
    {
        bool bRet = false;
        if (trans.gameObject.layer == LayerMask.NameToLayer("OtherPlayer"))
        {
            ActorObjectData aod = trans.gameObject.GetComponent<ActorObjectData>();
            if (aod != null) {
                IActor p = aod.Actor;
                if (p != null)
                {
                    //点击骑乘伙伴就是选中主人
                    if (p.IsRider) {
                        p = p.RiderPlayerActor;
                    }
                    
                    CheckTarget = p;
                    bRet = true;
                }
            }
        }
        return bRet;
    }

    /// <summary>
    /// Collects every OtherPlayer along the ray so Lua can choose among overlapping players; the
    /// array order follows RaycastAll, which is not sorted by distance, and a slot stays null where
    /// a hit has no actor.
    /// </summary>
    private static bool CheckIfClickPlayer(Transform trans, Ray ray, float distance)
    {
        bool bRet = false;
        bRet = IsClickPlayer(trans);
        if (bRet)
        {
            // Uses its own mask with only the OtherPlayer layer, independent of m_nLayerMask.
            int iMask = 1 << LayerMask.NameToLayer("OtherPlayer");
            RaycastHit[] hits = Physics.RaycastAll(ray, distance, iMask);
            if (hits != null && hits.Length > 0)
            {
                CheckToTriggerClickEvent(ClickResult.PLAYER);
                IActor[] players = new IActor[hits.Length];
                for (int i = 0; i < hits.Length; ++i)
                {
                    ActorObjectData aod = hits[i].transform.gameObject.GetComponent<ActorObjectData>();
                    if (aod != null) {
                        IActor p = aod.Actor;
                        if (p != null)
                        {
                            if (p.IsRider) {
                                players[i] = p.RiderPlayerActor;
                            } else {
                                players[i] = p;
                            }   
                        }
                    }
                }

                LuaNotifier.Instance.dispatchCmd<IActor[]>("MSG_CLICK_PLAYER", players);
            }
            else
            {
                bRet = false;
            }
        }
        return bRet;
    }

    private static bool CheckIfHitPickObj(Transform trans)
    {
        bool bRet = false;
        // Pick objects are Monster-layer colliders whose CollectionTrigger has MonsterType 12;
        // this check runs before CheckIfClickMonsterObj so they are not reported as monsters.
        if (trans.gameObject.layer == LayerMask.NameToLayer("Monster") && trans.GetComponent<CollectionTrigger>() != null && trans.GetComponent<CollectionTrigger>().MonsterType == 12)
        {
            CheckToTriggerClickEvent(ClickResult.PICK_OBJ);
            LuaNotifier.Instance.dispatchCmd<Transform>("MSG_CLICK_PICK_OBJ", trans);
            bRet = true;
        }

        return bRet;
    }

    /// <summary>
    /// Returns whether the mouse ray hits any masked collider, with hit set to the nearest one;
    /// unlike FindRaycast it does no off-screen check.
    /// </summary>
    private static bool CheckIfHitSomething(out RaycastHit hit)
    {
        bool bRet = false;

        Camera cam = ThirdPersonCameraHall.mainCamera;

        Ray ray = cam.ScreenPointToRay(Input.mousePosition / ThirdPersonCameraHall.GetRatio());

        float distance = cam.farClipPlane - cam.nearClipPlane + 100;
        if (Physics.Raycast(ray, out hit, distance, m_nLayerMask))
        {
            bRet = true;
        }

        return bRet;
    }

    /// <summary>
    /// Shared scratch field written by FindRaycast, ProcessPressHit and CheckIfClickWalkLand.
    /// </summary>
    static Vector3 inputMousePos;
    /// <summary>
    /// Returns the first hit the predicate accepts, in RaycastAll order. If none is accepted it
    /// returns false but still hands back the last hit, or a default hit when nothing was hit, so
    /// callers must test the return value.
    /// </summary>
    private static bool FindRaycast(System.Predicate<Transform> p, out RaycastHit ray)
    {
        Camera cam = ThirdPersonCameraHall.mainCamera;
        inputMousePos = Input.mousePosition;
        ray = new RaycastHit();
        if (inputMousePos.x > Screen.width || inputMousePos.y > Screen.height)
            return false;

        float fRatio = ThirdPersonCameraHall.GetRatio();

        Ray rayScreenPoint = cam.ScreenPointToRay(inputMousePos / fRatio);

        float distance = cam.farClipPlane - cam.nearClipPlane + 100;
        RaycastHit[] hits = Physics.RaycastAll(rayScreenPoint, distance, m_nLayerMask);
        for (int i = 0, imax = hits.Length; i < imax; ++i)
        {
            if (p(hits[i].transform))
            {
                ray = hits[i];
                return true;
            }
        }

        if (hits.Length > 0)
        {
            ray = hits[hits.Length - 1];
        }

        return false;
    }

    /// <summary>
    /// NPCs and function objects are searched among all hits first, so they win even when another
    /// collider is nearer; every other kind is judged only on the nearest hit.
    /// </summary>
    static void ProcessPressHit()
    {
        LuaNotifier.Instance.dispatchCmd("MSG_PLAYER_OPERATE");

        if (CheckIfClickUI()) return;

        RaycastHit hitRTS;
        if (FindRaycast((Transform target) =>
        {
            return target.gameObject.layer == LayerMask.NameToLayer("Npc") ||
                    target.gameObject.layer == LayerMask.NameToLayer("FunctionObject");
        }, out hitRTS))
        {
            CheckIfClickNpc(hitRTS.transform);
            CheckIfClickFuncObj(hitRTS.transform);
            return;
        }

        Camera cam = ThirdPersonCameraHall.mainCamera;
        inputMousePos = Input.mousePosition;
        if (inputMousePos.x > Screen.width || inputMousePos.y > Screen.height) return;
        Ray ray = cam.ScreenPointToRay(Input.mousePosition / ThirdPersonCameraHall.GetRatio());

        float distance = cam.farClipPlane - cam.nearClipPlane + 100;
        RaycastHit hit;
        // The return value is ignored; a miss leaves hit at its default with a null transform,
        // which is tested next.
        Physics.Raycast(ray, out hit, distance, m_nLayerMask);
        if (hit.transform)
        {
            if (CheckIfClickEnemy(hit.transform))
            {
                return;
            }

            if (CheckIfClickPlayer(hit.transform, ray, distance))
            {
                return;
            }

            if (CheckIfClickNpc(hit.transform))
            {
                return;
            }

            if (CheckIfHitPickObj(hit.transform))
            {
                return;
            }

            if (CheckIfClickFuncObj(hit.transform))
            {
                return;
            }

            if (CheckIfClickPet(hit.transform))
            {
                return;
            }

            if (CheckIfClickMonsterObj(hit.transform))
            {
                return;
            }

            if (CheckIfClickWalkLand(hit))
            {
                return;
            }

            // The masked collider matched none of the handlers.
            CheckToTriggerClickEvent(ClickResult.OTHER);
            LuaNotifier.Instance.dispatchCmd<Transform>("MSG_CLICK_OBJECT", hit.transform);

        }
        else
        {
            CheckToTriggerClickEvent(ClickResult.NOTHING);
            LuaNotifier.Instance.dispatchCmd("MSG_CLICK_NOTHING");
        }
    }

    /// <summary>
    /// Reads NGUI's last hit without checking isOverUI and applies the same NoIntercept3D rule as
    /// CheckIfClickUI, but raises no events.
    /// </summary>
    public bool IsPickOnUI()
    {
        bool bRet = false;

        if (UICamera.lastHit.collider != null)
        {
            m_NoIntercept3D = UICamera.lastHit.collider.gameObject.GetComponent<NoIntercept3D>();
            if (m_NoIntercept3D == null)
            {
                bRet = true;
            }
        }
        return bRet;
    }

    /// <summary>
    /// For example, layer 9 sets bit 512. An unknown name (-1) is rejected before shifting, because
    /// 1 &lt;&lt; -1 in C# sets bit 31.
    /// </summary>
    public void AddMaskLayer(string layerName)
    {
        int nLayer = LayerMask.NameToLayer(layerName);
        if (nLayer == -1) {
            if (!BuildManifestUtility.GetBuildManifest().IsReleaseVer) {
                Debugger.LogError("invalide layerName:" + layerName);
            }
            return;
        }

        m_nLayerMask |= 1 << nLayer;
    }

    /// <summary>
    /// Removes the mask layer.
    /// </summary>
    /// <param name="layerName">Layer name.</param>
    public void RemoveMaskLayer(string layerName)
    {
        int nLayer = LayerMask.NameToLayer(layerName);
        if (nLayer == -1) {
            if (!BuildManifestUtility.GetBuildManifest().IsReleaseVer) {
                Debugger.LogError("invalide layerName:" + layerName);
            }
            return;
        }

        // Clears only that layer's bit; removing a layer that is not in the mask changes nothing.
        m_nLayerMask &= ~(1 << nLayer);
    }

    /// <summary>
    /// Enabled the specified v.
    /// </summary>
    /// <param name="v">If set to <c>true</c> v.</param>
    public void Enabled(bool v)
    {
        // Gates only ProcessPressHit; drag and click-happen messages are still sent.
        m_bEnabled = v;
    }

}
