/*
 * Lets the player pick a shade from the square color board. A press stores the touch position, and
 * each drag adds its delta to that stored position. Every update moves the marker and asks
 * KneadFacePaletteUI.Instance to sample its result texture at the matching pixel. Releasing sends
 * that instance's outputColor to Lua as the final color.
 */
using UnityEngine;

public class ColorBoardUI : MonoBehaviour 
{
    public float boardLength;
	public float offset;

    public UISprite boardColorPoint;
    public UITexture boardTexture;

    private Vector2 currentTouchPos;

    public void Start()
    {
        // The board is treated as a square whose side is the texture height.
        boardLength = boardTexture.height;
    }

    void OnPress(bool bpress)
    {
        if (bpress)
        {
            currentTouchPos = UICamera.currentTouch.pos;
            TrackPointer();
        }
        else
        {
            LuaNotifier.Instance.dispatchCmd("MSG_KNEAD_FACE_FINAL_COLOR", KneadFacePaletteUI.Instance.outputColor);
        }
    }

    void OnDrag(Vector2 delta)
    {
        currentTouchPos.x += delta.x;
        currentTouchPos.y += delta.y;
        TrackPointer();
    }

    public void TrackPointer()
    {
        Vector3 wp = UICamera.currentCamera.ScreenToWorldPoint(currentTouchPos);
        Vector3 localPos = this.transform.InverseTransformPoint(wp);

        // The accepted square is shifted by offset on both axes. With boardLength 256 and offset
        // 0, both x and y must lie strictly between -128 and 128. A point outside leaves the
        // marker and color unchanged.
        bool check = localPos.x < boardLength / 2 - offset && localPos.x > -boardLength / 2 - offset
                  && localPos.y < boardLength / 2 - offset && localPos.y > -boardLength / 2 - offset;

        if (check && KneadFacePaletteUI.Instance != null)
        {
            boardColorPoint.transform.localPosition = localPos;
			// Converts centred local coordinates to pixel indices. On a 256-high board with no offset, local
			// (0,0) reads pixel (128,128).
			KneadFacePaletteUI.Instance.GetHeatMapColor(false, (int)(localPos.x + boardLength / 2 + offset), (int)(localPos.y + boardLength / 2 + offset));
        }
    }
}
