/*
 * Wraps rows of binary config tables held in memory that GData reads. Each table gets a struct
 * that stores only a pointer to its row and decodes each column when it is read. Scalar and string
 * columns are read at fixed byte offsets that start at 2 and grow by 4 per column. List columns
 * are found through GData.GetVariableAttributePtr with their own index, counting from 0, so list
 * columns never shift the fixed offsets. A list pointer goes to a UInt32Array, Int32Array or
 * StructArray wrapper through Init, and StructArray elements are nested ConfigInit structs that
 * decode their fields the same way, relative to the element pointer.
 */
using System;
using System.Collections.Generic;

using UnityEngine;

namespace dataconfig
{
/// <summary>
/// A row of the SkyTower table. The struct's only instance field is the pointer, so copying a value
/// copies the address and not the row bytes.
/// </summary>
public struct SkyTower
{
	/// <summary>
	/// Address of the row, where zero means no row. No getter checks it before passing it to GData,
	/// so the zero check is left to callers through Invalid().
	/// </summary>
	private System.IntPtr m_dataPtr;
	public SkyTower(System.IntPtr dataPtr) { m_dataPtr = dataPtr; }
	/// <summary>
	/// Static factory that matches the constructor. It exists as a method group so it can be
	/// assigned to Ctor.
	/// </summary>
	public static SkyTower Creator(System.IntPtr dataPtr) { return new SkyTower(dataPtr); }
	/// <summary>
	/// True only for a zero pointer. A value made by the parameterless struct constructor, such as
	/// DummyObj, is therefore always invalid.
	/// </summary>
	public bool Invalid() { return m_dataPtr == System.IntPtr.Zero; }

	/// <summary>
	/// Built with the default struct constructor, so its pointer is IntPtr.Zero and it carries no
	/// row. Invalid() on it returns true.
	/// </summary>
	public static SkyTower DummyObj = new SkyTower();
	/// <summary>
	/// Creator held as a Func&lt;IntPtr, SkyTower&gt; value, so code that has only the delegate can
	/// wrap a pointer in this type.
	/// </summary>
	public static System.Func<System.IntPtr, SkyTower> Ctor = Creator;

	public uint ID
	{
		// The first fixed column sits at offset 2. The later scalars follow at 6, 10 and 14, four
		// bytes apart.
		get { return (uint)GData.ReadUInt32(m_dataPtr, 2); }
	}

	public uint MaxFloor
	{
		get { return (uint)GData.ReadUInt32(m_dataPtr, 6); }
	}

	public uint OpenDay
	{
		get { return (uint)GData.ReadUInt32(m_dataPtr, 10); }
	}

	public uint RewardPreview
	{
		get { return (uint)GData.ReadUInt32(m_dataPtr, 14); }
	}

	/// <summary>
	/// 传承全通关固定奖励
	/// </summary>
	public UInt32Array FinalAward
	{
		// Variable attribute 0 is this table's only list column. It takes no fixed offset, which
		// is why RewardPreview ends at 14. A new UInt32Array is built and initialised on every
		// read, and nothing is cached between calls.
		get { var p = new UInt32Array(); p.Init(GData.GetVariableAttributePtr(m_dataPtr, 0)); return p; }
	}
}

/// <summary>
/// Holds the rows of the SkyTower table in a List. The field is readonly, but the list it points to
/// can still be changed.
/// </summary>
public class SkyTowerArray
{
	public readonly List<SkyTower> items;

	/// <summary>
	/// The list passed in is stored as it is, not copied, so later changes to it show through
	/// items. A null argument leaves items null.
	/// </summary>
	public SkyTowerArray(List<SkyTower> data) { items = data; }
}
/// <summary>
/// A row of the sky tower level table, with eleven uint columns, two string columns and six list
/// columns. Its layout is the most mixed in this file, so the offsets below are traced step by
/// step.
/// </summary>
public struct SkytowerLevel
{
	private System.IntPtr m_dataPtr;
	public SkytowerLevel(System.IntPtr dataPtr) { m_dataPtr = dataPtr; }
	public static SkytowerLevel Creator(System.IntPtr dataPtr) { return new SkytowerLevel(dataPtr); }
	public bool Invalid() { return m_dataPtr == System.IntPtr.Zero; }

	public static SkytowerLevel DummyObj = new SkytowerLevel();
	public static System.Func<System.IntPtr, SkytowerLevel> Ctor = Creator;

	public uint Floor
	{
		// Floor and CID take offsets 2 and 6, the first two fixed slots.
		get { return (uint)GData.ReadUInt32(m_dataPtr, 2); }
	}

	public uint CID
	{
		get { return (uint)GData.ReadUInt32(m_dataPtr, 6); }
	}

	public UInt32Array PlayerPoint
	{
		// The list columns take variable indices in declaration order: PlayerPoint 0, MonsterPoint
		// 1, TeleportPoint 2, Cost 3, ViolentBUFF 4 and TPLocation 5.
		get { var p = new UInt32Array(); p.Init(GData.GetVariableAttributePtr(m_dataPtr, 0)); return p; }
	}

