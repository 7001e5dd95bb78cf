/*
 * Copies each rendered camera image to the output through the blit material.
 */
using UnityEngine;

public class HDRPostProcess : MonoBehaviour
{
    public Material blit;

    public void OnRenderImage(RenderTexture source, RenderTexture destination)
    {
        Graphics.Blit(source, destination, blit);
    }
}
