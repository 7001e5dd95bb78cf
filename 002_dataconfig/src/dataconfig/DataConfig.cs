/*
 * data相关访问类
 */

using System.Collections.Generic;
using UnityEngine;
using System;

namespace dataconfig
{
  /* BuffConfig */
    public struct BuffConfig
    {
      /// <summary>
      /// The record pointer is the only state the struct holds. Every property getter reads from it
      /// at a fixed byte offset or through a variable-attribute ordinal, so a copy of the struct
      /// reads the same record. IntPtr.Zero marks an instance with no record.
      /// </summary>
      IntPtr m_dataPtr;
      /// <summary>
      /// Stores the pointer without checking it, so a zero pointer is accepted here and is reported
      /// only through Invalid().
      /// </summary>
      public BuffConfig(IntPtr dataPtr)
      {
        m_dataPtr = dataPtr;
      }
      
      /// <summary>
      /// This static factory does the same as the constructor. Being a method with the
      /// Func&lt;IntPtr, BuffConfig&gt; signature lets it be assigned to the Ctor delegate at the
      /// bottom of the struct.
      /// </summary>
      public static BuffConfig Creator(IntPtr dataPtr) 
      {
        return new BuffConfig(dataPtr);
      }
      
      /// <summary>
      /// Returns true only for a zero pointer, which is what the default value (such as DummyObj)
      /// carries. It does not check whether a non-zero pointer points at a real record.
      /// </summary>
      public bool Invalid()
      {
        return m_dataPtr == IntPtr.Zero;
      }
      
      // nBuffID id [0, 4294967295], not null 
      public uint nBuffID { 
        // Fixed fields start at byte offset 2 and advance 4 bytes per field (2, 6, 10, ...).
        // Nothing before offset 2 is read by this struct. Each offset must match the record
        // layout, so inserting or reordering a property shifts every read after it.
        get { return GData.ReadUInt32(m_dataPtr, 2); } 
      }
      
      // buff名称 Name [0, 4294967295] 
      public string Name { 
        // A string takes a 4-byte slot in the fixed sequence like the integer fields; the next
        // field sits at 10, four bytes later. GData.ReadString resolves that slot into the
        // returned string.
        get { return GData.ReadString(m_dataPtr, 6); } 
      }
      
      // buff描述 Desc [0, 4294967295] 
      public string Desc { 
        get { return GData.ReadString(m_dataPtr, 10); } 
      }
      
      // buff图标 BuffIconAtlas [0, 4294967295] 
      public string BuffIconAtlas { 
        get { return GData.ReadString(m_dataPtr, 14); } 
      }
      
      // buff头像图标 BuffIcon [0, 4294967295] 
      public string BuffIcon { 
        get { return GData.ReadString(m_dataPtr, 18); } 
      }
      
      // buff期望值类型 buffRateType [0, 4294967295] 
      public uint buffRateType { 
        // From here on, several fields share the same unsigned 4-byte reader. The meaning of each
        // value (type codes, rates, times) comes only from the data; this getter does no
        // conversion.
        get { return GData.ReadUInt32(m_dataPtr, 22); } 
      }
      
      // buff期望值条件 buffRate [0, 4294967295] 
      public uint buffRate { 
        get { return GData.ReadUInt32(m_dataPtr, 26); } 
      }
      
      // buff第二段概率 nStepbuff [0, 4294967295] 
      public uint nStepbuff { 
        get { return GData.ReadUInt32(m_dataPtr, 30); } 
      }
      
      // buff作用范围 buffArea [0, 4294967295] 
      public uint buffArea { 
        get { return GData.ReadUInt32(m_dataPtr, 34); } 
      }
      
      // buff第一段时间 nLastTime [0, 4294967295] 
      public uint nLastTime { 
        get { return GData.ReadUInt32(m_dataPtr, 38); } 
      }
      
      // buff第二段时间 nStepTime [0, 4294967295] 
      public uint nStepTime { 
        get { return GData.ReadUInt32(m_dataPtr, 42); } 
      }
      
      // buff可见时间   界面buff按钮展示时间 TimeShow [0, 4294967295] 
      public uint TimeShow { 
        get { return GData.ReadUInt32(m_dataPtr, 46); } 
      }
      
      // buff状态优先级 nStatePriID [0, 4294967295] 
      public uint nStatePriID { 
        get { return GData.ReadUInt32(m_dataPtr, 50); } 
      }
      
      // buff标记角色状态 uStateID [0, 4294967295] 
      public uint uStateID { 
        get { return GData.ReadUInt32(m_dataPtr, 54); } 
      }
      
      // buff技能ID uSkillID [0, 4294967295] 
      public uint uSkillID { 
        get { return GData.ReadUInt32(m_dataPtr, 58); } 
      }
      
      // clearWhenDie [0, 4294967295] 
      public uint clearWhenDie { 
        get { return GData.ReadUInt32(m_dataPtr, 62); } 
      }
      
      // clearWhenPass [0, 4294967295] 
      public uint clearWhenPass { 
        get { return GData.ReadUInt32(m_dataPtr, 66); } 
      }
      
      // 下线类型 offLineHandle [0, 4294967295] 
      public uint offLineHandle { 
        // This is the last fixed field before the first variable-length attribute. The fixed
        // offsets continue at 74 afterwards, because array attributes do not take a slot in the
        // 4-byte sequence.
        get { return GData.ReadUInt32(m_dataPtr, 70); } 
      }
      
      // 该Buff移除条件 clearWhenCondition [0, 4278190080] 
      public UInt32Array clearWhenCondition { 
        // Array attributes are not found by byte offset but by ordinal through
        // GData.GetVariableAttributePtr. In this struct the ordinals run 0 to 6 in declaration
        // order: clearWhenCondition 0, layerBuff 1, buffTriggerID 2, paramList 3, dotEffect 4,
        // rejectBuffType 5, skillPerfIDList 6.
        get { 
            // Each access builds a fresh UInt32Array and re-runs Init, so a loop that reads the
            // property on every iteration repeats the lookup. Keeping one local copy avoids that.
            UInt32Array tmp = new UInt32Array();
            tmp.Init(GData.GetVariableAttributePtr(m_dataPtr, 0));
            return tmp; 
        }
      }
      