	public UInt32Array MonsterPoint
	{
		get { var p = new UInt32Array(); p.Init(GData.GetVariableAttributePtr(m_dataPtr, 1)); return p; }
	}

	public UInt32Array TeleportPoint
	{
		get { var p = new UInt32Array(); p.Init(GData.GetVariableAttributePtr(m_dataPtr, 2)); return p; }
	}

	public uint Reward
	{
		// Reward follows CID directly at 10, because the three list columns declared between them
		// use no fixed slot.
		get { return (uint)GData.ReadUInt32(m_dataPtr, 10); }
	}

	public uint HelpReward
	{
		get { return (uint)GData.ReadUInt32(m_dataPtr, 14); }
	}

	public uint RewardPreview
	{
		get { return (uint)GData.ReadUInt32(m_dataPtr, 18); }
	}

	public uint HelpPreview
	{
		get { return (uint)GData.ReadUInt32(m_dataPtr, 22); }
	}

	public uint FreeAward
	{
		get { return (uint)GData.ReadUInt32(m_dataPtr, 26); }
	}

	public uint ReverseAward
	{
		get { return (uint)GData.ReadUInt32(m_dataPtr, 30); }
	}

	public UInt32Array Cost
	{
		// Cost is variable attribute 3. The fixed offsets pick up again at 34 with ViolentTime,
		// right after ReverseAward at 30.
		get { var p = new UInt32Array(); p.Init(GData.GetVariableAttributePtr(m_dataPtr, 3)); return p; }
	}

	public uint ViolentTime
	{
		get { return (uint)GData.ReadUInt32(m_dataPtr, 34); }
	}

	public UInt32Array ViolentBUFF
	{
		// ViolentBUFF is variable attribute 4. RobDiffLv still follows ViolentTime by exactly 4
		// bytes, at 38.
		get { var p = new UInt32Array(); p.Init(GData.GetVariableAttributePtr(m_dataPtr, 4)); return p; }
	}

	public uint RobDiffLv
	{
		get { return (uint)GData.ReadUInt32(m_dataPtr, 38); }
	}

	public uint ModelTimesBUFF
	{
		get { return (uint)GData.ReadUInt32(m_dataPtr, 42); }
	}

	/// <summary>
	/// Boss宝库
	/// </summary>
	public string BOSSBox
	{
		// Strings also take 4-byte slots in the fixed sequence. BOSSBox is the twelfth fixed
		// column, so its offset is 2 + 4 × 11 = 46, and BOSSBoxText follows at 50.
		get { return GData.ReadString(m_dataPtr, 46); }
	}

	/// <summary>
	/// Boss宝库显示内容
	/// </summary>
	public string BOSSBoxText
	{
		get { return GData.ReadString(m_dataPtr, 50); }
	}

	/// <summary>
	/// [位置, 旋转, 层级]
	/// </summary>
	public Int32Array TPLocation
	{
		// The only list column of this row read as signed values, through Int32Array instead of
		// UInt32Array. It is variable attribute 5, the last one.
		get { var p = new Int32Array(); p.Init(GData.GetVariableAttributePtr(m_dataPtr, 5)); return p; }
	}
}

/// <summary>
/// List holder for SkytowerLevel rows. Its constructor stores the list without copying it, like
/// SkyTowerArray.
/// </summary>
public class SkytowerLevelArray
{
	public readonly List<SkytowerLevel> items;

	public SkytowerLevelArray(List<SkytowerLevel> data) { items = data; }
}
/// <summary>
/// Same column layout as SkytowerLevel, offset for offset and variable index for variable index. It
/// is still a separate type, so a value of one cannot be passed where the other is expected.
/// </summary>
public struct SkytowerLevel_sz
{
	private System.IntPtr m_dataPtr;
	public SkytowerLevel_sz(System.IntPtr dataPtr) { m_dataPtr = dataPtr; }
	public static SkytowerLevel_sz Creator(System.IntPtr dataPtr) { return new SkytowerLevel_sz(dataPtr); }
	public bool Invalid() { return m_dataPtr == System.IntPtr.Zero; }

	public static SkytowerLevel_sz DummyObj = new SkytowerLevel_sz();
	public static System.Func<System.IntPtr, SkytowerLevel_sz> Ctor = Creator;

	public uint Floor
	{
		get { return (uint)GData.ReadUInt32(m_dataPtr, 2); }
	}

	public uint CID
	{
		get { return (uint)GData.ReadUInt32(m_dataPtr, 6); }
	}

	public UInt32Array PlayerPoint
	{
		// Variable indices 0 to 5 map to the same list columns as in SkytowerLevel.
		get { var p = new UInt32Array(); p.Init(GData.GetVariableAttributePtr(m_dataPtr, 0)); return p; }
	}

