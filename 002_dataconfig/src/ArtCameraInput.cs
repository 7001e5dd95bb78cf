/*
 * Turns mouse and touch input into yaw, pitch and distance changes on the ArtMyThirdPersonCamera
 * found on the same object. Each Update first sorts input with CheckInput: a one-finger or
 * left-button drag rotates the camera, and a two-finger pinch or the scroll wheel starts a zoom. A
 * vertical drag can also move the camera forward by lowering both the distance and the working
 * pitch floor minPitchAngleCopy. While zoomState is not NONE, the camera steps by forwardSpeed
 * each frame and the distance is reported through LuaNotifier. JiggleControl joystick events block
 * zooming for as long as a joystick move lasts.
 */
using UnityEngine;
using System;
using UniCore;

[RequireComponent (typeof (Camera))]
public class ArtCameraInput : MonoBehaviour 
{
	/// <summary>
	/// minPitchAngle is the normal pitch floor; the floor actually applied is minPitchAngleCopy,
	/// which forward moves can push down as far as minBottomPitch.
	/// </summary>
	[SerializeField]private float minPitchAngle = 5f;

	[SerializeField]private float maxPitchAngle = 90f;

	[SerializeField]private float moveSpeed = 1f;

	[SerializeField]private bool isNeedFoward = true;

	[SerializeField]private float minBottomPitch = -15f;

	[SerializeField]private float forwardSpeed = 0.3f;

	public bool IsRotateX = true;

	public bool IsRotateY = false;

	/// <summary>
	/// Raised with the raw drag deltas before they are applied to the camera; zoomMove gets the
	/// signed zoom factor.
	/// </summary>
	public System.Action<float> horizontalMove;
	public System.Action<float> verticalMove;
	public System.Action<float> zoomMove;

	private ArtMyThirdPersonCamera mCamera;
	/// <summary>
	/// Set between the JiggleControl move and move-end events; while true, wheel and pinch input
	/// never count as zoom.
	/// </summary>
	bool isMoveByJoystick=false;
	private ZoomTouchState zoomState = ZoomTouchState.NONE;

	private Vector2 mouseStartPos = Vector2.zero;
	private Vector2 mouseLastPos = Vector2.zero;
	private Vector2 oldLeftPos = Vector2.zero;
	private Vector2 oldRightPos = Vector2.zero;

	private float minPitchAngleCopy; 
	private float deviat;
    /// <summary>
    /// Adds forwardSpeed on each zoom frame, so the distance is sent only every few frames: with
    /// 0.3 the sum reaches 5 on the 17th frame. The frame that ends a zoom also sends.
    /// </summary>
    private float tmpValue;
	private enum ZoomTouchState
	{
		NONE,
		INTING,
		OUTING,
		STAY,
	}

	void Start()
	{
		mCamera = GetComponent<ArtMyThirdPersonCamera>();
		if (mCamera != null) { 
			deviat = mCamera.distance; 
		} 
		// Subscribes to the static joystick events so that isMoveByJoystick follows the joystick.
		JiggleControl.On_JoystickMove += OnJoystickMove;
		JiggleControl.On_JoystickMoveEnd += OnJoystickMoveEnd;
		minPitchAngleCopy = minPitchAngle; 
	}  

	private void OnJoystickMove(MovingJoystick move)
    {
		isMoveByJoystick = true;
	}

	private void OnJoystickMoveEnd(MovingJoystick move)
    {
		isMoveByJoystick = false;
	}


