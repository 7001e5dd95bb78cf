// Stand-in for UnityEngine.Color (Unity engine): real arithmetic, no engine behind it.
using System;
using System.Globalization;

namespace UnityEngine
{
    public struct Color : IEquatable<Color>
    {
        public float r;
        public float g;
        public float b;
        public float a;

        public Color(float r, float g, float b, float a) { this.r = r; this.g = g; this.b = b; this.a = a; }
        public Color(float r, float g, float b) { this.r = r; this.g = g; this.b = b; a = 1.0F; }

        public float this[int index]
        {
            get
            {
                switch (index)
                {
                    case 0: return r;
                    case 1: return g;
                    case 2: return b;
                    case 3: return a;
                    default: throw new IndexOutOfRangeException("Invalid Color index(" + index + ")!");
                }
            }
            set
            {
                switch (index)
                {
                    case 0: r = value; break;
                    case 1: g = value; break;
                    case 2: b = value; break;
                    case 3: a = value; break;
                    default: throw new IndexOutOfRangeException("Invalid Color index(" + index + ")!");
                }
            }
        }

        public static Color red => new Color(1F, 0F, 0F, 1F);
        public static Color green => new Color(0F, 1F, 0F, 1F);
        public static Color blue => new Color(0F, 0F, 1F, 1F);
        public static Color white => new Color(1F, 1F, 1F, 1F);
        public static Color black => new Color(0F, 0F, 0F, 1F);
        public static Color yellow => new Color(1F, 0.921568632F, 0.0156862754F, 1F);
        public static Color cyan => new Color(0F, 1F, 1F, 1F);
        public static Color magenta => new Color(1F, 0F, 1F, 1F);
        public static Color gray => new Color(.5F, .5F, .5F, 1F);
        public static Color grey => new Color(.5F, .5F, .5F, 1F);
        public static Color clear => new Color(0F, 0F, 0F, 0F);

        public float grayscale => 0.299F * r + 0.587F * g + 0.114F * b;
        public float maxColorComponent => Mathf.Max(Mathf.Max(r, g), b);

        public Color linear
            => new Color(Mathf.GammaToLinearSpace(r), Mathf.GammaToLinearSpace(g), Mathf.GammaToLinearSpace(b), a);

        public Color gamma
            => new Color(Mathf.LinearToGammaSpace(r), Mathf.LinearToGammaSpace(g), Mathf.LinearToGammaSpace(b), a);

        public static Color Lerp(Color a, Color b, float t) => LerpUnclamped(a, b, Mathf.Clamp01(t));

        public static Color LerpUnclamped(Color a, Color b, float t)
            => new Color(a.r + (b.r - a.r) * t, a.g + (b.g - a.g) * t, a.b + (b.b - a.b) * t, a.a + (b.a - a.a) * t);

        public static Color operator +(Color a, Color b) => new Color(a.r + b.r, a.g + b.g, a.b + b.b, a.a + b.a);
        public static Color operator -(Color a, Color b) => new Color(a.r - b.r, a.g - b.g, a.b - b.b, a.a - b.a);
        public static Color operator *(Color a, Color b) => new Color(a.r * b.r, a.g * b.g, a.b * b.b, a.a * b.a);
        public static Color operator *(Color a, float b) => new Color(a.r * b, a.g * b, a.b * b, a.a * b);
        public static Color operator *(float b, Color a) => new Color(a.r * b, a.g * b, a.b * b, a.a * b);
        public static Color operator /(Color a, float b) => new Color(a.r / b, a.g / b, a.b / b, a.a / b);
        public static bool operator ==(Color lhs, Color rhs) => (Vector4)lhs == (Vector4)rhs;
        public static bool operator !=(Color lhs, Color rhs) => !(lhs == rhs);

        public static implicit operator Vector4(Color c) => new Vector4(c.r, c.g, c.b, c.a);
        public static implicit operator Color(Vector4 v) => new Color(v.x, v.y, v.z, v.w);

        public static void RGBToHSV(Color rgbColor, out float H, out float S, out float V)
        {
            if (rgbColor.b > rgbColor.g && rgbColor.b > rgbColor.r) RGBToHSVHelper(4f, rgbColor.b, rgbColor.r, rgbColor.g, out H, out S, out V);
            else if (rgbColor.g > rgbColor.r) RGBToHSVHelper(2f, rgbColor.g, rgbColor.b, rgbColor.r, out H, out S, out V);
            else RGBToHSVHelper(0f, rgbColor.r, rgbColor.g, rgbColor.b, out H, out S, out V);
        }

        static void RGBToHSVHelper(float offset, float dominantcolor, float colorone, float colortwo, out float H, out float S, out float V)
        {
            V = dominantcolor;
            if (V != 0)
            {
                float small = colorone > colortwo ? colortwo : colorone;
                float diff = V - small;
                if (diff != 0)
                {
                    S = diff / V;
                    H = offset + (colorone - colortwo) / diff;
                }
                else
                {
                    S = 0;
                    H = offset + (colorone - colortwo);
                }
                H /= 6;
                if (H < 0) H += 1.0f;
            }
            else
            {
                S = 0;
                H = 0;
            }
        }

        public static Color HSVToRGB(float H, float S, float V) => HSVToRGB(H, S, V, true);

        public static Color HSVToRGB(float H, float S, float V, bool hdr)
        {
            Color retval = white;
            if (S == 0)
            {
                retval.r = V; retval.g = V; retval.b = V;
            }
            else if (V == 0)
            {
                retval.r = 0; retval.g = 0; retval.b = 0;
            }
            else
            {
                retval.r = 0; retval.g = 0; retval.b = 0;
                float hToFloor = H * 6.0f;
                int temp = (int)Mathf.Floor(hToFloor);
                float t = hToFloor - temp;
                float var1 = V * (1 - S);
                float var2 = V * (1 - S * t);
                float var3 = V * (1 - S * (1 - t));
                switch (temp)
                {
                    case 0: retval.r = V; retval.g = var3; retval.b = var1; break;
                    case 1: retval.r = var2; retval.g = V; retval.b = var1; break;
                    case 2: retval.r = var1; retval.g = V; retval.b = var3; break;
                    case 3: retval.r = var1; retval.g = var2; retval.b = V; break;
                    case 4: retval.r = var3; retval.g = var1; retval.b = V; break;
                    case 5: retval.r = V; retval.g = var1; retval.b = var2; break;
                    case 6: retval.r = V; retval.g = var3; retval.b = var1; break;
                    case -1: retval.r = V; retval.g = var1; retval.b = var2; break;
                }
                if (!hdr)
                {
                    retval.r = Mathf.Clamp01(retval.r);
                    retval.g = Mathf.Clamp01(retval.g);
                    retval.b = Mathf.Clamp01(retval.b);
                }
            }
            return retval;
        }

        public override bool Equals(object other) => other is Color c && Equals(c);
        public bool Equals(Color other) => r.Equals(other.r) && g.Equals(other.g) && b.Equals(other.b) && a.Equals(other.a);
        public override int GetHashCode() => ((Vector4)this).GetHashCode();

        public override string ToString() => ToString("F3");

        public string ToString(string format)
            => string.Format(CultureInfo.InvariantCulture, "RGBA({0}, {1}, {2}, {3})",
                r.ToString(format, CultureInfo.InvariantCulture),
                g.ToString(format, CultureInfo.InvariantCulture),
                b.ToString(format, CultureInfo.InvariantCulture),
                a.ToString(format, CultureInfo.InvariantCulture));
    }
}
