// Stand-in for DynamicBoneCollider (DynamicBone plug-in): a sphere or capsule the bones of a
// DynamicBone are kept out of. No physics runs here.
public class DynamicBoneCollider : UnityEngine.MonoBehaviour
{
}
