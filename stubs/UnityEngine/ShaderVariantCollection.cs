// Stand-in for UnityEngine.ShaderVariantCollection (Unity engine): a set of shader variants to
// compile ahead; keeps whether it was warmed up.
namespace UnityEngine
{
    public sealed class ShaderVariantCollection : Object
    {
        public bool isWarmedUp { get; private set; }

        /// <summary>Compiles every variant of the collection (here: marks it warmed up).</summary>
        public void WarmUp() { isWarmedUp = true; }
    }
}
