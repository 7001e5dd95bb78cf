/*
 * Declares a second set of level data classes. LevelDataInfo2 mirrors LevelDataInfo's paired array
 * and count fields but has no methods, and its flock array holds LevelFlock2. LevelFlock2 bundles
 * monsters with a LevelTrigger2, a shared-alert flag and a revive point. It keeps its monster
 * array and MonsterCount in step through LevelDataCommFunc.
 */
using System;
using System.Xml.Serialization;
using Utility;
using LuaInterface;
using System.Collections.Generic;

namespace NS_Level {
    /// <summary>
    /// NPC entry with a role, a transform and a wave index. No method here keeps patrolPointCount
    /// in step with patrolPoints, so whoever sets the array must set the count too.
    /// </summary>
    [Serializable]
    public class LevelNpc2 {
        [StaticCaption("角色ID")]
        public int RoleID;
        [StaticCaption("变换属性")]
        public NormalAttr normalAttr;
        [StaticCaption("所属波")]
        public int batchBelongIdx;
        [Omit]
        public int patrolPointCount;
        [StaticCaption("巡逻点")]
        public Vector3Serializer[] patrolPoints;
        public LevelNpc2() {
           
        }

    }

    /// <summary>
    /// Monster entry with role, transform, birth type, patrol points and patrol radius.
    /// </summary>
    [Serializable]
    public class LevelMonster2 {
        [StaticCaption("角色ID")]
        public int RoleID;
        [StaticCaption("变换属性")]
        public NormalAttr normalAttr;
        [StaticCaption("出生方式")]
        public MonsterBirthType BirthType;
        [Omit]
        public int patrolPointCount;
        [StaticCaption("巡逻点")]
        [FixedArray]
        [XmlElement]
        public Vector3Serializer[] patrolPoints;
        /// <summary>
        /// A shallow copy. The clone shares the same patrolPoints array, and normalAttr is copied
        /// by plain assignment. patrolRadius is not assigned, so the clone keeps the initializer
        /// value 1.
        /// </summary>
        public LevelMonster2 Clone()
        {
            LevelMonster2 monster  = new LevelMonster2();
            monster.RoleID = RoleID;
            monster.BirthType = BirthType;
            monster.normalAttr = normalAttr;
            monster.patrolPointCount = patrolPointCount;
            monster.patrolPoints = patrolPoints;
            return monster;
        }
        [StaticCaption("巡逻半径")]
        public float patrolRadius = 1;

    }

    /// <summary>
    /// Plain trigger data with no behaviour of its own. The flock that holds it uses it.
    /// </summary>
    [Serializable]
    public class LevelTrigger2 {
        [StaticCaption("怪群分组ID")]
        public int groupNo;
        [StaticCaption("变换属性")]
        public NormalAttr normalAttr;
        [StaticCaption("出生方式")]
        public TriggerBirth Birth;
        [StaticCaption("出生参数")]
        public float birthParam;
        [StaticCaption("激活组波")]
        public int monsterIndex;
        [StaticCaption("激活Boss波")]
        public int bossIndex;
        [StaticCaption("触发类型")]
        public TriggerType Trig;
        [StaticCaption("触发者类型")]
        public TriggerPlayerType TrigPlayerType;
    }

    [Serializable]
    public class LevelFlock2 {

        /// <summary>
        /// Number of real monsters, which may be less than Monster.Length. The constructor leaves
        /// it at 0 while a placeholder monster sits in slot 0.
        /// </summary>
        [CacheSize(1)]
        [Omit]
        public int MonsterCount;

        [StaticCaption("怪物")]
        [CacheArray(1)]
        [FixedArray]
        [XmlElement]
        public LevelMonster[] Monster;

        [StaticCaption("是否警戒共享AI")]
        [XmlElement]
        public bool isShareWarn;

        [StaticCaption("关卡复活点")]
        [XmlElement]
        public Vector3Serializer levelFlockRevivePoint;

        /// <summary>
        /// Each flock starts with its own trigger instance, so Trigger is non-null unless it is
        /// reassigned.
        /// </summary>
        [StaticCaption("触发器")]
        public LevelTrigger2 Trigger = new LevelTrigger2();

        /// <summary>
        /// Starts with one placeholder monster and a count of 0. The first AddMonster then takes
        /// the else branch of Add: the count becomes 1 and slot 0 is overwritten, so the array
        /// stays at length 1.
        /// </summary>
        public LevelFlock2()
        {
            Monster = new LevelMonster[1];
            Monster[0] = new LevelMonster();
        }

