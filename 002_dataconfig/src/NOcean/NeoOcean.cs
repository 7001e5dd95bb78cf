using System.Collections.Generic;
using UnityEngine;

namespace NOcean
{
    /// <summary>
    /// The scene's ocean manager: one per scene, reached through instance. It says whether half-float
    /// render textures are supported, holds the spectrum and FFT materials the projected grids draw
    /// with, and keeps the grids that registered with it.
    /// </summary>
    public class NeoOcean : MonoBehaviour
    {
        public static NeoOcean instance;

        public bool supportRT;

        public Material matSpectrum_l;
        public Material matIspectrum;
        public Material matFourier_l;

        List<NeoProjectedGrid> m_grids = new List<NeoProjectedGrid>();

        void Awake()
        {
            instance = this;
            supportRT = SystemInfo.supportsRenderTextures && SystemInfo.SupportsRenderTextureFormat(RenderTextureFormat.ARGBHalf);
        }

        void OnDestroy()
        {
            if (instance == this)
                instance = null;
        }

        public void AddPG(NeoProjectedGrid grid)
        {
            if (!m_grids.Contains(grid))
                m_grids.Add(grid);
        }

        public void RemovePG(NeoProjectedGrid grid)
        {
            m_grids.Remove(grid);
        }

        /// <summary>The grid about to be drawn with its material (what the reflection pass reads).</summary>
        public void OnWillRender(NeoProjectedGrid grid, Material oceanMaterial)
        {
            m_rendering = grid;
            m_renderingMaterial = oceanMaterial;
        }

        NeoProjectedGrid m_rendering;
        Material m_renderingMaterial;

        public static void Blit(Texture source, RenderTexture dest, Material mat)
        {
            if (mat == null)
                Graphics.Blit(source, dest);
            else
                Graphics.Blit(source, dest, mat);
        }

        public static void Blit(Texture source, RenderTexture dest, Material mat, int pass)
        {
            Graphics.Blit(source, dest, mat, pass);
        }
    }
}
