/*
 * Reconfigures the ThirdPersonCameraHall camera and finishes at once. Each step first needs a
 * GameObject named MainCamera to be found, then uses the ThirdPersonCameraHall singleton, and does
 * nothing when either is missing. StaticLineCameraAction sets a static line, and
 * SetCameraFieldOfView sets the field of view.
 */
using LuaInterface;

namespace Scenario
{
    public class StaticLineCameraAction : BaseAction
    {

        public UnityEngine.Vector3 pos1 = UnityEngine.Vector3.zero;
        public UnityEngine.Vector3 pos2 = UnityEngine.Vector3.zero;
        public UnityEngine.Vector3 dir = UnityEngine.Vector3.zero;
        public UnityEngine.GameObject target;
        public float minDistance;
        public bool isSegment;


        public override void Start()
        {
            base.Start();
            // GameObject.Find sees only active objects, so an inactive MainCamera also skips the
            // change.
            if (UnityEngine.GameObject.Find("MainCamera") != null)
            {
                ThirdPersonCameraHall mainPlayerCamera = ThirdPersonCameraHall._instance;
                if (mainPlayerCamera != null)
                {
                    // The points, direction, target, minDistance and isSegment are passed
                    // unchanged; zero vectors are sent as they are when left unset.
                    mainPlayerCamera.SetStaticLine(pos1, pos2, dir, target, minDistance, isSegment);
                }
            }

            Finish();
        }
    }

    public class SetCameraFieldOfView : BaseAction
    {

        public float fieldOfView;

        public override void Start()
        {
            base.Start();
            if (UnityEngine.GameObject.Find("MainCamera") != null)
            {
                ThirdPersonCameraHall mainPlayerCamera = ThirdPersonCameraHall._instance;
                if (mainPlayerCamera != null)
                {
                    mainPlayerCamera.SetFieldOfView(fieldOfView);
                }
            }

            Finish();
        }
    }
}
