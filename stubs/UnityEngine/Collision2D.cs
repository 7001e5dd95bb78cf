// Stand-in for UnityEngine.Collision2D (Unity engine): what a 2D collision message carries.
namespace UnityEngine
{
    public class Collision2D
    {
        public Collider2D collider { get; set; }
        public GameObject gameObject { get { return collider != null ? collider.gameObject : null; } }
        public Vector2 relativeVelocity { get; set; }
    }
}
