/*
 * Spins the target, or this object when no target is set, about its local Y axis by the horizontal
 * drag times speed.
 */
using UnityEngine;

[AddComponentMenu("NGUI/Examples/Spin With Mouse")]
public class SpinWithMouse : MonoBehaviour
{
	public float speed = 1f;
	public Transform target;
	Transform mTrans;

	void Start ()
	{
		this.mTrans = base.transform;
	}


	void OnDrag (Vector2 delta)
	{
		int touchCount = Input.touchCount;
		// Keeps the drag from also counting as a click.
		UICamera.currentTouch.clickNotification = UICamera.ClickNotification.None;
		if (touchCount < 2)
		{
			if (this.target != null)
			{
				this.target.localRotation = Quaternion.Euler(0f, -0.75f * delta.x * speed, 0f) * this.target.localRotation;
				return;
			}
			this.mTrans.localRotation = Quaternion.Euler(0f, -0.75f * delta.x * speed, 0f) * this.mTrans.localRotation;
		}
	}
}
