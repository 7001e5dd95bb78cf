// Stand-in for RenderHeads.Media.AVProVideo.MediaPlayer (AVPro Video): the video player component.
// No video is decoded here.
namespace RenderHeads.Media.AVProVideo
{
    public class MediaPlayer : UnityEngine.MonoBehaviour
    {
        /// <summary>Receives a frame copied out of the video as a texture.</summary>
        public delegate void ProcessExtractedFrame(UnityEngine.Texture2D extractedFrame);

        /// <summary>Where a media path is looked up.</summary>
        public enum FileLocation
        {
            AbsolutePathOrURL,
            RelativeToProjectFolder,
            RelativeToStreamingAssetsFolder,
            RelativeToDataFolder,
            RelativeToPeristentDataFolder,
        }
    }
}