	public UInt32Array MonsterPoint
	{
		get { var p = new UInt32Array(); p.Init(GData.GetVariableAttributePtr(m_dataPtr, 1)); return p; }
	}

	public UInt32Array TeleportPoint
	{
		get { var p = new UInt32Array(); p.Init(GData.GetVariableAttributePtr(m_dataPtr, 2)); return p; }
	}

	public uint Reward
	{
		// Reward is at 10 here as well, since the three list columns before it take no fixed slot.
		get { return (uint)GData.ReadUInt32(m_dataPtr, 10); }
	}

	public uint HelpReward
	{
		get { return (uint)GData.ReadUInt32(m_dataPtr, 14); }
	}

	public uint RewardPreview
	{
		get { return (uint)GData.ReadUInt32(m_dataPtr, 18); }
	}

	public uint HelpPreview
	{
		get { return (uint)GData.ReadUInt32(m_dataPtr, 22); }
	}

	public uint FreeAward
	{
		get { return (uint)GData.ReadUInt32(m_dataPtr, 26); }
	}

	public uint ReverseAward
	{
		get { return (uint)GData.ReadUInt32(m_dataPtr, 30); }
	}

	public UInt32Array Cost
	{
		get { var p = new UInt32Array(); p.Init(GData.GetVariableAttributePtr(m_dataPtr, 3)); return p; }
	}

	public uint ViolentTime
	{
		get { return (uint)GData.ReadUInt32(m_dataPtr, 34); }
	}

	public UInt32Array ViolentBUFF
	{
		get { var p = new UInt32Array(); p.Init(GData.GetVariableAttributePtr(m_dataPtr, 4)); return p; }
	}

	public uint RobDiffLv
	{
		get { return (uint)GData.ReadUInt32(m_dataPtr, 38); }
	}

	public uint ModelTimesBUFF
	{
		get { return (uint)GData.ReadUInt32(m_dataPtr, 42); }
	}

	/// <summary>
	/// Boss宝库
	/// </summary>
	public string BOSSBox
	{
		// The two string columns sit at 46 and 50, the same slots as in SkytowerLevel.
		get { return GData.ReadString(m_dataPtr, 46); }
	}

	/// <summary>
	/// Boss宝库显示内容
	/// </summary>
	public string BOSSBoxText
	{
		get { return GData.ReadString(m_dataPtr, 50); }
	}

	/// <summary>
	/// [位置, 旋转, 层级]
	/// </summary>
	public Int32Array TPLocation
	{
		// Signed list read through Int32Array at variable index 5, matching
		// SkytowerLevel.TPLocation.
		get { var p = new Int32Array(); p.Init(GData.GetVariableAttributePtr(m_dataPtr, 5)); return p; }
	}
}

/// <summary>
/// List holder for SkytowerLevel_sz rows. It keeps the passed list by reference.
/// </summary>
public class SkytowerLevel_szArray
{
	public readonly List<SkytowerLevel_sz> items;

	public SkytowerLevel_szArray(List<SkytowerLevel_sz> data) { items = data; }
}
/// <summary>
/// A row with two string columns and no list columns.
/// </summary>
public struct SoundFenBao
{
	private System.IntPtr m_dataPtr;
	public SoundFenBao(System.IntPtr dataPtr) { m_dataPtr = dataPtr; }
	public static SoundFenBao Creator(System.IntPtr dataPtr) { return new SoundFenBao(dataPtr); }
	public bool Invalid() { return m_dataPtr == System.IntPtr.Zero; }

	public static SoundFenBao DummyObj = new SoundFenBao();
	public static System.Func<System.IntPtr, SoundFenBao> Ctor = Creator;

	public string Name
	{
		// Name takes the first slot at 2 and Pakage the next at 6.
		get { return GData.ReadString(m_dataPtr, 2); }
	}

	public string Pakage
	{
		get { return GData.ReadString(m_dataPtr, 6); }
	}
}

/// <summary>
/// List holder for SoundFenBao rows. The list is stored, not copied.
/// </summary>
public class SoundFenBaoArray
{
	public readonly List<SoundFenBao> items;

	public SoundFenBaoArray(List<SoundFenBao> data) { items = data; }
}
/// <summary>
/// The same layout as SoundFenBao, with strings at 2 and 6, under its own type.
/// </summary>
public struct SoundMissionFenBao
{
	private System.IntPtr m_dataPtr;
	public SoundMissionFenBao(System.IntPtr dataPtr) { m_dataPtr = dataPtr; }
	public static SoundMissionFenBao Creator(System.IntPtr dataPtr) { return new SoundMissionFenBao(dataPtr); }
	public bool Invalid() { return m_dataPtr == System.IntPtr.Zero; }

	public static SoundMissionFenBao DummyObj = new SoundMissionFenBao();
	public static System.Func<System.IntPtr, SoundMissionFenBao> Ctor = Creator;

	public string Name
	{
		get { return GData.ReadString(m_dataPtr, 2); }
	}

