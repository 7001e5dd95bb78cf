// Stand-in for UnityEngine.Input (Unity engine): no input devices; the device lies still. Keys,
// typed text, mouse, axes and touches report what the host set on StandIn.InputDevice.
using UnityEngine.StandIn;

namespace UnityEngine
{
    public class Input
    {
        public static Vector3 acceleration { get { return Vector3.zero; } }

        public static bool GetKeyDown(KeyCode key) { return InputDevice.KeyHeld(key) && InputDevice.KeyChanged(key); }
        /// <summary>Any key or mouse button held.</summary>
        public static bool anyKey { get { return InputDevice.AnyKeyHeld || InputDevice.Held(0) || InputDevice.Held(1) || InputDevice.Held(2); } }
        public static bool GetKey(KeyCode key) { return InputDevice.KeyHeld(key); }
        public static bool GetKeyUp(KeyCode key) { return !InputDevice.KeyHeld(key) && InputDevice.KeyChanged(key); }
        /// <summary>The text typed this frame.</summary>
        public static string inputString { get { return InputDevice.Typed; } }

        public static Vector3 mousePosition { get { return InputDevice.mousePosition; } }
        public static bool GetMouseButton(int button) { return InputDevice.Held(button); }
        public static bool GetMouseButtonDown(int button) { return InputDevice.Held(button) && InputDevice.Changed(button); }
        public static bool GetMouseButtonUp(int button) { return !InputDevice.Held(button) && InputDevice.Changed(button); }
        public static float GetAxis(string axisName) { return InputDevice.Axis(axisName); }
        public static int touchCount { get { return InputDevice.Touches.Count; } }
        public static Touch GetTouch(int index) { return InputDevice.Touches[index]; }
        public static Touch[] touches { get { return InputDevice.Touches.ToArray(); } }
    }
}
