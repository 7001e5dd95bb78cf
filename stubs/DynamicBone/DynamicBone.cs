// Stand-in for DynamicBone (DynamicBone plug-in, the game's extended copy): springy bone chains
// (hair, cloth, tails) under m_Root. No physics runs here: the component keeps the settings the
// code sets, and SetupParticles gathers the chain's transforms as the plug-in does.
using System.Collections.Generic;
using UnityEngine;

public class DynamicBone : MonoBehaviour
{
    /// <summary>The axis the chain is kept from moving along.</summary>
    public enum FreezeAxis
    {
        None,
        X,
        Y,
        Z,
    }

    public Transform m_Root;
    public float m_UpdateRate = 60f;
    public float m_Damping = 0.1f;
    public AnimationCurve m_DampingDistrib;
    public float m_Elasticity = 0.1f;
    public AnimationCurve m_ElasticityDistrib;
    public float m_Stiffness = 0.1f;
    public AnimationCurve m_StiffnessDistrib;
    public float m_Inert;
    public AnimationCurve m_InertDistrib;
    public float m_Radius;
    public AnimationCurve m_RadiusDistrib;
    public float m_EndLength;
    public Vector3 m_EndOffset = Vector3.zero;
    public Vector3 m_Gravity = Vector3.zero;
    public Vector3 m_Force = Vector3.zero;
    public List<DynamicBoneCollider> m_Colliders;
    public List<Transform> m_Exclusions;
    public FreezeAxis m_FreezeAxis = FreezeAxis.None;
    public bool m_DistantDisable;
    public Transform m_ReferenceObject;
    public float m_DistanceToObject = 20f;

    /// <summary>Whether the matching Distrib curve is used for the setting.</summary>
    public bool isDamping;
    public bool isElasticity;
    public bool isStiffness;
    public bool isInert;
    public bool isRadius;
    public bool isClearLog;

    private float m_Weight = 1.0f;
    private readonly List<Transform> m_Particles = new List<Transform>();

    /// <summary>Gathers the chain under m_Root (excluded transforms and their children skipped).</summary>
    public void SetupParticles()
    {
        m_Particles.Clear();
        if (m_Root == null)
        {
            return;
        }
        AppendParticles(m_Root);
    }

    private void AppendParticles(Transform b)
    {
        m_Particles.Add(b);
        for (int i = 0; i < b.childCount; ++i)
        {
            Transform child = b.GetChild(i);
            if (m_Exclusions != null && m_Exclusions.Contains(child))
            {
                continue;
            }
            AppendParticles(child);
        }
    }

    public void SetWeight(float w)
    {
        m_Weight = w;
    }

    public float GetWeight()
    {
        return m_Weight;
    }

    public void ClearAllColliders()
    {
        if (m_Colliders != null)
        {
            m_Colliders.Clear();
        }
    }

    public void SetDampingDistribValue(float v0, float v1, float v2, float v3) { m_DampingDistrib = Distrib(v0, v1, v2, v3); }
    public void SetElasticityDistribValue(float v0, float v1, float v2, float v3) { m_ElasticityDistrib = Distrib(v0, v1, v2, v3); }
    public void SetStiffnessDistribValue(float v0, float v1, float v2, float v3) { m_StiffnessDistrib = Distrib(v0, v1, v2, v3); }
    public void SetInertDistribValue(float v0, float v1, float v2, float v3) { m_InertDistrib = Distrib(v0, v1, v2, v3); }
    public void SetRadiusDistribValue(float v0, float v1, float v2, float v3) { m_RadiusDistrib = Distrib(v0, v1, v2, v3); }

    /// <summary>A distribution along the chain (0 = root, 1 = tip) through four evenly spaced values.</summary>
    private static AnimationCurve Distrib(float v0, float v1, float v2, float v3)
    {
        return new AnimationCurve(new Keyframe(0f, v0), new Keyframe(1f / 3f, v1), new Keyframe(2f / 3f, v2), new Keyframe(1f, v3));
    }

    /// <summary>Logs the chain's settings.</summary>
    public void DynamicDebug()
    {
        Debug.Log(string.Format("DynamicBone {0}: particles {1}, weight {2}, damping {3}, elasticity {4}, stiffness {5}, inert {6}, radius {7}",
            name, m_Particles.Count, m_Weight, m_Damping, m_Elasticity, m_Stiffness, m_Inert, m_Radius));
    }
}
