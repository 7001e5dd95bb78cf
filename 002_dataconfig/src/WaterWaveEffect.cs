/*
 * Drives a screen ripple post-process: it finds or adds a WaterWave setting on the hall camera's
 * volume profile and ties that setting's active flag to this component's enabled state. Play
 * records the start time, speed and duration and writes the shader parameters. Each OnPreRender
 * then advances the ripple's current distance until the duration runs out. At that point the
 * component disables itself, and OnDisable switches the setting off. Play assumes InitPostprocess
 * found a volume, since it writes to waterWave without a null check.
 */
using System.Collections.Generic;
using UnityEngine;


using UnityEngine.Rendering.PostProcessing;
public class WaterWaveEffect : EffectBase
{
    /// <summary>
    /// Duration in seconds used by the parameterless Play.
    /// </summary>
    const float _MAX_TIME_IMAGE_EFFET = 5f;
    public float timeFactor = -10;
    public float totalFactor = 0.5f;
    public float waveWidth = 0.3f;
    public float waveSpeed = 0.5f;
    public float distanceFactor = 30;
    /// <summary>
    /// Ripple centre in normalized screen coordinates, here the middle of the screen.
    /// </summary>
    Vector4 startPos = new Vector4(0.5f, 0.5f, 0, 0);
    float mCurWaveDistance;
    float mWaveStartTime = 0;
    float mPassTime;

    WaterWave waterWave;
    float mWaveSpeed;
    float mMaxTime;
    /// <summary>
    /// Disabling here when no volume exists keeps OnPreRender from running against a missing
    /// setting.
    /// </summary>
    void Awake()
    {
        waterWave = InitPostprocess();
        if (waterWave == null)
        {
            enabled = false;
            return;
        }
    }

    void OnEnable()
    {
        if (waterWave == null)
        {
            waterWave = InitPostprocess();
        }
        if (waterWave != null)
        {
            waterWave.active = true;
        }
        else
        {
            enabled = false;
        }
    }

    void OnDisable()
    {
        if (waterWave != null)
        {
            waterWave.active = false;
        }
    }


    /// <summary>
    /// Distance grows linearly with elapsed time, e.g. speed 0.5 and 2 seconds since Play gives
    /// 1.0. mMaxTime starts at 0, so enabling without calling Play disables the component on the
    /// first render.
    /// </summary>
    void OnPreRender()
    {
        if (waterWave != null)
        {
            mPassTime = Time.time - mWaveStartTime;
            if (mPassTime < mMaxTime)
            {
                mCurWaveDistance = mPassTime * mWaveSpeed;
                waterWave.curWaveDis.value = mCurWaveDistance;
            }
            else
            {
                this.enabled = false;
            }
            // The volume is refreshed on every render, including the frame the effect ends, so the
            // last written values are pushed.
            if (ThirdPersonCameraHall._instance != null)
                ThirdPersonCameraHall._instance.RefreshPostprocessVolume();
        }
    }

    WaterWave InitPostprocess()
    {
        WaterWave wWave = null;
        if (ThirdPersonCameraHall._instance != null && ThirdPersonCameraHall._instance.postProcessVolume != null)
        {
            List<PostProcessEffectSettings> effectList = ThirdPersonCameraHall._instance.postProcessVolume.profile.settings;
            for (int i = 0; i < effectList.Count; i++)
            {
                // Only an exact WaterWave type matches, and the last match in the list is kept.
                if (effectList[i].GetType() == typeof(WaterWave))
                {
                    wWave = effectList[i] as WaterWave;
                }
            }
            if (wWave == null)
            {
                wWave = ThirdPersonCameraHall._instance.postProcessVolume.profile.AddSettings<WaterWave>();
            }

            // Override states must be on for the values written in Play to take effect in the
            // profile.
            wWave.distance.overrideState = true;
            wWave.time.overrideState = true;
            wWave.total.overrideState = true;
            wWave.waveWidth.overrideState = true;
            wWave.curWaveDis.overrideState = true;
            wWave.startPos.overrideState = true;

            // Starts inactive; OnEnable turns it on.
            wWave.active = false;

            //系统的默认postprocessProfile的name是空串，这里通过清除前后的空白字符来判断其是否是系统默认的volume
            if (ThirdPersonCameraHall._instance.postProcessVolume.profile.name.Trim() == "")
            {
                ThirdPersonCameraHall._instance.postProcessVolume.profile.name = ThirdPersonCameraHall._instance.sharedProfileName;
            }
        }
        return wWave;
    }

    public void Play()
    {
        mWaveStartTime = Time.time;
        mWaveSpeed = waveSpeed;
        mMaxTime = _MAX_TIME_IMAGE_EFFET;
        waterWave.distance.value = distanceFactor;
        waterWave.time.value = timeFactor;
        waterWave.total.value = totalFactor;
        waterWave.waveWidth.value = waveWidth;
        waterWave.startPos.value = startPos;
    }

    /// <summary>
    /// maxTime is compared with seconds elapsed since this call, and waveSpeed multiplies elapsed
    /// seconds.
    /// </summary>
    public void Play(float distance, float time, float total, float waveWidth, Vector4 startPos, float maxTime,float waveSpeed)
    {
        mWaveStartTime = Time.time;
        mWaveSpeed = waveSpeed;
        mMaxTime = maxTime;
        waterWave.distance.value = distance;
        waterWave.time.value = time;
        waterWave.total.value = total;
        waterWave.waveWidth.value = waveWidth;
        waterWave.startPos.value = startPos;
    }
}
