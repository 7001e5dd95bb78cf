/*
 * Wraps a pointer to one score award record but reads no fields from it; only Invalid(), the
 * Creator factory and the Ctor delegate are defined. ScoreAwardArray holds a list of these values.
 */
namespace dataconfig
{
	public struct ScoreAward
	{
		private System.IntPtr m_dataPtr;

		public ScoreAward(System.IntPtr dataPtr)
		{
			m_dataPtr = dataPtr;
		}

		public static dataconfig.ScoreAward Creator(System.IntPtr dataPtr)
		{
			return new dataconfig.ScoreAward(dataPtr);
		}

		public bool Invalid() { return m_dataPtr == System.IntPtr.Zero; }

			


			public static dataconfig.ScoreAward DummyObj;
			public static System.Func<System.IntPtr, dataconfig.ScoreAward> Ctor = dataconfig.ScoreAward.Creator;
		
	}
	public class ScoreAwardArray
	{
		public readonly System.Collections.Generic.List<dataconfig.ScoreAward> items;

		public ScoreAwardArray(System.Collections.Generic.List<dataconfig.ScoreAward> data) 
		{
			items = data;
		}
	}
}
