using UnityEngine;

/// <summary>
/// GameObject helpers the actor code uses: adding a component once, finding one below an object,
/// setting layers down a hierarchy, placing objects, and snapping positions to the ground. No
/// navmesh is baked and no physics scene is built here, so a position is already on the ground
/// and on the navmesh.
/// </summary>
public static partial class Utility_GameObject
{
    /// <summary>The component of type T on go, added when go has none.</summary>
    public static T AddMonoBehaviour<T>(GameObject go) where T : Component
    {
        T comp = go.GetComponent<T>();
        if (comp == null)
        {
            comp = go.AddComponent<T>();
        }
        return comp;
    }

    /// <summary>The first T on go or below it.</summary>
    public static T GetComponentInChild<T>(GameObject go) where T : Component
    {
        if (go == null)
        {
            return null;
        }
        return go.GetComponentInChildren<T>(true);
    }

    /// <summary>The MOCTrigger (the actor's move/collision trigger) on the logic object or below it.</summary>
    public static MOCTrigger GetMOCTrigger(GameObject go)
    {
        return GetComponentInChild<MOCTrigger>(go);
    }

    /// <summary>Whether actorID is a hero (player profession): the hero table holds it.</summary>
    public static bool IsHero(int actorID)
    {
        return !Framework.GameKernel.GetDataCenter().GetResBinData().GetHeroAttrByID(actorID).Invalid();
    }

    /// <summary>Whether actorID is an NPC: the NPC table holds it.</summary>
    public static bool IsNpc(int actorID)
    {
        return !Framework.GameKernel.GetDataCenter().GetResBinData().GetNpcInfoByID((uint)actorID).Invalid();
    }

    /// <summary>Whether actorID is a mount: the ride table holds it.</summary>
    public static bool IsRide(int actorID)
    {
        return !Framework.GameKernel.GetDataCenter().GetResBinData().GetRideConfigByID((uint)actorID).Invalid();
    }

    /// <summary>Whether actorID is a pet: the pet battle table holds it.</summary>
    public static bool IsPet(int actorID)
    {
        return !Framework.GameKernel.GetDataCenter().GetResBinData().GetPetBattleInfoByID((uint)actorID).Invalid();
    }

    /// <summary>Sets layer on trans and on its children down to depth levels (depth 1: trans only).</summary>
    public static void RecursiveSetLayerVal(Transform trans, int depth, int layer)
    {
        if (trans == null || depth <= 0)
        {
            return;
        }
        trans.gameObject.layer = layer;
        for (int i = 0; i < trans.childCount; i++)
        {
            RecursiveSetLayerVal(trans.GetChild(i), depth - 1, layer);
        }
    }

    /// <summary>Sets layer on trans and on everything below it.</summary>
    public static void RecursiveSetLayerValAll(Transform trans, int layer)
    {
        if (trans == null)
        {
            return;
        }
        trans.gameObject.layer = layer;
        for (int i = 0; i < trans.childCount; i++)
        {
            RecursiveSetLayerValAll(trans.GetChild(i), layer);
        }
    }

    public static void SetObjectPosion(GameObject go, Vector3 pos, Vector3 rotate, Vector3 scale)
    {
        go.transform.position = pos;
        go.transform.eulerAngles = rotate;
        go.transform.localScale = scale;
    }

    public static void SwitchObjActive(this GameObject go, bool active)
    {
        if (go != null && go.activeSelf != active)
        {
            go.SetActive(active);
        }
    }

    /// <summary>pos moved onto the navmesh within sampleDistance; pos itself where none is near.</summary>
    public static Vector3 AdjustPosition(this Vector3 pos, float sampleDistance = 1.0f)
    {
        Vector3 navPos;
        return IsAboveNavMesh(pos, out navPos, sampleDistance) ? navPos : pos;
    }

    /// <summary>Sets the character on the ground found within height above or below it; where no
    /// ground is hit it stays where it is.</summary>
    public static void AdjustCharacterToLand(GameObject go, float height = 10f)
    {
        if (go == null)
        {
            return;
        }
        Vector3 pos = go.transform.position;
        RaycastHit hit;
        if (Physics.Raycast(pos + Vector3.up * height, Vector3.down, out hit, height * 2f, Physics.DefaultRaycastLayers))
        {
            go.transform.position = hit.point;
        }
    }

    public static bool IsAboveNavMesh(Vector3 pos, float sampleDistance = 1.0f)
    {
        Vector3 navPos;
        return IsAboveNavMesh(pos, out navPos, sampleDistance);
    }

    /// <summary>Whether pos lies over the navmesh; navPos becomes the point on it.</summary>
    public static bool IsAboveNavMesh(Vector3 pos, ref Vector3 navPos)
    {
        Vector3 onMesh;
        if (!IsAboveNavMesh(pos, out onMesh))
        {
            return false;
        }
        navPos = onMesh;
        return true;
    }

    /// <summary>Whether pos lies over the navmesh within sampleDistance; navPos is the point on it
    /// (pos where there is none).</summary>
    public static bool IsAboveNavMesh(Vector3 pos, out Vector3 navPos, float sampleDistance = 1.0f)
    {
        UnityEngine.AI.NavMeshHit hit;
        if (UnityEngine.AI.NavMesh.SamplePosition(pos, out hit, sampleDistance, -1))
        {
            navPos = hit.position;
            return true;
        }
        navPos = pos;
        return false;
    }

    public static Vector3 ModifyPosByNavAndPhysics(Vector3 pos, float navDistance = 1.0f, float physicsDistance = 10.0f, float physicsHeight = 10.0f)
    {
        return AdjustPosition(pos, navDistance);
    }

    /// <summary>Whether roleID is a monster: the monster table holds it.</summary>
    public static bool IsMonster(int roleID)
    {
        return !Framework.GameKernel.GetDataCenter().GetResBinData().GetMonsterAttrByID(roleID).Invalid();
    }
}