      // Buff 负面/正面 buffNature [0, 4294967295] 
      public uint buffNature { 
        // The offset resumes at 74, directly after the 70 used by offLineHandle. This shows the
        // array at ordinal 0 occupies nothing in the fixed layout.
        get { return GData.ReadUInt32(m_dataPtr, 74); } 
      }
      
      // 互斥类型功能开关 mutexFlag [0, 4294967295] 
      public uint mutexFlag { 
        get { return GData.ReadUInt32(m_dataPtr, 78); } 
      }
      
      // 互斥类型ID mutexID [0, 4294967295] 
      public uint mutexID { 
        get { return GData.ReadUInt32(m_dataPtr, 82); } 
      }
      
      // 互斥类型优先级 数值相同显示保留最新配置的Buff（以表格顺序为准） mutexLevel [0, 4294967295] 
      public uint mutexLevel { 
        get { return GData.ReadUInt32(m_dataPtr, 86); } 
      }
      
      // 特殊标记 isMark [0, 4294967295] 
      public uint isMark { 
        get { return GData.ReadUInt32(m_dataPtr, 90); } 
      }
      
      // 互斥类型显示设置 mutexType [0, 4294967295] 
      public uint mutexType { 
        get { return GData.ReadUInt32(m_dataPtr, 94); } 
      }
      
      // 决定该BUFF允许叠加几层 num [0, 4294967295] 
      public uint num { 
        get { return GData.ReadUInt32(m_dataPtr, 98); } 
      }
      
      // 可驱散的层数 layerBuff [0, 4278190080] 
      public UInt32Array layerBuff { 
        get { 
            UInt32Array tmp = new UInt32Array();
            // Ordinal 1 follows clearWhenCondition's 0. Adding a new array property between them
            // would have to shift every later ordinal to keep matching the record.
            tmp.Init(GData.GetVariableAttributePtr(m_dataPtr, 1));
            return tmp; 
        }
      }
      
      // 特殊处理整组ID IDSet [0, 4294967295] 
      public uint IDSet { 
        // Fixed offsets pick up at 102 after the layerBuff array, continuing the 4-byte step from
        // mutexType's 98.
        get { return GData.ReadUInt32(m_dataPtr, 102); } 
      }
      
      // 挂载在个人有物理的身上的特效（AOE则为场景） buffEffectID [0, 4294967295] 
      public uint buffEffectID { 
        get { return GData.ReadUInt32(m_dataPtr, 106); } 
      }
      
      // 由BuffEffectID决定挂点。 挂点 hangPoint [0, 4294967295] 
      public uint hangPoint { 
        get { return GData.ReadUInt32(m_dataPtr, 110); } 
      }
      
      // IsHud [0, 4294967295] 
      public uint IsHud { 
        get { return GData.ReadUInt32(m_dataPtr, 114); } 
      }
      
      // 被Buff命中对象身上的特效，如中毒掉血时候的特效（无影响的可能为场景） buffEffect [0, 4294967295] 
      public string buffEffect { 
        get { return GData.ReadString(m_dataPtr, 118); } 
      }
      
      // 界面上特效 uiEffect [0, 4294967295] 
      public uint uiEffect { 
        get { return GData.ReadUInt32(m_dataPtr, 122); } 
      }
      
      // 受Buff影响所换材质路径，无影响目标则为无 目标改变材质 buffMaterials [0, 4294967295] 
      public string buffMaterials { 
        get { return GData.ReadString(m_dataPtr, 126); } 
      }
      
      // buff结束的特效 buffEndEffect [0, 4294967295] 
      public string buffEndEffect { 
        get { return GData.ReadString(m_dataPtr, 130); } 
      }
      
      // 结束特效的时间 EndEffectTime [0, 4294967295] 
      public uint EndEffectTime { 
        get { return GData.ReadUInt32(m_dataPtr, 134); } 
      }
      
      // 连锁ID决定特效类型 ChainID [0, 4294967295] 
      public uint ChainID { 
        get { return GData.ReadUInt32(m_dataPtr, 138); } 
      }
      
      // Buff触发器 buffTriggerID [0, 4278190080] 
      public UInt32Array buffTriggerID { 
        get { 
            UInt32Array tmp = new UInt32Array();
            // Ordinal 2 and the fixed offset 142 of nBuffLogicID are independent counters.
            // Changing one does not move the other.
            tmp.Init(GData.GetVariableAttributePtr(m_dataPtr, 2));
            return tmp; 
        }
      }
      
      // buff debuff固定逻辑表ID nBuffLogicID [0, 4294967295] 
      public uint nBuffLogicID { 
        get { return GData.ReadUInt32(m_dataPtr, 142); } 
      }
      
      // buff参数 Key [0, 4294967295], Value [-2147483648, 2147483647], StepID [0, 4294967295] 
      public StructArray<BuffConfig.InternalType_paramList> paramList { 
        get { 
            // The element type is the nested InternalType_paramList. Each element is read with
            // that struct's own offsets, not with BuffConfig's.
            StructArray<BuffConfig.InternalType_paramList> tmp = new StructArray<BuffConfig.InternalType_paramList>();
            // paramList is ordinal 3, the fourth variable attribute of the record.
            tmp.Init(GData.GetVariableAttributePtr(m_dataPtr, 3));
            return tmp; 
        }
      }
      
      // buff debuff持续逻辑表ID ndotLogicID [0, 4294967295] 
      public uint ndotLogicID { 
        get { return GData.ReadUInt32(m_dataPtr, 146); } 
      }
      
      // buffDot运行时间 配0为死循环 dotTime [0, 4294967295] 
      public uint dotTime { 
        get { return GData.ReadUInt32(m_dataPtr, 150); } 
      }
      
      // buffdot参数 paramkey [0, 4294967295], paramvalue [-2147483648, 2147483647], stepid [0, 4294967295] 
      public StructArray<BuffConfig.InternalType_dotEffect> dotEffect { 
        get { 
            StructArray<BuffConfig.InternalType_dotEffect> tmp = new StructArray<BuffConfig.InternalType_dotEffect>();
            // dotEffect uses ordinal 4 and the InternalType_dotEffect element layout. That layout
            // is identical to paramList's, but it is a separate type.
            tmp.Init(GData.GetVariableAttributePtr(m_dataPtr, 4));
            return tmp; 
        }
      }
      
