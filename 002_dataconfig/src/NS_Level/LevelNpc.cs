using System;
using UnityEngine;
using Utility;

namespace NS_Level
{
    /// <summary>
    /// One NPC of a level: its role, placement, the batch it belongs to and its patrol route.
    /// </summary>
    [Serializable]
    public class LevelNpc
    {
        public int RoleID;
        public NormalAttr normalAttr;
        public int batchBelongIdx;
        [Omit]
        public int patrolPointCount;
        [FixedArray]
        public Vector3Serializer[] patrolPoints;

        public void SetPatrolPoint(Vector3[] points)
        {
            patrolPoints = LevelPatrol.ToSerializer(points);
            patrolPointCount = patrolPoints != null ? patrolPoints.Length : 0;
        }

        /// <summary>Appends a new patrol point (at the origin, to be moved after) and returns it.</summary>
        public Vector3Serializer AddPatrolPoint()
        {
            Vector3Serializer value = new Vector3Serializer();
            LevelDataCommFunc.Add<Vector3Serializer>(ref value, ref patrolPoints, ref patrolPointCount);
            return value;
        }

        public void DeletePatrolPoint(int index)
        {
            LevelDataCommFunc.Remove<Vector3Serializer>(index, ref patrolPoints, ref patrolPointCount);
        }
    }
}
