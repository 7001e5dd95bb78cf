/// <summary>
/// The kinds of game camera; CameraFactory creates one per kind and BaseCamera.CameraType says
/// which one a camera is.
/// </summary>
public enum enumCamera
{
    None,
    Actor,
    CreateRole,
    Feature,
    FeaturePerson,
    FullView3D,
    HomelandSpa,
    Inertial,
    Orbit,
    StaticLine,
    StaticPos,
    StaticPosAndRotate,
    Surround,
    Timeline,
}