      // 属性ID resid [0, 4294967295] 
      public uint resid { 
        get { return GData.ReadUInt32(m_dataPtr, 154); } 
      }
      
      // 参数同步   0.否,1.是 synchro [0, 4294967295] 
      public uint synchro { 
        get { return GData.ReadUInt32(m_dataPtr, 158); } 
      }
      
      // buff类型 buffType [0, 4294967295] 
      public uint buffType { 
        get { return GData.ReadUInt32(m_dataPtr, 162); } 
      }
      
      // 拒接buff类型 rejectBuffType [0, 4278190080] 
      public UInt32Array rejectBuffType { 
        get { 
            UInt32Array tmp = new UInt32Array();
            // Ordinal 5, read as plain unsigned integers like clearWhenCondition and layerBuff.
            tmp.Init(GData.GetVariableAttributePtr(m_dataPtr, 5));
            return tmp; 
        }
      }
      
      // 是否展示 ShowPosition [0, 4294967295] 
      public uint ShowPosition { 
        get { return GData.ReadUInt32(m_dataPtr, 166); } 
      }
      
      // 缩放比例 modelScale [0, 4294967295] 
      public uint modelScale { 
        get { return GData.ReadUInt32(m_dataPtr, 170); } 
      }
      
      // 缩放显示时间 modelScaleTime [0, 4294967295] 
      public uint modelScaleTime { 
        get { return GData.ReadUInt32(m_dataPtr, 174); } 
      }
      
      // 死亡时技能表现ID（通过技能表配置） skillPerfIDList [0, 4278190080] 
      public UInt32Array skillPerfIDList { 
        get { 
            UInt32Array tmp = new UInt32Array();
            // Ordinal 6 is the last variable attribute declared in this struct.
            tmp.Init(GData.GetVariableAttributePtr(m_dataPtr, 6));
            return tmp; 
        }
      }
      
      // 关键buff优先级 keyBuffPriority [0, 4294967295] 
      public uint keyBuffPriority { 
        get { return GData.ReadUInt32(m_dataPtr, 178); } 
      }
      
      // 叠加特效类型 OverlayEffectType [0, 4294967295] 
      public uint OverlayEffectType { 
        get { return GData.ReadUInt32(m_dataPtr, 182); } 
      }
      
      /// <summary>
      /// Element view for paramList entries. It has no constructor taking a pointer; instead it is
      /// filled through Init, the method the ConfigInit interface it implements provides.
      /// </summary>
      public struct InternalType_paramList : ConfigInit
      {
          /// <summary>
          /// Declared without an initializer, so it holds the default value with a zero pointer,
          /// and its Invalid() returns true.
          /// </summary>
          public static InternalType_paramList DummyObj;
          IntPtr m_dataPtr;
          /// <summary>
          /// Sets the element pointer after construction. Until Init is called, the element reads
          /// as Invalid.
          /// </summary>
          public void Init(IntPtr dataPtr)
          {
            m_dataPtr = dataPtr;
          }
          
          public bool Invalid()
          {
            return m_dataPtr == IntPtr.Zero;
          }
          
          // [0, 4294967295], not null 
          public uint key { 
            // Offsets here are relative to the element pointer and restart at 2, following the
            // same 4-byte step as the outer record: key at 2, value at 6, stepid at 10.
            get { return GData.ReadUInt32(m_dataPtr, 2); } 
          }
          
          // [-2147483648, 2147483647], not null 
          public int value { 
            // Read with the signed reader. Swapping in ReadUInt32 would change how negative values
            // in the range shown above come back.
            get { return GData.ReadSInt32(m_dataPtr, 6); } 
          }
          
          // [0, 4294967295] 
          public uint stepid { 
            get { return GData.ReadUInt32(m_dataPtr, 10); } 
          }
      }
      /// <summary>
      /// Same shape and offsets as InternalType_paramList (key-like field, signed value, stepid).
      /// It is kept as its own type so dotEffect and paramList stay distinct.
      /// </summary>
      public struct InternalType_dotEffect : ConfigInit
      {
          public static InternalType_dotEffect DummyObj;
          IntPtr m_dataPtr;
          public void Init(IntPtr dataPtr)
          {
            m_dataPtr = dataPtr;
          }
          
          public bool Invalid()
          {
            return m_dataPtr == IntPtr.Zero;
          }
          
          // [0, 4294967295], not null 
          public uint paramkey { 
            get { return GData.ReadUInt32(m_dataPtr, 2); } 
          }
          
          // [-2147483648, 2147483647], not null 
          public int paramvalue { 
            // Signed, like value in InternalType_paramList, and at the same offset 6.
            get { return GData.ReadSInt32(m_dataPtr, 6); } 
          }
          
          // [0, 4294967295] 
          public uint stepid { 
            get { return GData.ReadUInt32(m_dataPtr, 10); } 
          }
      }
      
      /// <summary>
      /// Default instance with a zero pointer. Invalid() is true for it, so it can stand for "no
      /// record" wherever a BuffConfig value must be returned.
      /// </summary>
      public static BuffConfig DummyObj = new BuffConfig();
      /// <summary>
      /// Factory delegate bound to Creator. It turns a raw record pointer into a BuffConfig without
      /// the caller naming the constructor.
      /// </summary>
      public static Func<IntPtr, BuffConfig> Ctor = Creator; 
    }
    
    /// <summary>
    /// Holds a list of BuffConfig views; each element is a struct wrapping its own record pointer.
    /// </summary>
    public class BuffConfigArray {
        /// <summary>
        /// readonly only stops the field from being reassigned. The list's contents can still be
        /// added to or removed from through this reference.
        /// </summary>
        public readonly List<BuffConfig> items;

        public BuffConfigArray(List<BuffConfig> data) {
            // Keeps the passed list itself, not a copy, so later changes made through the caller's
            // reference show up here. A null argument is stored as null.
            items = data;
        }
    }
  /* BuffTriggerCfg */
    public struct BuffTriggerCfg
    {
      /// <summary>
      /// The single record pointer; every getter below reads through it, and a zero value makes
      /// Invalid() return true.
      /// </summary>
      IntPtr m_dataPtr;
      /// <summary>
      /// Accepts any pointer, zero included, without validation.
      /// </summary>
      public BuffTriggerCfg(IntPtr dataPtr)
      {
        m_dataPtr = dataPtr;
      }
      
