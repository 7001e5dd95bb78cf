/*
 * Makes grass sway from nearby pushes. Pushes arrive through AddForceByPos or AddForce, limited to
 * one per interval and m_MaxForceNum at a time, and are held as pooled Force objects. Each Update
 * decays every force, scales it by a sine of its age, sums them, converts the sum into the
 * renderer's local space and writes it to the shader's _Dir through a MaterialPropertyBlock.
 * Forces that decay below 0.1 go back to the pool.
 */
using System.Collections.Generic;
using UnityEngine;
using Utility;
/// <summary>
/// One push: its horizontal vector and the seconds since it was added.
/// </summary>
public class Force
{
    public float m_Time;
    public Vector4 m_Force;

    public Force()
    {

    }

    public void Reset(Vector4 force)
    {
        m_Force = force;
        m_Time = 0;
    }
}

public class Grass
{

    private GameObject gameObject;

    private Transform transform;
    

    public List<Force> m_ForceList;

    public float m_WaveFrequency = 6;
    public float m_Resistance = 0.25f;
    public float m_MaxForceMagnitude = 6;

    public float m_AddForceTimeInterval = 0.5f;
    public int m_MaxForceNum = 3;

    private float m_LastAddTime = 0;

    /// <summary>
    /// A single block shared by all Grass instances; each write first loads the renderer's own
    /// block into it.
    /// </summary>
    private static MaterialPropertyBlock prop = null;
    private Material material;
    private Renderer render;

    public Vector3 dir;

    static private MaterialPropertyBlock GetProp
    {
        get {
            if (prop == null)
            {
                prop = new MaterialPropertyBlock();
            }
            return prop;
        }
    }

    private static readonly int s_Dir_ID = Shader.PropertyToID("_Dir");


    private SelfObjectPool<Force> forceBuilder;

    /// <summary>
    /// With a null renderer every field stays null, so no force is ever added or drawn.
    /// </summary>
    public Grass(Renderer rd, SelfObjectPool<Force> builder)
    {
        if (rd == null)
        {
            return;
        }
        transform = rd.transform;
        gameObject = transform.gameObject;
        render = rd;
        forceBuilder = builder;
    }

    public void Update()
    {
        UpdateForce();
    }

    public void AddForceByPos(Vector3 pos, float force, float dist)
    {
        if (transform != null)
        {
            Vector3 vdv = transform.position - pos;
            // dist is compared with the squared horizontal distance, so a dist of 4 reaches 2
            // units. The push points from pos toward the grass.
            if (vdv.x * vdv.x + vdv.z * vdv.z < dist)
            {

                AddForce(vdv.normalized * force);

            }
        }
    }

    public void AddForce(Vector3 vforce)
    {
        // Height is dropped, so only x and z push the grass.
        if (Time.time - m_LastAddTime > m_AddForceTimeInterval)
        {
            m_LastAddTime = Time.time;
            if (m_ForceList == null)
            {
                m_ForceList = new List<Force>();
            }
            if (m_ForceList.Count < m_MaxForceNum)
            {
                Vector4 tempForce = new Vector4(vforce.x, 0, vforce.z, 0);

                if (forceBuilder != null)
                {
                    Force f = forceBuilder.CreateObject<Force>();
                    f.Reset(tempForce);
                    m_ForceList.Add(f);
                }
            }
        }
    }

    private void UpdateForce()
    {
        if (m_ForceList == null)
        {
            return;
        }

        Vector4 sumF = Vector4.zero;
        Force force = null;
        // Runs backwards so that RemoveAt does not skip the next entry.
        for (int i = m_ForceList.Count - 1; i >= 0; i--)
        {
            force = m_ForceList[i];
            if (force.m_Force.magnitude > 0.1f)
            {
                float waveT = Mathf.Sin(force.m_Time * m_WaveFrequency);
                // Friction
                float d = easeOutExpo(1, 0, m_Resistance * Time.deltaTime);

                force.m_Force *= d;

                force.m_Time += Time.deltaTime;

                // A force contributes nothing on its first frame, since sin(0) is 0.
                sumF += force.m_Force * waveT;
            }
            else
            {
                if (forceBuilder != null)
                {
                    forceBuilder.RecoverObject(force);
                }
                m_ForceList.RemoveAt(i);
            }

        }
        if (sumF != Vector4.zero)
        {
            // The Vector4 is passed as a Vector3, dropping w, and comes back with w set to 0.
            sumF = transform.InverseTransformVector(sumF);

            render.GetPropertyBlock(GetProp);
            GetProp.SetVector(s_Dir_ID, sumF);
            render.SetPropertyBlock(GetProp);
        }
    }

    private float easeOutExpo(float start, float end, float value)
    {
        end -= start;
        return end * (-Mathf.Pow(2, -10 * value) + 1) + start;
    }

}
