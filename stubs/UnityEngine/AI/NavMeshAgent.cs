// Stand-in for UnityEngine.AI.NavMeshAgent (Unity engine): the component that walks a GameObject to
// a destination. No navmesh is baked here, so the path is the straight line to the destination; the
// agent moves its transform along it at `speed` as game time passes (brought up to date whenever the
// agent is read or told something), stopping `stoppingDistance` short.
namespace UnityEngine.AI
{
    /// <summary>
    /// Moves its transform only when one of its members is read or set, walking the straight line
    /// at constant speed and turning at once, with no acceleration, avoidance or angular speed.
    /// Unity steers the agent every frame on the navmesh instead.
    /// </summary>
    public class NavMeshAgent : Behaviour
    {
        private Vector3 m_Destination;
        private bool m_HasPath;
        private bool m_IsStopped;
        private float m_LastTime = -1f;

        public float speed { get; set; } = 3.5f;
        public float angularSpeed { get; set; } = 120f;
        public float acceleration { get; set; } = 8f;
        public float stoppingDistance { get; set; }
        public float radius { get; set; } = 0.5f;
        public float height { get; set; } = 2f;
        public float baseOffset { get; set; }
        public bool autoBraking { get; set; } = true;
        public bool autoRepath { get; set; } = true;
        public bool updatePosition { get; set; } = true;
        public bool updateRotation { get; set; } = true;
        public int avoidancePriority { get; set; } = 50;
        public int areaMask { get; set; } = -1;
        public ObstacleAvoidanceType obstacleAvoidanceType { get; set; } = ObstacleAvoidanceType.HighQualityObstacleAvoidance;

        public bool isOnNavMesh { get { return isActiveAndEnabled; } }
        /// <summary>
        /// Always false here. Unity computes paths asynchronously, so it can be true just after
        /// SetDestination.
        /// </summary>
        public bool pathPending { get { return false; } }
        public bool hasPath { get { Advance(); return m_HasPath; } }
        public NavMeshPathStatus pathStatus { get { return m_HasPath ? NavMeshPathStatus.PathComplete : NavMeshPathStatus.PathInvalid; } }

        public bool isStopped
        {
            get { return m_IsStopped; }
            set { Advance(); m_IsStopped = value; }
        }

        public Vector3 destination
        {
            get { Advance(); return m_HasPath ? m_Destination : transform.position; }
            set { SetDestination(value); }
        }

        public float remainingDistance
        {
            get { Advance(); return m_HasPath ? Vector3.Distance(transform.position, m_Destination) : 0f; }
        }

        public Vector3 velocity
        {
            get
            {
                Advance();
                if (!m_HasPath || m_IsStopped) return Vector3.zero;
                // Gives full speed toward the destination even inside the stopping distance, where
                // the agent no longer moves; Unity reports the agent's actual velocity.
                return (m_Destination - transform.position).normalized * speed;
            }
        }

        public bool SetDestination(Vector3 target)
        {
            Advance();
            m_Destination = target;
            m_HasPath = true;
            m_LastTime = Time.time;
            return isOnNavMesh;
        }

        public bool SetPath(NavMeshPath path)
        {
            if (path == null || path.m_Corners.Length == 0) return false;
            return SetDestination(path.m_Corners[path.m_Corners.Length - 1]);
        }

        public void ResetPath()
        {
            Advance();
            m_HasPath = false;
        }

        public void Stop()
        {
            isStopped = true;
        }

        public void Resume()
        {
            isStopped = false;
        }

        public void Move(Vector3 offset)
        {
            Advance();
            transform.position = transform.position + offset;
        }

        public bool Warp(Vector3 newPosition)
        {
            transform.position = newPosition;
            m_HasPath = false;
            m_LastTime = Time.time;
            return true;
        }

        /// <summary>Walks the transform toward the destination for the game time since the last step.</summary>
        private void Advance()
        {
            float now = Time.time;
            float dt = m_LastTime < 0f ? 0f : now - m_LastTime;
            m_LastTime = now;
            if (!m_HasPath || m_IsStopped || dt <= 0f || !isActiveAndEnabled || !updatePosition) return;
            Vector3 pos = transform.position;
            float left = Vector3.Distance(pos, m_Destination) - stoppingDistance;
            if (left <= 0f) return;
            Vector3 next = Vector3.MoveTowards(pos, m_Destination, Mathf.Min(speed * dt, left));
            if (updateRotation && next != pos)
            {
                Vector3 dir = next - pos;
                dir.y = 0f;
                if (dir.sqrMagnitude > 0f) transform.rotation = Quaternion.LookRotation(dir);
            }
            transform.position = next;
        }
    }
}