	public string Pakage
	{
		get { return GData.ReadString(m_dataPtr, 6); }
	}
}

/// <summary>
/// List holder for SoundMissionFenBao rows.
/// </summary>
public class SoundMissionFenBaoArray
{
	public readonly List<SoundMissionFenBao> items;

	public SoundMissionFenBaoArray(List<SoundMissionFenBao> data) { items = data; }
}
/// <summary>
/// A row of three uint columns at offsets 2, 6 and 10, with no list or string columns.
/// </summary>
public struct SpecialBonus
{
	private System.IntPtr m_dataPtr;
	public SpecialBonus(System.IntPtr dataPtr) { m_dataPtr = dataPtr; }
	public static SpecialBonus Creator(System.IntPtr dataPtr) { return new SpecialBonus(dataPtr); }
	public bool Invalid() { return m_dataPtr == System.IntPtr.Zero; }

	public static SpecialBonus DummyObj = new SpecialBonus();
	public static System.Func<System.IntPtr, SpecialBonus> Ctor = Creator;

	/// <summary>
	/// 叠加奖励的库id
	/// </summary>
	public uint SpecialDropID
	{
		get { return (uint)GData.ReadUInt32(m_dataPtr, 2); }
	}

	/// <summary>
	/// 运营奖励id
	/// </summary>
	public uint DropTeamID
	{
		get { return (uint)GData.ReadUInt32(m_dataPtr, 6); }
	}

	/// <summary>
	/// 自身指定等级初始值
	/// </summary>
	public uint SelfLevel
	{
		get { return (uint)GData.ReadUInt32(m_dataPtr, 10); }
	}
}

/// <summary>
/// List holder for SpecialBonus rows.
/// </summary>
public class SpecialBonusArray
{
	public readonly List<SpecialBonus> items;

	public SpecialBonusArray(List<SpecialBonus> data) { items = data; }
}
/// <summary>
/// A row with four uint columns and one list of structured elements.
/// </summary>
public struct SpecialWaking
{
	private System.IntPtr m_dataPtr;
	public SpecialWaking(System.IntPtr dataPtr) { m_dataPtr = dataPtr; }
	public static SpecialWaking Creator(System.IntPtr dataPtr) { return new SpecialWaking(dataPtr); }
	public bool Invalid() { return m_dataPtr == System.IntPtr.Zero; }

	public static SpecialWaking DummyObj = new SpecialWaking();
	public static System.Func<System.IntPtr, SpecialWaking> Ctor = Creator;
	/// <summary>
	/// Element type of the EvoBriAttr list. It has no pointer constructor; its pointer is set only
	/// through Init, the member ConfigInit requires, and until then it is zero and Invalid()
	/// returns true.
	/// </summary>
	public struct InternalType_EvoBriAttr : ConfigInit
	{
		private System.IntPtr m_dataPtr;
		/// <summary>
		/// Init overwrites any earlier pointer, so calling it again moves the same value to another
		/// element.
		/// </summary>
		public void Init(System.IntPtr dataPtr) { m_dataPtr = dataPtr; }
		public bool Invalid() { return m_dataPtr == System.IntPtr.Zero; }
		public static InternalType_EvoBriAttr DummyObj = new InternalType_EvoBriAttr();

		public uint IsStar
		{
			// Element offsets count from the element pointer and also start at 2. IsStar at 2 and
			// the outer ID at 2 therefore read different memory.
			get { return (uint)GData.ReadUInt32(m_dataPtr, 2); }
		}

		public string AttrSPName
		{
			// The string column sits in the middle of the element at 6, between uint columns. Attr
			// follows at 10 and the last column, IsAttrRatio, at 22.
			get { return GData.ReadString(m_dataPtr, 6); }
		}

		public uint Attr
		{
			get { return (uint)GData.ReadUInt32(m_dataPtr, 10); }
		}

		public uint Value
		{
			get { return (uint)GData.ReadUInt32(m_dataPtr, 14); }
		}

		public uint Weight
		{
			get { return (uint)GData.ReadUInt32(m_dataPtr, 18); }
		}

		public uint IsAttrRatio
		{
			get { return (uint)GData.ReadUInt32(m_dataPtr, 22); }
		}
	}

	public uint ID
	{
		// The outer fixed columns ID, LoopNum, PositionID and WakingLevel run at 2, 6, 10 and 14.
		get { return (uint)GData.ReadUInt32(m_dataPtr, 2); }
	}

	public uint LoopNum
	{
		get { return (uint)GData.ReadUInt32(m_dataPtr, 6); }
	}

	public uint PositionID
	{
		get { return (uint)GData.ReadUInt32(m_dataPtr, 10); }
	}

	public uint WakingLevel
	{
		get { return (uint)GData.ReadUInt32(m_dataPtr, 14); }
	}

