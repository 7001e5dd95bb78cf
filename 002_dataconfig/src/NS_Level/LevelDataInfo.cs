/*
 * Holds one level's layout data as pairs of arrays and count fields: spawn points, flocks, scene
 * monsters, blocks, switches, NPCs, areas, points, triggers and animators. Each array has its own
 * count field, and the code keeps the two in step in two ways. A Set method replaces the array and
 * recomputes the count from its length. An Add method creates a new element, or takes the caller's
 * element, and appends it through LevelDataCommFunc.Add. Add uses the count as the next write
 * position, so writing an array directly without updating its count breaks later appends. A few
 * getters read flocks by index or by FlockIndex, and scene switches by ID.
 */
using System;
using System.Xml.Serialization;
using Utility;

namespace NS_Level
{
    /// <summary>
    /// Serializable so the whole level can be persisted. XmlElement on each array makes
    /// XmlSerializer write its items as repeated sibling elements with no wrapper element.
    /// </summary>
    [Serializable]
    public class LevelDataInfo
    {

        [StaticCaption("关卡ID")]
        public int LevelID;

        [StaticCaption("场景名")]
        public string SceneName;

        /// <summary>
        /// Count of valid entries in birth. AddBirth reads it as the next write slot, and SetBirth
        /// recomputes it.
        /// </summary>
        [Omit]
        public int birthCount;

        [StaticCaption("出生点")]
        [FixedArray]
        [XmlElement]
        public NormalAttr[] birth;

        /// <summary>
        /// GetFlock bounds-checks against this value rather than against Flock.Length, so it must
        /// match the real number of flocks.
        /// </summary>
        [Omit]
        public int LevelFlockCount;

        [StaticCaption("关卡怪群")]
        [FixedArray]
        [XmlElement]
        public LevelFlock[] Flock;

        /// <summary>
        /// Count paired with SceneMonsters. AddSceneMonster and SetSceneMonster maintain it.
        /// </summary>
        [Omit]
        public int SceneMonsterCount;

        [StaticCaption("场景怪")]
        [FixedArray]
        [XmlElement]
        public LevelMonster[] SceneMonsters;

        /// <summary>
        /// Count paired with SceneBlocks.
        /// </summary>
        [Omit]
        public int SceneBlocksCount;

        [StaticCaption("阻挡点")]
        [FixedArray]
        [XmlElement]
        public LevelSceneBlock[] SceneBlocks;


        /// <summary>
        /// Count paired with SceneSwitchs. GetSceneSwitch ignores it and scans the whole array.
        /// </summary>
        [Omit]
        public int SceneSwitchsCount;

        [StaticCaption("跳转点")]
        [FixedArray]
        [XmlElement]
        public LevelSceneSwitch[] SceneSwitchs;

        /// <summary>
        /// Count paired with LevelNpcs.
        /// </summary>
        [Omit]
        public int NpcCount;

        [StaticCaption("Npc")]
        [FixedArray]
        [XmlElement]
        public LevelNpc[] LevelNpcs;

        /// <summary>
        /// Count paired with sparePoints.
        /// </summary>
        [Omit]
        public int sparePointCount;

        [StaticCaption("备用点")]
        [FixedArray]
        [XmlElement]
        public NormalAttr[] sparePoints;

        /// <summary>
        /// Count paired with safeAreas.
        /// </summary>
        [Omit]
        public int safeAreasCount;

        [StaticCaption("安全区")]
        [FixedArray]
        [XmlElement]
        public LevelSafeArea[] safeAreas;

        /// <summary>
        /// Count paired with feildFlock. GetFeildFlock checks indexes against it.
        /// </summary>
        [Omit]
        public int FeildFlockCount;

        [StaticCaption("野外怪群")]
        [FixedArray]
        [XmlElement]
        public FeildFlock[] feildFlock;

        /// <summary>
        /// Count paired with randomBoxs.
        /// </summary>
        [Omit]
        public int RandomBoxCount;

