/*
 * Shrinks particle effects on screens narrower than 16:9 and offers a second, angle-based scale.
 * Awake finds every child ParticleSystem, including inactive ones, and derives scaleFactor from
 * the aspect ratio. Start snapshots each system's original values and multiplies them by that
 * factor. SetScale works on the live values instead, so repeated calls compound.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Original values of one particle system, captured before scaling so that the factor is applied
/// relative to them.
/// </summary>
class ScaleData
{
    public ParticleSystem particle;
    public Transform transform;
    public float OldStartSize;
    public float OldStartSpeed;
    public float OldStartRotation;
    public float OldgravityModifier;
    public Vector3 beginScale = Vector3.one;
    public Vector3 beginLossyScale = Vector3.one;

}

//UI发布工具 自动改变粒子的大小 ---- 如果是在编辑器中配制，需要将此脚本去掉
public class UIEffectParticlesSize : MonoBehaviour
{
    // 使整个粒子的mesh保持屏幕不变形
    public bool FullMeshScale = false;
    private ParticleSystem[] particles = null;
    private List<ScaleData> scaleDatas = null;
    private int particlesLength = 0;
    // Use this for initialization
    void Awake()
    {
        particles = this.GetComponentsInChildren<ParticleSystem>(true);
        particlesLength = particles.Length;
        //适配机型宽高比
        float allowedWidth = 1920;
        float allowedHeight = 1080;
        float allowedScale = allowedWidth / allowedHeight;
        float curScale = (float)Screen.width / Screen.height;
        if (curScale < allowedScale)
        {
            // For example, 4:3 gives 1.333 / 1.778 = 0.75; screens at 16:9 or wider keep 1.
            scaleFactor = curScale / allowedScale;
        }
        //每个子模型都变形，免得粒子效果出问题
        if (FullMeshScale)
        {
            // Unlike scaleFactor, this ratio also applies on wider screens, e.g. about 1.31 for
            // 21:9. FullMeshScale is read only here, so setting it after Awake has no effect.
            this.transform.localScale = new Vector3(this.transform.localScale.x, this.transform.localScale.y,this.transform.localScale.z) * curScale / allowedScale;
        }
    }
    private float scaleFactor = 1f;
    void Start()
    {
        if (scaleFactor != 1f && particlesLength > 0)
        {
            if (scaleDatas == null)
            {
                InitData();
            }
            ScaleParticleSystem(scaleFactor);
        }


    }

    private void InitData()
    {
        scaleDatas = new List<ScaleData>();
        for (int i = 0; i < particlesLength; i++)
        {
            ScaleData scaleData = new ScaleData();
            scaleData.particle = particles[i];
            scaleData.transform = particles[i].transform;
            scaleData.beginScale = particles[i].transform.localScale;
            scaleData.beginLossyScale = particles[i].transform.lossyScale;
            scaleData.OldStartSize = particles[i].startSize;
            scaleData.OldStartSpeed = particles[i].startSpeed;
            scaleData.OldStartRotation = particles[i].startRotation;
            scaleData.OldgravityModifier = particles[i].gravityModifier;
            scaleDatas.Add(scaleData);
        }
    }
    /// <summary>
    /// 缩放整个粒子系统
    /// </summary>

    void ScaleParticleSystem(float scale)
    {
        for (int i = 0; i < scaleDatas.Count; i++)
        {
            scaleDatas[i].particle.startSize = scale * scaleDatas[i].OldStartSize;
            scaleDatas[i].particle.startSpeed = scale * scaleDatas[i].OldStartSpeed;
            scaleDatas[i].particle.startRotation = scale * scaleDatas[i].OldStartRotation;
            scaleDatas[i].particle.gravityModifier = scale * scaleDatas[i].OldgravityModifier;
            // The z scale changes only while the transform's world scale matches the snapshot;
            // InitData runs just before, so this holds on that call.
            if (scaleDatas[i].transform.lossyScale == scaleDatas[i].beginLossyScale)
            {
                scaleDatas[i].transform.localScale = new Vector3(scaleDatas[i].beginScale.x,scaleDatas[i].beginScale.y,scaleDatas[i].beginScale.z*scale);
            }
        }
    }
    /// <summary>
    /// 设置fov值
    /// </summary>
    public void SetScale(float scale)
    {
        // For example, 180 gives 0.5. Values are multiplied in place, so two calls with 180 leave
        // a quarter.
        float progress = scale / 360f;
        ParticleSystem.MinMaxCurve curve = new ParticleSystem.MinMaxCurve(1, 1);
        for (int i = 0; i < particlesLength; i++)
        {
            ParticleSystem.MainModule main = particles[i].main;
            main.startSpeed = main.startSpeed.constant * progress;
            // Hierarchy and Local modes scale particles with the transform, so the transform is
            // scaled. Shape mode does not, so start size is scaled instead, but only in constant
            // and two-constant modes.
            if (main.scalingMode == ParticleSystemScalingMode.Hierarchy || main.scalingMode == ParticleSystemScalingMode.Local)
            {
                particles[i].transform.localScale *= progress;
            }
            else if (main.scalingMode == ParticleSystemScalingMode.Shape)
            {
                if (main.startSize.mode == ParticleSystemCurveMode.Constant)
                {
                    main.startSize = main.startSize.constant * progress;
                }
                else if (main.startSize.mode == ParticleSystemCurveMode.TwoConstants)
                {
                    curve.constantMin = main.startSize.constantMin * progress;
                    curve.constantMax = main.startSize.constantMax * progress;
                    main.startSize = curve;
                }
            }
        }
    }

}
