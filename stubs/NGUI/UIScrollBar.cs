// Stand-in for NGUI's UIScrollBar: a slider whose bar size shows how much of the content is seen.
public class UIScrollBar : UISlider
{
    public float barSize = 1f;
}
