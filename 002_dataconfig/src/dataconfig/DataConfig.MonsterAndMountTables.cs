/*
 * Exposes rows of monster and mount configuration tables as small struct views over record data at
 * a native address, without copying the fields into managed objects. Each row struct stores only
 * the record's start pointer, and every property getter re-reads its value through GData on each
 * access. Scalar fields are read at fixed byte offsets, and list fields are read through
 * GData.GetVariableAttributePtr with a slot number. Creator, Ctor and DummyObj let code that is
 * generic over the row type build a view from a pointer or use an empty one. The nested
 * InternalType structs get their address through Init and serve as StructArray element types; the
 * Array classes only hold a List of views.
 */
using System;
using System.Collections.Generic;
namespace dataconfig
{
//config类

//MonsterProperty
    public struct MonsterProperty
    {
        // 数据首地址
        System.IntPtr m_dataPtr;
        /// <summary>
        /// The address is kept exactly as given, with no check. A view built from IntPtr.Zero is
        /// indistinguishable from DummyObj and reports Invalid() as true. Because the view holds no
        /// copy, it only means something while the memory at that address still holds the record.
        /// </summary>
        public MonsterProperty(IntPtr dataPtr)
        {
            m_dataPtr = dataPtr;
        }
    
        /// <summary>
        /// Static factory whose signature matches Func&lt;IntPtr, MonsterProperty&gt;. Ctor points
        /// to it, so code that only has the delegate can still create views of this type.
        /// </summary>
        public static MonsterProperty Creator(IntPtr dataPtr)
        {
            return new MonsterProperty(dataPtr);
        }
    
        /// <summary>
        /// Returns true whenever no record address is held. That covers DummyObj and any
        /// default-valued instance, because the default m_dataPtr of a struct is IntPtr.Zero.
        /// </summary>
        public bool Invalid()
        {
            return m_dataPtr == IntPtr.Zero;
        }
        /// <summary>
        /// Default-constructed instance whose pointer is IntPtr.Zero, so Invalid() on it returns
        /// true. It can stand in where a view value is required but no record exists.
        /// </summary>
        public static MonsterProperty DummyObj = new MonsterProperty();
        /// <summary>
        /// Creator exposed as a delegate value, so table code that is generic over the row type can
        /// receive the constructor as an argument instead of calling new directly.
        /// </summary>
        public static Func<System.IntPtr, MonsterProperty> Ctor = Creator; 
    
        /// <summary>
        /// Fixed fields start at byte offset 2, and each 32-bit value takes four bytes: id at 2,
        /// name at 6, type at 10 and so on. Every offset is hard-coded and must match the record
        /// layout. Moving or widening one field shifts all the offsets after it.
        /// </summary>
        public UInt32 id
        {
            get{ return  GData.ReadUInt32(m_dataPtr, 2); }
        }
    
        /// <summary>
        /// String fields also take a four-byte slot in the fixed part: name sits at 6 and the next
        /// field starts at 10. GData.ReadString produces the String from that slot again on every
        /// access.
        /// </summary>
        public String name
        {
            get{ return  GData.ReadString(m_dataPtr, 6); }
        }
    
        public UInt32 type
        {
            get{ return  GData.ReadUInt32(m_dataPtr, 10); }
        }
    
        public UInt32 dropType
        {
            get{ return  GData.ReadUInt32(m_dataPtr, 14); }
        }
    
        public UInt32 dropteamID
        {
            get{ return  GData.ReadUInt32(m_dataPtr, 18); }
        }
    
        /// <summary>
        /// A Boolean takes one byte in the fixed part, so this flag occupies only offset 22.
        /// </summary>
        public Boolean IsCanBattle
        {
            get{ return  GData.ReadBool(m_dataPtr, 22); }
        }
    
        /// <summary>
        /// List fields have no byte offset. They are reached by slot number through
        /// GData.GetVariableAttributePtr, numbered from 0 in declaration order within this struct,
        /// from targetPriority at 0 up to BornBuff at 25. Each access builds a new UInt32Array and
        /// calls Init with the looked-up pointer, so repeated reads repeat the lookup.
        /// </summary>
        public UInt32Array targetPriority
        {
            get
            {
                UInt32Array tmp = new UInt32Array();
                tmp.Init(GData.GetVariableAttributePtr(m_dataPtr, 0));
                return tmp;
            }
        }
    
        /// <summary>
        /// targetPriority above takes no room in the fixed part, so fixed offsets resume at 23,
        /// straight after the one-byte flag at 22, rather than at 26.
        /// </summary>
        public UInt32 restoreTime
        {
            get{ return  GData.ReadUInt32(m_dataPtr, 23); }
        }
    
        public UInt32 belong
        {
            get{ return  GData.ReadUInt32(m_dataPtr, 27); }
        }
    
        public UInt32 influence
        {
            get{ return  GData.ReadUInt32(m_dataPtr, 31); }
        }
    
        public String desc
        {
            get{ return  GData.ReadString(m_dataPtr, 35); }
        }
    
        public UInt32 resID
        {
            get{ return  GData.ReadUInt32(m_dataPtr, 39); }
        }
    
        public UInt32 speed
        {
            get{ return  GData.ReadUInt32(m_dataPtr, 43); }
        }
    
        public UInt32 walkSpeed
        {
            get{ return  GData.ReadUInt32(m_dataPtr, 47); }
        }
    
        //加速度，UIA取值是397
        public Int32 acce
        {
            // Read with ReadSInt32, so a negative stored value comes back negative; the slot is
            // still four bytes wide, which puts BulletMoveID at 55.
            get{ return  GData.ReadSInt32(m_dataPtr, 51); }
        }
    
        public UInt32 BulletMoveID
        {
            get{ return  GData.ReadUInt32(m_dataPtr, 55); }
        }
    
        //%概率（默认0）
        public UInt32 hitAwayProbability
        {
            get{ return  GData.ReadUInt32(m_dataPtr, 59); }
        }
    
