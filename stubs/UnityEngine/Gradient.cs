// Stand-in for UnityEngine.Gradient (Unity engine): colour and alpha keys evaluated by linear
// blending between the keys.
namespace UnityEngine
{
    public class Gradient
    {
        /// <summary>
        /// This returns the stored array, so writing into its elements changes the gradient;
        /// Unity's getter hands back a copy.
        /// </summary>
        public GradientColorKey[] colorKeys { get; set; } = { new GradientColorKey(Color.white, 0f), new GradientColorKey(Color.white, 1f) };
        public GradientAlphaKey[] alphaKeys { get; set; } = { new GradientAlphaKey(1f, 0f), new GradientAlphaKey(1f, 1f) };

        /// <summary>
        /// Keeps the caller's arrays themselves; Unity copies them.
        /// </summary>
        public void SetKeys(GradientColorKey[] colorKeys, GradientAlphaKey[] alphaKeys) { this.colorKeys = colorKeys; this.alphaKeys = alphaKeys; }

        public Color Evaluate(float time)
        {
            Color c = Color.white;
            if (colorKeys != null && colorKeys.Length > 0)
            {
                c = colorKeys[0].color;
                for (int i = 0; i < colorKeys.Length; i++)
                {
                    if (time <= colorKeys[i].time)
                    {
                        if (i == 0) { c = colorKeys[0].color; break; }
                        GradientColorKey a = colorKeys[i - 1], b = colorKeys[i];
                        c = Color.Lerp(a.color, b.color, b.time > a.time ? (time - a.time) / (b.time - a.time) : 1f);
                        break;
                    }
                    c = colorKeys[i].color;
                }
            }
            float alpha = 1f;
            if (alphaKeys != null && alphaKeys.Length > 0)
            {
                alpha = alphaKeys[0].alpha;
                for (int i = 0; i < alphaKeys.Length; i++)
                {
                    if (time <= alphaKeys[i].time)
                    {
                        if (i == 0) { alpha = alphaKeys[0].alpha; break; }
                        GradientAlphaKey a = alphaKeys[i - 1], b = alphaKeys[i];
                        alpha = Mathf.Lerp(a.alpha, b.alpha, b.time > a.time ? (time - a.time) / (b.time - a.time) : 1f);
                        break;
                    }
                    alpha = alphaKeys[i].alpha;
                }
            }
            c.a = alpha;
            return c;
        }
    }
}
