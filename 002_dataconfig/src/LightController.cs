/*
 * Drives time-of-day lighting from one hour value. Update turns Timeline into a sun rotation and
 * takes the sun direction from it. The sun's height gives day, night and sunset factors, which set
 * RenderSettings and global shader values and blend two FogController presets. On load it rebuilds
 * the lightmap array so each colour lightmap gets a shadow mask. OnDisable puts the shared shader
 * globals back to neutral values.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Rendering;

[ExecuteInEditMode]
public class LightController : MonoBehaviour
{
	[Range(0f, 24f)]
	[Tooltip("This value controls the light vertically. It represents sunrise/day and sunset/night time( Rotation X )")]
	public float Timeline = 24f;

	[HideInInspector]
	public List<Texture2D> shadows = new List<Texture2D>();

	/// <summary>
	/// Hours as a 0–1 fraction: 6 gives 0.25 and 24 gives 1.
	/// </summary>
	public float Timeline01
	{
		get
		{
			return this.Timeline / 24f;
		}
	}

	private void Awake()
	{
		if (LightController.instance == null)
		{
			LightController.instance = this;
		}
		// OnInitialized runs here and again in Start.
		this.OnInitialized();
	}

	/// <summary>
	/// Makes a new LightmapData for each existing entry and copies its colour map. It sets
	/// shadows[i] as the shadow mask only where that index exists, and ignores extra textures. The
	/// array is then assigned back as a whole.
	/// </summary>
	private void OnInitialized()
	{
		LightmapData[] lightmaps = LightmapSettings.lightmaps;
		LightmapData[] newLightmaps = new LightmapData[lightmaps.Length];
		for (int i = 0; i < LightmapSettings.lightmaps.Length; i++)
		{
			newLightmaps[i] = new LightmapData();
			newLightmaps[i].lightmapColor = LightmapSettings.lightmaps[i].lightmapColor;
			if (this.shadows.Count > i)
			{
				newLightmaps[i].shadowMask = this.shadows[i];
			}
		}
		LightmapSettings.lightmaps = newLightmaps;
	}

	private void Start()
	{
		this.OnInitialized();
	}

	private void OnEnable()
	{
		if (LightController.instance == null)
		{
			LightController.instance = this;
		}
	}

	/// <summary>
	/// Resets the globals that Update writes so shaders do not keep the last time-of-day values,
	/// then clears the static instance.
	/// </summary>
	private void OnDisable()
	{
		Shader.SetGlobalVector("FogInfo", Vector4.zero);
		Shader.SetGlobalVector("FogLightDir", Vector4.zero);
		Shader.SetGlobalVector("_GlobalLightSetting", Vector4.zero);
		Shader.SetGlobalColor("XSecondLightColor", Color.black);
		Shader.DisableKeyword("XCHAR_SECONDLIT_ON");
		Shader.SetGlobalColor("CameraLightColor", new Color(1f, 1f, 1f, 0f));
		Shader.SetGlobalColor("_ShadowColor", Color.black);
		LightController.instance = null;
	}

	/// <summary>
	/// Soft curve of sun height. SunDir.y 0 gives 0.739, y 1 gives about 2.0 and y -1 gives about
	/// -0.52.
	/// </summary>
	public float uMuS
	{
		get
		{
			return Mathf.Atan(this.SunDir.y * 5.35f) / 1.1f + 0.739f;
		}
	}

	public float NightBlendTime
	{
		get
		{
			// Zero while uMuS is 0 or more, and reaches 1 at uMuS -0.1 or below, which is roughly
			// SunDir.y -0.25.
			return Mathf.Clamp01(this.uMuS * -10f);
		}
	}

	public float NightTime
	{
		get
		{
			return 1f - this.DayTime;
		}
	}

	public float DayTime
	{
		get
		{
			// The horizon gives 0.739, so full day comes just above it.
			return Mathf.Clamp01(this.uMuS);
		}
	}

	public float SunsetTime
	{
		get
		{
			// Triangle that peaks at 1 when uMuS is 0.85. The horizon (0.739 → scaled 0.435) gives
			// 0.87, and the overhead sun (uMuS ≈ 2, clamped to 1) gives 0.
			float scaledMuS = Mathf.Clamp01(this.uMuS / 1.7f);
			if ((double)scaledMuS > 0.5)
			{
				return Mathf.Lerp(1f, 0f, scaledMuS * 2f - 1f);
			}
			return scaledMuS * 2f;
		}
	}

	public void Update()
	{
		// 15 degrees of pitch per hour: 0h → -90, 6h → 0 (level), 12h → 90 (facing down), 18h →
		// 180.
		this.euler.x = this.Timeline * 360f / 24f - 90f;
		this.euler.y = this.Longitude;
		base.transform.localEulerAngles = this.euler;
		// Points toward the light, the opposite of the transform's forward.
		this.SunDir = base.transform.forward * -1f;
		Color color = this.sunGradient.Evaluate(this.Timeline01);
		// Colour and intensity go to the current sun before Sun replaces it, so a newly assigned
		// Sun gets them on the next frame.
		if (RenderSettings.sun != null)
		{
			RenderSettings.sun.intensity = this.LihgtIntensity;
			RenderSettings.sun.color = color;
		}
		if (this.Sun != null)
		{
			RenderSettings.sun = this.Sun;
		}
		if (RenderSettings.skybox != null)
		{
			RenderSettings.skybox.SetVector("Ds", this.SunDir);
		}
		if (this.reflectionCube != null)
		{
			RenderSettings.customReflection = this.reflectionCube;
		}
		RenderSettings.reflectionIntensity = Mathf.Lerp(this.ReflectionDay, this.ReflectionNight, this.NightBlendTime);
		RenderSettings.ambientIntensity = Mathf.Lerp(this.AmbientDay, this.AmbientNight, this.NightBlendTime);
		// y carries the night blend and w carries the sunset factor.
		Shader.SetGlobalVector("_GlobalLightSetting", new Vector4(0f, this.NightBlendTime, 0f, this.SunsetTime));
		// Runs only when both presets are set. Their own components are switched off and their
		// fields serve only as data to blend.
		if (this.fogDay != null && this.fogNight != null)
		{
			float t = this.NightBlendTime;
			this.fogDay.enabled = false;
			this.fogNight.enabled = false;
			RenderSettings.fogMode = FogMode.Linear;
			RenderSettings.fogColor = Color.Lerp(this.fogDay.fogColor, this.fogNight.fogColor, t);
			RenderSettings.fogStartDistance = Mathf.Lerp(this.fogDay.fogStartDistance, this.fogNight.fogStartDistance, t);
			RenderSettings.fogEndDistance = Mathf.Lerp(this.fogDay.fogEndDistance, this.fogNight.fogEndDistance, t);
			RenderSettings.fogDensity = Mathf.Lerp(this.fogDay.attention, this.fogNight.attention, t);
			Shader.SetGlobalColor("SkyColor", Color.Lerp(this.fogDay.skyColor, this.fogNight.skyColor, t) * 4.594f);
			Shader.SetGlobalColor("ScatterColor", Color.Lerp(this.fogDay.scatterColor, this.fogNight.scatterColor, t));
			// Packs sky, attention, lit and scatter into x, y, z, w.
			Vector4 dayFogInfo = new Vector4(this.fogDay.sky, this.fogDay.attention, this.fogDay.lit, this.fogDay.scatter);
			Vector4 nightFogInfo = new Vector4(this.fogNight.sky, this.fogNight.attention, this.fogNight.lit, this.fogNight.scatter);
			Shader.SetGlobalVector("FogInfo", Vector4.Lerp(dayFogInfo, nightFogInfo, t));
			MaterialGearRenderBackEnd.StaticUpdate();
			Vector3 scatterDir = Vector3.Lerp(this.fogDay.scatterDirection, this.fogNight.scatterDirection, t);
			if (RenderSettings.sun)
			{
				RenderSettings.sun.shadows = LightShadows.Soft;
				RenderSettings.sun.shadowResolution = LightShadowResolution.High;
				// The x and y of scatterDirection act as Euler angles, and z is the weight toward
				// the sun's forward: z 0 uses the scatter direction alone, and z 1 uses the sun
				// direction.
				Vector3 fogLightDir = Vector3.Lerp(Quaternion.Euler(scatterDir) * Vector3.forward, RenderSettings.sun.transform.forward, scatterDir.z);
				Shader.SetGlobalVector("FogLightDir", -fogLightDir.normalized);
			}
			else
			{
				Vector3 fogLightDir = Quaternion.Euler(scatterDir) * Vector3.forward;
				Shader.SetGlobalVector("FogLightDir", -fogLightDir.normalized);
			}
			// The culling masks are set to zero so these lights do not render themselves. They
			// only feed the second-light globals and keyword.
			if (this.fogDay.secCharacterLight && this.fogNight.secCharacterLight)
			{
				Vector3 secondLightDir = -Vector3.Lerp(this.fogDay.secCharacterLight.transform.forward, this.fogNight.secCharacterLight.transform.forward, t);
				Color secondLightColor = Color.Lerp(this.fogDay.secCharacterLight.color * this.fogDay.secCharacterLight.intensity, this.fogNight.secCharacterLight.color * this.fogNight.secCharacterLight.intensity, t);
				this.fogDay.secCharacterLight.cullingMask = 0;
				this.fogNight.secCharacterLight.cullingMask = 0;
				Shader.SetGlobalVector("XSecondLightDir", secondLightDir);
				Shader.SetGlobalColor("XSecondLightColor", secondLightColor);
				Shader.EnableKeyword("XCHAR_SECONDLIT_ON");
			}
			else
			{
				Shader.SetGlobalColor("XSecondLightColor", Color.black);
				Shader.DisableKeyword("XCHAR_SECONDLIT_ON");
			}
			Shader.SetGlobalColor("_ShadowColor", Color.Lerp(this.fogDay.shadowColor, this.fogNight.shadowColor, t));
			Shader.SetGlobalColor("CameraLightColor", Color.Lerp(this.fogDay.cameraLightColor, this.fogNight.cameraLightColor, t));
		}
		if (this.PlayTimelapse)
		{
			// The speed curve is sampled at the current time. With speed 1, curve 0.5 and dt 0.02
			// this advances 0.01 hours. Repeat wraps 24.3 to 0.3.
			float deltaHours = this.fastSpeed * Time.deltaTime * this.PlaySpeed.Evaluate(this.Timeline01);
			this.Timeline += deltaHours;
			this.Timeline = Mathf.Repeat(this.Timeline, 24f);
		}
	}

	public void SetPlayTimelapse(bool Is)
	{
		this.PlayTimelapse = Is;
	}

	/// <summary>
	/// Takes a 0–1 fraction: 0.5 becomes 12 hours.
	/// </summary>
	public void ChangeTimeline(float value)
	{
		this.Timeline = value * 24f;
	}

	public float ReturnPlayTimelapse()
	{
		return this.Timeline / 24f;
	}

	public void SetFastSpeed(float speed)
	{
		this.fastSpeed = speed;
	}

	/// <summary>
	/// Set to the first controller that wakes or is enabled while it is empty.
	/// </summary>
	public static LightController instance;

	private Vector3 euler;

	[NonSerialized]
	public Vector3 SunDir;

	/// <summary>
	/// Used directly as the Y rotation of the sun.
	/// </summary>
	public float Longitude = 69.72f;

	[Range(0f, 2f)]
	[Tooltip("Brightness of the Sun (directional light)")]
	public float LihgtIntensity = 1.75f;

	public Light Sun;

	public Gradient sunGradient = new Gradient();

	public Cubemap reflectionCube;

	[Space]
	[Range(0.1f, 1f)]
	public float AmbientDay = 1f;

	[Range(0.1f, 1f)]
	public float AmbientNight = 0.5f;

	[Range(0.1f, 1f)]
	public float ReflectionDay = 0.4f;

	[Range(0.1f, 1f)]
	public float ReflectionNight = 0.3f;

	[Range(1f, 10f)]
	public float nightHdr = 5f;

	[Space]
	public FogController fogDay;

	public FogController fogNight;

	[Space]
	public bool PlayTimelapse = true;

	/// <summary>
	/// Multiplier on timelapse speed, sampled at Timeline01.
	/// </summary>
	public AnimationCurve PlaySpeed = new AnimationCurve();

	private float fastSpeed = 1f;
}
