/// <summary>
/// The view modes of the player camera (3D, 2.5D, custom 2.5D, locked 2.5D, third person).
/// </summary>
public enum CameraMode
{
    Camera3D,
    Camera2_5D,
    CameraCustom2_5D,
    CameraLock2_5D,
    Camera3_0D,
    Camera3rd,
}