	public void Update()
	{
		// With no elapsed time, as when the time scale is zero, no input is read and no zoom step
		// runs.
		if(Time.deltaTime < float.Epsilon )
		{
			return;
		}
		bool isSingleTouch = false;
		bool isMultiTouch = false;
		CheckInput(out isSingleTouch,out isMultiTouch);

		float zoomDelta=0f;
		if (isMultiTouch)
		{
			// A positive factor (fingers spreading, or the wheel turned forward) selects INTING,
			// which moves the camera closer; the magnitude only decides how long the zoom state
			// lasts.
			float zoomFactor = this.GetZoomDelta();
			zoomDelta = Mathf.Abs(zoomFactor);
			if(zoomFactor != 0)
			{
				zoomState = zoomFactor >0 ? ZoomTouchState.INTING : ZoomTouchState.OUTING;
			}
			
			if(zoomMove!=null)
			{
				zoomMove(zoomFactor);
			} 
		}

		// 右手旋转
		if (isSingleTouch)
	    {
			float deltaXAxis = 0f;
			float deltaYAxis = 0f;

			this.GetXYAxisDelta(out deltaXAxis, out deltaYAxis);

			if (horizontalMove!=null)
			{
				horizontalMove(deltaXAxis);
			}

			if (verticalMove!=null)
			{
				verticalMove(deltaYAxis);
			}

			if (mCamera != null)
			{
				// Yaw and pitch move against the drag, scaled by moveSpeed; yaw is then wrapped
				// and kept within ±360.
				mCamera.yawAngle -= deltaXAxis * moveSpeed;
				mCamera.yawAngle = ClampAngle (mCamera.yawAngle, -360f, 360f);
				mCamera.pitchAngle -= deltaYAxis * moveSpeed;
				if (isNeedFoward)
				{
					// Only a mostly vertical drag moves forward, and only while pitch is under the
					// floor or the camera is not fully out. For example, deltaY 10 with
					// forwardSpeed 0.3 lowers both the floor and the distance by 3. deltaY stays 0
					// unless IsRotateY is on.
					if (Mathf.Abs(deltaYAxis)>Mathf.Abs(deltaXAxis))
					{
						if (mCamera.pitchAngle < minPitchAngle || mCamera.distance < mCamera.maxDistance)
						{
							minPitchAngleCopy -= deltaYAxis *forwardSpeed;
							minPitchAngleCopy = Mathf.Clamp(minPitchAngleCopy, minBottomPitch,maxPitchAngle);
							mCamera.distance -= deltaYAxis *forwardSpeed;
						} 
					} 
				}
				else
				{
					// Without forward moves, the floor returns straight to minPitchAngle.
					minPitchAngleCopy = minPitchAngle;
				}
			
				//限制视角远近
				mCamera.distance = Mathf.Clamp(mCamera.distance, mCamera.minDistance, mCamera.maxDistance);
				// Pitch is clamped to the working floor, so it can drop below minPitchAngle only
				// after a forward move.
				mCamera.pitchAngle = ClampAngle (mCamera.pitchAngle, minPitchAngleCopy, maxPitchAngle);
	        }
	    }
       
        if (zoomState != ZoomTouchState.NONE)
        {
			if (mCamera == null)
			{
				return;
			} 
			// Floor rise per frame while zooming out: with the defaults, (5 − (−15)) / 0.3 ≈ 66.7
			// degrees per second, about 1.1 per frame at 60 fps.
			float frame = (minPitchAngle - minBottomPitch) / forwardSpeed * Time.deltaTime; 

			if (zoomState == ZoomTouchState.INTING)
			{
				mCamera.distance -= forwardSpeed;
				zoomDelta -= forwardSpeed;
			}
			else if (zoomState == ZoomTouchState.OUTING)
			{   
				mCamera.distance += forwardSpeed;
				zoomDelta -= forwardSpeed;
				minPitchAngleCopy += frame;
				minPitchAngleCopy  = Mathf.Clamp(minPitchAngleCopy, minBottomPitch, minPitchAngle);
			}
 
			// zoomDelta is this frame's pinch size minus one step. So each zoom input gives one
			// step of forwardSpeed, plus one more step on the next frame if its size exceeded
			// forwardSpeed (that next frame's zoomDelta is zero). Example: a wheel value of 0.1
			// with step 0.3 ends at once, while a 12-pixel pinch keeps the state for one more
			// frame.
			if(zoomDelta <= 0)
				{
					zoomState = ZoomTouchState.NONE;
					// Reaching full distance restores the normal pitch floor.
					if (mCamera.distance >= mCamera.maxDistance)
					{	
						minPitchAngleCopy = minPitchAngle;
					}
				}

			//限制视角远近
            mCamera.distance = Mathf.Clamp(mCamera.distance, mCamera.minDistance, mCamera.maxDistance);
			mCamera.pitchAngle = ClampAngle (mCamera.pitchAngle, minPitchAngleCopy, maxPitchAngle);

			tmpValue += forwardSpeed;
            if (tmpValue >= 5 || zoomState == ZoomTouchState.NONE)
			{
				tmpValue = 0;
                LuaNotifier.Instance.dispatchCmd<float>("MSG_TAKEPHOTO_SLIDERVALUE", mCamera.distance);
            }
		} 
	}

	/// <summary>
	/// In the editor and the Windows player, the left button drags and the wheel zooms. On mobile,
	/// only touches that moved this frame and are not over UI are counted, and exactly two of them
	/// make a pinch.
	/// </summary>
	private void CheckInput(out bool isSingleTouch, out bool isMultiTouch)
	{
		isSingleTouch = false;
		isMultiTouch = false;
		if (Application.isEditor || Application.platform == RuntimePlatform.WindowsPlayer)
		{
			isSingleTouch = Input.GetMouseButton(0) && !IsMouseOverUI(Input.mousePosition);
			isMultiTouch = !isMoveByJoystick && (Input.GetAxis("Mouse ScrollWheel")!=0);
			
		}
		else if (Application.isMobilePlatform)
		{
			
			int currentMultiTouchCount = 0;

			for (int i = 0; i < Input.touchCount; i++)
			{
				Touch touch = Input.GetTouch(i);
				if (!IsMouseOverUI(touch.position) && touch.phase == TouchPhase.Moved)
				{
					currentMultiTouchCount++;
				}
			}
			isMultiTouch = !isMoveByJoystick && (currentMultiTouchCount == 2);
			// One, three or more moving touches count as a drag, but not while a zoom is still
			// stepping.
			isSingleTouch =  zoomState == ZoomTouchState.NONE && !isMultiTouch && currentMultiTouchCount>0;
			// A finger landing starts a new pinch, so its start positions are recorded here.
			if (Input.touchCount > 1 && (Input.GetTouch(0).phase == TouchPhase.Began || Input.GetTouch(1).phase == TouchPhase.Began))
			{
				this.oldLeftPos = Input.GetTouch(0).position;
				this.oldRightPos = Input.GetTouch(1).position;
			}
		}    
	}

