/// <summary>
/// Real-time shadow state of a group of objects in the quality settings (npcShadow and the like):
/// 1 casts real shadows, anything else uses the blob shadow quad.
/// </summary>
public enum ShadowState
{
    Close = 0,
    Open = 1,
}
