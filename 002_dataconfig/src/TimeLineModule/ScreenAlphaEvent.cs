/*
 * While ScreenAlphaBehaviour keeps IsPlaying set, draws its shared texture stretched over the
 * whole screen at GUI depth 0, then restores the previous depth.
 */
using UnityEngine;

namespace TimeLineModule
{
    public class ScreenAlphaEvent : MonoBehaviour
    {
        public bool IsPlaying { get; set; }
        void OnGUI()
        {
            if (!IsPlaying)
            {
                return;
            }
            int depth = GUI.depth;
            GUI.depth = 0;
            GUI.DrawTexture(new Rect(0, 0, Screen.width, Screen.height), ScreenAlphaBehaviour.texture);
            GUI.depth = depth;
        }
    }
}
