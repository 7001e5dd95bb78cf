// Stand-in for UnityEngine.CharacterController (Unity engine): a capsule that moves by Move calls; keeps its size values (no collision solving).
namespace UnityEngine
{
    public class CharacterController : Collider
    {
    }
}
