/*
 * Reads monster name and package pairs from GData memory. MonsterFenBaoArray holds the list, and
 * each MonsterFenBao is a pointer handle with two string fields at offsets 2 and 6.
 */
namespace dataconfig
{
    public class MonsterFenBaoArray
    {
        public readonly System.Collections.Generic.List<MonsterFenBao> items;

        public MonsterFenBaoArray(System.Collections.Generic.List<MonsterFenBao> data)
        {
            items = data;
        }

    }
    public struct MonsterFenBao
    {
        private System.IntPtr m_dataPtr;

        public MonsterFenBao(System.IntPtr dataPtr)
        {
            m_dataPtr = dataPtr;
        }

        public static MonsterFenBao Creator(System.IntPtr dataPtr)
        {
            return new MonsterFenBao(dataPtr);
        }

        public static MonsterFenBao DummyObj = default(MonsterFenBao);

        public static System.Func<System.IntPtr, MonsterFenBao> Ctor = Creator;

        /// <summary>
        /// True only for a zero pointer, as in DummyObj; Name and Pakage read without checking it.
        /// </summary>
        public bool Invalid() { return m_dataPtr == System.IntPtr.Zero; }

        public string Name
        {
            get
            {
                return GData.ReadString(m_dataPtr, 2);
            }
        }

        public string Pakage
        {
            get
            {
                return GData.ReadString(m_dataPtr, 6);
            }
        }
    }
}
