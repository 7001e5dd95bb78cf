/*
 * Reads one scene record through a pointer, with Id and Pakage each read as a 32-bit unsigned
 * integer through GData at offsets 2 and 6. SceneFenBaoArray holds a list of records.
 */
namespace dataconfig
{
	public struct SceneFenBao
	{
		private System.IntPtr m_dataPtr;

		public SceneFenBao(System.IntPtr dataPtr)
		{
			m_dataPtr = dataPtr;
		}

		public static dataconfig.SceneFenBao Creator(System.IntPtr dataPtr)
		{
			return new dataconfig.SceneFenBao(dataPtr);
		}

		public bool Invalid() { return m_dataPtr == System.IntPtr.Zero; }

					public System.UInt32 Id{ 
													get{
														return GData.ReadUInt32(m_dataPtr, 2);
										}
				}
					/// <summary>
					/// Pakage is an integer here, unlike the string Pakage in SceneRestFenbao.
					/// </summary>
					public System.UInt32 Pakage{ 
													get{
														return GData.ReadUInt32(m_dataPtr, 6);
										}
				}
			


			public static dataconfig.SceneFenBao DummyObj;
			public static System.Func<System.IntPtr, dataconfig.SceneFenBao> Ctor = dataconfig.SceneFenBao.Creator;
		
	}
	public class SceneFenBaoArray
	{
		public readonly System.Collections.Generic.List<dataconfig.SceneFenBao> items;

		public SceneFenBaoArray(System.Collections.Generic.List<dataconfig.SceneFenBao> data) 
		{
			items = data;
		}
	}
}
