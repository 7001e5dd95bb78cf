using UnityEngine;

/// <summary>
/// Text drawn as a mesh on a damage number (HurtUpdater.meshText). Keeps the text it is given;
/// building the glyph mesh is engine-side work outside the code base.
/// </summary>
public class MeshText : MonoBehaviour
{
    public string Text { get; set; }
}
