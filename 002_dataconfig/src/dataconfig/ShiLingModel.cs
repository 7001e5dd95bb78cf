/*
 * Reads one model row from unmanaged memory. GradeNum is read as a uint and five fields as strings
 * through GData.ReadString. Two string lists are fetched by variable-field index and wrapped in
 * StringArray. The string fields keep the four-byte stride of the other offsets: 6, 10 and 14,
 * then 18 and 22 after the lists.
 */
namespace dataconfig
{
	public struct ShiLingModel 
	{
		private System.IntPtr m_dataPtr;
		public ShiLingModel(System.IntPtr dataPtr)
		{
			m_dataPtr = dataPtr;
		}

		public static ShiLingModel Creator(System.IntPtr dataPtr)
		{
			return new ShiLingModel(dataPtr);
		}

		public bool Invalid()
		{
			return m_dataPtr == System.IntPtr.Zero;
		}

		public static ShiLingModel DummyObj = new ShiLingModel();
		public static System.Func<System.IntPtr, ShiLingModel> Ctor = Creator;


		public uint GradeNum
		{
			get
			{
				return GData.ReadUInt32 (m_dataPtr, 2);
			}
		}

		public string Name
		{
			get
			{
				return GData.ReadString (m_dataPtr, 6);
			}
		}

		public string ResID
		{
			get
			{
				return GData.ReadString (m_dataPtr, 10);
			}
		}

		public string ScalingRatio
		{
			get
			{
				return GData.ReadString (m_dataPtr, 14);
			}
		}

		public StringArray UIInterfaceOffset
		{
			get
			{
				StringArray a = default(StringArray);
				// Index 0 is the first list and Rotation uses index 1; neither list shifts the
				// fixed string offsets, so SoundPath follows ScalingRatio at 18.
				a.Init(GData.GetVariableAttributePtr(m_dataPtr, 0));
				return a;
			}
		}

		public StringArray Rotation
		{
			get
			{
				StringArray a = default(StringArray);
				a.Init(GData.GetVariableAttributePtr(m_dataPtr, 1));
				return a;
			}
		}

		public string SoundPath
		{
			get
			{
				return GData.ReadString (m_dataPtr, 18);
			}
		}

		public string EffectID
		{
			get
			{
				return GData.ReadString (m_dataPtr, 22);
			}
		}

	}

	public class ShiLingModelArray
	{
		public readonly System.Collections.Generic.List<ShiLingModel> items;
		public ShiLingModelArray(System.Collections.Generic.List<ShiLingModel> data)
		{
			items = data;
		}
	}
}
