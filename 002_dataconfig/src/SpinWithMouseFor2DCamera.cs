/*
 * Turns the target, or this object when none is set, about local Y by half the horizontal drag
 * times speed, then rebuilds the rotation from the new yaw with a tilt derived from it;
 * SetRotation reapplies that tilt without turning.
 */
using System;
using UnityEngine;

//基于3d的spinWithMouse修改而来，用于2d的竖版大厅界面旋转
public class SpinWithMouseFor2DCamera : MonoBehaviour 
{
    public float speed = 1f;
    public float tilt = 5f;
    public Transform target;
    Transform mTrans;


	void Start () 
    {
		mTrans = base.transform;
	}

    /// <summary>
    /// Builds a rotation from yaw y in degrees, leaning on X and Z in triangle waves of amplitude
    /// tilt; with tilt 5, x runs -5, 0, 5, 0 and z runs 0, -5, 0, 5 at y = 0, 90, 180, 270.
    /// </summary>
    private Quaternion CountEuler(float y)
    {
        
        float x=0f, z=0f;
        //x角最小时在90°与270°，x角最大时在0°或180°
        //z角最小时在0°或180°，z角最大时在90°或270°
        x = Math.Abs(y) / 180 * 2* tilt - tilt;
        if (y < 90 && y >= 0)
        {
            z = tilt - (y + 90) / 180 * 2* tilt;
        }
        else if(y + 90 == 180)
        {
            z = -tilt;
        }
        else 
        {
            z = (y - 90) / 180 * 2 * tilt - tilt;
        }
        // Folds x back down past 180 degrees, so y 270 gives 10, folded to 0.
        if (x > tilt)
        {
            x = 2 * tilt - x;
        }
        if (z > tilt)
        {
            z = 2 * tilt - z;
        }
        else if(z < -2 * tilt)
        {
            z = 0;
        }
        return Quaternion.Euler(x, y, z);
    }

	void OnDrag (Vector2 delta) 
    {
		UICamera.currentTouch.clickNotification = UICamera.ClickNotification.None;
        if (target != null)
        {
            target.localRotation = Quaternion.Euler(0f, -0.5f * delta.x * speed, 0f) * target.localRotation;
            target.localRotation = CountEuler(target.localRotation.eulerAngles.y);
        }
        else
        {
            mTrans.localRotation =  Quaternion.Euler(0f, -0.5f * delta.x * speed, 0f) * mTrans.localRotation;
            mTrans.localRotation = CountEuler(mTrans.localRotation.eulerAngles.y);
        }
	}

    public void SetRotation()
    {
        if (target != null)
        {
            target.localRotation = CountEuler(target.localRotation.eulerAngles.y);
        }
        else
        {
            mTrans.localRotation = CountEuler(mTrans.localRotation.eulerAngles.y);
        }
    }
}
