/*
 * Pools beast actors by id so they can be reused instead of created again. GetBeast takes a parked
 * actor if that id has one waiting; otherwise it asks the level object manager to create one.
 * Either way it attaches the beast under the owner's actor with a zeroed local transform.
 * RecoveryBeast puts the owner's model root back in place, appends the beast to the list for its
 * config id and parks it under a hidden root far from the scene. ClearPool destroys the parked
 * objects and releases every pooled actor through the actor factory.
 */
using Framework;
using System;
using System.Collections.Generic;
using UnityEngine;

public class BeastPool : IInitializeable
{
    /// <summary>
    /// Shared parent for parked beasts. It is created only inside the Instance getter, so Instance
    /// must have been read before ClearPool or RecoveryBeast use it.
    /// </summary>
    private static Transform BeastPoolRoot;

    public static BeastPool Instance
    {
        get
        {
            if (s_instance == null)
            {
                s_instance = new BeastPool();
                var obj = new GameObject("BeastPool");
                GameObject.DontDestroyOnLoad(obj);
                BeastPoolRoot = obj.transform;
                // Puts the root far from the playable area so parked beasts stay out of view.
                BeastPoolRoot.localPosition = new Vector3(-10000f, -10000f, -10000f);
            }
            return s_instance;
        }
    }

    private static BeastPool s_instance = null;

    /// <summary>
    /// Maps a beast id to its parked actors. Actors are taken from the front and appended at the
    /// back, so the oldest parked actor is reused first.
    /// </summary>
    private Dictionary<uint, List<NS_Actor.IActor>> mBeastPoolDict = new Dictionary<uint, List<NS_Actor.IActor>>();

    public void Initialize()
    {
        mBeastPoolDict = new Dictionary<uint, List<NS_Actor.IActor>>();
    }

    public void UnInitialize()
    {
        ClearPool();
    }


    public void ClearPool()
    {
        //把游戏里池子里的数据清空
        for (var i = 0; i < BeastPoolRoot.childCount; ++i)
        {
            // Destroy is deferred to the end of the frame, so childCount stays the same while this
            // loop walks the children.
            UnityEngine.Object.Destroy(BeastPoolRoot.GetChild(i).gameObject);
        }

        //把内存里的也要清空
        var iter = mBeastPoolDict.GetEnumerator();
        while (iter.MoveNext())
        {
            for (int j = 0; j < iter.Current.Value.Count; ++j)
            {
                GameKernel.GetActorFactory().ReleaseActorByType(ActorFactory.ActorType.TYPE_BEAST, iter.Current.Value[j]);
            }
        }
        mBeastPoolDict.Clear();
    }

    public NS_Actor.IActor GetBeast(NS_Actor.IActor actorOwner, NS_Actor.ActorObjectData actorObjectData, uint beastId, uint configId)
    {
        NS_Actor.IActor retActor = null;
        if(mBeastPoolDict.ContainsKey(beastId) && mBeastPoolDict[beastId].Count > 0)
        {
            retActor = mBeastPoolDict[beastId][0];
            mBeastPoolDict[beastId].RemoveAt(0);
            // A pooled actor still carries the tag and layer of its previous owner, so both are
            // copied from the new owner's actor.
            retActor.RefreshTagFromActor(actorObjectData.Actor);
            Utility_GameObject.RecursiveSetLayerVal(retActor.transForm, 2, actorObjectData.Actor.gameObject.layer);
        }
        else
        {
            retActor = NS_Level.LevelObjectMgr.Instance.CreateBeast(actorOwner, (int)beastId);
        }

        //挂载层级
        retActor.transForm.parent = actorObjectData.Actor.transForm;
        SetZeroLocalPostion(retActor.transForm);

        return retActor;
    }

    public void RecoveryBeast(NS_Actor.IActor owner, NS_Actor.IActor retActor)
    {
        // The pool key is the beast's config id.
        uint beastId = retActor.GetConfigID();

        //恢复模型状态
        owner.actorObjectData.ModelRootGo.transform.parent = owner.transForm;
        SetZeroLocalPostion(owner.actorObjectData.ModelRootGo.transform);
        owner.RecoveryModelScale();

        if (!mBeastPoolDict.ContainsKey(beastId))
        {
            mBeastPoolDict[beastId] = new List<NS_Actor.IActor>();
        }
        mBeastPoolDict[beastId].Add(retActor);

        retActor.transForm.parent = BeastPoolRoot;
        SetZeroLocalPostion(retActor.transForm);
    }

    private void SetChildPostion(Transform sourceGO, Transform targetGO)
    {
        sourceGO.position = targetGO.position;
        sourceGO.rotation = targetGO.rotation;
        sourceGO.localScale = Vector3.one;
    }

    private void SetZeroLocalPostion(Transform sourceGO)
    {
        sourceGO.localPosition = Vector3.zero;
        sourceGO.localEulerAngles = Vector3.zero;
        sourceGO.localScale = Vector3.one;
    }

}
