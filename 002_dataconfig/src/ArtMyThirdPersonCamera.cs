/*
 * Computes the camera offset as a point on a sphere from pitchAngle, yawAngle and distance, with
 * the radius capped at maxDistance; ArtCameraInput clamps distance to minDistance..maxDistance.
 * Shake is whatever SetShakeDelta last stored.
 */
using UnityEngine;

using UniCore;


public class ArtMyThirdPersonCamera : ArtThirdPersonCamera
{
	public float maxDistance = 16.0f;
	public float minDistance = 4.0f;

	protected override Vector3 GetCameraOffset()
	{
		float pitchRad = Mathf.Deg2Rad * pitchAngle;
		float yawRad = Mathf.Deg2Rad * yawAngle;

		Vector3 offset;
  		// Pitch 0, yaw 0 and distance 20 give (16, 0, 0); pitch 90 puts the camera straight above.
  		offset.x = Mathf.Min(maxDistance,distance) * Mathf.Cos(pitchRad) * Mathf.Cos(yawRad);
		offset.z = Mathf.Min(maxDistance,distance) * Mathf.Cos(pitchRad) * Mathf.Sin(yawRad);
		offset.y = Mathf.Min(maxDistance,distance) * Mathf.Sin(pitchRad);
		return offset;
	}
 
	protected override Vector3 GetCameraShake()
	{
		return m_lastShake;
	}

	public virtual void SetShakeDelta(Vector3 deltaPos)
	{
		m_lastShake = deltaPos;
	}

    public void SetCameraInitDistance(float maxdis, float mindis)
    {
		maxDistance = maxdis;
		minDistance = mindis;
    }

}
