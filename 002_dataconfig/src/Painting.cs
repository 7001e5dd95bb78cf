/*
 * Paints brush strokes into a screen-sized render texture shown on a UITexture. Start allocates
 * and clears the texture, so it must run before any drawing. DrawPoint takes successive input
 * positions and joins each to the previous one with DrawLine, which stamps the brush at roughly
 * one-unit steps through DrawBresh. ResetStarPostion ends a stroke so the next point starts a new
 * one. Brush settings apply to later stamps, and the background colour applies only to the next
 * Clear.
 */
using UnityEngine;
using UnityEngine.UI;

public class Painting : MonoBehaviour
{

    private RenderTexture texRender;//绘制纹理
    public Material mat;//Shader材质
    public UITexture texture;//显示绘制画板
    private Rect drawRect;//绘制Rect
    public Texture brushTypeTexture;//画笔笔触

    private float minDistance = 1f;//最小绘画距离
    private float brushScale = 0.5f;//笔触大小 比例0-1
    private Color brushColor = Color.black;//笔触默认颜色
    private Color bgColor = Color.white;//默认背景色

    private Vector2 startPosition = Vector2.zero;
    private Vector2 endPosition = Vector2.zero;

    //初始化
    void Start()
    {
        // The texture matches the screen in pixels because DrawBresh divides pixel coordinates by
        // Screen.width and Screen.height. Flat quads need no depth buffer.
        RenderTextureDescriptor texDescrpt = new RenderTextureDescriptor(Screen.width, Screen.height, RenderTextureFormat.ARGB32, 0);
        texRender = RenderTexture.GetTemporary(texDescrpt);
        Clear();
        // The brush image is bound to the material only here. Replacing brushTypeTexture later
        // changes the stamp size used in DrawLine but not the image drawn.
        mat.SetTexture("_MainTex", brushTypeTexture);
        texture.mainTexture = texRender;
        drawRect = new Rect();
    }

    void OnDestroy()
    {
        //释放纹理
        RenderTexture.ReleaseTemporary(texRender);
    }

   public void DrawPoint(float x, float y)
    {
        endPosition.x = x;
        endPosition.y = y;

        // Vector2.zero means there is no previous point, so a point landing exactly on (0, 0) is
        // treated as the start of a fresh stroke.
        if (!startPosition.Equals(Vector2.zero))  //如果不是起始点
        {
           DrawLine(startPosition, endPosition);  //绘制当前帧的线
        }
        // The start always advances, even when DrawLine drew nothing. A run of moves that are each
        // no longer than minDistance therefore leaves no mark.
        startPosition = endPosition;  //结束点复制给开始点
    }
    
    public void DrawLine(Vector2 startPosition,Vector2 endPosition)
    {
        float distance = Vector2.Distance(startPosition, endPosition);//两帧间移动的距离
        if (distance > minDistance)   //比较两帧间移动距离和最小绘制距离
        {
            // One stamp is drawn per whole unit of length, starting at the start point. For a
            // distance of 5.7, stamps fall at rates 0 through 4/5.7, and the end point is left for
            // the next segment's first stamp.
            int pointCount = (int)distance;  //根据两个点的长度，确定绘制点的个数
            for (int i = 0; i < pointCount; i++)
            {
                float xOffset = (endPosition.x - startPosition.x);		  //求两个点间x的偏移量
                float yOffset = (endPosition.y - startPosition.y);		  //求两个点间y的偏移量
                float rate = i / distance;								  //当前帧比例

                float pointX = startPosition.x + xOffset * rate;         //在两帧间绘制的每一个点的x坐标，加上手指的x坐标
                float pointY = startPosition.y + yOffset * rate;         //在两帧间绘制的每一个点的y坐标，加上手指的y坐标

                drawRect.x = pointX;   //绘制矩形的x坐标  
                drawRect.y = pointY;   //绘制矩形的y坐标 
                drawRect.width = brushTypeTexture.width;     //矩形长宽
                drawRect.height = brushTypeTexture.height;     //矩形长宽

                DrawBresh(texRender, drawRect, brushTypeTexture, brushColor, brushScale);  //绘制
            }
        }
    }



    private void DrawBresh(RenderTexture destTexture ,Rect destRect , Texture sourceTexture ,Color color ,float scale)
    {
        //绘制在destTexture指定区域destRect
        float left = destRect.xMin - destRect.width * scale / 2;
        float right = destRect.xMin + destRect.width * scale / 2;
        float bottom = destRect.yMin - destRect.height * scale / 2;
        float top = destRect.yMin + destRect.height * scale / 2;


        //设置渲染目标
        Graphics.SetRenderTarget(destTexture);

      
        GL.PushMatrix();
        // LoadOrtho maps 0..1 onto the render target, which is why the pixel coordinates below are
        // divided by the screen size.
        GL.LoadOrtho();
        // The colour is set before SetPass so that the pass uses it.
        mat.SetColor("_Color", color);
        mat.SetPass(0);
        GL.Begin(GL.QUADS);
        GL.TexCoord2(0f, 0f);
        GL.Vertex3(left / Screen.width, bottom / Screen.height, 0f);
        GL.TexCoord2(1f, 0f);
        GL.Vertex3(right / Screen.width, bottom / Screen.height, 0f);
        GL.TexCoord2(1f, 1f);
        GL.Vertex3(right / Screen.width, top / Screen.height, 0f);
        GL.TexCoord2(0f, 1f);
        GL.Vertex3(left / Screen.width, top / Screen.height, 0f);
        GL.End();
        GL.PopMatrix();




    }


    /// <summary>
    /// 清空画布
    /// </summary>
    public void Clear()
    {
        Graphics.SetRenderTarget(texRender);
        GL.PushMatrix();
        // Fills the whole texture with bgColor, erasing every stroke.
        GL.Clear(true, true, bgColor);
        GL.PopMatrix();
    }
    /// <summary>
    /// 设置笔刷大小
    /// </summary>
    /// <param name="scale"></param>
    public void SetBrushScale(float scale)
    {
        brushScale = scale;
    }

    /// <summary>
    /// 设置笔刷色
    /// </summary>
    /// <param name="color"></param>
    public void SetBrushColor(Color color)
    {
        brushColor = color;
    }

    public void SetBgColor(Color color)
    {
        bgColor = color;
    }
    /// <summary>
    /// 设置最小绘制距离
    /// </summary>
    /// <param name="a"></param>
    public void SetMinDistence(float a)
    {
        minDistance = a;
    }
    public void ResetStarPostion()
    {
        // Ends the current stroke: the next DrawPoint only records its start point.
        startPosition= Vector2.zero;
    }
}
