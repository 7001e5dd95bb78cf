/*
 * Reads one record through a pointer whose two fields, Name and Pakage, are strings fetched
 * through GData at offsets 2 and 6. SceneRestFenbaoArray holds a list of records.
 */
namespace dataconfig
{
	public struct SceneRestFenbao
	{
		private System.IntPtr m_dataPtr;

		public SceneRestFenbao(System.IntPtr dataPtr)
		{
			m_dataPtr = dataPtr;
		}

		public static dataconfig.SceneRestFenbao Creator(System.IntPtr dataPtr)
		{
			return new dataconfig.SceneRestFenbao(dataPtr);
		}

		/// <summary>
		/// True only for a zero pointer, such as default(SceneRestFenbao).
		/// </summary>
		public bool Invalid() { return m_dataPtr == System.IntPtr.Zero; }

					public System.String Name{ 
													get{
														return GData.ReadString(m_dataPtr, 2);
										}
				}
					public System.String Pakage{ 
													get{
														return GData.ReadString(m_dataPtr, 6);
										}
				}
			


			public static dataconfig.SceneRestFenbao DummyObj;
			public static System.Func<System.IntPtr, dataconfig.SceneRestFenbao> Ctor = dataconfig.SceneRestFenbao.Creator;
		
	}
	/// <summary>
	/// Stores the list reference as given, without copying.
	/// </summary>
	public class SceneRestFenbaoArray
	{
		public readonly System.Collections.Generic.List<dataconfig.SceneRestFenbao> items;

		public SceneRestFenbaoArray(System.Collections.Generic.List<dataconfig.SceneRestFenbao> data) 
		{
			items = data;
		}
	}
}
