// Stand-in for UnityEngine.Texture2D (Unity engine): a texture in memory. It keeps its pixels so
// that what the code writes it reads back; nothing is drawn. Decoding (LoadImage) hands on to the
// NuGet package StbImageSharp, encoding (EncodeToPNG/EncodeToJPG) to StbImageWriteSharp.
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

        /// <summary>
        /// Decodes a PNG/JPG (or other stb-readable) image: the texture takes its size and pixels.
        /// Bytes that are no image are refused and leave the texture as it was.
        /// </summary>
        public bool LoadImage(byte[] data)
        {
            if (data == null || data.Length == 0) return false;
            StbImageSharp.ImageResult image;
            try
            {
                image = StbImageSharp.ImageResult.FromMemory(data, StbImageSharp.ColorComponents.RedGreenBlueAlpha);
            }
            catch (System.Exception)
            {
                return false;
            }
            width = image.Width;
            height = image.Height;
            m_Pixels = new Color[width * height];
            // stb rows run top to bottom; Unity's pixel rows run bottom to top.
            for (int y = 0; y < height; y++)
                for (int x = 0; x < width; x++)
                {
                    int i = ((height - 1 - y) * width + x) * 4;
                    m_Pixels[y * width + x] = new Color32(image.Data[i], image.Data[i + 1], image.Data[i + 2], image.Data[i + 3]);
                }
            return true;
        }

        public byte[] EncodeToPNG()
        {
            using (var ms = new System.IO.MemoryStream())
            {
                new StbImageWriteSharp.ImageWriter().WritePng(Rgba(), width, height, StbImageWriteSharp.ColorComponents.RedGreenBlueAlpha, ms);
                return ms.ToArray();
            }
        }

        public byte[] EncodeToJPG() { return EncodeToJPG(75); }

        public byte[] EncodeToJPG(int quality)
        {
            using (var ms = new System.IO.MemoryStream())
            {
                new StbImageWriteSharp.ImageWriter().WriteJpg(Rgba(), width, height, StbImageWriteSharp.ColorComponents.RedGreenBlueAlpha, ms, quality);
                return ms.ToArray();
            }
        }

        // The pixels as RGBA bytes, rows top to bottom.
        byte[] Rgba()
        {
            byte[] data = new byte[width * height * 4];
            for (int y = 0; y < height; y++)
                for (int x = 0; x < width; x++)
                {
                    Color32 c = m_Pixels[y * width + x];
                    int i = ((height - 1 - y) * width + x) * 4;
                    data[i] = c.r; data[i + 1] = c.g; data[i + 2] = c.b; data[i + 3] = c.a;
                }
            return data;
        }
        public Texture2D(int width, int height, TextureFormat textureFormat, bool mipChain, bool linear) : this(width, height, textureFormat, mipChain) { }
    }
}
