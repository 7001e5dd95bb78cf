// Stand-in for Reaktion.BlitClear (MaterialGear rendering add-on): a blit that clears the target
// before drawing the source through a material pass. Nothing is drawn here; the destination
// becomes the active render texture, as after a real blit.
using UnityEngine;

namespace Reaktion
{
    public static class BlitClear
    {
        public static void Blit(Texture source, RenderTexture dest, Material mat, int pass)
        {
            Graphics.Blit(source, dest, mat, pass);
            RenderTexture.active = dest;
        }
    }
}
