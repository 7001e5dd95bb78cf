using UnityEngine;

namespace NS_Player
{
    public class RideNoSpin : MonoBehaviour
    {

        // Use this for initialization
        void Start()
        {

        }

        // Update is called once per frame
        void LateUpdate()
        {
            // Runs after animation each frame and resets the world rotation, so the object never
            // turns.
            transform.rotation = Quaternion.Euler(Vector3.zero);
        }
    }
}
