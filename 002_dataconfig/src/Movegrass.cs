/*
 * Passes a tracked object's position to this mesh's material as _ActorPos. Start tracks the
 * level's hero when a level system exists, and otherwise an object found by name. Each frame, any
 * change in position sets _MoveChange to 0.3; while the object stays still, the value drops by 0.1
 * per frame as long as it is positive.
 */
using UnityEngine;

public class Movegrass : MonoBehaviour
{

    Material m ;
    public GameObject obj;
    private Vector3 LastPos;
    public float a = 0;
    void Start ()
    {
        // Renderer.material gives this renderer its own material instance, so only this object is
        // affected.
        m = this.gameObject.GetComponent<MeshRenderer>().material;

        if (Framework.GameKernel.Get<NS_Level.ILevelSys>() != null)
        {
            NS_Player.IPlayer player = Framework.GameKernel.Get<NS_Level.ILevelSys>().GetHero();
            obj = player.gameObject;
        }
        else
        {
            obj = GameObject.Find("3rd Person Controller");
        }
    }
	
	void Update ()
    {
        if ((m != null) && (obj != null))
        {
            Vector3 curpos = obj.transform.position;

            if (LastPos == curpos)
            {
                if (a > 0)
                    a = a - 0.1f;
            }
            else
            {
                LastPos = curpos;
                a = 0.3f;
            }
            
            m.SetVector("_ActorPos", obj.transform.position);
            m.SetFloat("_MoveChange", a);
        }
    }
}
