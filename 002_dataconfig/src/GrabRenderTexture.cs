/*
 * Copies the main camera's color and depth into two scaled-down render textures every frame and
 * publishes them as global shader textures. OnEnable takes its camera from ThirdPersonCameraHall,
 * builds the textures and attaches a command buffer at an event chosen by whether a skybox is set.
 * OnPreRender resizes the textures when needed and then rewrites that buffer's commands. Disable,
 * destroy and a permitted quit all run the same teardown, which detaches the buffer and frees both
 * textures.
 */
using UnityEngine;
using UnityEngine.Rendering;

[RequireComponent(typeof(Camera))]
public class GrabRenderTexture : MonoBehaviour
{
    public RenderTexture customGrabTex;
    public RenderTexture customGrabDepth;
    private CommandBuffer commandBuffer;
    private Camera mainCamera;
    private Material copyMat;
    private bool supportRT;
    private int grabWidth;
    private int grabHeight;

    void Awake()
    {
        // Checked once; CreateRenderTexture uses the packed float format when it is supported and
        // ARGB32 otherwise.
        supportRT = SystemInfo.SupportsRenderTextureFormat(RenderTextureFormat.RGB111110Float);
    }

    private void OnEnable()
    {
        // Without the camera holder, its camera or its post-process layer there is nothing to copy
        // from, so the component switches itself off.
        if (ThirdPersonCameraHall._instance == null || ThirdPersonCameraHall.mainCamera == null || ThirdPersonCameraHall.postProcessLayer == null)
        {
            this.enabled = false;
            return;
        }

        mainCamera = ThirdPersonCameraHall.mainCamera;
        CreateRenderTexture();

        commandBuffer = new CommandBuffer();
        commandBuffer.name = "RenderCustomGrabTexture";
        // These first commands only clear the grab texture to gray; OnPreRender replaces them each
        // frame.
        commandBuffer.SetRenderTarget(customGrabTex);
        commandBuffer.ClearRenderTarget(true, true, Color.gray);

        // With a skybox the buffer runs after the skybox is drawn, otherwise right after opaque
        // geometry; Destroy repeats this test when it detaches the buffer.
        if (RenderSettings.skybox == null)
        {
            mainCamera.AddCommandBuffer(CameraEvent.AfterForwardOpaque, commandBuffer);
        }
        else
        {
            mainCamera.AddCommandBuffer(CameraEvent.AfterSkybox, commandBuffer);
        }

        copyMat = new Material(ShaderLibs.Find("Hidden/DepthCopy"));
    }

    private void OnDisable()
    {
        Destroy();
    }

    private void OnDestroy()
    {
        Destroy();
    }

    private void OnApplicationQuit()
    {
        // When the platform reports that quitting is not allowed, the textures and buffer are
        // kept.
        if (!QQPlatformInfo.GetInstance().GetIsCanQuitGame())
        {
            return;
        }
        Destroy();
    }

    void Destroy()
    {
        Shader.SetGlobalTexture("_CustomGrabTexture", null);

        ClearRenderTexture();
        if (commandBuffer != null)
        {
            commandBuffer.Clear();
        }
        if (mainCamera != null && commandBuffer != null)
        {
            if (RenderSettings.skybox == null)
            {
                mainCamera.RemoveCommandBuffer(CameraEvent.AfterForwardOpaque, commandBuffer);
            }
            else
            {
                mainCamera.RemoveCommandBuffer(CameraEvent.AfterSkybox, commandBuffer);
            }
        }
        mainCamera = null;
        commandBuffer = null;
    }

