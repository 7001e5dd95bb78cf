/*
 * Draws an editor gizmo grid on the y=0 plane, with red lines across x and blue lines across z,
 * spaced by step_x and step_z up to max_x and max_z.
 */
using UnityEngine;

public class DrawXZAxis : MonoBehaviour 
{
    public int max_x = 256;
    public int max_z = 256;

    public int step_x = 10;
    public int step_z = 10;

    void OnDrawGizmos()
    {
        if(step_x <= 0)
        {
            step_x = 1;
        }

        if (step_z <= 0)
        {
            step_z = 1;
        }


        Gizmos.color = Color.red;
        for (int i = 0; i < max_x; i += step_x)
        {
            Gizmos.DrawLine(new Vector3(i, 0, 0), new Vector3(i, 0, max_z));
        }
        // The loop stops short of max, so the far edge is drawn here: max 256 with step 10 gives
        // lines at 0 to 250, then 256.
        Gizmos.DrawLine(new Vector3(max_x, 0, 0), new Vector3(max_x, 0, max_z));
        Gizmos.color = Color.blue;

        for (int i = 0; i < max_z; i += step_z)
        {
            Gizmos.DrawLine(new Vector3(0, 0, i), new Vector3(max_x, 0, i));
        }
        Gizmos.DrawLine(new Vector3(0, 0, max_z), new Vector3(max_x, 0, max_z));

    }
}
