// Stand-in for UnityEngine.BoxCollider (Unity engine): a box shape (centre and size in the object's
// space); its bounds follow the object's position and scale (rotation is not applied).
namespace UnityEngine
{
    public class BoxCollider : Collider
    {
        public Vector3 center { get; set; }
        public Vector3 size { get; set; } = Vector3.one;

        public override Bounds bounds
        {
            get { return new Bounds(transform.TransformPoint(center), Vector3.Scale(size, transform.lossyScale)); }
        }
    }
}
