/*
 * Exposes an effect record that mixes unsigned fields, a string and one variable-length array. The
 * fixed fields are looked up by an offset that steps by four, while the array is looked up by
 * attribute index 0.
 */
using System;
using System.Collections.Generic;

namespace dataconfig
{
	public struct ExtraEffectConf {
		private IntPtr m_dataPtr;

		public ExtraEffectConf(IntPtr dataPtr)
		{

			m_dataPtr = dataPtr;

		}

		public static ExtraEffectConf Creator(IntPtr dataPtr){
			return new ExtraEffectConf(dataPtr);
		}

		public bool Invalid()
		{
			return m_dataPtr == IntPtr.Zero;
		}

		public static ExtraEffectConf DummyObj;
		public static Func<IntPtr, ExtraEffectConf> Ctor = Creator;

		public uint ID { get { return GData.ReadUInt32(m_dataPtr, 2); } }

		/// <summary>
		/// The string takes a four-wide slot in the offset sequence like the numbers do, since the
		/// next field sits at 10.
		/// </summary>
		public string StrDesc { get { return GData.ReadString(m_dataPtr, 6); } }

		public uint Condition { get { return GData.ReadUInt32(m_dataPtr, 10); } }

		public uint SkillID { get { return GData.ReadUInt32(m_dataPtr, 14); } }

		public UInt32Array AttackPoind
		{
			get
			{
				UInt32Array a = default(UInt32Array);
				a.Init(GData.GetVariableAttributePtr(m_dataPtr, 0));
				return a;
			}
		}
		/// <summary>
		/// Continues at 18 after SkillID at 14, because the array declared just above uses no fixed
		/// offset.
		/// </summary>
		public uint EnemyEffectID { get { return GData.ReadUInt32(m_dataPtr, 18); } }

		public uint FriendEffectID { get { return GData.ReadUInt32(m_dataPtr, 22); } }

		public uint SelfEffectID { get { return GData.ReadUInt32(m_dataPtr, 26); } }

		public uint NpcID { get { return GData.ReadUInt32(m_dataPtr, 30); } }
	}
	public class ExtraEffectConfArray
	{
		public readonly List<ExtraEffectConf> items;

		public ExtraEffectConfArray(List<ExtraEffectConf> data)
		{
			items = data;
		}
	}
}
