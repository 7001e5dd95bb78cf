/*
 * Editor context-menu helper that logs this UITexture's rectangle in its parent UITexture's space,
 * measured from the parent's top-left corner with y growing downward.
 */
using UnityEngine;

public class DIffGameTool : MonoBehaviour {

    [ContextMenu("Output Rect")]
    public void OutputRect()
    {
        UITexture targetImg = GetComponent<UITexture>();

        Transform parentTrans = transform.parent;

        if(parentTrans != null)
        {
            UITexture parentImg = parentTrans.GetComponent<UITexture>();

            if(parentImg != null && targetImg != null)
            {
                float parentHeight = parentImg.height;
                float parentWidth = parentImg.width;

                Vector3 localPos = transform.localPosition;

                float nowHeight = targetImg.height;
                float nowWidth = targetImg.width;

                // Treats both textures as centred on their positions; e.g. a parent of 200x100 and
                // a child of 50x20 at (10,5) logs x:85 y:35.
                float x = localPos.x - nowWidth / 2;
                float y = localPos.y + nowHeight / 2;

                x += parentWidth / 2;
                y = -y + parentHeight / 2;

                Debug.Log(string.Format("x:{0} y:{1} width:{2} height:{3}", x, y, nowWidth, nowHeight));
            }
        }
    }
}
