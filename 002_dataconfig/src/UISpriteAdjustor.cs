/*
 * On Awake, stretches a Simple-type sprite horizontally when the screen is narrower than the
 * 1024:600 reference. Other sprite types and wider screens are left unchanged.
 */
using UnityEngine;

public class UISpriteAdjustor : MonoBehaviour {

    private float standard_width = 1024f;
    private float standard_height = 600f;
	private float device_width=0;
	private float device_height=0;

    void Awake()
    {
        device_width = Screen.width;
        device_height = Screen.height;
        SetBackgroundSize();
    }

    private void SetBackgroundSize()
    {
        UIBasicSprite tex = this.GetComponent<UIBasicSprite>();
        if ( tex != null && tex.type == UISprite.Type.Simple)
        {
            float standard_aspect = standard_width / standard_height;//标准分辨率比例
            float device_aspect = device_width / device_height;
            float adjustor = 0f;

            if (device_aspect < standard_aspect)
            {
                adjustor = device_aspect / standard_aspect;
                // On a 4:3 screen, 1.333 / 1.707 is about 0.781, giving an x scale near 1.28. The
                // whole localScale is replaced, so y and z become 1.
                tex.transform.localScale = new UnityEngine.Vector3(1 / adjustor, 1, 1);
            }
        }
    }

}
