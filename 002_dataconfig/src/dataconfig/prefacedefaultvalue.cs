/*
 * Reads one row of per-part starting values: a uint ID at offset 2 and a list from
 * variable-attribute slot 0. The list's entries are InternalType_InitvalueList, each holding a
 * uint PrefaceID at 2 and an InitValue string at 6 of its own pointer. InitValue is returned as
 * one raw string, and nothing here splits it.
 */
namespace dataconfig{
	public struct prefacedefaultvalue
	{
		System.IntPtr m_dataPtr;
		public prefacedefaultvalue(System.IntPtr dataPtr) {
			m_dataPtr = dataPtr;
		}
		public static prefacedefaultvalue Creator(System.IntPtr dataPtr){
			return new prefacedefaultvalue(dataPtr);
		}
		public bool Invalid(){
			return m_dataPtr == System.IntPtr.Zero;
		}
		public uint ID{ // 导演ID
			get{
				return GData.ReadUInt32(m_dataPtr, 2);
			}
		}
		public StructArray<prefacedefaultvalue.InternalType_InitvalueList> InitvalueList{ // 化妆部件起始值周期错开[周期开始时间  初始值]
			get{
				var var = new StructArray<prefacedefaultvalue.InternalType_InitvalueList>();
				var.Init(GData.GetVariableAttributePtr(m_dataPtr, 0));
				return var;
			}
		}
		public static prefacedefaultvalue DummyObj = new prefacedefaultvalue();
		public static System.Func<System.IntPtr, prefacedefaultvalue> Ctor = Creator;
		/// <summary>
		/// Like every nested entry type, it gets its pointer only through Init, so a default
		/// instance such as DummyObj stays Invalid.
		/// </summary>
		public struct InternalType_InitvalueList : ConfigInit
		{
			System.IntPtr m_dataPtr;
			public void Init(System.IntPtr dataPtr) {
				m_dataPtr = dataPtr;
			}
			public bool Invalid(){
				return m_dataPtr == System.IntPtr.Zero;
			}
			public uint PrefaceID{ // 导演ID
				get{
					return GData.ReadUInt32(m_dataPtr, 2);
				}
			}
			public string InitValue{ // 月份|初始值
				get{
					return GData.ReadString(m_dataPtr, 6);
				}
			}
			public static InternalType_InitvalueList DummyObj = new InternalType_InitvalueList();
		}
	}
    public class prefacedefaultvalueArray
	{
		public readonly System.Collections.Generic.List<prefacedefaultvalue> items;
        public prefacedefaultvalueArray(System.Collections.Generic.List<prefacedefaultvalue> data){
            items = data;
        }
    }
}
