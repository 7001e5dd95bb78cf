/*
 * Reads one profession display row through GData: ID and Type at offsets 2 and 6, Time at 10, then
 * three strings, Atlas, Id and Name, at 14, 18 and 22. Id is a string read from offset 18 and is
 * separate from the uint ID at 2; the two names differ only by case.
 */
namespace dataconfig{
	public struct ProfessionZS
	{
		System.IntPtr m_dataPtr;
		public ProfessionZS(System.IntPtr dataPtr) {
			m_dataPtr = dataPtr;
		}
		public static ProfessionZS Creator(System.IntPtr dataPtr){
			return new ProfessionZS(dataPtr);
		}
		public bool Invalid(){
			return m_dataPtr == System.IntPtr.Zero;
		}
		public uint ID{ // id
			get{
				return GData.ReadUInt32(m_dataPtr, 2);
			}
		}
		public uint Type{ // 1-一排阶梯环形排列2-2排阶梯环形排列 3-一排环形4-2排环形
			get{
				return GData.ReadUInt32(m_dataPtr, 6);
			}
		}
		public uint Time{ // 播放特效持续时间(秒)
			get{
				return GData.ReadUInt32(m_dataPtr, 10);
			}
		}
		public string Atlas{ // 资源打包的图集名称
			get{
				return GData.ReadString(m_dataPtr, 14);
			}
		}
		public string Id{ // 资源id
			get{
				return GData.ReadString(m_dataPtr, 18);
			}
		}
		public string Name{ // 职业名称（目前头部功能和培养屏幕招手需要使用）
			get{
				return GData.ReadString(m_dataPtr, 22);
			}
		}
		public static ProfessionZS DummyObj = new ProfessionZS();
		public static System.Func<System.IntPtr, ProfessionZS> Ctor = Creator;
	}
    public class ProfessionZSArray
	{
		public readonly System.Collections.Generic.List<ProfessionZS> items;
        public ProfessionZSArray(System.Collections.Generic.List<ProfessionZS> data){
            items = data;
        }
    }
}
