/*
 * Reads one player row holding a name string at offset 2 and a uint package number at offset 6,
 * both fetched through GData on each access. PlayerFenBaoArray stores the list reference it is
 * given as is.
 */
namespace dataconfig{
	public struct PlayerFenBao
	{
		System.IntPtr m_dataPtr;
		public PlayerFenBao(System.IntPtr dataPtr) {
			m_dataPtr = dataPtr;
		}
		public static PlayerFenBao Creator(System.IntPtr dataPtr){
			return new PlayerFenBao(dataPtr);
		}
		public bool Invalid(){
			return m_dataPtr == System.IntPtr.Zero;
		}
		public string Player{ // 玩家名
			get{
				return GData.ReadString(m_dataPtr, 2);
			}
		}
		public uint Pakage{ // 压测传入的是1-12，参考：数值策划
			get{
				return GData.ReadUInt32(m_dataPtr, 6);
			}
		}
		public static PlayerFenBao DummyObj = new PlayerFenBao();
		public static System.Func<System.IntPtr, PlayerFenBao> Ctor = Creator;
	}
    public class PlayerFenBaoArray
	{
		public readonly System.Collections.Generic.List<PlayerFenBao> items;
        public PlayerFenBaoArray(System.Collections.Generic.List<PlayerFenBao> data){
            items = data;
        }
    }
}
