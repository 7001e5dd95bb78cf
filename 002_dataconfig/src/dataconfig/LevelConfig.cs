/*
 * Exposes one row of the level table as a struct over a single pointer. Scalar fields are read by
 * GData from fixed four-byte slots starting at offset 2. List fields are found through
 * GData.GetVariableAttributePtr by their own running index, from 0 to 16, and wrapped in
 * Int32Array, UInt32Array or StringArray. Every property reads again on each access, with no
 * caching and no validity check, so callers test Invalid() first. Creator, Ctor and DummyObj give
 * the same construction and empty-row hooks as the other table structs, and LevelConfigArray
 * carries a list of rows.
 */
using System;
using System.Collections.Generic;

namespace dataconfig
{
    public struct LevelConfig {
        /// <summary>
        /// Only instance field, so copying a LevelConfig copies the pointer alone, and both copies
        /// read the same row.
        /// </summary>
        private IntPtr m_dataPtr;
        public LevelConfig(IntPtr dataPtr) {
            m_dataPtr = dataPtr;
        }

        public static LevelConfig Creator(IntPtr dataPtr)
        {
            return new LevelConfig(dataPtr);
        }

        public bool Invalid()
        {
            // A default LevelConfig, including DummyObj, has a zero pointer and returns true here.
            return (m_dataPtr == IntPtr.Zero);
        }

        /// <summary>
        /// ID
        /// </summary>
        public uint id
        {
            get
            {
                // A fixed field's offset is 2 plus 4 times its position among the fixed fields
                // only. For example, canAutoPlay is the tenth, at position 9, so 2 + 4 × 9 = 38,
                // matching its getter.
                return GData.ReadUInt32(m_dataPtr, 2);
            }
        }

        /// <summary>
        /// 等级类型
        /// </summary>
        public int levelType
        {
            get
            {
                // Signed fields use ReadSInt32 and unsigned ones ReadUInt32. Switching the reader
                // for a field would change how the same four bytes are returned.
                return GData.ReadSInt32(m_dataPtr, 6);
            }
        }

        /// <summary>
        /// 推荐人数
        /// </summary>
        public int RecommendPersonNum
        {
            get
            {
                return GData.ReadSInt32(m_dataPtr, 10);
            }
        }

        /// <summary>
        /// 难度ID
        /// </summary>
        public int difficultyID
        {
            get
            {
                return GData.ReadSInt32(m_dataPtr, 14);
            }
        }

        /// <summary>
        /// 地图类型
        /// </summary>
        public int MapType
        {
            get
            {
                return GData.ReadSInt32(m_dataPtr, 18);
            }
        }

        /// <summary>
        /// 场景id(资源名)
        /// </summary>
        public string sceneName
        {
            get
            {
                // Strings occupy one four-byte slot in the fixed sequence, so levelDataName and
                // name follow at 26 and 30.
                return GData.ReadString(m_dataPtr, 22);
            }
        }

        /// <summary>
        /// 场景数据文件名
        /// </summary>
        public string levelDataName
        {
            get
            {
                return GData.ReadString(m_dataPtr, 26);
            }
        }

        /// <summary>
        /// 场景中文名字
        /// </summary>
        public string name
        {
            get
            {
                return GData.ReadString(m_dataPtr, 30);
            }
        }

