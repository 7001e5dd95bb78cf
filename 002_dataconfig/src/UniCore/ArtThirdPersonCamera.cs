/*
 * Third-person follow camera for a target transform; when none is set, it takes the hero's
 * transform. Each LateUpdate computes a look-at point from the target position plus targetOffset
 * turned by the target's yaw, smoothed over smoothTime. It places the camera at that point plus a
 * spherical offset from distance, pitchAngle and yawAngle, then lets OnUpdateCamera subscribers
 * move it and adds shake to both camera and look-at point. m_lastTargetPos and m_lastLookAtPos
 * carry the previous frame into the smoothing, and Reset snaps both with no smoothing.
 */
using System;
using UnityEngine;
using Framework;

namespace UniCore
{
	public class ArtThirdPersonCamera : MonoBehaviour
	{
        public Vector3 targetOffset = new Vector3(0f, 1.2f, 0f);

        [Space(10)] public float distance = 20.0f;
		public float pitchAngle = 9f;
		public float yawAngle = -90f;

		[Space(10)] public float smoothTime = 0.3f;

		public bool onlyOffsetSmooth = true;

		public Transform targetTransform;

		protected Vector3 m_lastTargetPos;
		protected Vector3 m_lastLookAtPos;
		protected Vector3 m_velocity;
		
		protected Vector3 m_amplitude;
		protected float m_frequency;
		protected float m_duration;
		protected float m_shakeDelta;
		protected Vector3 m_lastShake;
		
		public delegate void UpdateCameraHandler(ref Vector3 position);
		public event UpdateCameraHandler OnUpdateCamera;

		public void Reset()
		{
			if(targetTransform == null)
				return; 
            
			m_lastTargetPos = targetTransform.position;
            Quaternion ORot = Quaternion.Euler(0, targetTransform.eulerAngles.y, 0);
			m_lastLookAtPos = m_lastTargetPos + ORot * targetOffset;

            this.transform.position = m_lastLookAtPos + GetCameraOffset();
			this.transform.LookAt(m_lastLookAtPos);
		}

		public virtual void CacheData()
		{
			// CacheData stops LateUpdate; ResetData turns it back on and snaps to the target, so
			// smoothing starts from the current position.
			this.enabled = false;
		}

		public virtual void ResetData()
		{
			this.enabled = true;
			this.Reset();
		}

		/// <summary>
		/// Only stores the values; GetCameraShake reads them every frame until duration has run
		/// out.
		/// </summary>
		public void Shake(float duration, float frequency, Vector3 amplitude)
		{
			m_duration = duration;
			m_frequency = frequency;
			m_amplitude = amplitude;
		}
		void Start()
		{
			Reset();
		}
		 void FindTarget()
		{
			if(targetTransform == null)
			{
				NS_Player.IPlayer heroPlayer = Framework.GameKernel.GetDataCenter().GetHero();
				if (heroPlayer != null)
				{
					targetTransform = heroPlayer.transForm;
				}
			}
		}

		void LateUpdate()
		{
			if (!enabled) return;

			if (targetTransform == null)
			{
				FindTarget();
				// On the frame that finds a target, the camera still stays where it is.
				return;
			}

			Vector3 position = CalcLookAtPos();            //这个点就是摄像机方向朝向的那个点。

			var offset = GetCameraOffset();

			Vector3 lookAtPosition = position + offset;     //这就是摄像机的实际位置。

			if (OnUpdateCamera != null)
			{
				// A subscriber may move the camera; the look-at point is rebuilt from the new
				// position with the same offset, so the view direction stays unchanged.
				OnUpdateCamera(ref lookAtPosition);
				position = lookAtPosition - offset;               //用处理过的实际位置减去相对位置，得到方向。
			}

			var shake = GetCameraShake();

			transform.position = lookAtPosition + shake;         //实际的位置 

			transform.LookAt(position + shake);                //方向是  摄像机方向朝向的那个点-实际的位置得到方向。

			m_lastTargetPos = targetTransform.position;          //物体现在的位置。
			m_lastLookAtPos = position;         //物体的位置加上偏移向量。
		}

		protected virtual Vector3 CalcLookAtPos()
		{
            Quaternion ORot = Quaternion.Euler(0, targetTransform.eulerAngles.y, 0);

            // With onlyOffsetSmooth, smoothing starts from last frame's target position, and the
            // target's movement since then is added back undamped. The camera therefore follows
            // moves at once and only changes to the turned offset are eased. A smoothTime of 0 or
            // less turns smoothing off.
            var pos = onlyOffsetSmooth ? m_lastTargetPos : targetTransform.position;

            Vector3 position = pos + ORot * targetOffset;

			if (smoothTime > 0)
			{
				position = Vector3.SmoothDamp(m_lastLookAtPos, position, ref m_velocity, smoothTime);
			}

			//Only TargetOffset is smooth.
			if (targetTransform != null && onlyOffsetSmooth)
			{
				position += targetTransform.position - pos;
			}

			return position;
		}

		protected virtual Vector3 GetCameraOffset()
		{
			// Converts degrees to radians (pi/180). With the defaults of distance 20, pitch 9 and
			// yaw -90: x = 0, z = 20 x cos 9° x (-1) ≈ -19.75 and y = 20 x sin 9° ≈ 3.13, so the
			// camera sits about 19.75 back along z and 3.13 above the look-at point.
			float PitchRadian = 0.01745329261111f * pitchAngle;
			float YawRadian = 0.01745329261111f * yawAngle;

			Vector3 pos;
            pos.x = distance * Mathf.Cos(PitchRadian) * Mathf.Cos(YawRadian);
            pos.z = distance * Mathf.Cos(PitchRadian) * Mathf.Sin(YawRadian);
            pos.y = distance * Mathf.Sin(PitchRadian);
			return pos;
		}

		protected virtual Vector3 GetCameraShake()
		{
			// Counts down in unscaled time, so shake keeps its pace when the time scale changes or
			// is zero. A new random offset inside the unit sphere, scaled per axis by amplitude,
			// is drawn once every frequency seconds and held between draws.
			m_duration -= Time.unscaledDeltaTime;
			if(m_duration <= 0)
				return Vector3.zero;
			
			m_shakeDelta += Time.unscaledDeltaTime;
			if (m_shakeDelta >= m_frequency) 
			{
				m_lastShake = UnityEngine.Random.insideUnitSphere;
				m_lastShake.x *= m_amplitude.x;
				m_lastShake.y *= m_amplitude.y;
				m_lastShake.z *= m_amplitude.z;
				m_shakeDelta = 0f;
			}

			return m_lastShake;
		}
	}
}
