/*
 * Camera mode used while a timeline plays. It switches the Cinemachine brain's default blend
 * between an entry blend, a hard cut and an exit blend according to the director's playback time.
 * Stop detaches the active virtual camera and destroys it once the exit blend time has passed.
 */
using Cinemachine;
using UnityEngine;
using UnityEngine.Playables;

public class TimelineCamera : BaseCamera
{
	private static CinemachineBrain cinemachineBrain; // 摄影机，用于动态修改混合属性
	private static CinemachineVirtualCamera timelineVCam; // 过场摄影机，用于记录下清除Director后的俯拍视角
	private CinemachineBlendDefinition m_StartBlendSytle; // 摄影机混合过渡（进）
	private CinemachineBlendDefinition m_EndBlendSytle;   // 摄影机混合过渡（出）

	private PlayableDirector m_Director;

	// 初始化TimelineCamera
	public TimelineCamera(Camera cmr) : base(cmr)
	{
		CameraType = enumCamera.Timeline;
	}

	public override void Initialize(GameObject obj)
	{
		base.Initialize(obj);

		// The brain is static, so it is looked up on Camera.main once and shared by every
		// instance.
		if(cinemachineBrain == null)
		{
			cinemachineBrain = Camera.main.GetComponent<CinemachineBrain>();
		}
	}

	// 设置摄影机混合过渡    进，出
	public void SetBlendState(CinemachineBlendDefinition StartBlendSytle, CinemachineBlendDefinition EndBlendSytle)
	{
		m_StartBlendSytle = StartBlendSytle;
		m_EndBlendSytle = EndBlendSytle;
	}

	// TimeLine开始播放
	public void Start(PlayableDirector director)
	{
		m_Director = director;
	}

	public override void LateUpdate()
	{
		base.LateUpdate();		// 更新摄影机

		if(cinemachineBrain == null || m_Director == null)
            return;

		// With a 1 s entry blend, a 2 s exit blend and a 10 s timeline, the entry blend applies
		// before 1 s and the exit blend after 8 s, with a cut in between.
		if (m_Director.time < m_StartBlendSytle.m_Time)
		{
			cinemachineBrain.m_DefaultBlend = m_StartBlendSytle;
		}
		else if((m_Director.duration - m_Director.time) < m_EndBlendSytle.m_Time)
		{
			cinemachineBrain.m_DefaultBlend = m_EndBlendSytle;
		}
		else
		{
            cinemachineBrain.m_DefaultBlend.m_Style = CinemachineBlendDefinition.Style.Cut;
        }
	}

	public void Stop()
	{
        // Clearing the director first makes LateUpdate leave the blend as it was last set.
        m_Director = null;
        if (cinemachineBrain != null)
		{
			timelineVCam = cinemachineBrain.ActiveVirtualCamera as CinemachineVirtualCamera;
			if (timelineVCam != null)
			{
				// 跳出父级
				timelineVCam.transform.parent = null;

				timelineVCam.name = "TimeLineVCam";
				timelineVCam.enabled = false;
				foreach (Transform child in timelineVCam.transform)
				{
					Object.Destroy(child.gameObject);
				}

				// 删除GameObject
				Object.Destroy(timelineVCam.gameObject, m_EndBlendSytle.m_Time);
			}
		}
	}
}