    private void CreateRenderTexture()
    {
        if (mainCamera == null)
        {
            return;
        }
        // Grab size is half the camera resolution, or a quarter when the global shader LOD is
        // below 300.
        float widthScale = 0.5f;
        if (Shader.globalMaximumLOD < 300)
        {
            widthScale *= 0.5f;
        }
        // Below 16 pixels on either side, the existing textures are left as they are.
        if (mainCamera.pixelWidth < 16 || mainCamera.pixelHeight < 16)
        {
            return;
        }
        int width = (int)(mainCamera.pixelWidth * widthScale);
        int height = (int)(mainCamera.pixelHeight * widthScale);
        // The tolerance is 5% of the camera size, so small resolution changes keep the current
        // textures: at 1920x1080 the grab is 960x540 with tolerance 96x54, and a change that makes
        // the target width 900 (a difference of 60) rebuilds nothing.
        int offsetW = (int)(mainCamera.pixelWidth * 0.05f);
        int offsetH = (int)(mainCamera.pixelHeight * 0.05f);

        if (customGrabTex == null || Mathf.Abs(grabWidth - width) > offsetW || Mathf.Abs(grabHeight - height) > offsetH || !customGrabTex.IsCreated())
        {
            // ClearRenderTexture also destroys the depth texture and empties the command buffer,
            // so the depth check below then sees null and rebuilds it at the same size, and the
            // clear commands are added again here.
            ClearRenderTexture();
            RenderTextureFormat textureFormat = RenderTextureFormat.ARGB32;
            if (supportRT)
            {
                textureFormat = RenderTextureFormat.RGB111110Float;
            }
            grabWidth = width;
            grabHeight = height;
            customGrabTex = new RenderTexture(width, height, 0, textureFormat);
            customGrabTex.name = "CustomGrabTex";
            customGrabTex.Create();
            if (commandBuffer != null)
            {
                commandBuffer.SetRenderTarget(customGrabTex);
                commandBuffer.ClearRenderTarget(true, true, Color.gray);
            }
        }

        if (customGrabDepth == null || Mathf.Abs(grabWidth - width) > offsetW || Mathf.Abs(grabHeight - height) > offsetH || !customGrabDepth.IsCreated())
        {
            customGrabDepth = new RenderTexture(width, height, 24, RenderTextureFormat.Depth);
            customGrabDepth.name = "CustomGrabDepth";
            customGrabDepth.Create();
        }
    }

    private void ClearRenderTexture()
    {
        if (customGrabTex != null)
        {
            customGrabTex.Release();
            DestroyImmediate(customGrabTex);
            customGrabTex = null;
        }
        if (customGrabDepth != null)
        {
            customGrabDepth.Release();
            DestroyImmediate(customGrabDepth);
            customGrabDepth = null;
        }
        if (commandBuffer != null)
        {
            commandBuffer.Clear();
        }
    }

    void OnPreRender()
    {
        CreateRenderTexture();
        if (commandBuffer != null)
        {
            commandBuffer.Clear();
            if (customGrabTex != null)
            {
                RenderTexture inputRT = ThirdPersonCameraHall.postProcessLayer.GetTargetBuffers();
                RenderTexture depthRT = ThirdPersonCameraHall.postProcessLayer.GetTargetDepthBuffer();
                // With post-process target buffers, both color and depth are copied, and depth
                // goes through copyMat into customGrabDepth, which then replaces the global
                // _CameraDepthTexture. Without them, only color is copied, from the camera
                // holder's target.
                if (inputRT != null)
                {
                    commandBuffer.Blit(inputRT.colorBuffer, customGrabTex);
                    commandBuffer.SetGlobalTexture("_CustomGrabTexture", customGrabTex);
                    commandBuffer.SetGlobalTexture("_MyDepthTex", depthRT.depthBuffer);
                    commandBuffer.SetGlobalTexture("_MainTex", depthRT.depthBuffer);
                    commandBuffer.Blit(depthRT.depthBuffer, customGrabDepth, copyMat);
                    commandBuffer.SetGlobalTexture("_CameraDepthTexture", customGrabDepth);
                }
                else
                {
                    commandBuffer.Blit(ThirdPersonCameraHall._instance.GetCameraTarget(), customGrabTex);
                    commandBuffer.SetGlobalTexture("_CustomGrabTexture", customGrabTex);
                }
            }
            else
            {
                // With no grab texture, for example a camera under 16 pixels before one was ever
                // made, the buffer stays empty and the global is unbound.
                Shader.SetGlobalTexture("_CustomGrabTexture", null);
            }
        }
    }
}
