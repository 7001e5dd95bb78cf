/*
 * On Awake, compares the screen aspect with the 1920x1080 reference. Only on a narrower screen
 * does it set the camera's orthographicSize to the ratio of the two aspects; wider screens keep
 * their existing size.
 */
using UnityEngine;

[RequireComponent (typeof(UICamera))]
public class UICameraAdjustor : MonoBehaviour {
	
	private float standard_width=1920f;
	private float standard_height=1080f;
	float device_width=0;
	float device_height=0;
	
	void Awake()
	{
		device_width = Screen.width;
		device_height = Screen.height;
		SetCameraSize();
	}
	/// <summary>
	/// 根据不同分辨率的手机来调整Camera的大小，尽量保证背景图的正常比率
	/// </summary>
	void SetCameraSize()
	{
		float adjustor = 0.0f; //准备调整的比率
		float standard_aspect = standard_width / standard_height;//标准分辨率比例
		float device_aspect = device_width / device_height;//当前手机的分辨率比例
		
		if (device_aspect < standard_aspect)
		{
			//手机屏幕更窄长，需要把Camera的范围调大，来显示出更宽的背景图
			adjustor = standard_aspect / device_aspect;
			
			// For example, on a 4:3 screen 1.778 / 1.333 gives about 1.333 as the orthographic
			// size.
			GetComponent<Camera>().orthographicSize = adjustor;
		}
		
	}
	
}