	public StructArray<InternalType_EvoBriAttr> EvoBriAttr
	{
		// The only list column, at variable index 0. Each element is decoded by
		// InternalType_EvoBriAttr, and a new StructArray is built on every read.
		get { var p = new StructArray<InternalType_EvoBriAttr>(); p.Init(GData.GetVariableAttributePtr(m_dataPtr, 0)); return p; }
	}
}

/// <summary>
/// List holder for SpecialWaking rows.
/// </summary>
public class SpecialWakingArray
{
	public readonly List<SpecialWaking> items;

	public SpecialWakingArray(List<SpecialWaking> data) { items = data; }
}
/// <summary>
/// A row that mixes uint, signed int and string columns.
/// </summary>
public struct specificEffect
{
	private System.IntPtr m_dataPtr;
	public specificEffect(System.IntPtr dataPtr) { m_dataPtr = dataPtr; }
	public static specificEffect Creator(System.IntPtr dataPtr) { return new specificEffect(dataPtr); }
	public bool Invalid() { return m_dataPtr == System.IntPtr.Zero; }

	public static specificEffect DummyObj = new specificEffect();
	public static System.Func<System.IntPtr, specificEffect> Ctor = Creator;

	public uint effectID
	{
		get { return (uint)GData.ReadUInt32(m_dataPtr, 2); }
	}

	public int edgeWidth
	{
		// edgeWidth, edgeSpeed and lastTime are read through ReadSInt32 and cast to int, unlike
		// the uint columns that go through ReadUInt32. They still use 4-byte slots at 6, 10 and
		// 14.
		get { return (int)GData.ReadSInt32(m_dataPtr, 6); }
	}

	public int edgeSpeed
	{
		get { return (int)GData.ReadSInt32(m_dataPtr, 10); }
	}

	public int lastTime
	{
		get { return (int)GData.ReadSInt32(m_dataPtr, 14); }
	}

	public string noiseTexture
	{
		// The texture strings follow the numeric columns at 18 and 22.
		get { return GData.ReadString(m_dataPtr, 18); }
	}

	public string edgeTexture
	{
		get { return GData.ReadString(m_dataPtr, 22); }
	}
}

/// <summary>
/// List holder for specificEffect rows.
/// </summary>
public class specificEffectArray
{
	public readonly List<specificEffect> items;

	public specificEffectArray(List<specificEffect> data) { items = data; }
}
/// <summary>
/// A row with two uint columns followed by three list columns. No fixed column comes after the
/// lists.
/// </summary>
public struct StageAward
{
	private System.IntPtr m_dataPtr;
	public StageAward(System.IntPtr dataPtr) { m_dataPtr = dataPtr; }
	public static StageAward Creator(System.IntPtr dataPtr) { return new StageAward(dataPtr); }
	public bool Invalid() { return m_dataPtr == System.IntPtr.Zero; }

	public static StageAward DummyObj = new StageAward();
	public static System.Func<System.IntPtr, StageAward> Ctor = Creator;

	public uint IndexID
	{
		get { return (uint)GData.ReadUInt32(m_dataPtr, 2); }
	}

	/// <summary>
	/// 最低通关等级
	/// </summary>
	public uint ServerLevel
	{
		// ServerLevel is the last fixed column, at 6.
		get { return (uint)GData.ReadUInt32(m_dataPtr, 6); }
	}

	/// <summary>
	/// 通关关卡
	/// </summary>
	public UInt32Array Level
	{
		get { var p = new UInt32Array(); p.Init(GData.GetVariableAttributePtr(m_dataPtr, 0)); return p; }
	}

	/// <summary>
	/// 最高得分
	/// </summary>
	public UInt32Array HighestScore
	{
		// The list columns use variable indices 0, 1 and 2 in declaration order: Level,
		// HighestScore, RewardGood.
		get { var p = new UInt32Array(); p.Init(GData.GetVariableAttributePtr(m_dataPtr, 1)); return p; }
	}

	/// <summary>
	/// 全军评级
	/// </summary>
	public UInt32Array RewardGood
	{
		get { var p = new UInt32Array(); p.Init(GData.GetVariableAttributePtr(m_dataPtr, 2)); return p; }
	}
}

/// <summary>
/// List holder for StageAward rows.
/// </summary>
public class StageAwardArray
{
	public readonly List<StageAward> items;

	public StageAwardArray(List<StageAward> data) { items = data; }
}
/// <summary>
/// A row with two uint columns, at offsets 2 and 6.
/// </summary>
public struct StageConfig
{
	private System.IntPtr m_dataPtr;
	public StageConfig(System.IntPtr dataPtr) { m_dataPtr = dataPtr; }
	public static StageConfig Creator(System.IntPtr dataPtr) { return new StageConfig(dataPtr); }
	public bool Invalid() { return m_dataPtr == System.IntPtr.Zero; }

	public static StageConfig DummyObj = new StageConfig();
	public static System.Func<System.IntPtr, StageConfig> Ctor = Creator;

	public uint Level
	{
		get { return (uint)GData.ReadUInt32(m_dataPtr, 2); }
	}

