using System;
using UnityEngine.Playables;
using UnityEngine;
using UnityEngine.Timeline;
using LuaInterface;

//----------------public fields begin-----------------//
[Serializable]
public class Scenario300001: PlayableAsset
{
    public ExposedReference<GameObject> go;
    public Vector2 offset;
    /// <summary>
    /// The go parameter is the graph's owner; the resolved go field and the offset are copied into the behaviour at
    /// creation.
    /// </summary>
    public override Playable CreatePlayable(PlayableGraph graph, GameObject go)
    {
        var behaviour = new S_300001PlayableBehaviour();
        behaviour.m_go = this.go.Resolve(graph.GetResolver());
        behaviour.offset = offset;

        return ScriptPlayable<S_300001PlayableBehaviour>.Create(graph, behaviour);
    }
}
//----------------public fields end-------------------//
