/*
 * Image effect that, for one second after Play, blurs and distorts the camera image with a blur
 * factor that grows over time, then passes the image through unchanged and switches itself off.
 */
using UnityEngine;

public class PassthroughEffect : EffectBase
{

    public Texture NoiseTexture;
    public float _DistortTimeFactor = 1.0f;
    public Vector2 BlurCenter = new Vector2(0.5f, 0.5f);
    public float BlurFactor = 1.0f;
    private float mPassTime = 0.0f;
    private float mStartTime = 0.0f;

    const float _MAX_TIME_IMAGE_EFFET = 1.0f;
    const float _MAX_NUM = 2.0f;
    const float _MIN_NUM = 1.0f;

    private float mSpeed = 0.5f;  

    void OnEnable()
    {
        if (shader == null)
        {
            shader = ShaderLibs.Find("Hidden/Best/PassthroughEffect");
        }
    }

    void OnRenderImage(RenderTexture source, RenderTexture destination)
    {
        mPassTime = Time.time - mStartTime;

        if (mPassTime < _MAX_TIME_IMAGE_EFFET)
        {
            // The factor rises at mSpeed per second, from 0 to 0.5 at the one-second mark. If Play
            // was never called the start time is 0, so the effect only applies during the first
            // second of game time.
            BlurFactor = mPassTime * mSpeed;
            _Material.SetVector("_BlurCenter", BlurCenter);
            _Material.SetFloat("_BlurFactor", BlurFactor);

            _Material.SetTexture("_NoiseTex", NoiseTexture);
            _Material.SetFloat("_DistortTimeFactor", _DistortTimeFactor);
            Graphics.Blit(source, destination, _Material);
        }
        else
        {
            Graphics.Blit(source, destination);
            enabled = false;
        }
    }

    public void Play()
    {
        mStartTime = Time.time;
    }
}