        public UInt32 monsterHpBarEffect
        {
            get{ return  GData.ReadUInt32(m_dataPtr, 63); }
        }
    
        //血不同阶段的等级数量（默认0,没有阶级）
        public UInt32 hpLevelNum
        {
            get{ return  GData.ReadUInt32(m_dataPtr, 67); }
        }
    
        //对应怪物掉落表的怪物掉落类型
        public UInt32 dropModeID
        {
            get{ return  GData.ReadUInt32(m_dataPtr, 71); }
        }
    
        public Int32 guardRange
        {
            // Signed like acce, so a negative range value keeps its sign instead of turning into a
            // large unsigned number.
            get{ return  GData.ReadSInt32(m_dataPtr, 75); }
        }
    
        public String AI
        {
            get{ return  GData.ReadString(m_dataPtr, 79); }
        }
    
        public UInt32 guardID
        {
            get{ return  GData.ReadUInt32(m_dataPtr, 83); }
        }
    
        public UInt32 priorTargetType
        {
            get{ return  GData.ReadUInt32(m_dataPtr, 87); }
        }
    
        public UInt32 priorTargetParam
        {
            get{ return  GData.ReadUInt32(m_dataPtr, 91); }
        }
    
        public UInt32 attackInternal
        {
            get{ return  GData.ReadUInt32(m_dataPtr, 95); }
        }
    
        /// <summary>
        /// Slot 1 of the list fields. Any number of list slots can sit between two fixed fields
        /// without changing their offsets.
        /// </summary>
        public UInt32Array skilllist
        {
            get
            {
                UInt32Array tmp = new UInt32Array();
                tmp.Init(GData.GetVariableAttributePtr(m_dataPtr, 1));
                return tmp;
            }
        }
    
        /// <summary>
        /// Slot 2. This getter does not tie its length or order to skilllist, so any pairing of
        /// weights with skills is up to the caller.
        /// </summary>
        public UInt32Array releaseWeight
        {
            get
            {
                UInt32Array tmp = new UInt32Array();
                tmp.Init(GData.GetVariableAttributePtr(m_dataPtr, 2));
                return tmp;
            }
        }
    
        //技能使用血量上下限
        public UInt32Array HpLimit
        {
            // Slot 3, read as its own list, independent of LowHpLimit at slot 4.
            get
            {
                UInt32Array tmp = new UInt32Array();
                tmp.Init(GData.GetVariableAttributePtr(m_dataPtr, 3));
                return tmp;
            }
        }
    
        public UInt32Array LowHpLimit
        {
            get
            {
                UInt32Array tmp = new UInt32Array();
                tmp.Init(GData.GetVariableAttributePtr(m_dataPtr, 4));
                return tmp;
            }
        }
    
        //释放顺序限制
        public UInt32Array oneTimeSkillList
        {
            // Slots 5 and 6 hold oneTimeSkillList and oneTimeLimit. Each is fetched separately,
            // and nothing here checks that their lengths agree.
            get
            {
                UInt32Array tmp = new UInt32Array();
                tmp.Init(GData.GetVariableAttributePtr(m_dataPtr, 5));
                return tmp;
            }
        }
    
        public UInt32Array oneTimeLimit
        {
            get
            {
                UInt32Array tmp = new UInt32Array();
                tmp.Init(GData.GetVariableAttributePtr(m_dataPtr, 6));
                return tmp;
            }
        }
    
        //剧情技能状态列表
        public UInt32Array scenarioLevelID
        {
            // Slots 7, 8 and 9 are the three scenario lists, fetched independently in the same
            // way.
            get
            {
                UInt32Array tmp = new UInt32Array();
                tmp.Init(GData.GetVariableAttributePtr(m_dataPtr, 7));
                return tmp;
            }
        }
    
        public UInt32Array scenarioActionType
        {
            get
            {
                UInt32Array tmp = new UInt32Array();
                tmp.Init(GData.GetVariableAttributePtr(m_dataPtr, 8));
                return tmp;
            }
        }
    
        public UInt32Array scenarioParam
        {
            get
            {
                UInt32Array tmp = new UInt32Array();
                tmp.Init(GData.GetVariableAttributePtr(m_dataPtr, 9));
                return tmp;
            }
        }
    
        //不同目标的连击技能
        public UInt32Array comboSkills
        {
            // Slot 10, the last list before the fixed fields resume.
            get
            {
                UInt32Array tmp = new UInt32Array();
                tmp.Init(GData.GetVariableAttributePtr(m_dataPtr, 10));
                return tmp;
            }
        }
    
        //（100是最大值）
        public UInt32 targetTypeVisible
        {
            // Fixed offsets pick up at 99, four bytes after attackInternal at 95. List slots 1 to
            // 10, declared in between, add nothing to the fixed part.
            get{ return  GData.ReadUInt32(m_dataPtr, 99); }
        }
    
        public String intervalVisible
        {
            // A string at 103 uses the same four-byte slot width as the integers around it, so
            // trigTimesVisible follows at 107.
            get{ return  GData.ReadString(m_dataPtr, 103); }
        }
    
        public UInt32 trigTimesVisible
        {
            get{ return  GData.ReadUInt32(m_dataPtr, 107); }
        }
    
        public UInt32 trigTimeVisible
        {
            get{ return  GData.ReadUInt32(m_dataPtr, 111); }
        }
    
        public UInt32 triggerTarget
        {
            get{ return  GData.ReadUInt32(m_dataPtr, 115); }
        }
    
        public UInt32 triggerType
        {
            get{ return  GData.ReadUInt32(m_dataPtr, 119); }
        }
    
        public UInt32 existTime
        {
            get{ return  GData.ReadUInt32(m_dataPtr, 123); }
        }
    
        public UInt32 triggerTimes
        {
            get{ return  GData.ReadUInt32(m_dataPtr, 127); }
        }
    
        public UInt32 destroyCondition
        {
            get{ return  GData.ReadUInt32(m_dataPtr, 131); }
        }
    
