using UnityEngine;

/// <summary>
/// Scene piece that takes another material when the level's environment changes: every renderer
/// in targets gets changeMaterial.
/// </summary>
public class ChangeMaterialComp : MonoBehaviour
{
    public Renderer[] targets;
    public Material changeMaterial;

    public void Change()
    {
        if (targets == null || changeMaterial == null)
            return;

        for (int i = 0; i < targets.Length; i++)
        {
            if (targets[i] != null)
                targets[i].sharedMaterial = changeMaterial;
        }
    }
}
