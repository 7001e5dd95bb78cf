// Stand-in for ShatterTool (Shatter Toolkit plugin): the component that shatters its object on
// a "Shatter" message. Keeps its settings; mesh cutting is left to the engine (no rendering here).
using UnityEngine;

public class ShatterTool : MonoBehaviour
{
    public int Cuts { get; set; }
    public int GenerationLimit { get; set; }
    public bool FillCut { get; set; }
    public HullType InternalHullType { get; set; }

    public void Init()
    {
    }
}