        //目标死亡后消失时间，单位为ms
        public UInt32 disappearTime
        {
            get{ return  GData.ReadUInt32(m_dataPtr, 135); }
        }
    
        public UInt32Array specialSkills
        {
            get
            {
                UInt32Array tmp = new UInt32Array();
                // Slot 11, placed between disappearTime at 135 and attributeFrom at 139, which are
                // exactly four bytes apart.
                tmp.Init(GData.GetVariableAttributePtr(m_dataPtr, 11));
                return tmp;
            }
        }
    
        public UInt32 attributeFrom
        {
            get{ return  GData.ReadUInt32(m_dataPtr, 139); }
        }
    
        public UInt32 radius
        {
            get{ return  GData.ReadUInt32(m_dataPtr, 143); }
        }
    
        public UInt32 scaleFactor
        {
            get{ return  GData.ReadUInt32(m_dataPtr, 147); }
        }
    
        public UInt32 intervalTime
        {
            get{ return  GData.ReadUInt32(m_dataPtr, 151); }
        }
    
        public UInt32 summonMaxNum
        {
            get{ return  GData.ReadUInt32(m_dataPtr, 155); }
        }
    
        public UInt32 DistReferncePoint
        {
            get{ return  GData.ReadUInt32(m_dataPtr, 159); }
        }
    
        public UInt32 existDist
        {
            get{ return  GData.ReadUInt32(m_dataPtr, 163); }
        }
    
        public Boolean StopInFirstTriggered
        {
            // A one-byte flag at 167; the next fixed field, fightAttrID, starts at 168 instead of
            // 171.
            get{ return  GData.ReadBool(m_dataPtr, 167); }
        }
    
        public UInt32 fightAttrID
        {
            // Offset 168 follows directly from the single-byte Boolean before it.
            get{ return  GData.ReadUInt32(m_dataPtr, 168); }
        }
    
        //用于巡逻移动
        public Int32 deviation
        {
            get{ return  GData.ReadSInt32(m_dataPtr, 172); }
        }
    
        public Int32 BatiBuff
        {
            get{ return  GData.ReadSInt32(m_dataPtr, 176); }
        }
    
        public Int32 BatiValue
        {
            get{ return  GData.ReadSInt32(m_dataPtr, 180); }
        }
    
        public Int32 BaitiRecoverInterval
        {
            get{ return  GData.ReadSInt32(m_dataPtr, 184); }
        }
    
        public String strMscName
        {
            get{ return  GData.ReadString(m_dataPtr, 188); }
        }
    
        public String strPartClr
        {
            get{ return  GData.ReadString(m_dataPtr, 192); }
        }
    
        // 对应bossinfo表posID <= 0表示没有绑定
        public Int32 bossInfo
        {
            // The signed read makes a stored negative value compare as negative in the
            // less-than-or-equal-to-zero test described above. An unsigned read would turn it into
            // a large positive number.
            get{ return  GData.ReadSInt32(m_dataPtr, 196); }
        }
    
        public String strCMRPath
        {
            get{ return  GData.ReadString(m_dataPtr, 200); }
        }
    
        public Boolean hideHud
        {
            // A one-byte flag at 204, which is why Score begins at 205.
            get{ return  GData.ReadBool(m_dataPtr, 204); }
        }
    
        //HP触发值:%
        public UInt32Array HPTrigger
        {
            get
            {
                UInt32Array tmp = new UInt32Array();
                // Slot 12. HPTrigger, HPEvenType at 13 and HPEvenParam1 at 14 are fetched
                // separately, with no shared length check.
                tmp.Init(GData.GetVariableAttributePtr(m_dataPtr, 12));
                return tmp;
            }
        }
    
        //条件类型:0不满足解除配置，1HP小于等于N%解除配置（默认），2HP大于等于N%解除配置，3怪物发动的技能解除配置,4玩家指令释放的技能和投掷物解除配置
        public UInt32Array HPEvenType
        {
            get
            {
                UInt32Array tmp = new UInt32Array();
                tmp.Init(GData.GetVariableAttributePtr(m_dataPtr, 13));
                return tmp;
            }
        }
    
        //血量条件解除时，对应条件类型参数1（怪物技能条件时，该值传递技能ID）
        public Int32Array HPEvenParam1
        {
            // An Int32Array rather than a UInt32Array, so negative parameters keep their sign. The
            // slot numbering still counts it like any other list.
            get
            {
                Int32Array tmp = new Int32Array();
                tmp.Init(GData.GetVariableAttributePtr(m_dataPtr, 14));
                return tmp;
            }
        }
    
        //技能触发行为（O不伤害怪物 ，1不触发异常状态，2技能打断
        public Int32Array skillTrigger
        {
            // Slot 15, with signed elements.
            get
            {
                Int32Array tmp = new Int32Array();
                tmp.Init(GData.GetVariableAttributePtr(m_dataPtr, 15));
                return tmp;
            }
        }
    
        //条件类型:	0无，1怪物发动的技能时解除配置,2玩家指令释放的技能和投掷物时解除配置
        public UInt32Array SkillEvenType
        {
            // Slots 16 to 18 hold SkillEvenType, SkillEvenParam1 and SkillTriggerTimes. The first
            // is unsigned, the other two signed.
            get
            {
                UInt32Array tmp = new UInt32Array();
                tmp.Init(GData.GetVariableAttributePtr(m_dataPtr, 16));
                return tmp;
            }
        }
    
        //技能条件解除时，对应条件类型参数1（怪物技能条件时，该值传递技能ID）
        public Int32Array SkillEvenParam1
        {
            get
            {
                Int32Array tmp = new Int32Array();
                tmp.Init(GData.GetVariableAttributePtr(m_dataPtr, 17));
                return tmp;
            }
        }
    
        //技能触发次数:0表示所有:阀门状态触发血孢子
        public Int32Array SkillTriggerTimes
        {
            get
            {
                Int32Array tmp = new Int32Array();
                tmp.Init(GData.GetVariableAttributePtr(m_dataPtr, 18));
                return tmp;
            }
        }
    
