/*
 * Keeps this UI object over a world-space target. Updating runs only between StartUpdate and
 * StopUpdate, and only while both a target and the hall camera exist.
 */
using UnityEngine;

public class CraftUIUpdater : MonoBehaviour {
	private Transform _targettrTransform;
	private bool _isUpdate;
	public void SetTarget(Transform target)
	{
		_targettrTransform = target;
	}
	void LateUpdate()
	{
		if(_targettrTransform != null && _isUpdate && ThirdPersonCameraHall.mainCamera != null)
		{
			Vector3 viewPos = ThirdPersonCameraHall.mainCamera.WorldToScreenPoint(_targettrTransform.position);
			// The screen point is scaled by the camera ratio before the UI camera maps it back to
			// world space; z is then flattened to 0.
			viewPos *= ThirdPersonCameraHall.GetRatio();
			Vector3 pos = UISys.Instance.m_UICamera.ScreenToWorldPoint(viewPos);
			pos.z = 0f;
			this.transform.position = pos;
		}
	}

	public void StartUpdate()
	{
		_isUpdate = true;
	}

	public void StopUpdate()
	{
		_isUpdate = false;
	}

}