        /// <summary>
        /// 界面类型ID
        /// </summary>
        public uint uiType
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 34);
            }
        }

        /// <summary>
        /// 可否自动进入此副本(0关闭，1开启)
        /// </summary>
        public int canAutoPlay
        {
            get
            {
                // Read as a signed int even though the note allows only 0 or 1; any other stored
                // number is returned unchanged.
                return GData.ReadSInt32(m_dataPtr, 38);
            }
        }

        /// <summary>
        /// 接受自动进入副本的等级范围，以player等级为基准。
        /// </summary>
        public int autoPlayRange
        {
            get
            {
                // Signed, so a negative range is returned as a negative number rather than
                // wrapping.
                return GData.ReadSInt32(m_dataPtr, 42);
            }
        }

        /// <summary>
        /// 场景组ID，用于判断场景状态
        /// </summary>
        public uint groupID
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 46);
            }
        }

        /// <summary>
        /// 场景icon
        /// </summary>
        public string sceneIcon
        {
            get
            {
                return GData.ReadString(m_dataPtr, 50);
            }
        }

        /// <summary>
        /// 场景能保持的时间长度(秒)      -1为无限制
        /// </summary>
        public uint lifeTimeInS
        {
            get
            {
                // The property is uint, so the -1 named in the note cannot come back as a negative
                // number; whatever is stored arrives as an unsigned value.
                return GData.ReadUInt32(m_dataPtr, 54);
            }
        }

        /// <summary>
        /// 场景中最大怪物数量，为0表示没有上线
        /// </summary>
        public uint allowMaxMonster
        {
            get
            {
                // Per the note, 0 means no cap. A plain check such as count < allowMaxMonster
                // would refuse every monster when the value is 0, so treat 0 before comparing.
                return GData.ReadUInt32(m_dataPtr, 58);
            }
        }

        /// <summary>
        /// 可刷新次数 -1为无限制
        /// </summary>
        public uint reviveMaxCount
        {
            get
            {
                // Same as lifeTimeInS: the -1 in the note cannot be returned as -1 through this
                // uint getter.
                return GData.ReadUInt32(m_dataPtr, 62);
            }
        }

        /// <summary>
        /// 出生点1cm
        /// </summary>
        public Int32Array bornPoint_1cm
        {
            get
            {
                // List fields take no fixed slot. GetVariableAttributePtr finds them by a separate
                // index, and a new default wrapper is built and initialised on every read, so
                // reading this inside a loop repeats the lookup each time.
                Int32Array v = default(Int32Array);
                v.Init(GData.GetVariableAttributePtr(m_dataPtr, 0));
                return v;
            }
        }

        /// <summary>
        /// 出生点2cm
        /// </summary>
        public Int32Array bornPoint_2cm
        {
            get
            {
                Int32Array v = default(Int32Array);
                // The four birth point lists use variable indices 0 to 3, in the same order as
                // their names 1cm to 4cm.
                v.Init(GData.GetVariableAttributePtr(m_dataPtr, 1));
                return v;
            }
        }

        /// <summary>
        /// 出生点3cm
        /// </summary>
        public Int32Array bornPoint_3cm
        {
            get
            {
                Int32Array v = default(Int32Array);
                v.Init(GData.GetVariableAttributePtr(m_dataPtr, 2));
                return v;
            }
        }

        /// <summary>
        /// 出生点4cm
        /// </summary>
        public Int32Array bornPoint_4cm
        {
            get
            {
                Int32Array v = default(Int32Array);
                v.Init(GData.GetVariableAttributePtr(m_dataPtr, 3));
                return v;
            }
        }

        /// <summary>
        /// 进入场景条件 ==0则打板后没有限制
        /// </summary>
        public uint entryConditionID
        {
            get
            {
                // Fixed offsets resume at 66, straight after reviveMaxCount at 62, because the
                // four list fields between them take no fixed slot.
                return GData.ReadUInt32(m_dataPtr, 66);
            }
        }

        /// <summary>
        /// 副本通关条件
        /// </summary>
        public uint clearanceConditionID
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 70);
            }
        }

        /// <summary>
        /// 副本掉落，同箱子的DropID
        /// </summary>
        public uint dropGroupID
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 74);
            }
        }

        /// <summary>
        /// 副本自适应人数
        /// </summary>
        public uint selfadaption
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 78);
            }
        }

        /// <summary>
        /// 关卡详细说明
        /// </summary>
        public string LevelDescription
        {
            get
            {
                return GData.ReadString(m_dataPtr, 82);
            }
        }

        /// <summary>
        /// 过场图片
        /// </summary>
        public string LoadingPic
        {
            get
            {
                return GData.ReadString(m_dataPtr, 86);
            }
        }

        /// <summary>
        /// 是否特殊加载界面
        /// </summary>
        public uint isSpecialLoading
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 90);
            }
        }

        /// <summary>
        /// 加载界面特效名称
        /// </summary>
        public string specialUIEffectName
        {
            get
            {
                return GData.ReadString(m_dataPtr, 94);
            }
        }

        /// <summary>
        /// 副本中是否开放导航(0不开放1开放)
        /// </summary>
        public uint NavigationOpen
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 98);
            }
        }

        /// <summary>
        /// 副本进入类型
        /// </summary>
        public uint PlayEnterType
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 102);
            }
        }

        /// <summary>
        /// 开启段位
        /// </summary>
        public uint ThiefLevelOpen
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 106);
            }
        }

        /// <summary>
        /// 不分先后随机，1分先后随机规则
        /// </summary>
        public uint ThiefLevelFirst
        {
            get
            {
                // The note names 1 as the ordered rule; the getter returns the raw number and
                // applies neither rule itself.
                return GData.ReadUInt32(m_dataPtr, 110);
            }
        }

        /// <summary>
        /// 段位池随机，填段位ID
        /// </summary>
        public UInt32Array ThiefLevel
        {
            get
            {
                UInt32Array v = default(UInt32Array);
                // ThiefLevel (index 4) and ThiefLevelRate (index 5) are read as separate lists.
                // Nothing here pairs their entries or checks that their lengths match.
                v.Init(GData.GetVariableAttributePtr(m_dataPtr, 4));
                return v;
            }
        }

        /// <summary>
        /// 段位随机概率
        /// </summary>
        public UInt32Array ThiefLevelRate
        {
            get
            {
                UInt32Array v = default(UInt32Array);
                v.Init(GData.GetVariableAttributePtr(m_dataPtr, 5));
                return v;
            }
        }

        /// <summary>
        /// MSC关卡音乐,文件名
        /// </summary>
        public string strMscName
        {
            get
            {
                return GData.ReadString(m_dataPtr, 114);
            }
        }

        /// <summary>
        /// MSC关卡音乐,事件名
        /// </summary>
        public string EventName
        {
            get
            {
                return GData.ReadString(m_dataPtr, 118);
            }
        }

        /// <summary>
        /// 声音包列表
        /// </summary>
        public StringArray BankNames
        {
            get
            {
                StringArray v = default(StringArray);
                // Same lookup pattern as the number lists, but the wrapper is a StringArray.
                v.Init(GData.GetVariableAttributePtr(m_dataPtr, 6));
                return v;
            }
        }

        /// <summary>
        /// 帮助提示说明的ID
        /// </summary>
        public UInt32Array HelpID
        {
            get
            {
                UInt32Array v = default(UInt32Array);
                v.Init(GData.GetVariableAttributePtr(m_dataPtr, 7));
                return v;
            }
        }

        /// <summary>
        /// camera_pos
        /// </summary>
        public Int32Array cameraPos
        {
            get
            {
                Int32Array v = default(Int32Array);
                // Camera position is a signed list, while the asset path lists that follow are
                // unsigned.
                v.Init(GData.GetVariableAttributePtr(m_dataPtr, 8));
                return v;
            }
        }

        /// <summary>
        /// 自动加载资源
        /// </summary>
        public UInt32Array assetPathIdList
        {
            get
            {
                UInt32Array v = default(UInt32Array);
                v.Init(GData.GetVariableAttributePtr(m_dataPtr, 9));
                return v;
            }
        }

        /// <summary>
        /// 预加载资源
        /// </summary>
        public UInt32Array prehotAssetPathIdList
        {
            get
            {
                UInt32Array v = default(UInt32Array);
                v.Init(GData.GetVariableAttributePtr(m_dataPtr, 10));
                return v;
            }
        }

        /// <summary>
        /// Boss警示
        /// </summary>
        public int bossMeet
        {
            get
            {
                return GData.ReadSInt32(m_dataPtr, 122);
            }
        }

        /// <summary>
        /// 副本额外奖励
        /// </summary>
        public uint LevelExReward
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 126);
            }
        }

        /// <summary>
        /// 副本特殊任务玩法ID
        /// </summary>
        public uint SpecialChallengeType
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 130);
            }
        }

        /// <summary>
        /// 副本特殊任务玩法参数
        /// </summary>
        public UInt32Array SpecialChallengeParas
        {
            get
            {
                UInt32Array v = default(UInt32Array);
                v.Init(GData.GetVariableAttributePtr(m_dataPtr, 11));
                return v;
            }
        }

        /// <summary>
        /// 怒气初始值千分比
        /// </summary>
        public uint AngerInitialValue
        {
            get
            {
                // Per the note this is in thousandths; for example, a stored 250 stands for 25
                // percent. The getter returns 250, not a fraction.
                return GData.ReadUInt32(m_dataPtr, 134);
            }
        }

        /// <summary>
        /// 是否为战斗场景地图
        /// </summary>
        public uint IsFightLevel
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 138);
            }
        }

        /// <summary>
        /// PK规则类型
        /// </summary>
        public uint PkType
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 142);
            }
        }

        /// <summary>
        /// PK领域类型
        /// </summary>
        public uint PkField
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 146);
            }
        }

        /// <summary>
        /// 控制抵抗
        /// </summary>
        public uint CtrlResistance
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 150);
            }
        }

        /// <summary>
        /// 幽灵集合
        /// </summary>
        public UInt32Array GhostList
        {
            get
            {
                UInt32Array v = default(UInt32Array);
                v.Init(GData.GetVariableAttributePtr(m_dataPtr, 12));
                return v;
            }
        }

        /// <summary>
        /// 寻路算法 0A* 1rvo
        /// </summary>
        public uint Pathfinding
        {
            get
            {
                // The note gives 0 and 1. Other values pass through unchanged, since nothing here
                // limits the range.
                return GData.ReadUInt32(m_dataPtr, 154);
            }
        }

        /// <summary>
        /// 可否冲出本场景(0关闭，1开启)
        /// </summary>
        public uint IfCanOut
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 158);
            }
        }

        /// <summary>
        /// 此场景是否可以骑乘
        /// </summary>
        public uint not_ride
        {
            get
            {
                // Returns the stored number as is; which value allows riding is not decided in
                // this getter, and the same holds for not_runfast.
                return GData.ReadUInt32(m_dataPtr, 162);
            }
        }

        /// <summary>
        /// 此场景是否可以跑步
        /// </summary>
        public uint not_runfast
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 166);
            }
        }

        /// <summary>
        /// 此场景是否可以进行体力不足时的自动回复体力
        /// </summary>
        public uint SpecialRecoverHp
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 170);
            }
        }

        public int EvenCutNo
        {
            get
            {
                // Signed field with no note; it sits at offset 174, between SpecialRecoverHp and
                // isShowTarget.
                return GData.ReadSInt32(m_dataPtr, 174);
            }
        }

        /// <summary>
        /// 是否显示选中目标
        /// </summary>
        public uint isShowTarget
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 178);
            }
        }

        /// <summary>
        /// 怪物音量
        /// </summary>
        public int volumPer
        {
            get
            {
                return GData.ReadSInt32(m_dataPtr, 182);
            }
        }

        /// <summary>
        /// 镜头偏移
        /// </summary>
        public string cameraPosAdjust
        {
            get
            {
                return GData.ReadString(m_dataPtr, 186);
            }
        }

        /// <summary>
        /// 安全状态UI显示地图
        /// </summary>
        public int ShowSafety
        {
            get
            {
                return GData.ReadSInt32(m_dataPtr, 190);
            }
        }

        /// <summary>
        /// 切磋UI显示地图
        /// </summary>
        public int ShowSwitch
        {
            get
            {
                return GData.ReadSInt32(m_dataPtr, 194);
            }
        }

        /// <summary>
        /// 战斗图标（0 战斗,1 切磋，2 决斗）
        /// </summary>
        public int FightImage
        {
            get
            {
                // The note lists 0, 1 and 2. The signed read returns any other stored value,
                // including negatives, without mapping it.
                return GData.ReadSInt32(m_dataPtr, 198);
            }
        }

        /// <summary>
        /// 是否允许进行组队
        /// </summary>
        public uint IsMakeTeam
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 202);
            }
        }

        public uint IsFollowFight
        {
            get
            {
                // Unsigned flag-like fields with no note; IsFollowFight and IsTransmit read
                // offsets 206 and 210.
                return GData.ReadUInt32(m_dataPtr, 206);
            }
        }

        public uint IsTransmit
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 210);
            }
        }

        /// <summary>
        /// 体力消耗方式
        /// </summary>
        public uint StrengthID
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 214);
            }
        }

        /// <summary>
        /// 地图图片
        /// </summary>
        public string LevelPic
        {
            get
            {
                return GData.ReadString(m_dataPtr, 218);
            }
        }

        /// <summary>
        /// 是否可进入
        /// </summary>
        public uint IsFollowFightIn
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 222);
            }
        }

        /// <summary>
        /// 是否全图置灰
        /// </summary>
        public uint IsGrayScene
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 226);
            }
        }

        /// <summary>
        /// 是否显示连击
        /// </summary>
        public uint isShowCombo
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 230);
            }
        }

        public uint TeamerModel
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 234);
            }
        }

        public uint notSpeedLoading
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 238);
            }
        }

        public uint clonedType
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 242);
            }
        }

        /// <summary>
        /// 起步数值
        /// </summary>
        public uint StartNumber
        {
            get
            {
                // StartNumber and SubNumber are read independently; nothing in this struct
                // combines them into a running value.
                return GData.ReadUInt32(m_dataPtr, 246);
            }
        }

        /// <summary>
        /// 递增数值
        /// </summary>
        public uint SubNumber
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 250);
            }
        }

        /// <summary>
        /// 技能CD可在场景切换当中清除
        /// </summary>
        public uint ClearSkillCD
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 254);
            }
        }

        public UInt32Array furnitureID
        {
            get
            {
                // Variable index 13, between ClearSkillCD at 254 and SplitScene at 258 in the
                // fixed sequence.
                UInt32Array v = default(UInt32Array);
                v.Init(GData.GetVariableAttributePtr(m_dataPtr, 13));
                return v;
            }
        }

        public uint SplitScene
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 258);
            }
        }

        /// <summary>
        /// 是否可使用英雄池
        /// </summary>
        public uint herosUsable
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 262);
            }
        }

        public uint bigworld
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 266);
            }
        }

        /// <summary>
        /// 关联场景ID
        /// </summary>
        public uint RelatedID
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 270);
            }
        }

        /// <summary>
        /// 战场收益
        /// </summary>
        public uint WarSpoil
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 274);
            }
        }

        /// <summary>
        /// 药瓶开启ID
        /// </summary>
        public uint medicine
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 278);
            }
        }

        public uint PetBattle
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 282);
            }
        }

        /// <summary>
        /// 0 普通 1 大世界关卡类型
        /// </summary>
        public uint levelMajorization
        {
            get
            {
                // The note gives 0 for normal and 1 for big-world levels; the raw value is
                // returned without checking.
                return GData.ReadUInt32(m_dataPtr, 286);
            }
        }

        /// <summary>
        /// 打开大世界的条件
        /// </summary>
        public uint OpenCondition
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 290);
            }
        }

        /// <summary>
        /// Static fields take no part in the row layout, so placing DummyObj here does not shift
        /// offsets: OpenCondition is at 290 and isHideTitle at 294.
        /// </summary>
        public static LevelConfig DummyObj = new LevelConfig();
        /// <summary>
        /// Delegate form of Creator, for code that builds rows from a pointer without naming this
        /// type's constructor.
        /// </summary>
        public static Func<IntPtr, LevelConfig> Ctor = Creator;

        /// <summary>
        /// 是否隐藏称号
        /// </summary>
        public uint isHideTitle
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 294);
            }
        }

        /// <summary>
        /// 可否控制自动游戏激活
        /// </summary>
        public uint canControlAutoPlay
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 298);
            }
        }

        /// <summary>
        /// UI页面
        /// </summary>
        public uint ShowMainUI
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 302);
            }
        }

        /// <summary>
        /// 是否切换到默认战斗模式
        /// </summary>
        public uint EnterChange
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 306);
            }
        }

        /// <summary>
        /// 是否隐藏翅膀
        /// </summary>
        public uint isHideWings
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 310);
            }
        }

        /// <summary>
        /// 开启功能设置
        /// </summary>
        public uint AutoOpenSetting
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 314);
            }
        }

        public uint Onlinehosting
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 318);
            }
        }

        /// <summary>
        /// 副本自动游戏强制激活
        /// </summary>
        public uint isAutoPlayActive
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 322);
            }
        }

        /// <summary>
        /// 传送方式
        /// </summary>
        public uint TeleportMode
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 326);
            }
        }

        /// <summary>
        /// 锁敌规则
        /// </summary>
        public uint TargetMode
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 330);
            }
        }

        /// <summary>
        /// 血条规则
        /// </summary>
        public uint HpShowMode
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 334);
            }
        }

        /// <summary>
        /// 个人拍照数量限制
        /// </summary>
        public uint PhotoLimit
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 338);
            }
        }

        /// <summary>
        /// 开启计数器
        /// </summary>
        public uint CounterDisplay
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 342);
            }
        }

        /// <summary>
        /// 副本类型ID
        /// </summary>
        public uint TypeID
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 346);
            }
        }

        public uint IsOpenBigWorld
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 350);
            }
        }

        /// <summary>
        /// 广场规则
        /// </summary>
        public uint BigWorldPkType
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 354);
            }
        }

        /// <summary>
        /// 是否二套技能
        /// </summary>
        public uint switchSkillGroups
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 358);
            }
        }

        /// <summary>
        /// 服务器名称
        /// </summary>
        public uint ServerName
        {
            get
            {
                // Despite the name, this is read as a uint with ReadUInt32, not as a string.
                return GData.ReadUInt32(m_dataPtr, 362);
            }
        }

        public UInt32Array PkType_change
        {
            get
            {
                // Separate from the scalar PkType at offset 142; reading one does not read the
                // other. The same holds for BigWorldPkType and its list at index 15.
                UInt32Array v = default(UInt32Array);
                v.Init(GData.GetVariableAttributePtr(m_dataPtr, 14));
                return v;
            }
        }

        public UInt32Array BigWorldPkType_change
        {
            get
            {
                UInt32Array v = default(UInt32Array);
                v.Init(GData.GetVariableAttributePtr(m_dataPtr, 15));
                return v;
            }
        }

        /// <summary>
        /// 军团ID
        /// </summary>
        public uint Armyid
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 366);
            }
        }

        /// <summary>
        /// 自动挂机锁定半径
        /// </summary>
        public int autoFightLockRange
        {
            get
            {
                // Signed, so a negative radius is returned as stored.
                return GData.ReadSInt32(m_dataPtr, 370);
            }
        }

        /// <summary>
        /// 是否为跨服战场
        /// </summary>
        public uint BigCrossServer_Scene
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 374);
            }
        }

        /// <summary>
        /// 关联场景ID列表
        /// </summary>
        public UInt32Array RelatedIDs
        {
            get
            {
                UInt32Array v = default(UInt32Array);
                // Index 16 is the last list field. The single RelatedID at offset 270 is a
                // separate value, and it is not the first entry of this list.
                v.Init(GData.GetVariableAttributePtr(m_dataPtr, 16));
                return v;
            }
        }

    }

    //--------------------------------------------------
    // Array
    //--------------------------------------------------
    public class LevelConfigArray{
        /// <summary>
        /// Keeps the caller's list reference; it is not copied, and later changes to that list show
        /// through items.
        /// </summary>
        public readonly System.Collections.Generic.List<LevelConfig> items;
        public LevelConfigArray(System.Collections.Generic.List<LevelConfig> data) {
          items = data;
        }
    }
}