	/// <summary>
	/// BOSS来袭持续时间
	/// </summary>
	public uint BossTipTime
	{
		get { return (uint)GData.ReadUInt32(m_dataPtr, 6); }
	}
}

/// <summary>
/// List holder for StageConfig rows.
/// </summary>
public class StageConfigArray
{
	public readonly List<StageConfig> items;

	public StageConfigArray(List<StageConfig> data) { items = data; }
}
/// <summary>
/// A row of five uint columns, one list of structured elements, one string and a final uint.
/// </summary>
public struct StarAwardWeapon
{
	private System.IntPtr m_dataPtr;
	public StarAwardWeapon(System.IntPtr dataPtr) { m_dataPtr = dataPtr; }
	public static StarAwardWeapon Creator(System.IntPtr dataPtr) { return new StarAwardWeapon(dataPtr); }
	public bool Invalid() { return m_dataPtr == System.IntPtr.Zero; }

	public static StarAwardWeapon DummyObj = new StarAwardWeapon();
	public static System.Func<System.IntPtr, StarAwardWeapon> Ctor = Creator;
	/// <summary>
	/// Element type of the AwardWeapon list, with RoleType at 2 and Effect at 6 relative to the
	/// element pointer. Its pointer comes only from Init.
	/// </summary>
	public struct InternalType_AwardWeapon : ConfigInit
	{
		private System.IntPtr m_dataPtr;
		public void Init(System.IntPtr dataPtr) { m_dataPtr = dataPtr; }
		public bool Invalid() { return m_dataPtr == System.IntPtr.Zero; }
		public static InternalType_AwardWeapon DummyObj = new InternalType_AwardWeapon();

		public uint RoleType
		{
			get { return (uint)GData.ReadUInt32(m_dataPtr, 2); }
		}

		public uint Effect
		{
			get { return (uint)GData.ReadUInt32(m_dataPtr, 6); }
		}
	}

	public uint WeaponID
	{
		get { return (uint)GData.ReadUInt32(m_dataPtr, 2); }
	}

	public uint LevelZhuan
	{
		get { return (uint)GData.ReadUInt32(m_dataPtr, 6); }
	}

	public uint WeaponType
	{
		get { return (uint)GData.ReadUInt32(m_dataPtr, 10); }
	}

	public uint StarLevel
	{
		get { return (uint)GData.ReadUInt32(m_dataPtr, 14); }
	}

	public uint Level
	{
		get { return (uint)GData.ReadUInt32(m_dataPtr, 18); }
	}

	public StructArray<InternalType_AwardWeapon> AwardWeapon
	{
		// Variable attribute 0 is declared between Level at 18 and ItemSource at 22 and takes no
		// fixed slot.
		get { var p = new StructArray<InternalType_AwardWeapon>(); p.Init(GData.GetVariableAttributePtr(m_dataPtr, 0)); return p; }
	}

	/// <summary>
	/// 装备升星消耗
	/// </summary>
	public string ItemSource
	{
		// The string directly follows Level, so 18 + 4 = 22.
		get { return GData.ReadString(m_dataPtr, 22); }
	}

	/// <summary>
	/// 解锁
	/// </summary>
	public uint UnlocZhuan
	{
		// The last fixed column, at 26.
		get { return (uint)GData.ReadUInt32(m_dataPtr, 26); }
	}
}

/// <summary>
/// List holder for StarAwardWeapon rows.
/// </summary>
public class StarAwardWeaponArray
{
	public readonly List<StarAwardWeapon> items;

	public StarAwardWeaponArray(List<StarAwardWeapon> data) { items = data; }
}
/// <summary>
/// A row of three uint columns, one signed list and one signed scalar.
/// </summary>
public struct StarChartLightUp
{
	private System.IntPtr m_dataPtr;
	public StarChartLightUp(System.IntPtr dataPtr) { m_dataPtr = dataPtr; }
	public static StarChartLightUp Creator(System.IntPtr dataPtr) { return new StarChartLightUp(dataPtr); }
	public bool Invalid() { return m_dataPtr == System.IntPtr.Zero; }

	public static StarChartLightUp DummyObj = new StarChartLightUp();
	public static System.Func<System.IntPtr, StarChartLightUp> Ctor = Creator;

	public uint StarArray
	{
		get { return (uint)GData.ReadUInt32(m_dataPtr, 2); }
	}

	public uint ID
	{
		get { return (uint)GData.ReadUInt32(m_dataPtr, 6); }
	}

	public uint quality
	{
		get { return (uint)GData.ReadUInt32(m_dataPtr, 10); }
	}

	public Int32Array Pos
	{
		// Pos is read as signed values at variable index 0.
		get { var p = new Int32Array(); p.Init(GData.GetVariableAttributePtr(m_dataPtr, 0)); return p; }
	}

	public int LV
	{
		// Read through ReadSInt32 and cast to int, at 14 right after quality at 10.
		// StarChartUpgrade.LV, by contrast, is read as uint.
		get { return (int)GData.ReadSInt32(m_dataPtr, 14); }
	}
}

/// <summary>
/// List holder for StarChartLightUp rows.
/// </summary>
public class StarChartLightUpArray
{
	public readonly List<StarChartLightUp> items;

