/// <summary>
/// Keys of the hero's actor data that the camera code reads (ActorData.GetIntValue).
/// </summary>
public enum eActorData
{
    /// <summary>The model the role is shown with; feature cameras are configured per model.</summary>
    RoleModelId,
}