        public UInt32 Score
        {
            // Starts at 205, just after the one-byte hideHud at 204; HPTrigger through
            // SkillTriggerTimes (slots 12 to 18) take no fixed bytes.
            get{ return  GData.ReadUInt32(m_dataPtr, 205); }
        }
    
        public UInt32 Right
        {
            get{ return  GData.ReadUInt32(m_dataPtr, 209); }
        }
    
        //判断静态触发箭头和主角意图  -用来判断触发区和怪物直接击杀
        public UInt32 triggerRadius
        {
            get{ return  GData.ReadUInt32(m_dataPtr, 213); }
        }
    
        #region 采集类  角色和物品采集技能
    
            //采集数量
        public UInt32Array PickedNum
        {
            // Slots 19 and 20 are PickedNum and PickedTime, two separate unsigned lists.
            get
            {
                UInt32Array tmp = new UInt32Array();
                tmp.Init(GData.GetVariableAttributePtr(m_dataPtr, 19));
                return tmp;
            }
        }
    
            //采集时间
        public UInt32Array PickedTime
        {
            get
            {
                UInt32Array tmp = new UInt32Array();
                tmp.Init(GData.GetVariableAttributePtr(m_dataPtr, 20));
                return tmp;
            }
        }
    
        #endregion
    
            //追逐距离  主角AI追怪物用的
        public UInt32 ChaseDis
        {
            // The fixed part resumes at 217, four bytes after triggerRadius at 213, since slots 19
            // and 20 occupy none.
            get{ return  GData.ReadUInt32(m_dataPtr, 217); }
        }
    
            //追逐时间
        public UInt32 ChaseTimeMax
        {
            get{ return  GData.ReadUInt32(m_dataPtr, 221); }
        }
    
            //怪物小图标
        public String MiniIcon
        {
            get{ return  GData.ReadString(m_dataPtr, 225); }
        }
    
            //小图标角度
        public UInt32 MiniIconAngle
        {
            get{ return  GData.ReadUInt32(m_dataPtr, 229); }
        }
    
            //通知Brocast需要刷新的技能
        public Int32Array skillNeedNotify
        {
            // Slot 21, with signed elements.
            get
            {
                Int32Array tmp = new Int32Array();
                tmp.Init(GData.GetVariableAttributePtr(m_dataPtr, 21));
                return tmp;
            }
        }
    
        // 目标索敌方式 NotTarget = 0, PlayerCtrl = 1, ForceTarget = 2, FirstEnter = 3, Guard = 4, BattleCamp =5, FirstAttack = 6, Call = 7,
        public Int32 TargetType
        {
            // A signed four-byte read, so the stored number is returned as is. This getter does
            // not map it to any of the names listed above or check it against them.
            get{ return  GData.ReadSInt32(m_dataPtr, 233); }
        }
    
        public Int32 TargetParam
        {
            get{ return  GData.ReadSInt32(m_dataPtr, 237); }
        }
    
        // NotSpecial = 0, SmallBoss = 1, BigBoss = 2, Instant =3}
        public Int32 SpecialBorn
        {
            // SpecialBorn, SpecialDeath, SpecialDeathFly and SpecialStand are four separate signed
            // slots at 241, 245, 249 and 257, with the string deathAudioEvent at 253 between them.
            get{ return  GData.ReadSInt32(m_dataPtr, 241); }
        }
    
        // NotSpecial = 0, SmallBoss = 1, BigBoss = 2, Instant =3}
        public Int32 SpecialDeath
        {
            get{ return  GData.ReadSInt32(m_dataPtr, 245); }
        }
    
        // NotSpecial = 0, SmallBoss = 1, BigBoss = 2, Instant =3}
        public Int32 SpecialDeathFly
        {
            get{ return  GData.ReadSInt32(m_dataPtr, 249); }
        }
    
        public String deathAudioEvent
        {
            get{ return  GData.ReadString(m_dataPtr, 253); }
        }
    
        // NotSpecial = 0, SmallBoss = 1, BigBoss = 2, Instant =3}
        public Int32 SpecialStand
        {
            get{ return  GData.ReadSInt32(m_dataPtr, 257); }
        }
    
        // 怪物出生时期对应的特效id
        public Int32 BornEffect
        {
            get{ return  GData.ReadSInt32(m_dataPtr, 261); }
        }
    
        public Int32 MonsterBornEffect
        {
            get{ return  GData.ReadSInt32(m_dataPtr, 265); }
        }
    
        // 怪物死亡期对应的特效id
        public Int32 DeathEffect
        {
            get{ return  GData.ReadSInt32(m_dataPtr, 269); }
        }
    
        // 怪物头上的名字 0无 1有
        public Int32 IsHeadName
        {
            get{ return  GData.ReadSInt32(m_dataPtr, 273); }
        }
    
        // boss大头图标
        public String BossIcon
        {
            get{ return  GData.ReadString(m_dataPtr, 277); }
        }
    
        // 打碎屏幕动作 0无 1有
        public UInt32 BrokenScreen
        {
            get{ return  GData.ReadUInt32(m_dataPtr, 281); }
        }
    
        public UInt32 IsAttackedRun
        {
            get{ return  GData.ReadUInt32(m_dataPtr, 285); }
        }
    
        // 备注
        public UInt32 MonsterNote
        {
            // Read as a number even though the description above speaks of a note.
            get{ return  GData.ReadUInt32(m_dataPtr, 289); }
        }
    
        // 主人死亡是否会叛变 false不会 true会
        public Boolean IsFollowMaster
        {
            // A one-byte flag at 293, so AIRunSkill begins at 294.
            get{ return  GData.ReadBool(m_dataPtr, 293); }
        }
    
        // AIBuff群体目标
        public UInt32Array AIBuffTargetList
        {
            get
            {
                // Slots 22 and 23 are AIBuffTargetList and AIBuffIDList, fetched independently.
                UInt32Array tmp = new UInt32Array();
                tmp.Init(GData.GetVariableAttributePtr(m_dataPtr, 22));
                return tmp;
            }
        }
    