	public StarChartLightUpArray(List<StarChartLightUp> data) { items = data; }
}
/// <summary>
/// A row of three uint columns at 2, 6 and 10.
/// </summary>
public struct StarChartMaterial
{
	private System.IntPtr m_dataPtr;
	public StarChartMaterial(System.IntPtr dataPtr) { m_dataPtr = dataPtr; }
	public static StarChartMaterial Creator(System.IntPtr dataPtr) { return new StarChartMaterial(dataPtr); }
	public bool Invalid() { return m_dataPtr == System.IntPtr.Zero; }

	public static StarChartMaterial DummyObj = new StarChartMaterial();
	public static System.Func<System.IntPtr, StarChartMaterial> Ctor = Creator;

	/// <summary>
	/// 索引id
	/// </summary>
	public uint Key
	{
		get { return (uint)GData.ReadUInt32(m_dataPtr, 2); }
	}

	/// <summary>
	/// 道具id
	/// </summary>
	public uint PropID
	{
		get { return (uint)GData.ReadUInt32(m_dataPtr, 6); }
	}

	/// <summary>
	/// 提供经验
	/// </summary>
	public uint IncreaseEXP
	{
		get { return (uint)GData.ReadUInt32(m_dataPtr, 10); }
	}
}

/// <summary>
/// List holder for StarChartMaterial rows.
/// </summary>
public class StarChartMaterialArray
{
	public readonly List<StarChartMaterial> items;

	public StarChartMaterialArray(List<StarChartMaterial> data) { items = data; }
}
/// <summary>
/// A row of five uint columns, one list and four strings.
/// </summary>
public struct StarChartOpen
{
	private System.IntPtr m_dataPtr;
	public StarChartOpen(System.IntPtr dataPtr) { m_dataPtr = dataPtr; }
	public static StarChartOpen Creator(System.IntPtr dataPtr) { return new StarChartOpen(dataPtr); }
	public bool Invalid() { return m_dataPtr == System.IntPtr.Zero; }

	public static StarChartOpen DummyObj = new StarChartOpen();
	public static System.Func<System.IntPtr, StarChartOpen> Ctor = Creator;

	public uint StarArray
	{
		get { return (uint)GData.ReadUInt32(m_dataPtr, 2); }
	}

	public uint condition
	{
		get { return (uint)GData.ReadUInt32(m_dataPtr, 6); }
	}

	public uint param1
	{
		// param1, param2 and param3 are single uint values at 10, 14 and 18.
		get { return (uint)GData.ReadUInt32(m_dataPtr, 10); }
	}

	public uint param2
	{
		get { return (uint)GData.ReadUInt32(m_dataPtr, 14); }
	}

	public uint param3
	{
		get { return (uint)GData.ReadUInt32(m_dataPtr, 18); }
	}

	public UInt32Array param4
	{
		// param4 is the only list column, at variable index 0.
		get { var p = new UInt32Array(); p.Init(GData.GetVariableAttributePtr(m_dataPtr, 0)); return p; }
	}

	public string description
	{
		// The four strings run on from param3 without a gap, at 22, 26, 30 and 34.
		get { return GData.ReadString(m_dataPtr, 22); }
	}

	public string Name
	{
		get { return GData.ReadString(m_dataPtr, 26); }
	}

	public string ResourceName1
	{
		get { return GData.ReadString(m_dataPtr, 30); }
	}

	public string ResourceName2
	{
		get { return GData.ReadString(m_dataPtr, 34); }
	}
}

/// <summary>
/// List holder for StarChartOpen rows.
/// </summary>
public class StarChartOpenArray
{
	public readonly List<StarChartOpen> items;

	public StarChartOpenArray(List<StarChartOpen> data) { items = data; }
}
/// <summary>
/// A row with uint columns around one list of attribute elements.
/// </summary>
public struct StarChartUpgrade
{
	private System.IntPtr m_dataPtr;
	public StarChartUpgrade(System.IntPtr dataPtr) { m_dataPtr = dataPtr; }
	public static StarChartUpgrade Creator(System.IntPtr dataPtr) { return new StarChartUpgrade(dataPtr); }
	public bool Invalid() { return m_dataPtr == System.IntPtr.Zero; }

	public static StarChartUpgrade DummyObj = new StarChartUpgrade();
	public static System.Func<System.IntPtr, StarChartUpgrade> Ctor = Creator;
	/// <summary>
	/// Element type of AttrList, with KeyID, Value and IsAttrRatio at 2, 6 and 10 relative to the
	/// element pointer. Its pointer is set only through Init.
	/// </summary>
	public struct InternalType_AttrList : ConfigInit
	{
		private System.IntPtr m_dataPtr;
		public void Init(System.IntPtr dataPtr) { m_dataPtr = dataPtr; }
		public bool Invalid() { return m_dataPtr == System.IntPtr.Zero; }
		public static InternalType_AttrList DummyObj = new InternalType_AttrList();

