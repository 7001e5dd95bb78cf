/*
 * Reads one preset face row. ID, FaceType, Name, hairID and HairColour are fixed fields at offsets
 * 2, 6, 10, 14 and 18, while five lists live in variable-attribute slots 0 to 4. Each list getter
 * builds a new wrapper on every access, and preface rows are made from raw pointers through
 * Creator or Ctor.
 */
namespace dataconfig{
	public struct preface
	{
		System.IntPtr m_dataPtr;
		public preface(System.IntPtr dataPtr) {
			m_dataPtr = dataPtr;
		}
		public static preface Creator(System.IntPtr dataPtr){
			return new preface(dataPtr);
		}
		public bool Invalid(){
			return m_dataPtr == System.IntPtr.Zero;
		}
		public uint ID{ // 导美ID
			get{
				return GData.ReadUInt32(m_dataPtr, 2);
			}
		}
		public uint FaceType{ // 脸型1-标准脸 2-萌萌脸
			get{
				return GData.ReadUInt32(m_dataPtr, 6);
			}
		}
		public string Name{ // 导演名字
			get{
				return GData.ReadString(m_dataPtr, 10);
			}
		}
		public UInt32Array makeupID{ // 化妆部件[部件类型 id]
			get{
				var var = new UInt32Array();
				var.Init(GData.GetVariableAttributePtr(m_dataPtr, 0));
				return var;
			}
		}
		public uint hairID{ // 发型id
			get{
				return GData.ReadUInt32(m_dataPtr, 14);
			}
		}
		/// <summary>
		/// MakeupColour is the only list here built as a StringArray; it sits in slot 1, between
		/// the uint lists makeupID at 0 and MakeupDepth at 2.
		/// </summary>
		public StringArray MakeupColour{ // 化妆部件颜色[部件颜色A 部件颜色B 建议颜色]
			get{
				var var = new StringArray();
				var.Init(GData.GetVariableAttributePtr(m_dataPtr, 1));
				return var;
			}
		}
		public UInt32Array MakeupDepth{ // 化妆部件深度[深度A 深度B]
			get{
				var var = new UInt32Array();
				var.Init(GData.GetVariableAttributePtr(m_dataPtr, 2));
				return var;
			}
		}
		public UInt32Array MakeupOpacity{ // 化妆部件不透明度[不透明度A 不透明度B]
			get{
				var var = new UInt32Array();
				var.Init(GData.GetVariableAttributePtr(m_dataPtr, 3));
				return var;
			}
		}
		/// <summary>
		/// HairColour at 18 comes right after hairID at 14, since the three makeup lists between
		/// them use slots rather than offsets.
		/// </summary>
		public string HairColour{ // 头发颜色
			get{
				return GData.ReadString(m_dataPtr, 18);
			}
		}
		public UInt32Array HotMonth{ // 月份间隔
			get{
				var var = new UInt32Array();
				var.Init(GData.GetVariableAttributePtr(m_dataPtr, 4));
				return var;
			}
		}
		public static preface DummyObj = new preface();
		public static System.Func<System.IntPtr, preface> Ctor = Creator;
	}
    public class prefaceArray
	{
		public readonly System.Collections.Generic.List<preface> items;
        public prefaceArray(System.Collections.Generic.List<preface> data){
            items = data;
        }
    }
}
