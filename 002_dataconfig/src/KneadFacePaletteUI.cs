/*
 * Drives a hue ring and a shade board for face coloring. A touch on the ring samples
 * colorBoardSource, rebuilds colorBoardResult as a white-to-color, black-to-top gradient, and
 * re-reads the board at its marker. ColorBoardUI samples the board through GetHeatMapColor(false,
 * ...). Every sample sends MSG_KNEAD_FACE_COLOR_CHANGE to Lua. A release sends
 * MSG_KNEAD_FACE_FINAL_COLOR, but only if the press landed on the ring.
 */
using UnityEngine;
using System.Collections.Generic;

public class KneadFacePaletteUI : MonoBehaviour 
{
    public static KneadFacePaletteUI Instance
    {
        get;
        private set;
    }

    public float ringSize = 55f;
    public int TexPixelLength = 256;

    public Texture2D colorBoardSource;
    public Texture2D colorBoardResult;

    public Color32 outputColor;

    public UITexture ringTexture;
    public UITexture boardTexture;

    public UISprite ringColorPoint;
    public UISprite boardColorPoint;

    public float innerRingRadius;
	public float outerRingRadius;
	public float centerRingRadius;

    private Vector2 currentTouchPos;

    private Vector3 ringColorPointLocation;
    private Vector3 boardColorPointLocation;

    /// <summary>
    /// Scratch grid indexed [column, row] that every CalcArrayColor call overwrites. It must be
    /// allocated before the first rebuild in Awake.
    /// </summary>
    private Color[,] arrayColor;

    public bool dragState = true;

    void Awake()
    {
        Instance = this;
        arrayColor = new Color[TexPixelLength, TexPixelLength];
		outputColor = Color.red;

        colorBoardResult = new Texture2D(TexPixelLength, TexPixelLength, TextureFormat.RGB24, true);
        colorBoardResult.SetPixels(CalcArrayColor(Color.red));
        colorBoardResult.Apply();

        boardTexture.mainTexture = colorBoardResult;

        // ringTexture.height is an int, so /2 truncates. A height of 301 gives an outer radius of
        // 150, an inner radius of 95 with ringSize 55, and a center radius of 122.5.
        outerRingRadius = ringTexture.height / 2;
		innerRingRadius = outerRingRadius - ringSize;
		centerRingRadius = (outerRingRadius - ringSize / 2);

        // These starting marker positions are what ReSet restores.
        ringColorPointLocation = ringColorPoint.transform.localPosition;
        boardColorPointLocation = boardColorPoint.transform.localPosition;

    }

    void OnDestroy()
    {
        arrayColor = null;
        // Clearing Instance makes ColorBoardUI's null check skip sampling once this palette is
        // gone.
        Instance = null;
        colorBoardSource = null;
        colorBoardResult = null;
    }

    void OnPress(bool bpress)
    {
        if (bpress)
        {
            currentTouchPos = UICamera.currentTouch.pos;
            TrackPointer(false);
        }
        else
        {
            if (dragState)
                LuaNotifier.Instance.dispatchCmd("MSG_KNEAD_FACE_FINAL_COLOR", outputColor);
        }
    }

    void OnDrag(Vector2 delta)
    {
        // A press outside the ring sets dragState false, so drags are ignored until a press lands
        // on the ring.
        if (dragState)
        {
            currentTouchPos.x += delta.x;
            currentTouchPos.y += delta.y;
            // Passing true skips the ring test, so dragging off the ring keeps following the
            // angle.
            TrackPointer(true);
        }
    }

    public void ReSet()
    {
        ringColorPoint.transform.localPosition = ringColorPointLocation;
        boardColorPoint.transform.localPosition = boardColorPointLocation;

        // Rebuilds the board from the saved ring marker position, treating those coordinates as
        // offsets from the ring center.
        RefreshColorBoard(ringColorPointLocation.x, ringColorPointLocation.y);
    }