        /// <summary>
        /// A null or empty input restores the one-slot placeholder with a count of 0. Any other
        /// input is stored by reference with its full length as the count.
        /// </summary>
        public void SetMonster(LevelMonster[] monsterIn)
        {
            Monster = monsterIn;
            if (null != monsterIn && monsterIn.Length != 0)
            {
                MonsterCount = monsterIn.Length;
            }
            else
            {
                MonsterCount = 0;
                Monster = new LevelMonster[1];
                Monster[0] = new LevelMonster();
            }
        }

        public LevelMonster AddMonster(LevelMonster monster)
        {
            // Stores and returns the caller's monster instance.
            LevelDataCommFunc.Add<LevelMonster>(ref monster, ref Monster, ref MonsterCount);
            return monster;
        }

        /// <summary>
        /// Shrinks the array by one. Removing the only monster leaves a zero-length array, not the
        /// placeholder the constructor and SetMonster create.
        /// </summary>
        public void DeleteMonster(int index)
        {
            LevelDataCommFunc.Remove<LevelMonster>(index, ref Monster, ref MonsterCount);
        }
    }

    /// <summary>
    /// Level record with the same fields as LevelDataInfo except that flocks are LevelFlock2 and
    /// there is no scene animator list. With no Set or Add methods here, callers must keep each
    /// count matching its array.
    /// </summary>
    [Serializable]
    public class LevelDataInfo2 {

        [StaticCaption("关卡ID")]
        public int LevelID;

        [StaticCaption("场景名")]
        public string SceneName;

        [Omit]
        public int birthCount;

        [StaticCaption("出生点")]
        [FixedArray]
        [XmlElement]
        public NormalAttr[] birth;

        [Omit]
        public int LevelFlockCount;

        [StaticCaption("关卡怪群")]
        [FixedArray]
        [XmlElement]
        public LevelFlock2[] Flock;

        [Omit]
        public int SceneMonsterCount;

        [StaticCaption("场景怪")]
        [FixedArray]
        [XmlElement]
        public LevelMonster[] SceneMonsters;

        [Omit]
        public int SceneBlocksCount;

        [StaticCaption("阻挡点")]
        [FixedArray]
        [XmlElement]
        public LevelSceneBlock[] SceneBlocks;


        [Omit]
        public int SceneSwitchsCount;

        [StaticCaption("跳转点")]
        [FixedArray]
        [XmlElement]
        public LevelSceneSwitch[] SceneSwitchs;

        [Omit]
        public int NpcCount;

        [StaticCaption("Npc")]
        [FixedArray]
        [XmlElement]
        public LevelNpc[] LevelNpcs;

        [Omit]
        public int sparePointCount;

        [StaticCaption("备用点")]
        [FixedArray]
        [XmlElement]
        public NormalAttr[] sparePoints;

        [Omit]
        public int safeAreasCount;

        [StaticCaption("安全区")]
        [FixedArray]
        [XmlElement]
        public LevelSafeArea[] safeAreas;

        [Omit]
        public int FeildFlockCount;

        [StaticCaption("野外怪群")]
        [FixedArray]
        [XmlElement]
        public FeildFlock[] feildFlock;

        [Omit]
        public int RandomBoxCount;

        [StaticCaption("随机宝箱")]
        [FixedArray]
        [XmlElement]
        public LevelCommPoint[] randomBoxs;

        [Omit]
        public int CollectPointCount;

        [StaticCaption("采集点")]
        [FixedArray]
        [XmlElement]
        public LevelCommPoint[] collectPoints;

        [Omit]
        public int CatchFishPointCount;

        [StaticCaption("捕鱼点")]
        [FixedArray]
        [XmlElement]
        public LevelCommPoint[] catchFishPoints;

        [Omit]
        public int imageTriggerCount;

        [StaticCaption("镜像触发器")]
        [FixedArray]
        [XmlElement]
        public LevelImageTrigger[] imageTriggers;

        [Omit]
        public int specialFlockCount;

        [StaticCaption("特殊怪群")]
        [XmlElement]
        [FixedArray]
        public SpecialFlock[] specialFlock;

        [Omit]
        public int cameraSwitchCount;

        [StaticCaption("摄像机变化点")]
        [XmlElement]
        [FixedArray]
        public LevelCameraSwitch[] cameraSwitch;

        [Omit]
        public int practiceAreasCount;

        [StaticCaption("野外修炼区")]
        [XmlElement]
        [FixedArray]
        public LevelPracticeArea[] practiceAreas;
    }
}
