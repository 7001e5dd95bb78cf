/*
 * Renders a planar reflection of the scene and hands it to the object's material as
 * _ReflectionTex. Each time a camera is about to draw the object, a hidden child camera views the
 * world mirrored across the plane through the object's position with normal transform.up. It clips
 * everything behind that plane with an oblique near plane and renders into a temporary texture at
 * half resolution. Shadows are switched off only for that render and restored after, and OnDisable
 * releases the texture, which the next render recreates.
 */
using UnityEngine;

public class PlanarReflection : MonoBehaviour
{
    public Camera camera;
    public LayerMask CameraMask;

    private Camera reflectionCamera;
    private RenderTexture reflectionRT;
    private bool isReflectionCameraRendering;
    private Material reflectionMaterial;

    static LightShadows oldlightshadow;
    static ShadowQuality oldShadows;

    private void OnWillRenderObject()
    {
        //禁止相机的递归调用
        if (isReflectionCameraRendering || camera == null)
            return;
        isReflectionCameraRendering = true;

        if (reflectionRT == null)
        {
            RenderTextureFormat format = SystemInfo.SupportsRenderTextureFormat(RenderTextureFormat.RGB111110Float) ? RenderTextureFormat.RGB111110Float : RenderTextureFormat.Default;
            // Half the main camera's resolution, e.g. 1920x1080 gives 960x540. It is made at the
            // first render after enabling, at that render's size.
            reflectionRT = RenderTexture.GetTemporary(camera.pixelWidth / 2, camera.pixelHeight / 2, 16, format, RenderTextureReadWrite.sRGB);
            // After OnDisable freed the texture, the existing camera must be pointed at the new
            // one.
            if (reflectionCamera != null)
                reflectionCamera.targetTexture = reflectionRT;
        }

        if (reflectionCamera == null)
        {
            GameObject go = new GameObject("Reflection Camera");
            go.transform.parent = transform;

            reflectionCamera = go.AddComponent<Camera>();
            reflectionCamera.CopyFrom(camera);
            reflectionCamera.targetTexture = reflectionRT;
            reflectionCamera.cullingMask = CameraMask;
            // Kept disabled so it renders only through the explicit Render call below.
            reflectionCamera.enabled = false;
        }


        Matrix4x4 reflectMatrix = CaculateReflectMatrix();
        // Points are mirrored first, then seen through the main camera's view.
        reflectionCamera.worldToCameraMatrix = camera.worldToCameraMatrix * reflectMatrix;

        Vector3 normal = transform.up;
        float d = -Vector3.Dot(normal,transform.position);
        Vector4 plane = new Vector4(normal.x,normal.y,normal.z,d);

        // Planes transform by the inverse transpose, giving the plane in reflection-camera space,
        // which CalculateObliqueMatrix expects.
        Vector4 refectPlane = reflectionCamera.worldToCameraMatrix.inverse.transpose * plane;
        // Reset first because CalculateObliqueMatrix builds on the current projection; without it
        // the previous frame's oblique matrix would be compounded.
        reflectionCamera.projectionMatrix = camera.projectionMatrix;
        Matrix4x4 obliqueMatrix = reflectionCamera.CalculateObliqueMatrix(refectPlane);
        reflectionCamera.projectionMatrix = obliqueMatrix;

        // Mirroring flips triangle winding, so culling is inverted for this render only.
        GL.invertCulling = true;
        IgnoreDefaultShadow();
        reflectionCamera.Render();
        GL.invertCulling = false;
        RecoveryDefaultShadow();

        if(reflectionMaterial == null)
        {
            Renderer render = GetComponent<Renderer>();
            reflectionMaterial = render.sharedMaterial;
        }

        reflectionMaterial.SetTexture("_ReflectionTex", reflectionRT);
        isReflectionCameraRendering = false;
    }

    private void OnDisable()
    {
        if (reflectionRT != null)
        {
            if (reflectionCamera != null)
                reflectionCamera.targetTexture = null;
            RenderTexture.ReleaseTemporary(reflectionRT);
            reflectionRT = null;
        }
    }

    /// <summary>
    /// Reflection across the plane n·x + d = 0. For up (0,1,0) at y = 2, d = -2, m11 = -1 and m13 =
    /// 4, so y' = 4 - y and a point at y = 3 maps to y = 1.
    /// </summary>
    Matrix4x4	CaculateReflectMatrix()
    {
        Vector3 normal = transform.up;
        float d = -Vector3.Dot(normal, transform.position);

        Matrix4x4 reflectMatrix = new Matrix4x4()
        {
            m00 = (1F - 2F * normal.x * normal.x),
            m01 = (-2F * normal.x * normal.y),
            m02 = (-2F * normal.x * normal.z),
            m03 = (-2F * d * normal.x),

            m10 = (-2F * normal.x * normal.y),
            m11 = (1F - 2F * normal.y * normal.y),
            m12 = (-2F * normal.y * normal.z),
            m13 = (-2F * d * normal.y),

            m20 = (-2F * normal.x * normal.z),
            m21 = (-2F * normal.y * normal.z),
            m22 = (1F - 2F * normal.z * normal.z),
            m23 = (-2F * d * normal.z),

            m30 = 0,
            m31 = 0,
            m32 = 0,
            m33 = 1
        };
        return reflectMatrix;
    }

    void IgnoreDefaultShadow()
    {
        oldShadows = QualitySettings.shadows;
        QualitySettings.shadows = ShadowQuality.Disable;
        if (RenderSettings.sun != null)
        {
            oldlightshadow = RenderSettings.sun.shadows;
            RenderSettings.sun.shadows = LightShadows.None;
        }
    }

    void RecoveryDefaultShadow()
    {
        if (RenderSettings.sun != null)
        {
            RenderSettings.sun.shadows = oldlightshadow;
        }
        QualitySettings.shadows = oldShadows;
    }
}