      /// <summary>
      /// A method-group target for the Ctor delegate, equivalent to calling the constructor.
      /// </summary>
      public static BuffTriggerCfg Creator(IntPtr dataPtr) 
      {
        return new BuffTriggerCfg(dataPtr);
      }
      
      public bool Invalid()
      {
        return m_dataPtr == IntPtr.Zero;
      }
      
      // ID [0, 4294967295] 
      public uint ID { 
        // Fixed fields begin at offset 2 and step by 4 bytes: 2, 6, 10, then 14 after the first
        // three arrays.
        get { return GData.ReadUInt32(m_dataPtr, 2); } 
      }
      
      // 等级 lv [0, 2147483647] 
      public uint lv { 
        // Read with the unsigned reader even though the range listed for it tops out at
        // 2147483647.
        get { return GData.ReadUInt32(m_dataPtr, 6); } 
      }
      
      // 源逻辑 triggerCondition [0, 4294967295] 
      public uint triggerCondition { 
        get { return GData.ReadUInt32(m_dataPtr, 10); } 
      }
      
      // 条件1 triggerParams1 [-2147483648, 2147483647] 
      public Int32Array triggerParams1 { 
        // Variable attributes here use ordinals 0 to 12. The three trigger parameter arrays are 0
        // to 2, conditionTarget is 3, the logic parameter arrays are 4 to 6, triggerTarget is 7,
        // and the target parameter arrays are 8 to 12.
        get { 
            // Int32Array rather than UInt32Array, so the elements carry signed values.
            Int32Array tmp = new Int32Array();
            tmp.Init(GData.GetVariableAttributePtr(m_dataPtr, 0));
            return tmp; 
        }
      }
      
      // 条件2 triggerParams2 [-2147483648, 2147483647] 
      public Int32Array triggerParams2 { 
        get { 
            Int32Array tmp = new Int32Array();
            tmp.Init(GData.GetVariableAttributePtr(m_dataPtr, 1));
            return tmp; 
        }
      }
      
      // 条件3 triggerParams3 [-2147483648, 2147483647] 
      public Int32Array triggerParams3 { 
        get { 
            Int32Array tmp = new Int32Array();
            tmp.Init(GData.GetVariableAttributePtr(m_dataPtr, 2));
            return tmp; 
        }
      }
      
      // 概率 probability [0, 4294967295] 
      public uint probability { 
        // Offset 14 follows lv's 6 and triggerCondition's 10, skipping nothing for the three
        // arrays declared in between.
        get { return GData.ReadUInt32(m_dataPtr, 14); } 
      }
      
      // cd时间 cdTime [0, 4294967295] 
      public uint cdTime { 
        get { return GData.ReadUInt32(m_dataPtr, 18); } 
      }
      
      // 重置CD时机 复活重置：0否，1是 resetCDWhenRevive [0, 4294967295] 
      public uint resetCDWhenRevive { 
        get { return GData.ReadUInt32(m_dataPtr, 22); } 
      }
      
      // 延迟时间 triggerDelay [-2147483648, 2147483647] 
      public int triggerDelay { 
        // The only signed fixed field in this struct. It is read with ReadSInt32 at offset 26, so
        // negative delays come back as negative ints.
        get { return GData.ReadSInt32(m_dataPtr, 26); } 
      }
      
      // 条件目标 conditionTarget [0, 4294967295] 
      public UInt32Array conditionTarget { 
        // Ordinal 3, an unsigned array, between the signed trigger and logic parameter arrays.
        get { 
            UInt32Array tmp = new UInt32Array();
            tmp.Init(GData.GetVariableAttributePtr(m_dataPtr, 3));
            return tmp; 
        }
      }
      
      // 逻辑ID triggerLogicID [0, 4294967295] 
      public uint triggerLogicID { 
        // Offset 30 follows triggerDelay's 26 directly; conditionTarget, declared in between, uses
        // no fixed slot.
        get { return GData.ReadUInt32(m_dataPtr, 30); } 
      }
      
      // 参数1 logicParams1 [-2147483648, 2147483647] 
      public Int32Array logicParams1 { 
        get { 
            Int32Array tmp = new Int32Array();
            tmp.Init(GData.GetVariableAttributePtr(m_dataPtr, 4));
            return tmp; 
        }
      }
      
      // 参数2 logicParams2 [-2147483648, 2147483647] 
      public Int32Array logicParams2 { 
        get { 
            Int32Array tmp = new Int32Array();
            tmp.Init(GData.GetVariableAttributePtr(m_dataPtr, 5));
            return tmp; 
        }
      }
      
      // 参数3 logicParams3 [-2147483648, 2147483647] 
      public Int32Array logicParams3 { 
        get { 
            Int32Array tmp = new Int32Array();
            tmp.Init(GData.GetVariableAttributePtr(m_dataPtr, 6));
            return tmp; 
        }
      }
      
      // 目标逻辑 triggerTarget [0, 4294967295] 
      public UInt32Array triggerTarget { 
        get { 
            UInt32Array tmp = new UInt32Array();
            // triggerTarget is ordinal 7 and unsigned, while the arrays around it are signed
            // Int32Array.
            tmp.Init(GData.GetVariableAttributePtr(m_dataPtr, 7));
            return tmp; 
        }
      }
      
      // 参数1 targetParams1 [-2147483648, 2147483647] 
      public Int32Array targetParams1 { 
        get { 
            Int32Array tmp = new Int32Array();
            tmp.Init(GData.GetVariableAttributePtr(m_dataPtr, 8));
            return tmp; 
        }
      }
      
      // 参数2 targetParams2 [-2147483648, 2147483647] 
      public Int32Array targetParams2 { 
        get { 
            Int32Array tmp = new Int32Array();
            tmp.Init(GData.GetVariableAttributePtr(m_dataPtr, 9));
            return tmp; 
        }
      }
      
      // 参数3 targetParams3 [-2147483648, 2147483647] 
      public Int32Array targetParams3 { 
        get { 
            Int32Array tmp = new Int32Array();
            tmp.Init(GData.GetVariableAttributePtr(m_dataPtr, 10));
            return tmp; 
        }
      }
      