        // AIBuff增益或减益BuffID
        public UInt32Array AIBuffIDList
        {
            get
            {
                UInt32Array tmp = new UInt32Array();
                tmp.Init(GData.GetVariableAttributePtr(m_dataPtr, 23));
                return tmp;
            }
        }
    
        // AI技能设置  0：普攻  safe:确认安全区域内是否安全，skillID:使用指定技能ID
        public UInt32 AIRunSkill
        {
            // An unsigned four-byte read at 294, right after the one-byte IsFollowMaster.
            get{ return  GData.ReadUInt32(m_dataPtr, 294); }
        }
    
        // 动画的类型 1播放动画
        public UInt32 BossAnimation
        {
            get{ return  GData.ReadUInt32(m_dataPtr, 298); }
        }
    
        public String AnimationName
        {
            get{ return  GData.ReadString(m_dataPtr, 302); }
        }
    
        public Int32Array ForcedMoving
        {
            get
            {
                // Slot 24, with signed elements.
                Int32Array tmp = new Int32Array();
                tmp.Init(GData.GetVariableAttributePtr(m_dataPtr, 24));
                return tmp;
            }
        }
    
        // 角色非脱战状态下，允许触发小怪物的类型
        public UInt32 SpecialType
        {
            get{ return  GData.ReadUInt32(m_dataPtr, 306); }
        }
    
        // bgm
        public String BossMusic
        {
            get{ return  GData.ReadString(m_dataPtr, 310); }
        }
    
        // 触发类型
        public String PlaceTrigger
        {
            get{ return  GData.ReadString(m_dataPtr, 314); }
        }
    
        // WaitTime
        public String WaitTime
        {
            get{ return  GData.ReadString(m_dataPtr, 318); }
        }
    
        // 说话的ID
        public UInt32 SpeakID
        {
            get{ return  GData.ReadUInt32(m_dataPtr, 322); }
        }
    
        // 地图震动的类型配置
        public UInt32 IsShakeMonster
        {
            get{ return  GData.ReadUInt32(m_dataPtr, 326); }
        }
    
        // 怪的幽灵状态
        public UInt32 MonsterGhost
        {
            get{ return  GData.ReadUInt32(m_dataPtr, 330); }
        }
    
        // 是否是选型动画
        public UInt32 IsInteract
        {
            get{ return  GData.ReadUInt32(m_dataPtr, 334); }
        }
    
        // 当前选型对话生效
        public UInt32 DialogueID
        {
            get{ return  GData.ReadUInt32(m_dataPtr, 338); }
        }
    
        public Int32 IsSelectHP
        {
            // A signed slot at 342, unlike the unsigned fields on either side.
            get{ return  GData.ReadSInt32(m_dataPtr, 342); }
        }
    
        // 寻路类型   1运镜  2摄像机移动
        public UInt32 FindWayType
        {
            get{ return  GData.ReadUInt32(m_dataPtr, 346); }
        }
    
        // 交互参数
        public UInt32 InteractiveParameters
        {
            get{ return  GData.ReadUInt32(m_dataPtr, 350); }
        }
    
            // 能量条出生BUFF
        public UInt32Array BornBuff
        {
            get
            {
                // Slot 25, the highest list slot in this struct.
                UInt32Array tmp = new UInt32Array();
                tmp.Init(GData.GetVariableAttributePtr(m_dataPtr, 25));
                return tmp;
            }
        }
    
            // 能量条出生BUFF概率
        public UInt32 BornRate
        {
            get{ return  GData.ReadUInt32(m_dataPtr, 354); }
        }
    
            // 怪物发现玩家的状态
        public UInt32 TrapSpotting
        {
            get{ return  GData.ReadUInt32(m_dataPtr, 358); }
        }
    
            // 怪物追踪玩家的状态
        public UInt32 TrapFollow
        {
            // The last fixed field: four bytes at 362, so the fixed part of a monster record runs
            // from offset 2 to 365.
            get{ return  GData.ReadUInt32(m_dataPtr, 362); }
        }
    
    
    }
    
    
    
    /// <summary>
    /// Keeps the list reference passed in, not a copy, so later changes to that list by the caller
    /// show through. readonly prevents reassigning items but not adding or removing rows.
    /// </summary>
    public class MonsterPropertyArray
    {
        public readonly List<MonsterProperty> items;
        /// <summary>
        /// A null argument is stored as given.
        /// </summary>
        public MonsterPropertyArray(List<MonsterProperty> data)
        {
            items = data;
        }
    }

    
    
//MonsterSpecialType
    public struct MonsterSpecialType
    {
        // 数据首地址
        System.IntPtr m_dataPtr;
        /// <summary>
        /// Same scheme as MonsterProperty: the address is kept unchecked, and a zero address makes
        /// Invalid() return true.
        /// </summary>
        public MonsterSpecialType(IntPtr dataPtr)
        {
            m_dataPtr = dataPtr;
        }
    
        public static MonsterSpecialType Creator(IntPtr dataPtr)
        {
            return new MonsterSpecialType(dataPtr);
        }
    
        public bool Invalid()
        {
            return m_dataPtr == IntPtr.Zero;
        }
        public static MonsterSpecialType DummyObj = new MonsterSpecialType();
        public static Func<System.IntPtr, MonsterSpecialType> Ctor = Creator; 
    
        /// <summary>
        /// This view has only four unsigned fields, at 2, 6, 10 and 14, and no list slots, so its
        /// fixed part ends at offset 17.
        /// </summary>
        public UInt32 id
        {
            get{ return  GData.ReadUInt32(m_dataPtr, 2); }
        }
    
        public UInt32 HitDist
        {
            get{ return  GData.ReadUInt32(m_dataPtr, 6); }
        }
    
