// Stand-in for RenderHeads.Media.AVProVideo.MediaPlayerEvent (AVPro Video): the player's event,
// raised with the player, what happened and an error code.
using System.Collections.Generic;
using UnityEngine.Events;

namespace RenderHeads.Media.AVProVideo
{
    public class MediaPlayerEvent : UnityEvent<MediaPlayer, MediaPlayerEvent.EventType, ErrorCode>
    {
        public enum EventType
        {
            MetaDataReady,
            ReadyToPlay,
            Started,
            FirstFrameReady,
            FinishedPlaying,
            Closing,
            Error,
            SubtitleChange,
            Stalled,
            Unstalled,
            ResolutionChanged,
            StartedSeeking,
            FinishedSeeking,
            StartedBuffering,
            FinishedBuffering,
            PropertiesChanged,
            PlaylistItemChanged,
            PlaylistFinished,
        }

        private readonly List<UnityAction<MediaPlayer, EventType, ErrorCode>> _listeners = new List<UnityAction<MediaPlayer, EventType, ErrorCode>>();

        public bool HasListeners()
        {
            return _listeners.Count > 0;
        }

        public new void AddListener(UnityAction<MediaPlayer, EventType, ErrorCode> call)
        {
            // A repeated call is not added to the list again but is still handed to the base
            // event, unlike AVPro, which passes it on only on the first add.
            if (!_listeners.Contains(call)) _listeners.Add(call);
            base.AddListener(call);
        }

        public new void RemoveListener(UnityAction<MediaPlayer, EventType, ErrorCode> call)
        {
            _listeners.Remove(call);
            base.RemoveListener(call);
        }
    }
}
