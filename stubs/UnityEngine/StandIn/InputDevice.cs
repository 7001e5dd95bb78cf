// Not part of Unity: the input devices of the engine stand-in. There is no mouse, keyboard or
// touch screen here; the host (start program or a test) sets what the devices report, and Input
// reads it. A button, key or touch change set now is seen as Down/Up/Began/Ended during the next
// frame; text typed now is Input.inputString during the next frame.
using System.Collections.Generic;

namespace UnityEngine.StandIn
{
    public static class InputDevice
    {
        static readonly bool[] s_Held = new bool[3];
        static readonly int[] s_ChangedFrame = { -1, -1, -1 };
        static readonly Dictionary<string, float> s_Axes = new Dictionary<string, float>();
        static readonly List<Touch> s_Touches = new List<Touch>();
        static readonly Dictionary<KeyCode, int> s_KeyChangedFrame = new Dictionary<KeyCode, int>();
        static readonly HashSet<KeyCode> s_KeysHeld = new HashSet<KeyCode>();
        static string s_Typed = "";
        static int s_TypedFrame = -1;

        /// <summary>Pointer position in pixels.</summary>
        public static Vector3 mousePosition;

        public static void SetMouseButton(int button, bool held)
        {
            if (s_Held[button] == held) return;
            s_Held[button] = held;
            s_ChangedFrame[button] = Time.frameCount + 1;
        }

        public static void SetKey(KeyCode key, bool held)
        {
            if (s_KeysHeld.Contains(key) == held) return;
            if (held) s_KeysHeld.Add(key); else s_KeysHeld.Remove(key);
            s_KeyChangedFrame[key] = Time.frameCount + 1;
        }

        /// <summary>Types text on the keyboard (read as Input.inputString during the next frame).</summary>
        public static void Type(string text) { s_Typed = text; s_TypedFrame = Time.frameCount + 1; }

        /// <summary>Value of a named axis ("Mouse X", "Mouse ScrollWheel", ...); 0 until set.</summary>
        public static void SetAxis(string axisName, float value) { s_Axes[axisName] = value; }

        /// <summary>The touches on the screen, as the next frames see them.</summary>
        public static void SetTouches(params Touch[] touches) { s_Touches.Clear(); s_Touches.AddRange(touches); }

        /// <summary>Releases everything: no button held, no axis moved, no touch.</summary>
        public static void Reset()
        {
            for (int i = 0; i < s_Held.Length; i++) { s_Held[i] = false; s_ChangedFrame[i] = -1; }
            s_Axes.Clear(); s_Touches.Clear(); mousePosition = Vector3.zero;
            s_KeysHeld.Clear(); s_KeyChangedFrame.Clear(); s_TypedFrame = -1;
        }

        internal static bool Held(int button) { return button >= 0 && button < s_Held.Length && s_Held[button]; }
        internal static bool Changed(int button) { return button >= 0 && button < s_Held.Length && s_ChangedFrame[button] == Time.frameCount; }
        internal static bool KeyHeld(KeyCode key) { return s_KeysHeld.Contains(key); }
        internal static bool KeyChanged(KeyCode key) { int f; return s_KeyChangedFrame.TryGetValue(key, out f) && f == Time.frameCount; }
        internal static bool AnyKeyHeld { get { return s_KeysHeld.Count > 0; } }
        internal static string Typed { get { return s_TypedFrame == Time.frameCount ? s_Typed : ""; } }
        internal static float Axis(string name) { float v; return s_Axes.TryGetValue(name, out v) ? v : 0f; }
        internal static List<Touch> Touches { get { return s_Touches; } }
    }
}