        public UInt32 DamageLock
        {
            get{ return  GData.ReadUInt32(m_dataPtr, 10); }
        }
    
        public UInt32 ControlOrNot
        {
            get{ return  GData.ReadUInt32(m_dataPtr, 14); }
        }
    
    
    }
    
    
    
    public class MonsterSpecialTypeArray
    {
        /// <summary>
        /// Holds the caller's list reference unchanged; the same ownership rules apply as for
        /// MonsterPropertyArray.
        /// </summary>
        public readonly List<MonsterSpecialType> items;
        public MonsterSpecialTypeArray(List<MonsterSpecialType> data)
        {
            items = data;
        }
    }

    
    
//MountBaseConfig
    public struct MountBaseConfig
    {
        // 数据首地址
        System.IntPtr m_dataPtr;
        public MountBaseConfig(IntPtr dataPtr)
        {
            m_dataPtr = dataPtr;
        }
    
        public static MountBaseConfig Creator(IntPtr dataPtr)
        {
            return new MountBaseConfig(dataPtr);
        }
    
        public bool Invalid()
        {
            return m_dataPtr == IntPtr.Zero;
        }
        public static MountBaseConfig DummyObj = new MountBaseConfig();
        public static Func<System.IntPtr, MountBaseConfig> Ctor = Creator; 
    
        /// <summary>
        /// Fixed fields again start at offset 2 and step by four bytes; the strings Name, Atlas and
        /// ActivityIcon at 14, 18 and 22 use the same width.
        /// </summary>
        public UInt32 MountID
        {
            get{ return  GData.ReadUInt32(m_dataPtr, 2); }
        }
    
        public UInt32 MountGroup
        {
            get{ return  GData.ReadUInt32(m_dataPtr, 6); }
        }
    
        public UInt32 RelationGroup
        {
            get{ return  GData.ReadUInt32(m_dataPtr, 10); }
        }
    
        public String Name
        {
            get{ return  GData.ReadString(m_dataPtr, 14); }
        }
    
        public String Atlas
        {
            get{ return  GData.ReadString(m_dataPtr, 18); }
        }
    
        public String ActivityIcon
        {
            get{ return  GData.ReadString(m_dataPtr, 22); }
        }
    
        public UInt32 MountResID
        {
            get{ return  GData.ReadUInt32(m_dataPtr, 26); }
        }
    
        public UInt32 MountPosition
        {
            get{ return  GData.ReadUInt32(m_dataPtr, 30); }
        }
    
        public UInt32 MountQuality
        {
            get{ return  GData.ReadUInt32(m_dataPtr, 34); }
        }
    
        public UInt32 StarNum
        {
            get{ return  GData.ReadUInt32(m_dataPtr, 38); }
        }
    
        public UInt32 MaxStar
        {
            get{ return  GData.ReadUInt32(m_dataPtr, 42); }
        }
    
        public UInt32 StarLevel
        {
            get{ return  GData.ReadUInt32(m_dataPtr, 46); }
        }
    
        public UInt32 MaxStarLevel
        {
            get{ return  GData.ReadUInt32(m_dataPtr, 50); }
        }
    
        /// <summary>
        /// Slot 0 of this struct's list fields. Slot numbers restart for each row type, so
        /// MountBaseConfig slot 0 is unrelated to MonsterProperty slot 0.
        /// </summary>
        public StringArray SpecialEffect
        {
            get
            {
                StringArray tmp = new StringArray();
                tmp.Init(GData.GetVariableAttributePtr(m_dataPtr, 0));
                return tmp;
            }
        }
    
        /// <summary>
        /// The element type is the nested MountBaseConfig.InternalType_AttrList. It is a different
        /// type from MountEvo's same-named struct, although both read Key at 2 and Value at 6.
        /// </summary>
        public StructArray<InternalType_AttrList> AttrList
        {
            get
            {
                StructArray<InternalType_AttrList> tmp = new StructArray<InternalType_AttrList>();
                tmp.Init(GData.GetVariableAttributePtr(m_dataPtr, 1));
                return tmp;
            }
        }
    
        public StructArray<InternalType_StarUpCost> StarUpCost
        {
            get
            {
                StructArray<InternalType_StarUpCost> tmp = new StructArray<InternalType_StarUpCost>();
                // The generic StructArray is filled the same way as the scalar lists: build the
                // wrapper, then pass the slot pointer to Init.
                tmp.Init(GData.GetVariableAttributePtr(m_dataPtr, 2));
                return tmp;
            }
        }
    
        /// <summary>
        /// The offset resumes at 54, four bytes after MaxStarLevel at 50; SpecialEffect, AttrList
        /// and StarUpCost (slots 0 to 2) take no fixed bytes.
        /// </summary>
        public UInt32 MountIDAfterStarUp
        {
            get{ return  GData.ReadUInt32(m_dataPtr, 54); }
        }
    
        /// <summary>
        /// Slot 3. Its element type has the same two-field layout as StarUpCost, but it is a
        /// separate nested type.
        /// </summary>
        public StructArray<InternalType_NirvanaCost> NirvanaCost
        {
            get
            {
                StructArray<InternalType_NirvanaCost> tmp = new StructArray<InternalType_NirvanaCost>();
                tmp.Init(GData.GetVariableAttributePtr(m_dataPtr, 3));
                return tmp;
            }
        }
    
        public UInt32 MountIDAfterNirvana
        {
            get{ return  GData.ReadUInt32(m_dataPtr, 58); }
        }
    
        /// <summary>
        /// Slots 4 and 5 are RepiReturn and ReboReturn. Their element types differ only in property
        /// names.
        /// </summary>
        public StructArray<InternalType_RepiReturn> RepiReturn
        {
            get
            {
                StructArray<InternalType_RepiReturn> tmp = new StructArray<InternalType_RepiReturn>();
                tmp.Init(GData.GetVariableAttributePtr(m_dataPtr, 4));
                return tmp;
            }
        }
    
