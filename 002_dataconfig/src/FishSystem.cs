using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The fish a pond shows (members as the Lua wrap calls them): each fish
/// is made by its FishConfig id from the config's model path, may sit in numbered groups, and
/// carries an inner-effect switch next to one switch for all fish.
/// </summary>
public class FishSystem
{
    private static FishSystem s_Instance;

    private readonly Dictionary<uint, GameObject> m_Fishes = new Dictionary<uint, GameObject>();
    private readonly Dictionary<uint, bool> m_InnerEffect = new Dictionary<uint, bool>();
    private readonly Dictionary<uint, List<uint>> m_Groups = new Dictionary<uint, List<uint>>();
    private bool m_InnerEffectEnable = true;

    public static FishSystem Instance()
    {
        if (s_Instance == null)
            s_Instance = new FishSystem();
        return s_Instance;
    }

    /// <summary>Makes fish objId (FishConfig.FishID) from its model; groupId 0 puts it in no group.</summary>
    public void CreateByID(uint objId, bool effect, uint groupId)
    {
        dataconfig.FishConfig cfg = Framework.GameKernel.GetDataCenter().GetResBinData().GetFishConfigByID(objId);
        if (cfg.Invalid())
        {
            Debug.LogWarning("FishSystem: no fish config " + objId);
            return;
        }
        GameObject go = Framework.GameKernel.GetActorFactory().CreateActor(cfg.Path, cfg.Name);
        if (go == null)
            return;
        m_Fishes[objId] = go;
        SetFIshInnerEffect(objId, effect);
        if (groupId != 0)
            AddFishToGroup(objId, groupId);
    }

    public void AddFishToGroup(uint fish, uint groupId)
    {
        List<uint> group;
        if (!m_Groups.TryGetValue(groupId, out group))
        {
            group = new List<uint>();
            m_Groups[groupId] = group;
        }
        if (!group.Contains(fish))
            group.Add(fish);
    }

    /// <summary>The switch for every fish's inner effect.</summary>
    public void SetFIshInnerEffectEnable(bool enable)
    {
        m_InnerEffectEnable = enable;
    }

    /// <summary>Fish obj's own inner-effect switch.</summary>
    public void SetFIshInnerEffect(uint obj, bool isBunmfig)
    {
        m_InnerEffect[obj] = isBunmfig;
    }

    /// <summary>Destroys every fish made and forgets fish, switches and groups.</summary>
    public void ClearData()
    {
        foreach (GameObject go in m_Fishes.Values)
        {
            if (go != null)
                Object.Destroy(go);
        }
        m_Fishes.Clear();
        m_InnerEffect.Clear();
        ClearFishGroups();
    }

    public void ClearFishGroups()
    {
        m_Groups.Clear();
    }
}
