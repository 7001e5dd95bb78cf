// Stand-in for UnityEngine.Texture2D (Unity engine): a texture in memory. It keeps its pixels so
// that what the code writes it reads back; nothing is drawn, and encoding gives placeholder bytes.
namespace UnityEngine
{
    public class Texture2D : Texture
    {
        Color[] m_Pixels;

        // A blank texture, what Resources.Load hands out for missing art.
        Texture2D() : this(1, 1) { }

        public Texture2D(int width, int height) : this(width, height, TextureFormat.RGBA32, true) { }

        public Texture2D(int width, int height, TextureFormat textureFormat, bool mipChain)
        {
            this.width = width;
            this.height = height;
            format = textureFormat;
            m_Pixels = new Color[width * height];
        }

        public TextureFormat format { get; private set; }

        static Texture2D s_White;
        /// <summary>A small all-white texture, made once.</summary>
        public static Texture2D whiteTexture
        {
            get
            {
                if (s_White == null)
                {
                    s_White = new Texture2D(4, 4) { name = "WhiteTexture" };
                    for (int i = 0; i < s_White.m_Pixels.Length; i++) s_White.m_Pixels[i] = Color.white;
                }
                return s_White;
            }
        }

        public Color GetPixel(int x, int y)
        {
            if (width == 0 || height == 0) return default(Color);
            x = Mathf.Clamp(x, 0, width - 1);
            y = Mathf.Clamp(y, 0, height - 1);
            return m_Pixels[y * width + x];
        }

        public void SetPixel(int x, int y, Color color)
        {
            if (x < 0 || y < 0 || x >= width || y >= height) return;
            m_Pixels[y * width + x] = color;
        }

        public Color[] GetPixels() { return (Color[])m_Pixels.Clone(); }

        public void SetPixels(Color[] colors)
        {
            System.Array.Copy(colors, m_Pixels, System.Math.Min(colors.Length, m_Pixels.Length));
        }

        public void Apply() { }

        // Reading from the screen gives what was there before: nothing is rendered here.
        public void ReadPixels(Rect source, int destX, int destY) { }
        public void ReadPixels(Rect source, int destX, int destY, bool recalculateMipMaps) { }

        // No image codec stands in: LoadImage keeps the size, EncodeToPNG gives an empty PNG body.
        public bool LoadImage(byte[] data) { return data != null && data.Length > 0; }
        public byte[] EncodeToPNG() { return new byte[0]; }
        public Texture2D(int width, int height, TextureFormat textureFormat, bool mipChain, bool linear) : this(width, height, textureFormat, mipChain) { }
    }
}
