/*
 * When the UILabel on this object is clicked, finds the link under the last UI hit point and sends
 * any non-empty URL to Lua as MSG_EMAIL_URL_CLICK.
 */
using UnityEngine;
public class OpenURLOnClick : MonoBehaviour
{
    //单击事件
    void OnClick()
    {
        UILabel lbl = GetComponent<UILabel>();
        if (lbl != null)
        {
            string url = lbl.GetUrlAtPosition(UICamera.lastHit.point);
            if (!string.IsNullOrEmpty(url))
            {
                LuaNotifier.Instance.dispatchCmd("MSG_EMAIL_URL_CLICK", url);
            }
        }
    }
}
