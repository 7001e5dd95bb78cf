/*
 * Wraps a pointer to a row with no readable fields, giving only Invalid, the Creator and Ctor
 * factories and a zero-pointer DummyObj; PowerFloatArray stores whatever list reference it
 * receives.
 */
namespace dataconfig{
	public struct PowerFloat
	{
		System.IntPtr m_dataPtr;
		public PowerFloat(System.IntPtr dataPtr) {
			m_dataPtr = dataPtr;
		}
		public static PowerFloat Creator(System.IntPtr dataPtr){
			return new PowerFloat(dataPtr);
		}
		public bool Invalid(){
			return m_dataPtr == System.IntPtr.Zero;
		}
		public static PowerFloat DummyObj = new PowerFloat();
		public static System.Func<System.IntPtr, PowerFloat> Ctor = Creator;
	}
    public class PowerFloatArray
	{
		public readonly System.Collections.Generic.List<PowerFloat> items;
        public PowerFloatArray(System.Collections.Generic.List<PowerFloat> data){
            items = data;
        }
    }
}