        [StaticCaption("随机宝箱")]
        [FixedArray]
        [XmlElement]
        public LevelCommPoint[] randomBoxs;

        /// <summary>
        /// Count paired with collectPoints.
        /// </summary>
        [Omit]
        public int CollectPointCount;

        [StaticCaption("采集点")]
        [FixedArray]
        [XmlElement]
        public LevelCommPoint[] collectPoints;

        /// <summary>
        /// Count paired with catchFishPoints.
        /// </summary>
        [Omit]
        public int CatchFishPointCount;

        [StaticCaption("捕鱼点")]
        [FixedArray]
        [XmlElement]
        public LevelCommPoint[] catchFishPoints;

        /// <summary>
        /// Count paired with imageTriggers.
        /// </summary>
        [Omit]
        public int imageTriggerCount;

        [StaticCaption("镜像触发器")]
        [FixedArray]
        [XmlElement]
        public LevelImageTrigger[] imageTriggers;

        /// <summary>
        /// Count paired with specialFlock.
        /// </summary>
        [Omit]
        public int specialFlockCount;

        [StaticCaption("特殊怪群")]
        [XmlElement]
        [FixedArray]
        public SpecialFlock[] specialFlock;

        /// <summary>
        /// Count paired with cameraSwitch.
        /// </summary>
        [Omit]
        public int cameraSwitchCount;

        [StaticCaption("摄像机变化点")]
        [XmlElement]
        [FixedArray]
        public LevelCameraSwitch[] cameraSwitch;

        /// <summary>
        /// Count paired with practiceAreas.
        /// </summary>
        [Omit]
        public int practiceAreasCount;

        [StaticCaption("野外修炼区")]
        [XmlElement]
        [FixedArray]
        public LevelPracticeArea[] practiceAreas;

        /// <summary>
        /// Count paired with sceneAnimator.
        /// </summary>
        [Omit]
        public int sceneAnimatorCount;

        [StaticCaption("场景动画触发器")]
        [XmlElement]
        [FixedArray]
        public LevelSceneAnimator[] sceneAnimator;

        /// <summary>
        /// Leaves every array null and every count 0. The first Add call on a list then creates a
        /// one-element array for it.
        /// </summary>
        public LevelDataInfo()
        {
            
        }
       
        //出生点相关
        public void SetBirth(NormalAttr[] newList)
        {
            // Stores the caller's array reference rather than a copy. GetLength(0) on this
            // one-dimensional array equals its Length, and null gives a count of 0.
            birth = newList;
            if (null != birth)
            {
                birthCount = birth.GetLength(0);
            }
            else
            {
                birthCount = 0;
            }
        }
        /// <summary>
        /// Returns the element after it is stored, so the caller fills it in place. For example,
        /// with two births the array grows to length 3 and the new point lands at index 2.
        /// </summary>
        public NormalAttr AddBirth()
        {
            NormalAttr normalAttr = new NormalAttr();
            LevelDataCommFunc.Add<NormalAttr>(ref normalAttr, ref birth, ref birthCount);
            return normalAttr;
        }


        //场景怪相关
        public void SetSceneMonster(LevelMonster[] newList)
        {
            // Same pattern as SetBirth: keep the reference, and take the count from the length, or
            // 0 for null.
            SceneMonsters = newList;
            if (null != SceneMonsters)
            {
                SceneMonsterCount = SceneMonsters.GetLength(0);
            }
            else
            {
                SceneMonsterCount = 0;
            }
        }
        public LevelMonster AddSceneMonster()
        {
            // The new monster is stored by reference, so the caller's edits to the returned object
            // show up in SceneMonsters.
            LevelMonster monster = new LevelMonster();
            LevelDataCommFunc.Add<LevelMonster>(ref monster, ref SceneMonsters, ref SceneMonsterCount);
            return monster;
        }


