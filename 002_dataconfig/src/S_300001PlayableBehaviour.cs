/*
 * Timeline behaviour that, before each frame, sets the main texture offset of one material on the
 * first SkinnedMeshRenderer under m_go. The material is found by exact name among the shared
 * materials and cached. Until a match is found, the search repeats every frame.
 */
using System;
using UnityEngine;
using UnityEngine.Playables;
using LuaInterface;

public class S_300001PlayableBehaviour : PlayableBehaviour
{
    public GameObject m_go;
    public Vector2 offset;

    Material mat;

    public override void PrepareFrame(Playable playable, FrameData info)
    {
        if (null == m_go)
        {
            return;
        }

        if (null == mat)
        {
            Material[] mats = m_go.GetComponentInChildren<SkinnedMeshRenderer>().sharedMaterials;
            for (int i = 0; i < mats.Length; i++)
            {
                if (mats[i].name.Equals("b2_mc002_leaf_face_01"))
                {
                    mat = mats[i];
                    break;
                }
            }
        }

        if (null != mat)
        {
            mat.SetTextureOffset("_MainTex", offset);
        }
    }
}
