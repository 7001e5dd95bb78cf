/*
 * Wraps a pointer to a row that exposes no fields, only the pointer check, the Creator and Ctor
 * factory pair and DummyObj, whose zero pointer makes Invalid return true; PlayerPosArray holds a
 * list of them.
 */
namespace dataconfig{
	public struct PlayerPos
	{
		System.IntPtr m_dataPtr;
		public PlayerPos(System.IntPtr dataPtr) {
			m_dataPtr = dataPtr;
		}
		public static PlayerPos Creator(System.IntPtr dataPtr){
			return new PlayerPos(dataPtr);
		}
		public bool Invalid(){
			return m_dataPtr == System.IntPtr.Zero;
		}
		public static PlayerPos DummyObj = new PlayerPos();
		public static System.Func<System.IntPtr, PlayerPos> Ctor = Creator;
	}
    public class PlayerPosArray
	{
		public readonly System.Collections.Generic.List<PlayerPos> items;
        public PlayerPosArray(System.Collections.Generic.List<PlayerPos> data){
            items = data;
        }
    }
}
