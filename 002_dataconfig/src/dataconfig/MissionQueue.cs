/*
 * Reads mission queue rows from GData memory. MissionQueueArray holds the list, and each
 * MissionQueue is a pointer whose properties read four-byte slots at offsets 2 to 34. Text and
 * integer fields share the same slot spacing, and the getter used, ReadString or ReadUInt32,
 * decides how each slot is read.
 */
namespace dataconfig
{
    public class MissionQueueArray
    {
        public readonly System.Collections.Generic.List<MissionQueue> items;

        public MissionQueueArray(System.Collections.Generic.List<MissionQueue> data)
        {
            items = data;
        }

    }
    public struct MissionQueue
    {
        private System.IntPtr m_dataPtr;

        public MissionQueue(System.IntPtr dataPtr)
        {
            m_dataPtr = dataPtr;
        }

        public static MissionQueue Creator(System.IntPtr dataPtr)
        {
            return new MissionQueue(dataPtr);
        }

        public static MissionQueue DummyObj = default(MissionQueue);

        /// <summary>
        /// Creator as a delegate, for generic code that makes records from pointers.
        /// </summary>
        public static System.Func<System.IntPtr, MissionQueue> Ctor = Creator;

        /// <summary>
        /// Only a test for a zero pointer; the getters do not call it.
        /// </summary>
        public bool Invalid() { return m_dataPtr == System.IntPtr.Zero; }

        public uint ID
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 2);
            }
        }

        public string Tittle
        {
            get
            {
                // String slot at offset 6; it advances four bytes like the uint slots, so strings
                // and integers take the same spacing.
                return GData.ReadString(m_dataPtr, 6);
            }
        }

        public string FirstTxtID
        {
            get
            {
                return GData.ReadString(m_dataPtr, 10);
            }
        }

        public uint SecondType
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 14);
            }
        }

        public uint SecondTxt
        {
            get
            {
                // Read as a uint, unlike FirstTxtID, so the type of each property must match how
                // its slot is stored.
                return GData.ReadUInt32(m_dataPtr, 18);
            }
        }

        public uint ButtonID
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 22);
            }
        }

        public string ButtonTxt
        {
            get
            {
                return GData.ReadString(m_dataPtr, 26);
            }
        }

        public uint RedDot
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 30);
            }
        }

        public uint status
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 34);
            }
        }
    }
}
