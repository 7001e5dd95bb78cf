// Stand-in for UnityEngine.ExposedReference<T> (Unity engine): a scene object referred to from an
// asset. The scene's reference table is engine data that this stand-in does not hold, so a
// reference resolves to its default value.
namespace UnityEngine
{
    public struct ExposedReference<T> where T : Object
    {
        public Object defaultValue;

        public T Resolve(IExposedPropertyTable resolver) { return defaultValue as T; }
    }
}