      // 参数4 targetParams4 [-2147483648, 2147483647] 
      public Int32Array targetParams4 { 
        get { 
            Int32Array tmp = new Int32Array();
            // targetParams4 at ordinal 11 and targetParams5 at ordinal 12 close the sequence. A
            // new array would come after 12 only if the record stores one there.
            tmp.Init(GData.GetVariableAttributePtr(m_dataPtr, 11));
            return tmp; 
        }
      }
      
      // 参数5 targetParams5 [-2147483648, 2147483647] 
      public Int32Array targetParams5 { 
        get { 
            Int32Array tmp = new Int32Array();
            tmp.Init(GData.GetVariableAttributePtr(m_dataPtr, 12));
            return tmp; 
        }
      }
      
      // del自己 delSelf [0, 4294967295] 
      public uint delSelf { 
        // Fixed offsets resume at 34 after all thirteen array attributes, continuing from
        // triggerLogicID's 30.
        get { return GData.ReadUInt32(m_dataPtr, 34); } 
      }
      
      // triggerPerform [0, 4294967295] 
      public uint triggerPerform { 
        get { return GData.ReadUInt32(m_dataPtr, 38); } 
      }
      
      /// <summary>
      /// Zero-pointer default; Invalid() is true for it.
      /// </summary>
      public static BuffTriggerCfg DummyObj = new BuffTriggerCfg();
      public static Func<IntPtr, BuffTriggerCfg> Ctor = Creator; 
    }
    
    /// <summary>
    /// Wraps the caller's list by reference. The readonly field cannot be reassigned, but the list
    /// itself stays mutable.
    /// </summary>
    public class BuffTriggerCfgArray {
        public readonly List<BuffTriggerCfg> items;

        public BuffTriggerCfgArray(List<BuffTriggerCfg> data) {
            items = data;
        }
    }
  /* BulletConfig */
    public struct BulletConfig
    {
      /// <summary>
      /// The only state: a pointer to one bullet record, with IntPtr.Zero meaning none.
      /// </summary>
      IntPtr m_dataPtr;
      public BulletConfig(IntPtr dataPtr)
      {
        m_dataPtr = dataPtr;
      }
      
      public static BulletConfig Creator(IntPtr dataPtr) 
      {
        return new BulletConfig(dataPtr);
      }
      
      /// <summary>
      /// True only when the pointer is zero, as in the DummyObj default.
      /// </summary>
      public bool Invalid()
      {
        return m_dataPtr == IntPtr.Zero;
      }
      
      // (类型)子弹唯一id，对应技能的还有AOE对象和特效 id [0, 4294967295] 
      public uint id { 
        // Fixed slots begin at 2 with the usual 4-byte step, so note is at 6 and effectID at 10.
        get { return GData.ReadUInt32(m_dataPtr, 2); } 
      }
      
      // 备注 note [0, 4294967295] 
      public string note { 
        get { return GData.ReadString(m_dataPtr, 6); } 
      }
      
      // 特效id effectID [0, 4294967295] 
      public uint effectID { 
        get { return GData.ReadUInt32(m_dataPtr, 10); } 
      }
      
      // 子弹飞行途中应该显示展示的特效名称（空字串为无特效） effectName [0, 4294967295] 
      public string effectName { 
        // The text returned comes from the 4-byte string slot at offset 14. An empty result is
        // what the existing comment treats as no effect.
        get { return GData.ReadString(m_dataPtr, 14); } 
      }
      
      // 命中特效id hitEffectID [0, 4294967295] 
      public uint hitEffectID { 
        get { return GData.ReadUInt32(m_dataPtr, 18); } 
      }
      
      // 命中后应该展示的特效的名称（空字串为无特效） hitEffectName [0, 4294967295] 
      public string hitEffectName { 
        get { return GData.ReadString(m_dataPtr, 22); } 
      }
      
      // 特效的相对延迟 effectDelay [0, 4294967295] 
      public string effectDelay { 
        // Read as a string, not a number, so any delay value has to be parsed by the caller.
        get { return GData.ReadString(m_dataPtr, 26); } 
      }
      
      // （类型）1.贝塞尔曲线直线飞行 2.追踪型飞行 3.直线型飞行 4抛物线 5spline  6瞬发 7.弧线飞行 8.磁性贝塞尔 9螺旋弧线 flyingType [0, 4294967295] 
      public uint flyingType { 
        // The value is returned unchanged. Which flight mode it selects is decided wherever it is
        // consumed, using the numbering in the comment above.
        get { return GData.ReadUInt32(m_dataPtr, 30); } 
      }
      
      // 初始飞行速度 initSpeed [0, 4294967295] 
      public uint initSpeed { 
        get { return GData.ReadUInt32(m_dataPtr, 34); } 
      }
      
      // 向左修正值 leftDir [-2147483648, 2147483647] 
      public int leftDir { 
        // The four direction corrections at 38, 42, 46 and 50 are signed and read with ReadSInt32.
        get { return GData.ReadSInt32(m_dataPtr, 38); } 
      }
      
      // 向右修正值 rightDir [-2147483648, 2147483647] 
      public int rightDir { 
        get { return GData.ReadSInt32(m_dataPtr, 42); } 
      }
      
      // 向上修正值 upDir [-2147483648, 2147483647] 
      public int upDir { 
        get { return GData.ReadSInt32(m_dataPtr, 46); } 
      }
      
      // 向下修正值 downDir [-2147483648, 2147483647] 
      public int downDir { 
        get { return GData.ReadSInt32(m_dataPtr, 50); } 
      }
      
      // 飞行修正时间（单位毫秒 0即关闭修正） changeTime [0, 4294967295] 
      public uint changeTime { 
        get { return GData.ReadUInt32(m_dataPtr, 54); } 
      }
      
      // （类型）飞行时长 flyingTime [0, 4294967295] 
      public uint flyingTime { 
        get { return GData.ReadUInt32(m_dataPtr, 58); } 
      }
      
      // hitEffectDir [0, 4294967295] 
      public uint hitEffectDir { 
        // hitEffectDir at 62 is the last fixed field before the four offset and range arrays.
        get { return GData.ReadUInt32(m_dataPtr, 62); } 
      }
      
