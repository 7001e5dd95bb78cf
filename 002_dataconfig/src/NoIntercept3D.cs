/*
 * Empty component with no members; other code can only check that it is present.
 */
using UnityEngine;

public class NoIntercept3D : MonoBehaviour
{
}
