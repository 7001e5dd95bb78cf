// Stand-in for UnityEngine.CharacterController (Unity engine): a capsule moved by the code; keeps
// its size values. Move carries the object and, as the engine does, tells the trigger colliders it
// enters or leaves (OnTriggerEnter/OnTriggerExit to both sides); nothing blocks the move.
namespace UnityEngine
{
    public class CharacterController : Collider
    {
        public Vector3 center { get; set; }
        public float radius { get; set; } = 0.5f;
        public float height { get; set; } = 2f;
        public float slopeLimit { get; set; } = 45f;
        public float stepOffset { get; set; } = 0.3f;
        public float skinWidth { get; set; } = 0.08f;
        public float minMoveDistance { get; set; } = 0.001f;
        // Set by Move: the capsule's foot touches a solid (non-trigger) collider after the move.
        public bool isGrounded { get; private set; }

        public CollisionFlags Move(Vector3 motion)
        {
            Vector3 from = transform.position;
            Vector3 to = from + motion;
            transform.position = to;
            Vector3 foot = to + center - new Vector3(0f, height * 0.5f, 0f);
            isGrounded = false;
            foreach (Collider ground in FindObjectsOfType<Collider>())
                if (ground != this && !ground.isTrigger && ground.enabled
                    && (ground.ClosestPointOnBounds(foot) - foot).magnitude <= skinWidth + minMoveDistance)
                    isGrounded = true;
            foreach (Collider trigger in FindObjectsOfType<Collider>())
            {
                if (trigger == this || !trigger.isTrigger || !trigger.enabled) continue;
                bool wasInside = (trigger.ClosestPointOnBounds(from) - from).magnitude <= radius;
                bool isInside = (trigger.ClosestPointOnBounds(to) - to).magnitude <= radius;
                if (isInside == wasInside) continue;
                string message = isInside ? "OnTriggerEnter" : "OnTriggerExit";
                trigger.gameObject.SendMessage(message, this, SendMessageOptions.DontRequireReceiver);
                gameObject.SendMessage(message, trigger, SendMessageOptions.DontRequireReceiver);
            }
            return CollisionFlags.None;
        }
    }
}