      // 子弹出生位置模型偏移（前，右，上） startOffset [-2147483648, 2147483647] 
      public Int32Array startOffset { 
        // Ordinals 0 to 3 cover startOffset, endOffset, startRange and endRange, in that order.
        get { 
            Int32Array tmp = new Int32Array();
            tmp.Init(GData.GetVariableAttributePtr(m_dataPtr, 0));
            return tmp; 
        }
      }
      
      // 子弹结束位置模型偏移（前，右，上） endOffset [-2147483648, 2147483647] 
      public Int32Array endOffset { 
        get { 
            Int32Array tmp = new Int32Array();
            tmp.Init(GData.GetVariableAttributePtr(m_dataPtr, 1));
            return tmp; 
        }
      }
      
      // 起点随机偏移 startRange [-2147483648, 2147483647] 
      public Int32Array startRange { 
        get { 
            Int32Array tmp = new Int32Array();
            tmp.Init(GData.GetVariableAttributePtr(m_dataPtr, 2));
            return tmp; 
        }
      }
      
      // 终点随机偏移 endRange [-2147483648, 2147483647] 
      public Int32Array endRange {
        // Ordinal 3; the fixed offsets that follow continue at 66, not after any array size.
        get { 
            Int32Array tmp = new Int32Array();
            tmp.Init(GData.GetVariableAttributePtr(m_dataPtr, 3));
            return tmp; 
        }
      }
      
      // 同时飞几个子弹 bullets [0, 4294967295] 
      public uint bullets { 
        // Offset 66 continues directly from hitEffectDir's 62.
        get { return GData.ReadUInt32(m_dataPtr, 66); } 
      }
      
      // 最大飞行距离(用于出生位置修正，小于实际飞行距离) maxDis [0, 4294967295] 
      public uint maxDis { 
        // The last fixed field, at 70.
        get { return GData.ReadUInt32(m_dataPtr, 70); } 
      }
      
      /// <summary>
      /// Default value with a zero pointer, for which Invalid() returns true.
      /// </summary>
      public static BulletConfig DummyObj = new BulletConfig();
      public static Func<IntPtr, BulletConfig> Ctor = Creator; 
    }
    
    /// <summary>
    /// Stores the given list reference as-is; no copy is made and null is not rejected.
    /// </summary>
    public class BulletConfigArray {
        public readonly List<BulletConfig> items;

        public BulletConfigArray(List<BulletConfig> data) {
            items = data;
        }
    }
  /* BulletMove */
    public struct BulletMove
    {
      /// <summary>
      /// Pointer to one bullet-move record; zero marks an empty view.
      /// </summary>
      IntPtr m_dataPtr;
      public BulletMove(IntPtr dataPtr)
      {
        m_dataPtr = dataPtr;
      }
      
      public static BulletMove Creator(IntPtr dataPtr) 
      {
        return new BulletMove(dataPtr);
      }
      
      public bool Invalid()
      {
        return m_dataPtr == IntPtr.Zero;
      }
      
      // 子弹唯一ID BulletID [0, 2147483647] 
      public uint BulletID { 
        // At offset 2, the first fixed slot.
        get { return GData.ReadUInt32(m_dataPtr, 2); } 
      }
      
      // bIsRepeat [0, 4294967295] 
      public bool bIsRepeat { 
        // Read with GData.ReadBool at offset 6, the only fixed field after BulletID. How many
        // bytes it occupies is decided by ReadBool, not here.
        get { return GData.ReadBool(m_dataPtr, 6); } 
      }
      
      // paramList [0, 4294967295] 
      public StructArray<BulletMove.InternalType_paramList> paramList { 
        // The struct's only variable attribute, at ordinal 0.
        get { 
            // Each access creates and initializes a new StructArray over InternalType_paramList
            // elements.
            StructArray<BulletMove.InternalType_paramList> tmp = new StructArray<BulletMove.InternalType_paramList>();
            tmp.Init(GData.GetVariableAttributePtr(m_dataPtr, 0));
            return tmp; 
        }
      }
      
      /// <summary>
      /// Element view for one timed segment of the move. It is initialized through Init as the
      /// ConfigInit interface it implements requires.
      /// </summary>
      public struct InternalType_paramList : ConfigInit
      {
          /// <summary>
          /// No initializer, so it defaults to a zero pointer and is Invalid.
          /// </summary>
          public static InternalType_paramList DummyObj;
          IntPtr m_dataPtr;
          public void Init(IntPtr dataPtr)
          {
            m_dataPtr = dataPtr;
          }
          
          public bool Invalid()
          {
            return m_dataPtr == IntPtr.Zero;
          }
          
          // StartTime [0, 4294967295] 
          public uint StartTime { 
            // Element offsets restart at 2: StartTime at 2, EndTime at 6, RotationAngle at 10.
            get { return GData.ReadUInt32(m_dataPtr, 2); } 
          }
          
          // EndTime [0, 4294967295] 
          public uint EndTime { 
            get { return GData.ReadUInt32(m_dataPtr, 6); } 
          }
          
          // 角度（曲线沿切线方向的角速度）=10000相当于每秒顺着逆时针转1度 [-2147483648, 2147483647] 
          public int RotationAngle { 
            // Signed, so negative values come back as negative ints. On the scale stated above,
            // 25000 is 2.5 degrees per second counterclockwise, and -10000 is 1 degree per second
            // the other way.
            get { return GData.ReadSInt32(m_dataPtr, 10); } 
          }
      }
      
      /// <summary>
      /// Zero-pointer default instance; Invalid() returns true.
      /// </summary>
      public static BulletMove DummyObj = new BulletMove();
      public static Func<IntPtr, BulletMove> Ctor = Creator; 
    }
    
    /// <summary>
    /// Holds the caller's list by reference; readonly guards only the field.
    /// </summary>
    public class BulletMoveArray {
        public readonly List<BulletMove> items;

        public BulletMoveArray(List<BulletMove> data) {
            items = data;
        }
    }
  /* BusinessActiveDegree */
    public struct BusinessActiveDegree
    {
      /// <summary>
      /// The sole state: a pointer to one activity record.
      /// </summary>
      IntPtr m_dataPtr;
      public BusinessActiveDegree(IntPtr dataPtr)
      {
        m_dataPtr = dataPtr;
      }
      
