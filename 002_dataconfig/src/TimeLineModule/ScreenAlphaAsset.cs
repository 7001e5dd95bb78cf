using System;
using UnityEngine;
using UnityEngine.Playables;

namespace TimeLineModule
{
    /// <summary>
    /// Clip of a ScreenAlphaTrack: fades the screen by its template's curve and colour.
    /// </summary>
    [Serializable]
    public class ScreenAlphaAsset : PlayableAsset
    {
        public ScreenAlphaBehaviour template = new ScreenAlphaBehaviour();

        public override Playable CreatePlayable(PlayableGraph graph, GameObject owner)
        {
            return ScriptPlayable<ScreenAlphaBehaviour>.Create(graph, template);
        }
    }
}
