/*
 * Sets the attached camera's depth texture mode to depthMode while enabled, also in edit mode, and
 * resets it to None when disabled.
 */
using UnityEngine;

[ExecuteInEditMode]
public class CameraDepthTexTest : MonoBehaviour
{
    public DepthTextureMode depthMode = DepthTextureMode.DepthNormals;//深度贴图模式
    void OnEnable()
    {
        GetComponent<Camera>().depthTextureMode = depthMode;//赋值相机模式
    }

    void OnDisable()
    {
        GetComponent<Camera>().depthTextureMode = DepthTextureMode.None;//关闭深度纹理
    }
}
