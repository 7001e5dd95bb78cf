// Stand-in for UnityEngine.Renderer (Unity engine): what draws a GameObject; keeps its materials,
// property block and visibility flags (nothing is drawn).
using UnityEngine.Rendering;

namespace UnityEngine
{
    public class Renderer : Component
    {
        Material[] m_Materials = new Material[0];
        MaterialPropertyBlock m_Block;

        public bool enabled { get; set; } = true;
        public ShadowCastingMode shadowCastingMode { get; set; } = ShadowCastingMode.On;
        public bool receiveShadows { get; set; } = true;
        /// <summary>World bounds: a point at the object's position (no mesh is measured here).</summary>
        public Bounds bounds { get { return new Bounds(transform.position, Vector3.zero); } }
        public int lightmapIndex { get; set; } = -1;
        public Vector4 lightmapScaleOffset { get; set; } = new Vector4(1f, 1f, 0f, 0f);

        public Material[] sharedMaterials
        {
            get { return (Material[])m_Materials.Clone(); }
            set { m_Materials = value == null ? new Material[0] : (Material[])value.Clone(); }
        }

        public Material sharedMaterial
        {
            get { return m_Materials.Length > 0 ? m_Materials[0] : null; }
            set { if (m_Materials.Length == 0) m_Materials = new Material[1]; m_Materials[0] = value; }
        }

        // The engine hands out the renderer's own copies; here the materials are the renderer's.
        public Material[] materials { get { return sharedMaterials; } set { sharedMaterials = value; } }
        public Material material { get { return sharedMaterial; } set { sharedMaterial = value; } }

        public void GetPropertyBlock(MaterialPropertyBlock properties)
        {
            properties.CopyFrom(m_Block);
        }

        readonly System.Collections.Generic.Dictionary<int, MaterialPropertyBlock> m_SlotBlocks = new System.Collections.Generic.Dictionary<int, MaterialPropertyBlock>();
        public void GetPropertyBlock(MaterialPropertyBlock properties, int materialIndex)
        {
            MaterialPropertyBlock block;
            m_SlotBlocks.TryGetValue(materialIndex, out block);
            properties.CopyFrom(block);
        }
        public void SetPropertyBlock(MaterialPropertyBlock properties, int materialIndex)
        {
            if (properties == null) { m_SlotBlocks.Remove(materialIndex); return; }
            MaterialPropertyBlock block;
            if (!m_SlotBlocks.TryGetValue(materialIndex, out block)) m_SlotBlocks[materialIndex] = block = new MaterialPropertyBlock();
            block.CopyFrom(properties);
        }
        public void SetPropertyBlock(MaterialPropertyBlock properties)
        {
            if (properties == null) { m_Block = null; return; }
            if (m_Block == null) m_Block = new MaterialPropertyBlock();
            m_Block.CopyFrom(properties);
        }
    }
}
