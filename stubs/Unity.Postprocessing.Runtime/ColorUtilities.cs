// Stand-in for UnityEngine.Rendering.PostProcessing.ColorUtilities (post-processing stack): the
// colour maths of colour grading (white balance in LMS space, lift/gamma/gain trackballs).
namespace UnityEngine.Rendering.PostProcessing
{
    public static class ColorUtilities
    {
        const float k_LumR = 0.2126f, k_LumG = 0.7152f, k_LumB = 0.0722f;

        /// <summary>y of the CIE standard illuminant series for a given x.</summary>
        public static float StandardIlluminantY(float x)
        {
            return 2.87f * x - 3f * x * x - 0.27509507f;
        }

        /// <summary>CIE xy chromaticity to CAT02 LMS.</summary>
        public static Vector3 CIExyToLMS(float x, float y)
        {
            float Y = 1f;
            float X = Y * x / y;
            float Z = Y * (1f - x - y) / y;
            float L = 0.7328f * X + 0.4296f * Y - 0.1624f * Z;
            float M = -0.7036f * X + 1.6975f * Y + 0.0061f * Z;
            float S = 0.0030f * X + 0.0136f * Y + 0.9834f * Z;
            return new Vector3(L, M, S);
        }

        /// <summary>White-balance coefficients for a temperature and tint, each -100..100.</summary>
        public static Vector3 ComputeColorBalance(float temperature, float tint)
        {
            float t1 = temperature / 60f;
            float t2 = tint / 60f;
            // Warmer or cooler moves x along the illuminant curve; tint moves y off it.
            float x = 0.31271f - t1 * (t1 < 0f ? 0.1f : 0.05f);
            float y = StandardIlluminantY(x) + t2 * 0.05f;
            Vector3 w1 = new Vector3(0.949237f, 1.03542f, 1.08728f); // D65 white point in LMS
            Vector3 w2 = CIExyToLMS(x, y);
            return new Vector3(w1.x / w2.x, w1.y / w2.y, w1.z / w2.z);
        }

        /// <summary>Lift trackball (rgb = colour, w = offset) to a per-channel lift.</summary>
        public static Vector3 ColorToLift(Vector4 color)
        {
            Vector3 s = new Vector3(color.x, color.y, color.z);
            float lum = s.x * k_LumR + s.y * k_LumG + s.z * k_LumB;
            float offset = color.w;
            return new Vector3(s.x - lum + offset, s.y - lum + offset, s.z - lum + offset);
        }

        /// <summary>Gamma trackball to per-channel inverse gamma.</summary>
        public static Vector3 ColorToInverseGamma(Vector4 color)
        {
            Vector3 s = new Vector3(color.x, color.y, color.z);
            float lum = s.x * k_LumR + s.y * k_LumG + s.z * k_LumB;
            float offset = color.w + 1f;
            return new Vector3(
                1f / Mathf.Max(s.x - lum + offset, 1e-03f),
                1f / Mathf.Max(s.y - lum + offset, 1e-03f),
                1f / Mathf.Max(s.z - lum + offset, 1e-03f));
        }

        /// <summary>Gain trackball to a per-channel gain.</summary>
        public static Vector3 ColorToGain(Vector4 color)
        {
            Vector3 s = new Vector3(color.x, color.y, color.z);
            float lum = s.x * k_LumR + s.y * k_LumG + s.z * k_LumB;
            float offset = color.w + 1f;
            return new Vector3(s.x - lum + offset, s.y - lum + offset, s.z - lum + offset);
        }
    }
}
