using UnityEngine;

/// <summary>
/// Scene piece that recolours its materials when the level's environment changes: every renderer
/// under the object gets changeColor on colorProperty.
/// </summary>
public class ChangeMaterialColorComp : MonoBehaviour
{
    public string colorProperty = "_Color";
    public Color changeColor = Color.white;

    public void Change()
    {
        Renderer[] renderers = GetComponentsInChildren<Renderer>();
        for (int i = 0; i < renderers.Length; i++)
        {
            Material mat = renderers[i].material;
            if (mat != null)
                mat.SetColor(colorProperty, changeColor);
        }
    }
}
