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
            // The screen is scaled so its height equals activeHeight. An activeHeight of 720 on
            // 2340x1080 gives 1560x720, centred at (-780, -360).
            float num = (float)uIRoot.activeHeight / (float)Screen.height;
            int num2 = Mathf.CeilToInt((float)Screen.height * num);
            int num3 = Mathf.CeilToInt((float)Screen.width * num);
            float num4 = -(num3 / 2);
            float num5 = -(num2 / 2);
            return new Rect(num4, num5, (float)num3, (float)num2);
        }
        // Without a UIRoot the rect is in screen pixels.
        float num6 = -(Screen.width / 2);
        float num7 = -(Screen.height / 2);
        return new Rect(num6, num7, (float)Screen.width, (float)Screen.height);
    }
}
