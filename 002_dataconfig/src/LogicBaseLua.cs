using UnityEngine;

/// <summary>
/// The component on the root of a Lua-driven UI window; widgets under it find their window
/// through it.
/// </summary>
public class LogicBaseLua : MonoBehaviour
{
}
