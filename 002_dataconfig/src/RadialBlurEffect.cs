//======================================================================
//径向模糊
//原理：先用离屏渲染将画面缩小，在模糊，再渲染到渲染图上（多次渲染）. 

//Play(int Quality,float MaxBlurFactor,float SmallRadius, float BigRadius,float X,float Y, float FadeInTime, float ContinuedTime, float FadeOutTime)

//Quality：清晰度2/3/4
//MaxBlurFactor：最大模糊强度
//SmallRadius：效果最深的半径，建议单位0.1f左右
//BigRadius：效果最浅的半径，建议单位0.2-0.4f之间
//X,Y:爆炸中心的左边点。自定义爆炸中心点爆炸效果
//FadeInTime：径向模糊渐入时间
//ContinuedTime：径向模糊持续时间
//FadeOutTime:径向模糊渐出时间



//由于使用了离屏渲染所以使用前必须在相机上挂脚本



//尤其注意：在开启后，再次调用径向模糊，会重置。





//======================================================================
using UnityEngine;

/// <summary>
/// Radial blur whose strength ramps up, holds, then ramps down over time; Play starts or restarts a
/// run, and the component disables itself when the run ends.
/// </summary>
[ExecuteInEditMode]
public class RadialBlurEffect : EffectBase
{

    /// <summary>
    /// Inspector values; OnRenderImage reads only the private copies below, which Play fills from
    /// its arguments.
    /// </summary>
    public int _Quality=4;
    public float _SmallRadius=0.1f;
    public float _BigRadius=0.3f;
    public float _X=0.5f;
    public float _Y=0.5f;

    private int Quality=4;
    private float SmallRadius=0.1f;
    private float BigRadius=0.3f;
    private float X=0.5f;
    private float Y=0.5f;

    private Vector4 BlurCenterInfo;
    public float _MaxBlurFactor;
    public float _FadeInTime;
    public float _ContinuedTime;
    public float _FadeOutTime;
    public bool showplaybtn=false;
    /// <summary>
    /// Seconds since Play, advanced by Time.deltaTime once per rendered frame.
    /// </summary>
    private float curTime=0;
    private float MaxBlurFactor=0;
    private float BlurFactor=0f;
    private float FadeInTime;
    private float ContinuedTime;
    private float FadeOutTime;
    private bool _IsPlay=false;

    protected void OnEnable()
    {
        if (shader == null)
        {
            shader = ShaderLibs.Find("PostProcess/RadialBlur");
        }
    }

    void OnRenderImage(RenderTexture source, RenderTexture destination)
    {

        // Envelope example with FadeIn 0.2, Continued 0.5, FadeOut 0.3, Max 1: at 0.1s the factor
        // is 0.5, at 0.4s it is 1, at 0.85s P is 0.15 and the factor is 0.5, and after 1.0s it is
        // 0.
        if (curTime <= FadeInTime)
        {
            BlurFactor = (float)(curTime / FadeInTime) * MaxBlurFactor;
        }
        else if (curTime <= FadeInTime + ContinuedTime)
        {
            BlurFactor = MaxBlurFactor;
        }
        else if (curTime <= FadeInTime + ContinuedTime + FadeOutTime)
        {
            float P = (curTime - FadeInTime - ContinuedTime);
            BlurFactor = (1 - P / FadeOutTime) * MaxBlurFactor;
        }
        else
        {
            BlurFactor = 0;
            // Disabling stops later OnRenderImage calls; this frame still falls through to the
            // plain copy below.
            this.enabled = false;
        }

        // Time advances after the factor is computed, so with a positive FadeInTime the first
        // frame after Play renders with factor 0.
        curTime += Time.deltaTime;



        if (BlurFactor != 0)
        {
            if (SmallRadius <= 0 || BigRadius <= 0)
            {
                SmallRadius = 0.001f;
                BigRadius = 0;
            }
            BlurCenterInfo = new Vector4(X, Y, SmallRadius, BigRadius);

            if (Quality > 1)
            {
                // Quality is a downscale divisor: a 1920x1080 source with Quality 4 is blurred at
                // 480x270 by pass 0, then pass 1 combines it with the full-size source.
                int rtW = source.width / Quality;
                int rtH = source.height / Quality;

                _Material.SetFloat("_BlurFactor", BlurFactor);
                _Material.SetVector("_BlurCenter", BlurCenterInfo);
                _Material.SetFloat("_BlendValue", Quality);

                RenderTexture Blurtex = RenderTexture.GetTemporary(rtW, rtH, 0, RenderTextureFormat.DefaultHDR);
                Blurtex.name = "RadialBlurEffect";
                Blurtex.filterMode = FilterMode.Bilinear;
                Graphics.Blit(source, Blurtex, _Material, 0);
                _Material.SetTexture("_BlurTex", Blurtex);
                Graphics.Blit(source, destination, _Material, 1);
                // Released in the same frame, after pass 1 has read it through _BlurTex.
                RenderTexture.ReleaseTemporary(Blurtex);
            }
            else if (Quality == 1)
            {
                _Material.SetFloat("_BlurFactor", BlurFactor);
                _Material.SetVector("_BlurCenter", BlurCenterInfo);
                Graphics.Blit(source, destination, _Material, 0);
            }
            else
            {
                Graphics.Blit(source, destination);
            }

        }
        else
        {
            Graphics.Blit(source, destination);
        }


    }

    public void Play(int Quality, float MaxBlurFactor, float SmallRadius, float BigRadius, float X, float Y, float FadeInTime, float ContinuedTime, float FadeOutTime)
    {
        this.enabled = true;
        this.Quality = Quality;
        this.MaxBlurFactor = MaxBlurFactor;
        // Radii given in the wrong order are swapped so SmallRadius never exceeds BigRadius, e.g.
        // (0.3, 0.1) stores small 0.1 and big 0.3.
        if (BigRadius <= SmallRadius)
        {
            this.SmallRadius = BigRadius;
            this.BigRadius = SmallRadius;
        }
        else
        {
            this.SmallRadius = SmallRadius;
            this.BigRadius = BigRadius;
        }
        this.X = X;
        this.Y = Y;

        this.FadeInTime = FadeInTime;
        this.ContinuedTime = ContinuedTime;
        this.FadeOutTime = FadeOutTime;

        // Resetting curTime restarts the envelope from zero even if a run is still in progress.
        curTime = 0;
        BlurFactor = 0;
    }


}