        public StructArray<InternalType_ReboReturn> ReboReturn
        {
            get
            {
                StructArray<InternalType_ReboReturn> tmp = new StructArray<InternalType_ReboReturn>();
                tmp.Init(GData.GetVariableAttributePtr(m_dataPtr, 5));
                return tmp;
            }
        }
    
        public UInt32 ReboCost
        {
            get{ return  GData.ReadUInt32(m_dataPtr, 62); }
        }
    
        public UInt32 ReboID
        {
            get{ return  GData.ReadUInt32(m_dataPtr, 66); }
        }
    
        /// <summary>
        /// Slot 6, the last list slot of MountBaseConfig.
        /// </summary>
        public StructArray<InternalType_NirReturn> NirReturn
        {
            get
            {
                StructArray<InternalType_NirReturn> tmp = new StructArray<InternalType_NirReturn>();
                tmp.Init(GData.GetVariableAttributePtr(m_dataPtr, 6));
                return tmp;
            }
        }
    
        public UInt32 FightingEffect
        {
            get{ return  GData.ReadUInt32(m_dataPtr, 70); }
        }
    
        public UInt32 StarCostValue
        {
            get{ return  GData.ReadUInt32(m_dataPtr, 74); }
        }
    
        public UInt32 ItemID
        {
            get{ return  GData.ReadUInt32(m_dataPtr, 78); }
        }
    
        public UInt32 SkillID
        {
            get{ return  GData.ReadUInt32(m_dataPtr, 82); }
        }
    
        public UInt32 ServerLevel
        {
            get{ return  GData.ReadUInt32(m_dataPtr, 86); }
        }
    
        public UInt32 IsOpen
        {
            // Stored as a four-byte unsigned value rather than a one-byte Boolean. It ends the
            // fixed part at offset 93.
            get{ return  GData.ReadUInt32(m_dataPtr, 90); }
        }
    
    
    
    
    
        
    
        /// <summary>
        /// Element view for list entries. Unlike the row structs, it has no pointer constructor and
        /// receives its address through the ConfigInit method Init, so a default instance can be
        /// given its address afterwards.
        /// </summary>
        public struct InternalType_AttrList : ConfigInit
        {
            /// <summary>
            /// Never assigned here, so it keeps the default value with a zero pointer, and
            /// Invalid() on it returns true.
            /// </summary>
            public static InternalType_AttrList DummyObj;
            // 数据首地址
            System.IntPtr m_dataPtr;
            /// <summary>
            /// Init changes this struct in place. Called on a copy, for example a value returned
            /// from a getter, it sets the pointer only in that copy.
            /// </summary>
            public void Init(IntPtr dataPtr)
            {
                m_dataPtr = dataPtr;
            }
    
            public bool Invalid()
            {
                return m_dataPtr == IntPtr.Zero;
            }
            /// <summary>
            /// Offsets inside an element also start at 2, giving two four-byte unsigned values at 2
            /// and 6.
            /// </summary>
            public UInt32 Key
            {
                get{ return  GData.ReadUInt32(m_dataPtr, 2); }
            }
    
            public UInt32 Value
            {
                get{ return  GData.ReadUInt32(m_dataPtr, 6); }
            }
    
        }
    
        /// <summary>
        /// Same layout as InternalType_AttrList, a material identifier at 2 and an amount at 6,
        /// under different property names.
        /// </summary>
        public struct InternalType_StarUpCost : ConfigInit
        {
            public static InternalType_StarUpCost DummyObj;
            // 数据首地址
            System.IntPtr m_dataPtr;
            public void Init(IntPtr dataPtr)
            {
                m_dataPtr = dataPtr;
            }
    
            public bool Invalid()
            {
                return m_dataPtr == IntPtr.Zero;
            }
            public UInt32 MaterialID
            {
                get{ return  GData.ReadUInt32(m_dataPtr, 2); }
            }
    
            public UInt32 MaterialCost
            {
                get{ return  GData.ReadUInt32(m_dataPtr, 6); }
            }
    
        }
    
        /// <summary>
        /// Identical in layout to InternalType_StarUpCost but declared as its own type, so the two
        /// cannot be swapped where a StructArray element type is expected.
        /// </summary>
        public struct InternalType_NirvanaCost : ConfigInit
        {
            public static InternalType_NirvanaCost DummyObj;
            // 数据首地址
            System.IntPtr m_dataPtr;
            public void Init(IntPtr dataPtr)
            {
                m_dataPtr = dataPtr;
            }
    
            public bool Invalid()
            {
                return m_dataPtr == IntPtr.Zero;
            }
            public UInt32 MaterialID
            {
                get{ return  GData.ReadUInt32(m_dataPtr, 2); }
            }
    
            public UInt32 MaterialCost
            {
                get{ return  GData.ReadUInt32(m_dataPtr, 6); }
            }
    
        }
    
        /// <summary>
        /// Same two-value layout; the second value is read as a return amount rather than a cost.
        /// </summary>
        public struct InternalType_RepiReturn : ConfigInit
        {
            public static InternalType_RepiReturn DummyObj;
            // 数据首地址
            System.IntPtr m_dataPtr;
            public void Init(IntPtr dataPtr)
            {
                m_dataPtr = dataPtr;
            }
    
            public bool Invalid()
            {
                return m_dataPtr == IntPtr.Zero;
            }
            public UInt32 MaterialID
            {
                get{ return  GData.ReadUInt32(m_dataPtr, 2); }
            }
    
            public UInt32 MaterialReturn
            {
                get{ return  GData.ReadUInt32(m_dataPtr, 6); }
            }
    
        }
    
        /// <summary>
        /// Same layout again, with Rebo-prefixed property names.
        /// </summary>
        public struct InternalType_ReboReturn : ConfigInit
        {
            public static InternalType_ReboReturn DummyObj;
            // 数据首地址
            System.IntPtr m_dataPtr;
            public void Init(IntPtr dataPtr)
            {
                m_dataPtr = dataPtr;
            }
    
