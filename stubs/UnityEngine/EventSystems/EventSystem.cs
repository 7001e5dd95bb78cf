// Stand-in for UnityEngine.EventSystems.EventSystem (Unity UI): routes pointer input to UI. With
// no UI raycasting here, the pointer is over a UI object only when a test or host says so.
namespace UnityEngine.EventSystems
{
    public class EventSystem : MonoBehaviour
    {
        static EventSystem s_Current;

        public static EventSystem current { get { return s_Current; } set { s_Current = value; } }

        public GameObject currentSelectedGameObject { get; private set; }

        /// <summary>Set by the host: whether the pointer is over a UI object.</summary>
        public bool pointerOverGameObject { get; set; }

        public EventSystem() { if (s_Current == null) s_Current = this; }

        public bool IsPointerOverGameObject() { return pointerOverGameObject; }
        public bool IsPointerOverGameObject(int pointerId) { return pointerOverGameObject; }
        public void SetSelectedGameObject(GameObject selected) { currentSelectedGameObject = selected; }
    }
}