        //随机宝箱
        public void SetRandomBox(LevelCommPoint[] newList)
        {
            randomBoxs = newList;
            if (null != randomBoxs)
            {
                RandomBoxCount = randomBoxs.GetLength(0);
            }
            else
            {
                RandomBoxCount = 0;
            }
        }
        public LevelCommPoint AddRandomBox()
        {
            // Unlike the collect and fish-point adders, this does not set commPointType, so the
            // box keeps whatever LevelCommPoint's constructor assigns.
            LevelCommPoint Box = new LevelCommPoint();
            LevelDataCommFunc.Add<LevelCommPoint>(ref Box, ref randomBoxs, ref RandomBoxCount);
            return Box;
        }

        //采集点
        public void SetCollectPoint(LevelCommPoint[] newList)
        {
            // Replaces the list as given. Entries are not re-tagged as collect points here.
            collectPoints = newList;
            if (null != collectPoints)
            {
                CollectPointCount = collectPoints.GetLength(0);
            }
            else
            {
                CollectPointCount = 0;
            }
        }
        public LevelCommPoint AddCollectPoint()
        {
            LevelCommPoint commPoint = new LevelCommPoint();
            // Tags the point before storing it, so entries created through this method are marked
            // as collect points.
            commPoint.commPointType = CommPointType.Type_Collect;
            LevelDataCommFunc.Add<LevelCommPoint>(ref commPoint, ref collectPoints, ref CollectPointCount);
            return commPoint;
        }

        //捕鱼点
        public void SetCatchFishPoint(LevelCommPoint[] newList)
        {
            // Takes the array as is and recounts it; a null array gives a count of 0.
            catchFishPoints = newList;
            if (null != catchFishPoints)
            {
                CatchFishPointCount = catchFishPoints.GetLength(0);
            }
            else
            {
                CatchFishPointCount = 0;
            }
        }
        public LevelCommPoint AddCatchFishPoint()
        {
            LevelCommPoint commPoint = new LevelCommPoint();
            // Marks the new point as a fishing point before it is appended.
            commPoint.commPointType = CommPointType.Type_CatchFish;
            LevelDataCommFunc.Add<LevelCommPoint>(ref commPoint, ref catchFishPoints, ref CatchFishPointCount);
            return commPoint;
        }

        //场景阻挡点
        public void SetSceneBlocks(LevelSceneBlock[] newList)
        {
            // Replaces the block list and resets the count from its length.
            SceneBlocks = newList;
            if (null != SceneBlocks)
            {
                SceneBlocksCount = SceneBlocks.GetLength(0);
            }
            else
            {
                SceneBlocksCount = 0;
            }
        }
        public LevelSceneBlock AddSceneBlock()
        {
            LevelSceneBlock Block = new LevelSceneBlock();
            // Appends a fresh, default block and returns it for editing.
            LevelDataCommFunc.Add<LevelSceneBlock>(ref Block, ref SceneBlocks, ref SceneBlocksCount);
            return Block;
        }



        //场景跳转点
        public void SetSceneSwitchs(LevelSceneSwitch[] newList)
        {
            // Replaces the switch list. GetSceneSwitch then searches this array.
            SceneSwitchs = newList;
            if (null != SceneSwitchs)
            {
                SceneSwitchsCount = SceneSwitchs.GetLength(0);
            }
            else
            {
                SceneSwitchsCount = 0;
            }
        }
        public LevelSceneSwitch AddSceneSwitch()
        {
            LevelSceneSwitch Switch = new LevelSceneSwitch();
            // The new switch starts with the default switchID, so the caller should assign an ID
            // before GetSceneSwitch can find it.
            LevelDataCommFunc.Add<LevelSceneSwitch>(ref Switch, ref SceneSwitchs, ref SceneSwitchsCount);
            return Switch;
        }
        //安全区
        public void SetSafeAreas(LevelSafeArea[] newList)
        {
            // Replaces the safe-area list and its count.
            safeAreas = newList;
            if (null != safeAreas)
            {
                safeAreasCount = safeAreas.GetLength(0);
            }
            else
            {
                safeAreasCount = 0;
            }
        }
        public LevelSafeArea AddSafeArea()
        {
            LevelSafeArea Area = new LevelSafeArea();
            // Appends a default safe area.
            LevelDataCommFunc.Add<LevelSafeArea>(ref Area, ref safeAreas, ref safeAreasCount);
            return Area;
        }
        //备用点
        public void SetSparePoints(NormalAttr[] newList)
        {
            // Replaces the spare points and recounts them.
            sparePoints = newList;
            if (null != sparePoints)
            {
                sparePointCount = sparePoints.GetLength(0);
            }
            else
            {
                sparePointCount = 0;
            }
        }
        public NormalAttr AddSparePoint()
        {
            NormalAttr normalAttr = new NormalAttr();
            // Spare points use the same NormalAttr type as birth points but live in a separate
            // array and count.
            LevelDataCommFunc.Add<NormalAttr>(ref normalAttr, ref sparePoints, ref sparePointCount);
            return normalAttr;
        }

