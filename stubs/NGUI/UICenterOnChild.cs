// Stand-in for NGUI's UICenterOnChild: centers a scroll view on the child closest to its center.
public class UICenterOnChild : UnityEngine.MonoBehaviour
{
    /// <summary>Told the child the view was centered on.</summary>
    public delegate void OnCenterCallback(UnityEngine.GameObject centeredObject);
}
