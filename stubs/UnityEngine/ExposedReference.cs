// Stand-in for UnityEngine.ExposedReference<T> (Unity engine): a scene object referred to from an
// asset; the game only declares such fields.
namespace UnityEngine
{
    public struct ExposedReference<T> where T : Object
    {
    }
}
