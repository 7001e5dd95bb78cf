// Stand-in for UnityEngine.Random (Unity engine): real arithmetic, no engine behind it.
using System;

namespace UnityEngine
{
    /// <summary>
    /// Every draw comes from one shared System.Random that InitState and the seed setter replace,
    /// so a seed repeats this stub's own sequence but not the numbers Unity's generator gives for
    /// that seed.
    /// </summary>
    public static class Random
    {
        static System.Random s_Rng = new System.Random();
        static int s_Seed;

        public static void InitState(int seed)
        {
            s_Seed = seed;
            s_Rng = new System.Random(seed);
        }

        public static int seed
        {
            get => s_Seed;
            set => InitState(value);
        }

        // Inclusive of both 0 and 1, like Unity.
        public static float value => (float)(s_Rng.Next(0, 16777217) / 16777216.0);

        public static float Range(float minInclusive, float maxInclusive) => minInclusive + (maxInclusive - minInclusive) * value;

        public static int Range(int minInclusive, int maxExclusive)
        {
            if (minInclusive < maxExclusive) return s_Rng.Next(minInclusive, maxExclusive);
            if (minInclusive == maxExclusive) return minInclusive;
            return (int)(minInclusive - s_Rng.NextInt64(0, (long)minInclusive - maxExclusive));
        }

        public static Vector2 insideUnitCircle
        {
            get
            {
                float angle = (float)(s_Rng.NextDouble() * 2.0 * Math.PI);
                float r = (float)Math.Sqrt(s_Rng.NextDouble());
                return new Vector2(r * (float)Math.Cos(angle), r * (float)Math.Sin(angle));
            }
        }

        public static Vector3 onUnitSphere
        {
            get
            {
                float z = (float)(s_Rng.NextDouble() * 2.0 - 1.0);
                float phi = (float)(s_Rng.NextDouble() * 2.0 * Math.PI);
                float r = (float)Math.Sqrt(Math.Max(0.0, 1.0 - z * z));
                return new Vector3(r * (float)Math.Cos(phi), r * (float)Math.Sin(phi), z);
            }
        }

        public static Vector3 insideUnitSphere => onUnitSphere * (float)Math.Pow(s_Rng.NextDouble(), 1.0 / 3.0);

        public static Quaternion rotation => rotationUniform;

        public static Quaternion rotationUniform
        {
            get
            {
                double u1 = s_Rng.NextDouble(), u2 = s_Rng.NextDouble() * 2.0 * Math.PI, u3 = s_Rng.NextDouble() * 2.0 * Math.PI;
                double a = Math.Sqrt(1.0 - u1), b = Math.Sqrt(u1);
                return new Quaternion((float)(a * Math.Sin(u2)), (float)(a * Math.Cos(u2)), (float)(b * Math.Sin(u3)), (float)(b * Math.Cos(u3)));
            }
        }

        public static Color ColorHSV() => ColorHSV(0f, 1f, 0f, 1f, 0f, 1f, 1f, 1f);
        public static Color ColorHSV(float hueMin, float hueMax) => ColorHSV(hueMin, hueMax, 0f, 1f, 0f, 1f, 1f, 1f);

        public static Color ColorHSV(float hueMin, float hueMax, float saturationMin, float saturationMax)
            => ColorHSV(hueMin, hueMax, saturationMin, saturationMax, 0f, 1f, 1f, 1f);

        public static Color ColorHSV(float hueMin, float hueMax, float saturationMin, float saturationMax, float valueMin, float valueMax)
            => ColorHSV(hueMin, hueMax, saturationMin, saturationMax, valueMin, valueMax, 1f, 1f);

        public static Color ColorHSV(float hueMin, float hueMax, float saturationMin, float saturationMax, float valueMin, float valueMax, float alphaMin, float alphaMax)
        {
            float h = Mathf.Lerp(hueMin, hueMax, value);
            float s = Mathf.Lerp(saturationMin, saturationMax, value);
            float v = Mathf.Lerp(valueMin, valueMax, value);
            Color result = Color.HSVToRGB(h, s, v, true);
            result.a = Mathf.Lerp(alphaMin, alphaMax, value);
            return result;
        }
    }
}
