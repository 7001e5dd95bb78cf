// Stand-in for UnityEngine.UI.InputField (Unity UI): a text entry box; keeps the text set on it.
namespace UnityEngine.UI
{
    public class InputField : MonoBehaviour
    {
        public string text { get; set; } = "";
    }
}
