/*
 * Plain data holders for baked, instanced animation clips: per-clip timing, animation and texture
 * indices, root-motion velocities and events, plus extra bone bind poses. ComparerHash orders
 * AnimationInfo entries by animationNameHash in ascending order, so a list sorted with it can be
 * searched by hash.
 */
using System;
using UnityEngine;
using System.Collections.Generic;

namespace AnimationInstancing
{
    public class AnimationEvent
    {
        public string function;
        public int intParameter;
        public float floatParameter;
        public string stringParameter;
        public string objectParameter;
        public float time;
    }

    public class AnimationInfo
    {
        public string animationName;
        public int animationNameHash;
        public int totalFrame;
        public int fps;

        public int animationIndex;
        public int textureIndex;

        public bool rootMotion;
        public WrapMode wrapMode;
        public Vector3[] velocity;
        public Vector3[] angularVelocity;

        public List<AnimationEvent> eventList;
    }

    public class ExtraBoneInfo
    {
        public string[] extraBone;
        public Matrix4x4[] extraBindPose;
    }

    public class ComparerHash : IComparer<AnimationInfo>
    {
        /// <summary>
        /// Only the hashes are compared, so two clips whose names hash equal count as equal; both
        /// arguments must be non-null.
        /// </summary>
        public int Compare(AnimationInfo x, AnimationInfo y)
        {
            return x.animationNameHash.CompareTo(y.animationNameHash);
        }
    }
}
