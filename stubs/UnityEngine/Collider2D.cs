// Stand-in for UnityEngine.Collider2D (Unity engine): a 2D physics shape; keeps its flags.
namespace UnityEngine
{
    public class Collider2D : Behaviour
    {
        public bool isTrigger { get; set; }
    }
}
