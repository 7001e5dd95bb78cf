/*
 * Sets the UIWidget on this GameObject to cover the full screen, centred on the origin, in UIRoot
 * units when a UIRoot exists and in pixels otherwise. This is done once, in Awake.
 */
using UnityEngine;

public class UISafeArea : MonoBehaviour
{
    private UIWidget widget;

    private void Awake()
    {
        this.widget = base.GetComponent<UIWidget>();
        if (this.widget != null)
        {
            Rect safeArea = this.GetSafeArea();
            this.widget.SetRect(safeArea.x, safeArea.y, safeArea.width, safeArea.height);
        }
    }

    private Rect GetSafeArea()
    {
        UIRoot uIRoot = GameObject.FindObjectOfType<UIRoot>();
        if (uIRoot != null)
        {
            // For a root with activeHeight 720 on a 1920x1080 screen, the scale is 0.667, giving
            // 1280x720 at (-640, -360).
            float scale = (float)uIRoot.activeHeight / Screen.height;
            int rootHeight = Mathf.CeilToInt(Screen.height * scale);
            int rootWidth = Mathf.CeilToInt(Screen.width * scale);
            // Integer halving rounds odd sizes toward zero, e.g. a width of 1281 gives -640.
            float rootX = -(rootWidth / 2);
            float rootY = -(rootHeight / 2);
            return new Rect(rootX, rootY, rootWidth, rootHeight);
        }
        float screenX = -(Screen.width / 2);
        float screenY = -(Screen.height / 2);
        return new Rect(screenX, screenY, Screen.width, Screen.height);
    }
}
