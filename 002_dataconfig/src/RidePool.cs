/*
 * Keeps a singleton pool of ride actors so mounts can be reused instead of recreated. GetRide
 * takes a pooled ride for the requested ride ID or creates one. It then attaches the rider's model
 * to the ride's bind point and parents the ride under the rider, either at once or a frame later
 * for rides configured not to spin. RecoveryRide hides the ride and returns the model to its
 * owner. It then either releases a fake-model ride once ride downloads are complete or parks the
 * ride under a hidden root for reuse. ClearPool and ClearPoolOnReturn empty the pool and destroy
 * the parked objects.
 */
using Framework;
using NS_Actor;
using NS_Player;
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class RidePool : IInitializeable
{
    /// <summary>
    /// Maps a ride config ID to its idle rides; entries are appended on return and taken from index
    /// 0, so the oldest returned ride is reused first.
    /// </summary>
    private Dictionary<UInt32, List<IActor> >mRidePoolDict = new Dictionary<uint, List<IActor>>();
    static Transform RidePoolRoot;

    #region 实现单例
    private static RidePool s_instance = null;
    public static RidePool Instance
    {
        get
        {
            // First access also builds the root object, which survives scene loads and holds
            // parked rides.
            if(s_instance == null)
            {
                s_instance = new RidePool();
                GameObject go = new GameObject("RidePool");
                GameObject.DontDestroyOnLoad(go);
                RidePoolRoot = go.transform;

                //显示在屏幕外，或者屏幕上，方便看清楚模型数量
                RidePoolRoot.localPosition = new Vector3(-10000, -10000, -10000);
            }
            return s_instance;
        }
    }
    #endregion

    #region Impletement IInitializeable
    public void Initialize()
    {
        mRidePoolDict = new Dictionary<UInt32, List<IActor>>();
    }

    public void UnInitialize()
    {
        ClearPoolOnReturn();
    }
    #endregion

    public void ClearPool()
    {
        {
            // Unity destroys objects at the end of the frame, so childCount and GetChild(i) stay
            // valid while this loop runs.
            int len = RidePoolRoot.childCount;
            
            int i = 0;
            for (i = 0; i < len; ++i)
            {
                GameObject.Destroy(RidePoolRoot.GetChild(i).gameObject);
            }
        }

        var tor = mRidePoolDict.GetEnumerator();

        while (tor.MoveNext())
        {
            var curList = tor.Current.Value;

            {
                int len = curList.Count;

                int i = 0;
                for (i = 0; i < len; ++i)
                {
                    // ClearPool releases each idle ride through the actor factory, while
                    // ClearPoolOnReturn below only clears their data.
                    Framework.GameKernel.GetActorFactory().ReleaseActorByType(ActorFactory.ActorType.TYPE_RIDER, curList[i]);
                }
            }
            
            curList.Clear();
        }

        mRidePoolDict.Clear();
    }

    public void ClearPoolOnReturn()
    {
        foreach (var tor in mRidePoolDict.Values)
        {
            foreach (var tor2 in tor)
                tor2.ClearData();//不能调y OnUnInit，会报错
        }
        mRidePoolDict.Clear();

        {
            int len = RidePoolRoot.childCount;

            int i = 0;
            for (i = 0; i < len; ++i)
            {
                GameObject.Destroy(RidePoolRoot.GetChild(i).gameObject);
            }
        }
    }

    #region Get
    public IActor GetRide(ActorObjectData actorObjectData, UInt32 rideId, UInt32 configId)
    {
        IActor retActor = null; 

        // A reused ride is reactivated, removed from the pool, retagged from the rider and given
        // the rider's layer so it matches a freshly created one.
        if(mRidePoolDict.ContainsKey(rideId)  &&  mRidePoolDict[rideId].Count > 0)
        {
            retActor = mRidePoolDict[rideId][0];
            retActor.gameObject.SetActive(true);
            mRidePoolDict[rideId].RemoveAt(0);
            retActor.RefreshTagFromActor(actorObjectData.Actor);
            Utility_GameObject.RecursiveSetLayerVal(retActor.transForm, 2, actorObjectData.Actor.gameObject.layer);
        }
        else
        {
            retActor = NS_Level.LevelObjectMgr.Instance.CreateRide(rideId, "Ride", LayerMask.LayerToName(actorObjectData.Actor.gameObject.layer));
        }

        dataconfig.ride rideConfig = GameKernel.GetDataCenter().GetResBinData().GetRideConfigByID(rideId);
        // Rides with IsSpin of 0 are mounted from a coroutine hosted on the LuaClient object, so
        // the returned actor may not be attached yet when this method returns.
        if(rideConfig.IsSpin == 0)
            LuaClient.Instance.StartCoroutine(GetOnNoSpinRide(retActor, actorObjectData, rideConfig));
        else
        {
            GetOnRideNormal(retActor, actorObjectData, rideConfig);
        }

        return retActor;
    }

    public void GetOnRideNormal(IActor retActor, ActorObjectData actorObjectData, dataconfig.ride rideConfig)
    {
        if (actorObjectData.ModelRootGo != null)
        {
            var rider = (retActor as Rider);
            Transform bindPos = rider.bindTransform;
            Transform actorRootTrans = retActor.transForm;

            // 先挂到头顶上 再还原
            actorObjectData.ModelRootGo.transform.parent = bindPos;

            // BinderPos and CentreOffset hold thousandths of a unit: [1500, 200, 0] gives (1.5,
            // 0.2, 0), and fewer than three entries means no offset.
            if (rideConfig.BinderPos.Count >= 3)
            {
                float xOffset = rideConfig.BinderPos[0] / 1000.0f;
                float yOffset = rideConfig.BinderPos[1] / 1000.0f;
                float zOffset = rideConfig.BinderPos[2] / 1000.0f;
                actorObjectData.ModelRootGo.transform.localPosition = new Vector3(xOffset, yOffset, zOffset);
            }
            else
            {
                actorObjectData.ModelRootGo.transform.localPosition = Vector3.zero;
            }

            if (rideConfig.CentreOffset.Count >= 3)
            {
                float xOffset = rideConfig.CentreOffset[0] / 1000.0f;
                float yOffset = rideConfig.CentreOffset[1] / 1000.0f;
                float zOffset = rideConfig.CentreOffset[2] / 1000.0f;
                actorRootTrans.localPosition = new Vector3(xOffset, yOffset, zOffset);
            }
            else
            {
                actorRootTrans.localPosition = Vector3.zero;
            }

            actorObjectData.ModelRootGo.transform.localEulerAngles = Vector3.zero;
        }

        // Parenting the ride under the rider with an identity local transform makes it follow the
        // rider; this runs whether or not the rider has a model root.
        retActor.transForm.parent = actorObjectData.Actor.transForm;
        SetZeroLocalPostion(retActor.transForm);

        Messenger.Broadcast<IActor>("MSG_GET_ON_RIDE_PHYSICS", actorObjectData.Actor);
    }

    public IEnumerator GetOnNoSpinRide(IActor retActor, ActorObjectData actorObjectData, dataconfig.ride rideConfig)
    {
        // Unity resumes a coroutine on the next frame for a plain yielded value, so this delays
        // mounting by one frame.
        yield return 5;
        GetOnRideNormal(retActor, actorObjectData, rideConfig);
        // Only this ride ID gets RideNoSpin, added once, and its model is moved back from the bind
        // point to the rider's root.
        if (rideConfig.ID == 5060101)         //骑乘马车
        {
            //NoSpin不扭腰
            if (retActor.gameObject.GetComponent<RideNoSpin>() == null)
            {
                retActor.gameObject.AddComponent<RideNoSpin>();
            }
            if (actorObjectData.ModelRootGo != null)
                actorObjectData.ModelRootGo.transform.parent = actorObjectData.Actor.transForm;
        }
    }
    #endregion

    public void RecoveryRide(IActor owner, IActor retActor)
    {
        UInt32 rideId = 0;
        // Without a valid ride object, rideId stays 0, which later keeps it out of the pool.
        if (retActor != null && retActor.gameObject != null)
        {
            retActor.gameObject.SetActive(false);

            rideId = retActor.GetConfigID();
        }

        // The owner's model goes back under the owner with an identity local transform and its
        // scale restored, whatever happens to the ride.
        if(owner != null  &&  owner.actorObjectData != null  &&  owner.actorObjectData.ModelRootGo != null  && owner.transForm != null)
        {
            owner.actorObjectData.ModelRootGo.transform.parent = owner.transForm;
            SetZeroLocalPostion(owner.actorObjectData.ModelRootGo.transform);
            owner.RecoveryModelScale();
        }

        // 如果真实资源下载完成了，为了释放内存，不需要放骑乘对象到缓存池，就直接回收了
        if (PlayingDownloadMgr.Instance != null && PlayingDownloadMgr.Instance.IsRideDLComplete())
        {
            Rider rider = retActor as Rider;
            // Only fake-model rides are destroyed and released here; real models fall through to
            // the pool.
            if (rider != null && rider.fakeModel)
            {
                if (rider.gameObject != null)
                {
                    GameObject.Destroy(rider.gameObject); // 先删除 游戏对象
                }

                Framework.GameKernel.GetActorFactory().ReleaseActorByType(ActorFactory.ActorType.TYPE_RIDER, rider);
                return;
            }
        }

        if (retActor != null && retActor.transForm != null  &&  rideId != 0)
        {
            if (!mRidePoolDict.ContainsKey(rideId))
            {
                mRidePoolDict[rideId] = new List<IActor>();
            }

            {
                mRidePoolDict[rideId].Add(retActor);

                // Recreates the root if it has been destroyed, with the same setup as the Instance
                // getter.
                if(RidePoolRoot == null)
                {
                    GameObject go = new GameObject("RidePool");
                    GameObject.DontDestroyOnLoad(go);
                    RidePoolRoot = go.transform;
                    
                    //显示在屏幕外，或者屏幕上，方便看清楚模型数量
                    RidePoolRoot.localPosition = new Vector3(-10000, -10000, -10000);
                }

                // The ride stays inactive under the root until GetRide takes it again.
                retActor.transForm.parent = RidePoolRoot;

                SetZeroLocalPostion(retActor.transForm);
            }
        }
    }

    void SetChildPostion(Transform sourceGO, Transform targetGO)
    {
        sourceGO.position = targetGO.position;
        sourceGO.rotation = targetGO.rotation;
        sourceGO.localScale = Vector3.one;
    }

    void SetZeroLocalPostion(Transform sourceGO)
    {
        sourceGO.localPosition = Vector3.zero;
        sourceGO.localEulerAngles = Vector3.zero;
        sourceGO.localScale= Vector3.one;
    }
}
