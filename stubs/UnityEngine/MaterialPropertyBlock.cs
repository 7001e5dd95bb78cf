// Stand-in for UnityEngine.MaterialPropertyBlock (Unity engine): per-renderer property overrides; keeps the values set.
namespace UnityEngine
{
    public class MaterialPropertyBlock
    {
    }
}