    public void TrackPointer(bool isNotNeedJudge)
    {
        Vector3 wp = UICamera.currentCamera.ScreenToWorldPoint(currentTouchPos);
        Vector3 localPos = this.transform.InverseTransformPoint(wp);

        float radius = Mathf.Sqrt(localPos.x * localPos.x + localPos.y * localPos.y);
        if (isNotNeedJudge || (radius > innerRingRadius && radius < outerRingRadius))
        {
            dragState = true;
            localPos.x = -localPos.x;
            float hue = Mathf.Atan2(localPos.y, localPos.x) * Mathf.Rad2Deg;
            // The marker sits on the ring's middle circle at radius centerRingRadius, at an angle
            // taken from the negated hue plus a fixed offset.
            ringColorPoint.transform.localPosition = new Vector3(Mathf.Cos(-hue / Mathf.Rad2Deg + 141.37167f) * centerRingRadius, Mathf.Sin(-hue / Mathf.Rad2Deg + 141.37167f) * centerRingRadius, 0);
            // Negating x again restores the touch position, shifted so the ring center reads the
            // texture middle. With an outer radius of 150, a touch at local (-100, 0) reads pixel
            // (50, 150).
            GetHeatMapColor(true, (int)(-localPos.x + outerRingRadius), (int)(localPos.y + outerRingRadius));
        }
        else
        {
            dragState = false;
        }
    }

    public void GetHeatMapColor(bool isSource, int x, int y)
    {
        if (isSource)
        {
            outputColor = colorBoardSource.GetPixel(x, y);
            Color[] colors = CalcArrayColor(outputColor);
            colorBoardResult.SetPixels(colors);
            colorBoardResult.Apply();

			// After a hue change, the board is re-read under its existing marker so the chosen
			// shade keeps its place. A marker at local (0, 0) reads pixel (128, 128) when
			// TexPixelLength is 256.
			int x1 = (int)(boardColorPoint.transform.localPosition.x + TexPixelLength / 2);
			int y1 = (int)(boardColorPoint.transform.localPosition.y + TexPixelLength / 2);
			outputColor = colorBoardResult.GetPixel(x1, y1);
        }
        else
        {
            outputColor = colorBoardResult.GetPixel(x, y);
        }

        LuaNotifier.Instance.dispatchCmd("MSG_KNEAD_FACE_COLOR_CHANGE", outputColor);
    }

    private Color[] CalcArrayColor(Color endColor)
    {
        // Dividing by TexPixelLength - 1 lets index 255 land exactly on endColor.
        Color step = (endColor - Color.white) / (TexPixelLength - 1);
        for (int i = 0; i < TexPixelLength; i++)
        {
            // The top row (j = 255) runs from white at i = 0 to endColor at i = 255.
            arrayColor[i, TexPixelLength - 1] = Color.white + step * i;
        }

        for (int i = 0; i < TexPixelLength; i++)
        {
            // Each column then fades from black at j = 0 up to its top-row color. With red, the
            // top-left pixel is white, the top-right is red, and the bottom row is black.
            step = (arrayColor[i, TexPixelLength - 1] - Color.black) / (TexPixelLength - 1);
            for (int j = 0; j < TexPixelLength; j++)
            {
                arrayColor[i, j] = Color.black + step * j;
            }
        }

        List<Color> temp = new List<Color>();
        for (int i = 0; i < TexPixelLength; i++)
        {
            for (int j = 0; j < TexPixelLength; j++)
            {
                // Flattened with the row outer and the column inner, matching the row-by-row order
                // that SetPixels expects.
                temp.Add(arrayColor[j, i]);
            }
        }

        return temp.ToArray();
    }

    private void RefreshColorBoard(float x, float y)
    {
		// Reads the source at (outerRingRadius + x, outerRingRadius + y) and rebuilds the board
		// from that color.
		int x1 = (int)(x + outerRingRadius);
		int y1 = (int)(y + outerRingRadius);
		// Unlike GetHeatMapColor, this sends nothing to Lua and does not re-read the board marker.
		// outputColor is left as the ring color itself.
		outputColor = colorBoardSource.GetPixel(x1, y1);
        Color[] colors = CalcArrayColor(outputColor);
        colorBoardResult.SetPixels(colors);
        colorBoardResult.Apply();
    }

    #region LUA接口
    public void OnSetCurColorToLua(Color color)
    {
        // Only sets outputColor; neither texture nor any marker changes.
        outputColor = color;
    }
    public void OnRefreshColorBoardToLua(float x, float y)
    {
        RefreshColorBoard(x, y);
    }
    #endregion
}
