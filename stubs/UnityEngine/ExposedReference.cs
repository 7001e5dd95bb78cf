// Stand-in for UnityEngine.ExposedReference<T> (Unity engine): a scene object referred to from an
// asset by name; the graph's resolver (the director) gives the object bound to that name, else the
// default value.
namespace UnityEngine
{
    public struct ExposedReference<T> where T : Object
    {
        public string exposedName;
        public Object defaultValue;

        public T Resolve(IExposedPropertyTable resolver)
        {
            bool valid = false;
            Object value = resolver != null ? resolver.GetReferenceValue(exposedName, out valid) : null;
            return (valid ? value : defaultValue) as T;
        }
    }
}
