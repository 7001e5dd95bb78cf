/*
 * Bends a group of grass renderers around a moving position. At Start it wraps every child
 * renderer in a Grass object sharing one pool of 50 Force objects, and registers itself as the
 * static instance. UpdatePos stores the position, strength and radius. Each Update applies that
 * force to every grass when it exceeds MIN_DIST, updates them all, then resets the force to zero.
 */
using UnityEngine;
using Utility;
public class GrassGrp : MonoBehaviour
{
    private Vector3 LstPos = Vector3.zero; 
    private Vector3 CurPos = Vector3.zero;
    private float force = 1.0f;
    private float MIN_DIST = 0.15f;
    private float fDist = 1.0f;
    private Grass[] GrassS;

    private SelfObjectPool<Force> forceBuilder= new SelfObjectPool<Force>(50);

    void Start()
    {
        Instacne = this;
        //获得所有草
        Renderer[] golist = this.gameObject.GetComponentsInChildren<Renderer>();
        GrassS = new Grass[golist.Length];
        for (int i = 0; i < golist.Length;i++ )
        {
            GrassS[i] = new Grass(golist[i],forceBuilder);
        }
    }

    float LstTime = 0;
    void Update()
    {
        // Force is reset to 0 after each frame, so only the frame after an accepted UpdatePos call
        // applies a force.
        bool bUpdate = force > MIN_DIST;
        for (int i = 0; i < GrassS.Length; i++)
        {
            if(bUpdate)
                GrassS[i].AddForceByPos(CurPos, force, fDist);
            GrassS[i].Update();
        }
        force = 0f;
        fDist = 1.0f;
    }

    public void UpdatePos(Vector3 pos, float power= 1.0f, float dist= 1.0f,bool bForce=false)
    {
        CurPos = pos;
        // Calls come less than 0.03 s apart are ignored unless bForce is set, though CurPos is
        // still updated.
        if(Time.realtimeSinceStartup - LstTime < 0.03f && !bForce)
        { return; }
        LstTime = Time.realtimeSinceStartup;
        float dx = CurPos.x - LstPos.x;
        float dz = CurPos.z - LstPos.z;
        // LstPos moves even when the step is too small. A step of 0.05 in both x and z gives
        // 0.005, below 0.01, so slow drift made of such steps never adds a force.
        LstPos = CurPos;
        if (dx * dx + dz * dz < 0.01f&& !bForce) { return; }
        force = power;
        fDist = dist;
    }

    static GrassGrp s_instance;
    public static GrassGrp Instacne { get { return GrassGrp.s_instance; } set { GrassGrp.s_instance = value; } }
   
}