        //怪群方法
        public void SetFlock(LevelFlock[] newList)
        {
            // Replaces the flock list. The count drives the range check in GetFlock.
            Flock = newList;
            if (null != Flock)
            {
                LevelFlockCount = Flock.GetLength(0);
            }
            else
            {
                LevelFlockCount = 0;
            }
        }
        /// <summary>
        /// Appends the caller's flock object itself rather than a new one, and hands the same
        /// reference back.
        /// </summary>
        public LevelFlock AddFlock(LevelFlock flock)
        {
            LevelDataCommFunc.Add<LevelFlock>(ref flock, ref Flock, ref LevelFlockCount);
            return flock;
        }

        /// <summary>
        /// Returns null for any index outside 0 to LevelFlockCount - 1, instead of throwing.
        /// </summary>
        public LevelFlock GetFlock(int Index)
        {
            if (Index < LevelFlockCount && Index >= 0)
            {
                return Flock[Index];
            }
            return null;
        }

        public LevelMonster GetMosnter(FlockIndex index)
        {
            // No bounds or null checks here. Both _flockId and _index must be valid, or the array
            // access throws.
            return Flock[index._flockId].Monster[index._index];
        }

        /// <summary>
        /// A linear scan that returns the first switch whose switchID matches, or null if none
        /// matches. SceneSwitchs must be non-null, because foreach over a null array throws.
        /// </summary>
        public LevelSceneSwitch GetSceneSwitch(int id)
        {
            foreach (var sceneSwitch in SceneSwitchs)
            {
                if (sceneSwitch.switchID == id)
                {
                    return sceneSwitch;
                }
            }
            return null;
        }

        //野外怪
        public void SetFeildFlock(FeildFlock[] newList)
        {
            // Replaces the field-flock list and its count.
            feildFlock = newList;
            if (null != feildFlock)
            {
                FeildFlockCount = feildFlock.GetLength(0);
            }
            else
            {
                FeildFlockCount = 0;
            }
        }
        public FeildFlock AddFeildFlock(FeildFlock flock)
        {
            // Like AddFlock, stores and returns the caller's own instance.
            LevelDataCommFunc.Add<FeildFlock>(ref flock, ref feildFlock, ref FeildFlockCount);
            return flock;
        }

        /// <summary>
        /// Range-checked against FeildFlockCount; returns null when the index is outside it.
        /// </summary>
        public FeildFlock GetFeildFlock(int Index)
        {
            if (Index < FeildFlockCount && Index >= 0)
            {
                return feildFlock[Index];
            }
            return null;
        }

        public LevelMonster GetFeildMosnter(FlockIndex index)
        {
            // The field-flock counterpart of GetMosnter, also with no range checks.
            return feildFlock[index._flockId].Monster[index._index];
        }

