using System;
using UnityEngine;
using Utility;

namespace NS_Level
{
    /// <summary>
    /// One monster of a level: its role, placement, how it is born and its patrol route. The
    /// patrol list keeps its count in patrolPointCount, like the lists of LevelDataInfo.
    /// </summary>
    [Serializable]
    public class LevelMonster
    {
        public int RoleID;
        public NormalAttr normalAttr;
        public MonsterBirthType BirthType;
        [Omit]
        public int patrolPointCount;
        [FixedArray]
        public Vector3Serializer[] patrolPoints = new Vector3Serializer[0];
        public float patrolRadius;

        public LevelMonster Clone()
        {
            LevelMonster monster = (LevelMonster)MemberwiseClone();
            if (patrolPoints != null)
            {
                monster.patrolPoints = (Vector3Serializer[])patrolPoints.Clone();
            }
            return monster;
        }

        public void SetPatrolPoint(Vector3[] points)
        {
            patrolPoints = LevelPatrol.ToSerializer(points);
            patrolPointCount = patrolPoints != null ? patrolPoints.Length : 0;
        }

        public Vector3Serializer AddPatrolPoint(Vector3 point)
        {
            Vector3Serializer value = new Vector3Serializer();
            value.V3 = point;
            LevelDataCommFunc.Add<Vector3Serializer>(ref value, ref patrolPoints, ref patrolPointCount);
            return value;
        }

        public void DeletePatrolPoint(int index)
        {
            LevelDataCommFunc.Remove<Vector3Serializer>(index, ref patrolPoints, ref patrolPointCount);
        }
    }
}