            public bool Invalid()
            {
                return m_dataPtr == IntPtr.Zero;
            }
            public UInt32 ReboMaterialID
            {
                get{ return  GData.ReadUInt32(m_dataPtr, 2); }
            }
    
            public UInt32 ReboMaterialReturn
            {
                get{ return  GData.ReadUInt32(m_dataPtr, 6); }
            }
    
        }
    
        /// <summary>
        /// Same layout, with Nir-prefixed property names.
        /// </summary>
        public struct InternalType_NirReturn : ConfigInit
        {
            public static InternalType_NirReturn DummyObj;
            // 数据首地址
            System.IntPtr m_dataPtr;
            public void Init(IntPtr dataPtr)
            {
                m_dataPtr = dataPtr;
            }
    
            public bool Invalid()
            {
                return m_dataPtr == IntPtr.Zero;
            }
            public UInt32 NirMaterialID
            {
                get{ return  GData.ReadUInt32(m_dataPtr, 2); }
            }
    
            public UInt32 NirMaterialReturn
            {
                get{ return  GData.ReadUInt32(m_dataPtr, 6); }
            }
    
        }
    
        
    }
    
    
    
    public class MountBaseConfigArray
    {
        /// <summary>
        /// Stores the caller's list reference as is; readonly only prevents replacing it.
        /// </summary>
        public readonly List<MountBaseConfig> items;
        public MountBaseConfigArray(List<MountBaseConfig> data)
        {
            items = data;
        }
    }

    
    
//MountEvo
    public struct MountEvo
    {
        // 数据首地址
        System.IntPtr m_dataPtr;
        /// <summary>
        /// Address kept as given; zero means Invalid() is true, as in the other row views.
        /// </summary>
        public MountEvo(IntPtr dataPtr)
        {
            m_dataPtr = dataPtr;
        }
    
        public static MountEvo Creator(IntPtr dataPtr)
        {
            return new MountEvo(dataPtr);
        }
    
        public bool Invalid()
        {
            return m_dataPtr == IntPtr.Zero;
        }
        public static MountEvo DummyObj = new MountEvo();
        public static Func<System.IntPtr, MountEvo> Ctor = Creator; 
    
        /// <summary>
        /// MountID and Evolevel occupy 2 and 6. Nothing in this view links a MountEvo row to a
        /// MountBaseConfig row; any lookup by MountID happens elsewhere.
        /// </summary>
        public UInt32 MountID
        {
            get{ return  GData.ReadUInt32(m_dataPtr, 2); }
        }
    
        public UInt32 Evolevel
        {
            get{ return  GData.ReadUInt32(m_dataPtr, 6); }
        }
    
        /// <summary>
        /// Slot 0 of MountEvo's own list numbering, with MountEvo's nested InternalType_AttrList as
        /// the element type.
        /// </summary>
        public StructArray<InternalType_AttrList> AttrList
        {
            get
            {
                StructArray<InternalType_AttrList> tmp = new StructArray<InternalType_AttrList>();
                tmp.Init(GData.GetVariableAttributePtr(m_dataPtr, 0));
                return tmp;
            }
        }
    
        /// <summary>
        /// Continues at 10, four bytes after Evolevel; the AttrList slot takes no fixed bytes.
        /// </summary>
        public UInt32 SkillID
        {
            get{ return  GData.ReadUInt32(m_dataPtr, 10); }
        }
    
        public StructArray<InternalType_CostItem> CostItem
        {
            get
            {
                StructArray<InternalType_CostItem> tmp = new StructArray<InternalType_CostItem>();
                tmp.Init(GData.GetVariableAttributePtr(m_dataPtr, 1));
                return tmp;
            }
        }
    
        /// <summary>
        /// Offset 14, right after SkillID at 10, since CostItem at slot 1 uses no fixed bytes.
        /// </summary>
        public UInt32 CostCoin
        {
            get{ return  GData.ReadUInt32(m_dataPtr, 14); }
        }
    
        public UInt32 Power
        {
            // The last fixed field, at 18, so a MountEvo record's fixed part ends at offset 21.
            get{ return  GData.ReadUInt32(m_dataPtr, 18); }
        }
    
    
    
    
    
        
    
        /// <summary>
        /// Declared separately from MountBaseConfig.InternalType_AttrList with the same layout.
        /// Changing one does not change the other.
        /// </summary>
        public struct InternalType_AttrList : ConfigInit
        {
            public static InternalType_AttrList DummyObj;
            // 数据首地址
            System.IntPtr m_dataPtr;
            public void Init(IntPtr dataPtr)
            {
                m_dataPtr = dataPtr;
            }
    
            public bool Invalid()
            {
                return m_dataPtr == IntPtr.Zero;
            }
            public UInt32 Key
            {
                get{ return  GData.ReadUInt32(m_dataPtr, 2); }
            }
    
            public UInt32 Value
            {
                get{ return  GData.ReadUInt32(m_dataPtr, 6); }
            }
    
        }
    
        /// <summary>
        /// Cost entry with an item identifier at 2 and a count at 6, read as unsigned values.
        /// </summary>
        public struct InternalType_CostItem : ConfigInit
        {
            public static InternalType_CostItem DummyObj;
            // 数据首地址
            System.IntPtr m_dataPtr;
            public void Init(IntPtr dataPtr)
            {
                m_dataPtr = dataPtr;
            }
    
            public bool Invalid()
            {
                return m_dataPtr == IntPtr.Zero;
            }
            public UInt32 ItemID
            {
                get{ return  GData.ReadUInt32(m_dataPtr, 2); }
            }
    
            public UInt32 ItemNum
            {
                get{ return  GData.ReadUInt32(m_dataPtr, 6); }
            }
    
        }
    }
    
    
    
    public class MountEvoArray
    {
        /// <summary>
        /// Holds the given list without copying it; rows added to or removed from that list later
        /// are visible here.
        /// </summary>
        public readonly List<MountEvo> items;
        public MountEvoArray(List<MountEvo> data)
        {
            items = data;
        }
    }

}
