/*
 * Timeline setup data: an asset holds tracks, each track lists actor entries, and two Cinemachine
 * blend definitions cover the start and end of the timeline. Actors come lazily from Lua through
 * scenario_timeline_builder.SwitchActor and are cached. A track matches when each actor's config
 * ID equals its ActorGroup.
 */
using UnityEngine;
using Cinemachine;
using LuaInterface;

//----------------public fields begin-----------------//
//动画赋值对象，Lua Table
public class TimeLineData : ScriptableObject
{
    public TrackData[] TrackArray;

    private void OnEnable()
    {
        // Ensures ActorDatas is never null so IsMatch can read its Length; TrackData is a struct,
        // so assigning through the array index edits the stored element.
        if (TrackArray == null)
        {
            TrackArray = new TrackData[1];
            TrackArray[0].ActorDatas = new TimeLineActorData[0];
        }
        else
        {
            for(var i = 0; i < TrackArray.Length; i++)
            {
                if (TrackArray[i].ActorDatas == null)
                {
                    TrackArray[i].ActorDatas = new TimeLineActorData[0];
                }
            }
        }
    }

    #region SmartAnimClipAsset
    //跨越timeline淡入交融规则缓存
    public CinemachineBlendDefinition StartBlendSytle = new CinemachineBlendDefinition(CinemachineBlendDefinition.Style.Cut, 2);
    public CinemachineBlendDefinition EndBlendSytle = new CinemachineBlendDefinition(CinemachineBlendDefinition.Style.Cut, 2);
    #endregion
}
//----------------public fields end-------------------//

//----------------public fields begin-----------------//
//动画演员数据
[System.Serializable]
public struct TimeLineActorData
{
    public ActorFactory.ActorType ActorType;
    public int ActorGroup;
    public string GoPath;

    //---------------NonSerialized begin---------------//
    private NS_Actor.IActor _mActor;

    public NS_Actor.IActor GetActor()
    {
        // The result is cached in this struct value; a null result is not cached, so Lua is called
        // again on the next request.
        return _mActor ?? (_mActor = LuaClient.GetMainState().Invoke<int, NS_Actor.IActor>(
                           "scenario_timeline_builder.SwitchActor", (int)this.ActorType, true));
    }

    public int GetConfigID()
    {
        NS_Actor.IActor actor = GetActor();

        if (null != actor)
        {
            return (int)actor.GetActorData().GetConfigID();
        }
        
        return -1;
    }
    //---------------NonSerialized end---------------//
}
//----------------public fields end-------------------//

//----------------public fields begin-----------------//
//动画赋值对象，Lua Table
[System.Serializable]
public struct TrackData
{
    public string Name;
    public TimeLineActorData[] ActorDatas;

    /// <summary>
    /// False for an empty track. Config IDs 5 and 5 with groups 5 and 5 give true; IDs 5 and 7 stop
    /// at the second entry and give false.
    /// </summary>
    public bool IsMatch()
    {
        bool rs = false;
        for (var i = 0; i < ActorDatas.Length; i++)
        {
            if (ActorDatas[i].GetConfigID() != ActorDatas[i].ActorGroup)
            {
                rs = false;
                break;
            }
            else
            {
                rs = true;
            }
        }
        return rs;
    }
}
//----------------public fields end-------------------//