      public static BusinessActiveDegree Creator(IntPtr dataPtr) 
      {
        return new BusinessActiveDegree(dataPtr);
      }
      
      public bool Invalid()
      {
        return m_dataPtr == IntPtr.Zero;
      }
      
      // 活动类型ID TypeId [0, 4294967295] 
      public uint TypeId { 
        // Offsets step by 4 from 2: TypeId 2, ActivityName 6, ActiveDegree 10, DaysTime 14,
        // JumpPage 18.
        get { return GData.ReadUInt32(m_dataPtr, 2); } 
      }
      
      // 活动显示名字 ActivityName [0, 4294967295] 
      public string ActivityName { 
        // The string occupies the 4-byte slot at 6, like the numeric fields around it.
        get { return GData.ReadString(m_dataPtr, 6); } 
      }
      
      // 活动获得活跃分值 ActiveDegree [0, 4294967295] 
      public uint ActiveDegree { 
        get { return GData.ReadUInt32(m_dataPtr, 10); } 
      }
      
      // 活动跨天时间 DaysTime [0, 4294967295] 
      public uint DaysTime { 
        get { return GData.ReadUInt32(m_dataPtr, 14); } 
      }
      
      // 跳转界面（tabpanel界面） JumpPage [0, 4294967295] 
      public uint JumpPage { 
        // The last fixed field; this struct has no variable attributes.
        get { return GData.ReadUInt32(m_dataPtr, 18); } 
      }
      
      /// <summary>
      /// Default with a zero pointer, so Invalid() is true.
      /// </summary>
      public static BusinessActiveDegree DummyObj = new BusinessActiveDegree();
      public static Func<IntPtr, BusinessActiveDegree> Ctor = Creator; 
    }
    
    /// <summary>
    /// Wraps the list given to its constructor without copying it.
    /// </summary>
    public class BusinessActiveDegreeArray {
        public readonly List<BusinessActiveDegree> items;

        public BusinessActiveDegreeArray(List<BusinessActiveDegree> data) {
            items = data;
        }
    }
  /* cameraConfig */
    public struct cameraConfig
    {
      /// <summary>
      /// Pointer to one camera configuration record; getters read through it, and zero means none.
      /// </summary>
      IntPtr m_dataPtr;
      public cameraConfig(IntPtr dataPtr)
      {
        m_dataPtr = dataPtr;
      }
      
      public static cameraConfig Creator(IntPtr dataPtr) 
      {
        return new cameraConfig(dataPtr);
      }
      
      public bool Invalid()
      {
        return m_dataPtr == IntPtr.Zero;
      }
      
      // 视角配置ID id [0, 4294967295] 
      public uint id { 
        // Fixed offsets run in 4-byte steps from 2 up to 150, then 154 after the one array
        // attribute.
        get { return GData.ReadUInt32(m_dataPtr, 2); } 
      }
      
      // 缩放速度 zoomSpeed [0, 4294967295] 
      public uint zoomSpeed { 
        get { return GData.ReadUInt32(m_dataPtr, 6); } 
      }
      
      // 摄像机开放角度 fov [0, 4294967295] 
      public uint fov { 
        get { return GData.ReadUInt32(m_dataPtr, 10); } 
      }
      
      // 注视点偏移 fixationPointDeviation [-2147483648, 2147483647] 
      public int fixationPointDeviation { 
        // Signed, read with ReadSInt32. Angle and offset fields in this struct alternate between
        // signed and unsigned readers, so each must keep the reader it has.
        get { return GData.ReadSInt32(m_dataPtr, 14); } 
      }
      
      // 战斗转脱离战斗距离 battleToDistance [0, 4294967295] 
      public uint battleToDistance { 
        get { return GData.ReadUInt32(m_dataPtr, 18); } 
      }
      
      // 战斗转脱离战斗俯仰角角度值 fightRePitchAngle [-2147483648, 2147483647] 
      public int fightRePitchAngle { 
        get { return GData.ReadSInt32(m_dataPtr, 22); } 
      }
      
      // 是否平滑转换 isSmoothChange [0, 4294967295] 
      public uint isSmoothChange { 
        get { return GData.ReadUInt32(m_dataPtr, 26); } 
      }
      
      // 遇霸体俯仰角 pitchAngleSD [-2147483648, 2147483647] 
      public int pitchAngleSD { 
        get { return GData.ReadSInt32(m_dataPtr, 30); } 
      }
      
      // 遇霸体水平视角 yawAngleSD [-2147483648, 2147483647] 
      public int yawAngleSD { 
        get { return GData.ReadSInt32(m_dataPtr, 34); } 
      }
      
      // 遇霸体距离 distanceSD [0, 4294967295] 
      public uint distanceSD { 
        get { return GData.ReadUInt32(m_dataPtr, 38); } 
      }
      
      // 视角锁定俯仰角 pitchAngleTD [-2147483648, 2147483647] 
      public int pitchAngleTD { 
        get { return GData.ReadSInt32(m_dataPtr, 42); } 
      }
      
      // 视角锁定朝向 yawAngleTD [-2147483648, 2147483647] 
      public int yawAngleTD { 
        get { return GData.ReadSInt32(m_dataPtr, 46); } 
      }
      
      // 视角锁定距离 distanceTD [0, 4294967295] 
      public uint distanceTD { 
        get { return GData.ReadUInt32(m_dataPtr, 50); } 
      }
      
      // 进入战斗视角还原延迟时间 autoFightDelay [0, 4294967295] 
      public uint autoFightDelay { 
        get { return GData.ReadUInt32(m_dataPtr, 54); } 
      }
      
      // 是否在自动移动时改变水平朝向 isAutoMoveReYawAngle [0, 4294967295] 
      public uint isAutoMoveReYawAngle { 
        get { return GData.ReadUInt32(m_dataPtr, 58); } 
      }
      
      // 寻路目标停靠距离 autoMoveToDistance [0, 4294967295] 
      public uint autoMoveToDistance { 
        get { return GData.ReadUInt32(m_dataPtr, 62); } 
      }
      
