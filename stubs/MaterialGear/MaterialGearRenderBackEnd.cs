// Stand-in for MaterialGearRenderBackEnd (MaterialGear rendering add-on): finds shaders, says
// whether shader model 3 is supported, and takes its per-frame update. Nothing is rendered, so
// the update has no work to do.
using UnityEngine;

public static class MaterialGearRenderBackEnd
{
    public static bool supportSM3 { get { return SystemInfo.graphicsShaderLevel >= 30; } }

    public static Shader ShaderFind(string name) { return Shader.Find(name); }

    public static void StaticUpdate() { }
}