		public uint KeyID
		{
			get { return (uint)GData.ReadUInt32(m_dataPtr, 2); }
		}

		public uint Value
		{
			get { return (uint)GData.ReadUInt32(m_dataPtr, 6); }
		}

		public uint IsAttrRatio
		{
			get { return (uint)GData.ReadUInt32(m_dataPtr, 10); }
		}
	}

	public uint StarArray
	{
		get { return (uint)GData.ReadUInt32(m_dataPtr, 2); }
	}

	public uint LV
	{
		get { return (uint)GData.ReadUInt32(m_dataPtr, 6); }
	}

	public StructArray<InternalType_AttrList> AttrList
	{
		// Variable attribute 0, declared between LV and Fighting, and taking no fixed slot.
		get { var p = new StructArray<InternalType_AttrList>(); p.Init(GData.GetVariableAttributePtr(m_dataPtr, 0)); return p; }
	}

	public uint Fighting
	{
		// Fighting directly follows LV, at 6 + 4 = 10. NextGradeExp comes last, at 14.
		get { return (uint)GData.ReadUInt32(m_dataPtr, 10); }
	}

	public uint NextGradeExp
	{
		get { return (uint)GData.ReadUInt32(m_dataPtr, 14); }
	}
}

/// <summary>
/// List holder for StarChartUpgrade rows.
/// </summary>
public class StarChartUpgradeArray
{
	public readonly List<StarChartUpgrade> items;

	public StarChartUpgradeArray(List<StarChartUpgrade> data) { items = data; }
}
/// <summary>
/// A row of uint, string and uint columns at 2, 6 and 10.
/// </summary>
public struct StarIconConfig
{
	private System.IntPtr m_dataPtr;
	public StarIconConfig(System.IntPtr dataPtr) { m_dataPtr = dataPtr; }
	public static StarIconConfig Creator(System.IntPtr dataPtr) { return new StarIconConfig(dataPtr); }
	public bool Invalid() { return m_dataPtr == System.IntPtr.Zero; }

	public static StarIconConfig DummyObj = new StarIconConfig();
	public static System.Func<System.IntPtr, StarIconConfig> Ctor = Creator;

	public uint Star
	{
		get { return (uint)GData.ReadUInt32(m_dataPtr, 2); }
	}

	public string Icon
	{
		get { return GData.ReadString(m_dataPtr, 6); }
	}

	public uint Num
	{
		get { return (uint)GData.ReadUInt32(m_dataPtr, 10); }
	}
}

/// <summary>
/// List holder for StarIconConfig rows.
/// </summary>
public class StarIconConfigArray
{
	public readonly List<StarIconConfig> items;

	public StarIconConfigArray(List<StarIconConfig> data) { items = data; }
}
/// <summary>
/// A row with an id, a list of one-column elements and a scalar nParam.
/// </summary>
public struct StateRelationConfig
{
	private System.IntPtr m_dataPtr;
	public StateRelationConfig(System.IntPtr dataPtr) { m_dataPtr = dataPtr; }
	public static StateRelationConfig Creator(System.IntPtr dataPtr) { return new StateRelationConfig(dataPtr); }
	public bool Invalid() { return m_dataPtr == System.IntPtr.Zero; }

	public static StateRelationConfig DummyObj = new StateRelationConfig();
	public static System.Func<System.IntPtr, StateRelationConfig> Ctor = Creator;
	/// <summary>
	/// Element type of paramList, with a single uint at offset 2 of the element.
	/// </summary>
	public struct InternalType_paramList : ConfigInit
	{
		private System.IntPtr m_dataPtr;
		public void Init(System.IntPtr dataPtr) { m_dataPtr = dataPtr; }
		public bool Invalid() { return m_dataPtr == System.IntPtr.Zero; }
		public static InternalType_paramList DummyObj = new InternalType_paramList();

		public uint nParam
		{
			get { return (uint)GData.ReadUInt32(m_dataPtr, 2); }
		}
	}

	public uint nID
	{
		get { return (uint)GData.ReadUInt32(m_dataPtr, 2); }
	}

	public StructArray<InternalType_paramList> paramList
	{
		// Variable attribute 0, so the outer nParam still takes the second fixed slot.
		get { var p = new StructArray<InternalType_paramList>(); p.Init(GData.GetVariableAttributePtr(m_dataPtr, 0)); return p; }
	}

	public uint nParam
	{
		// The outer nParam at 6 is a separate column from the element field of the same name. The
		// names match, but they read different addresses.
		get { return (uint)GData.ReadUInt32(m_dataPtr, 6); }
	}
}

/// <summary>
/// List holder for StateRelationConfig rows. It stores the passed list without copying it.
/// </summary>
public class StateRelationConfigArray
{
	public readonly List<StateRelationConfig> items;

	public StateRelationConfigArray(List<StateRelationConfig> data) { items = data; }
}
}