	// 获取视距变化值
	private float GetZoomDelta()
	{
		// 视距变化值
		float zoomDelta = 0f;

		// On mobile the result is the change in finger spread since the last call, in pixels: 200
		// apart before and 212 now gives +12. The old positions are updated on every call, so each
		// frame measures only its own change.
		if (Application.isMobilePlatform)
		{
			// 双手控制
			if (Input.touchCount > 1)
			{
				Touch leftFinger = Input.GetTouch(0);
				Touch rightFinger = Input.GetTouch(1);

				// 点击刚开始
				if (rightFinger.phase == TouchPhase.Began)
				{
					this.oldLeftPos = leftFinger.position;
					this.oldRightPos = rightFinger.position;
				}
				else
				{
					// 计算两点之间的距离差
					zoomDelta = Vector2.Distance(leftFinger.position, rightFinger.position) - Vector2.Distance(this.oldLeftPos, this.oldRightPos);
				}

				// 记录临时位置
				this.oldLeftPos = leftFinger.position;
				this.oldRightPos = rightFinger.position;
			}                                                               
		
		}
		else
		{
			zoomDelta = Input.GetAxis("Mouse ScrollWheel");
		}

		return zoomDelta;
	}

// 获取X，Y方向轴的移动量
	public void GetXYAxisDelta(out float x, out float y)
	{
		// Mobile uses the deltaPosition of the touch chosen by GetCurrentSingleTouchIndex; other
		// platforms use the mouse axes. Each axis stays 0 unless its IsRotate flag is set.
		x = 0f;
		y = 0f;

		if (Application.isMobilePlatform)
		{
			// 获取当前点击的移动值
			int touchIndex = GetCurrentSingleTouchIndex();
			if (touchIndex > -1)
			{
				if (IsRotateX)
				{
					x = Input.GetTouch(touchIndex).deltaPosition.x;
				}

				if (IsRotateY)
				{
					y = Input.GetTouch(touchIndex).deltaPosition.y;
				}
				
			}

		}
		else
	    {
			if (IsRotateX)
			{
				x = Input.GetAxis("Mouse X");
			}

			if (IsRotateY)
			{
				y = Input.GetAxis("Mouse Y");
			}
	    }
	}


	// 获取当前有效单点触控索引
	public int GetCurrentSingleTouchIndex()
	{
		// Returns the highest index of a moving touch that is not over UI, or -1 when there is
		// none or the platform is not mobile.
		int touchIndex = -1;

		if (Application.isMobilePlatform)
		{
			for (int i = 0; i < Input.touchCount; i++)
			{
				if (Input.GetTouch(i).phase == TouchPhase.Moved)
				{
					if (!IsMouseOverUI(Input.GetTouch(i).position))
					{
						touchIndex = i;
					}
				}
			}
		}
		return touchIndex;
	} 

  	/// <summary>
  	/// Wraps by 360 at most once and then clamps: 370 becomes 10 before clamping.
  	/// </summary>
  	private static float ClampAngle (float angle, float min, float max)
	{
		if (angle < -360)
			angle += 360;
		
		if (angle > 360)
			angle -= 360;
		
		return Mathf.Clamp (angle, min, max);
	}

	/// <summary>
	/// True when the UICamera raycast hits something at this screen position; this keeps drags over
	/// UI from moving the camera.
	/// </summary>
	public bool IsMouseOverUI(Vector2 position)
	{
		if (UICamera.Raycast(position))
		{
			if (UICamera.lastHit.collider.gameObject != null)
			{
				return true;
			}
		}
		return false;
	}
	public void SetRotateAxle(bool valuex,bool valuey)
	{
		IsRotateX = valuex;
		IsRotateY = valuey;
	}

	/// <summary>
	/// Needs mCamera from Start. The value is not clamped until a later drag or zoom frame.
	/// </summary>
	public void ChangeDistanceValue(float val)
	{
		mCamera.distance = val;
	}
	public float GetDistanceValue()
	{
		return mCamera.distance;
	}
	/// <summary>
	/// Takes the maximum first. minPitchAngleCopy keeps its old value until a later reset or clamp
	/// moves it.
	/// </summary>
	public void SetCameraPitchAngle(float maxangle,float minangle)
	{
		minPitchAngle = minangle;
		maxPitchAngle = maxangle;
	} 
	public void IsNeedToGoForward(bool isneed)
	{
		isNeedFoward = isneed;
	}
	public void SetGoForwardSpeed(float speed)
	{
		forwardSpeed = speed;
	}

	public  void SetMoveSpeed(float speed)
	{
		moveSpeed = speed;
	}


}