      // 寻路目标停靠俯仰角 autoMoveRePitchAngle [-2147483648, 2147483647] 
      public int autoMoveRePitchAngle { 
        get { return GData.ReadSInt32(m_dataPtr, 66); } 
      }
      
      // 自动寻路延迟 autoMoveDelay [0, 4294967295] 
      public uint autoMoveDelay { 
        get { return GData.ReadUInt32(m_dataPtr, 70); } 
      }
      
      // 自动寻路切换回跟随时长 autoMoveDurationTime [0, 4294967295] 
      public uint autoMoveDurationTime { 
        get { return GData.ReadUInt32(m_dataPtr, 74); } 
      }
      
      // 自动寻路速度 autoMoveSpeed [0, 4294967295] 
      public uint autoMoveSpeed { 
        get { return GData.ReadUInt32(m_dataPtr, 78); } 
      }
      
      // autoMoveSpeed3D [0, 4294967295] 
      public uint autoMoveSpeed3D { 
        get { return GData.ReadUInt32(m_dataPtr, 82); } 
      }
      
      // 强制转向 autoMoveAngle [-2147483648, 2147483647] 
      public int autoMoveAngle { 
        get { return GData.ReadSInt32(m_dataPtr, 86); } 
      }
      
      // 寻路心跳要计算的时间（每段时间都算） autoMoveHeartbeat [0, 4294967295] 
      public uint autoMoveHeartbeat { 
        get { return GData.ReadUInt32(m_dataPtr, 90); } 
      }
      
      // 是否进入锁敌 isTargetFocus [0, 4294967295] 
      public uint isTargetFocus { 
        get { return GData.ReadUInt32(m_dataPtr, 94); } 
      }
      
      // 目标点类型 targetFocusType [0, 4294967295] 
      public uint targetFocusType { 
        get { return GData.ReadUInt32(m_dataPtr, 98); } 
      }
      
      // 水平视角范围，左右各结果是在此大角度基础上除2 horizontalFocusAngle [0, 4294967295] 
      public uint horizontalFocusAngle { 
        // Per the comment above, the stored value is the full width, split in half per side; for
        // example, 90 gives 45 to each side.
        get { return GData.ReadUInt32(m_dataPtr, 102); } 
      }
      
      // 俯仰角最小值，小于该结果，则取此数值 minPitchAngle [-2147483648, 2147483647] 
      public int minPitchAngle { 
        // Per the comments here, minPitchAngle and maxPitchAngle bound a pitch result. With a
        // minimum of -30 and a maximum of 60, a result of -45 would become -30 and 75 would become
        // 60. That bounding is applied by the caller, not by this getter.
        get { return GData.ReadSInt32(m_dataPtr, 106); } 
      }
      
      // 俯仰角最大值，大于该结果，则取此数值 maxPitchAngle [-2147483648, 2147483647] 
      public int maxPitchAngle { 
        get { return GData.ReadSInt32(m_dataPtr, 110); } 
      }
      
      // 锁敌视角移动速度 focusSpeed [0, 4294967295] 
      public uint focusSpeed { 
        get { return GData.ReadUInt32(m_dataPtr, 114); } 
      }
      
      // 脱战锁敌距离 autoLockDistance [0, 4294967295] 
      public uint autoLockDistance { 
        get { return GData.ReadUInt32(m_dataPtr, 118); } 
      }
      
      // 寻敌离角色最小距离 minDistance [0, 4294967295] 
      public uint minDistance { 
        get { return GData.ReadUInt32(m_dataPtr, 122); } 
      }
      
      // countDown [0, 4294967295] 
      public uint countDown { 
        get { return GData.ReadUInt32(m_dataPtr, 126); } 
      }
      
      // 寻路范围 maxDistance [0, 4294967295] 
      public uint maxDistance { 
        get { return GData.ReadUInt32(m_dataPtr, 130); } 
      }
      
      // 是否会跳出自动寻敌 isUseFeature [0, 4294967295] 
      public uint isUseFeature { 
        get { return GData.ReadUInt32(m_dataPtr, 134); } 
      }
      
      // 误差角度值 autoFocusAngle [0, 4294967295] 
      public uint autoFocusAngle { 
        get { return GData.ReadUInt32(m_dataPtr, 138); } 
      }
      
      // 左右角度（摄像机SetHorizontalAngle与take_focus_posObj比较） autoFocusHorizontalAngle [0, 4294967295] 
      public uint autoFocusHorizontalAngle { 
        get { return GData.ReadUInt32(m_dataPtr, 142); } 
      }
      
      // 自动转向速度 AutoFocusSpeed [0, 4294967295] 
      public uint AutoFocusSpeed { 
        get { return GData.ReadUInt32(m_dataPtr, 146); } 
      }
      
      // 距离目标过近，不自动转向 noAutoFocusDistance [0, 4294967295] 
      public uint noAutoFocusDistance { 
        get { return GData.ReadUInt32(m_dataPtr, 150); } 
      }
      
      // 不允许自动转向的镜头参数 noAutoFocusCameraParam [0, 4278190080] 
      public UInt32Array noAutoFocusCameraParam { 
        // The struct's only variable attribute, found by ordinal 0, not by byte offset.
        get { 
            // A new UInt32Array is built on every read of the property.
            UInt32Array tmp = new UInt32Array();
            tmp.Init(GData.GetVariableAttributePtr(m_dataPtr, 0));
            return tmp; 
        }
      }
      
      // 是否需要平滑过渡 isNeedTs [0, 4294967295] 
      public uint isNeedTs { 
        // Offset 154 follows noAutoFocusDistance's 150; the array above uses no fixed slot.
        get { return GData.ReadUInt32(m_dataPtr, 154); } 
      }
      
      /// <summary>
      /// Zero-pointer default; Invalid() returns true for it.
      /// </summary>
      public static cameraConfig DummyObj = new cameraConfig();
      /// <summary>
      /// Delegate bound to Creator, producing a cameraConfig from a raw record pointer.
      /// </summary>
      public static Func<IntPtr, cameraConfig> Ctor = Creator; 
    }
    
    /// <summary>
    /// Holds the caller's list by reference; contents can change through either reference.
    /// </summary>
    public class cameraConfigArray {
        public readonly List<cameraConfig> items;

        public cameraConfigArray(List<cameraConfig> data) {
            items = data;
        }
    }
}
