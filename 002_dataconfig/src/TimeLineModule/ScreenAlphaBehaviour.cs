/*
 * Drives a full-screen colour fade from a Timeline clip. Each frame it samples fadeCurve at the
 * clip's local time, clamps the value to 0..1 and writes it as the alpha of one shared 1x1
 * texture. It finds or adds a ScreenAlphaEvent on the bound GameObject and sets IsPlaying so that
 * component draws the texture. When the graph stops, the flag is cleared and the texture keeps the
 * curve's final alpha.
 */
using UnityEngine;
using UnityEngine.Playables;
using System.Linq;

namespace TimeLineModule
{
    //这个Behaviour是跟着Clip走的，所以你想在Timeline运行的时候做些持续性的东西，比如显示个啥玩意或者播个动画啥的都可以
    public class ScreenAlphaBehaviour : PlayableBehaviour
    {
        private GameObject m_Gameobject;
        private float currentCurveSampleTime;
        private ScreenAlphaEvent m_ScreenAlphaEvent;
        /// <summary>
        /// Static, so every clip instance writes the same texture that ScreenAlphaEvent.OnGUI
        /// draws.
        /// </summary>
        public static Texture2D texture = null;
        public AnimationCurve fadeCurve;
        public Color Color;
        public bool IsKeepShow = false;

        public override void OnPlayableCreate(Playable playable)
        {
            if (texture == null)
            {
                texture = new Texture2D(1, 1, TextureFormat.ARGB32, false);
            }

            // Starts fully transparent in the clip colour until the first frame is sampled.
            texture.SetPixel(0, 0, new Color(Color.r, Color.g, Color.b, 0));
            texture.Apply();
        }

        public override void OnBehaviourPlay(Playable playable, FrameData info)
        {
        }

        public override void OnGraphStop(Playable playable)
        {
            if (!texture)
            {
                texture = new Texture2D(1, 1, TextureFormat.ARGB32, false);
            }
            if (m_ScreenAlphaEvent)
            {
                m_ScreenAlphaEvent.IsPlaying = false;
            }

            // Samples the curve at its last key's time, so the held alpha is the fade's end value;
            // fadeCurve needs at least one key.
            var tmpAlpha = fadeCurve.Evaluate(fadeCurve.keys[fadeCurve.length - 1].time);
            tmpAlpha = Mathf.Min(Mathf.Max(0, tmpAlpha), 1);
            texture.SetPixel(0, 0, new Color(Color.r, Color.g, Color.b, tmpAlpha));
            texture.Apply();
        }

        public override void ProcessFrame(Playable playable, FrameData info, object playerData)
        {
            // The binding is resolved and cached on the first frame only.
            if (m_Gameobject == null)
            {
                m_Gameobject = playerData as GameObject;
                if (m_Gameobject != null)
                {
                    m_ScreenAlphaEvent = m_Gameobject.GetComponent<ScreenAlphaEvent>()
                        ?? m_Gameobject.AddComponent<ScreenAlphaEvent>();
                }
            }
            if (m_ScreenAlphaEvent)
            {
                m_ScreenAlphaEvent.IsPlaying = true;
            }
            else
            {
                // With no bound GameObject, the texture is left unchanged.
                return;
            }
            currentCurveSampleTime = (float)playable.GetTime();
            if (!texture)
            {
                texture = new Texture2D(1, 1, TextureFormat.ARGB32, false);
            }

            var tmpAlpha = fadeCurve.Evaluate(currentCurveSampleTime);
            // The clamp keeps the alpha a valid colour value, e.g. a curve overshoot of 1.3
            // becomes 1 and -0.2 becomes 0.
            tmpAlpha = Mathf.Min(Mathf.Max(0, tmpAlpha), 1);
            texture.SetPixel(0, 0, new Color(Color.r, Color.g, Color.b, tmpAlpha));
            texture.Apply();
        }

        public override void OnPlayableDestroy(Playable playable)
        {
            base.OnPlayableDestroy(playable);
            // Drops the shared reference; the next create or frame makes a new texture.
            texture = null;
        }
    }

}