        //Npc
        public void SetNpc(LevelNpc[] newList)
        {
            // Replaces the NPC list and its count.
            LevelNpcs = newList;
            if (null != LevelNpcs)
            {
                NpcCount = LevelNpcs.GetLength(0);
            }
            else
            {
                NpcCount = 0;
            }
        }
        public LevelNpc AddNpc()
        {
            LevelNpc npc = new LevelNpc();
            // Appends a default NPC and returns it for the caller to fill.
            LevelDataCommFunc.Add<LevelNpc>(ref npc, ref LevelNpcs, ref NpcCount);
            return npc;
        }


        //镜像触发器
        public void SetImageTrigger(LevelImageTrigger[] newList)
        {
            // Replaces the image triggers and recounts them.
            imageTriggers = newList;
            if (null != imageTriggers)
            {
                imageTriggerCount = imageTriggers.GetLength(0);
            }
            else
            {
                imageTriggerCount = 0;
            }
        }

        public LevelImageTrigger AddImageTrigger()
        {
            LevelImageTrigger trigger = new LevelImageTrigger();
            // The type argument is inferred from the ref arguments, so this is the same call as
            // the other adders.
            LevelDataCommFunc.Add(ref trigger, ref imageTriggers, ref imageTriggerCount);
            return trigger;
        }

        //特殊怪群
        public void SetSpeciaFlock(SpecialFlock[] newList)
        {
            // Replaces the special flocks and their count.
            specialFlock = newList;
            if (null != specialFlock)
            {
                specialFlockCount = specialFlock.GetLength(0);
            }
            else
            {
                specialFlockCount = 0;
            }
        }
        public SpecialFlock AddSpeciaFlock()
        {
            // Creates an empty special flock and appends it.
            SpecialFlock specia = new SpecialFlock();
            LevelDataCommFunc.Add<SpecialFlock>(ref specia, ref specialFlock, ref specialFlockCount);
            return specia;
        }

        //摄像机变化点
        public void SetCameraSwitch(LevelCameraSwitch[] newList)
        {
            // Replaces the camera switch points and their count.
            cameraSwitch = newList;
            if (null != cameraSwitch)
            {
                cameraSwitchCount = cameraSwitch.GetLength(0);
            }
            else
            {
                cameraSwitchCount = 0;
            }
        }
        public LevelCameraSwitch AddCameraSwitch()
        {
            LevelCameraSwitch cameraSwitch = new LevelCameraSwitch();
            // The local variable shadows the field, so this.cameraSwitch is needed to pass the
            // array field by ref.
            LevelDataCommFunc.Add<LevelCameraSwitch>(ref cameraSwitch, ref this.cameraSwitch, ref cameraSwitchCount);
            return cameraSwitch;
        }

        //野外修炼区
        public void SetPracticeAreas(LevelPracticeArea[] newList)
        {
            // Replaces the practice areas and their count.
            practiceAreas = newList;
            if (null != practiceAreas)
            {
                practiceAreasCount = practiceAreas.GetLength(0);
            }
            else
            {
                practiceAreasCount = 0;
            }
        }
        public LevelPracticeArea AddPracticeArea()
        {
            LevelPracticeArea practiceArea = new LevelPracticeArea();
            // Appends a default practice area.
            LevelDataCommFunc.Add<LevelPracticeArea>(ref practiceArea, ref practiceAreas, ref practiceAreasCount);
            return practiceArea;
        }
        
        /// <summary>
        /// Same Set pattern for the scene animator triggers.
        /// </summary>
        public void SetSceneAnimator(LevelSceneAnimator[] newList)
        {
            sceneAnimator = newList;
            if (null != sceneAnimator)
            {
                sceneAnimatorCount = sceneAnimator.GetLength(0);
            }
            else
            {
                sceneAnimatorCount = 0;
            }
        }
        public LevelSceneAnimator AddSceneAnimator()
        {
            LevelSceneAnimator sceneAnimator = new LevelSceneAnimator();
            // The local name hides the field here too, so this.sceneAnimator picks the array.
            LevelDataCommFunc.Add<LevelSceneAnimator>(ref sceneAnimator, ref this.sceneAnimator, ref sceneAnimatorCount);
            return sceneAnimator;
        }
    }
}
