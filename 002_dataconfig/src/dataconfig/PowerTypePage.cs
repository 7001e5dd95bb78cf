/*
 * Reads one page row through GData: TypeID at offset 2, the TypeName string at 6, SortID at 10 and
 * OpenLevel at 14, each read again on every get. PowerTypePageArray keeps the given list reference
 * rather than a copy.
 */
namespace dataconfig{
	public struct PowerTypePage
	{
		System.IntPtr m_dataPtr;
		public PowerTypePage(System.IntPtr dataPtr) {
			m_dataPtr = dataPtr;
		}
		public static PowerTypePage Creator(System.IntPtr dataPtr){
			return new PowerTypePage(dataPtr);
		}
		public bool Invalid(){
			return m_dataPtr == System.IntPtr.Zero;
		}
		public uint TypeID{ // ID
			get{
				return GData.ReadUInt32(m_dataPtr, 2);
			}
		}
		public string TypeName{ // 页签名称
			get{
				return GData.ReadString(m_dataPtr, 6);
			}
		}
		public uint SortID{ // 页签排序ID
			get{
				return GData.ReadUInt32(m_dataPtr, 10);
			}
		}
		public uint OpenLevel{ // 开启等级
			get{
				return GData.ReadUInt32(m_dataPtr, 14);
			}
		}
		public static PowerTypePage DummyObj = new PowerTypePage();
		public static System.Func<System.IntPtr, PowerTypePage> Ctor = Creator;
	}
    public class PowerTypePageArray
	{
		public readonly System.Collections.Generic.List<PowerTypePage> items;
        public PowerTypePageArray(System.Collections.Generic.List<PowerTypePage> data){
            items = data;
        }
    }
}
