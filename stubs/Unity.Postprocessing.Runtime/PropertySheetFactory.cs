// Stand-in for UnityEngine.Rendering.PostProcessing.PropertySheetFactory (post-processing stack):
// hands out one property sheet per shader, made on first request.
using System.Collections.Generic;

namespace UnityEngine.Rendering.PostProcessing
{
    public sealed class PropertySheetFactory
    {
        readonly Dictionary<Shader, PropertySheet> m_Sheets = new Dictionary<Shader, PropertySheet>();

        public PropertySheet Get(Shader shader)
        {
            if (shader == null)
                throw new System.ArgumentException("Invalid shader (null)");
            PropertySheet sheet;
            if (!m_Sheets.TryGetValue(shader, out sheet))
            {
                sheet = new PropertySheet(new Material(shader) { name = "PostProcess - " + shader.name, hideFlags = HideFlags.DontSave });
                m_Sheets.Add(shader, sheet);
            }
            return sheet;
        }
    }
}
