using UnityEngine;

/// <summary>
/// Scene piece that shows its objects when the level's environment changes.
/// </summary>
public class TurnOnObjsComp : MonoBehaviour
{
    public GameObject[] objs;

    public void TurnOn()
    {
        if (objs == null)
            return;

        for (int i = 0; i < objs.Length; i++)
        {
            if (objs[i] != null)
                objs[i].SetActive(true);
        }
    }
}
