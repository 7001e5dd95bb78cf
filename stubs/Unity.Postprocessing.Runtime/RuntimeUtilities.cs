// Stand-in for UnityEngine.Rendering.PostProcessing.RuntimeUtilities (post-processing stack): the
// helpers the effects share: destroying objects, 2^x, and the full-screen blit the command
// buffers record.
namespace UnityEngine.Rendering.PostProcessing
{
    public static class RuntimeUtilities
    {
        public static void Destroy(Object obj)
        {
            if (obj != null)
                Object.DestroyImmediate(obj);
        }

        public static float Exp2(float x)
        {
            return Mathf.Exp(x * 0.69314718055994530941723212145818f);
        }

        public static void BlitFullscreenTriangle(this CommandBuffer cmd, RenderTargetIdentifier source, RenderTargetIdentifier destination, PropertySheet propertySheet, int pass, bool clear = false)
        {
            cmd.SetGlobalTexture("_MainTex", source);
            cmd.SetRenderTarget(destination);
            if (clear)
                cmd.ClearRenderTarget(true, true, Color.clear);
        }
    }
}
