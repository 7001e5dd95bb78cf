// Stand-in for UnityEngine.Rendering.PostProcessing.ParameterOverride<T> (post-processing stack):
// a value with a flag saying whether it overrides the default.
namespace UnityEngine.Rendering.PostProcessing
{
    public abstract class ParameterOverride
    {
        public bool overrideState;
    }

    public class ParameterOverride<T> : ParameterOverride
    {
        public T value;

        public ParameterOverride() : this(default(T), false) { }
        public ParameterOverride(T value) : this(value, false) { }
        public ParameterOverride(T value, bool overrideState) { this.value = value; this.overrideState = overrideState; }

        public void Override(T x) { overrideState = true; value = x; }

        public static implicit operator T(ParameterOverride<T> prop) { return prop.value; }
    }
}
