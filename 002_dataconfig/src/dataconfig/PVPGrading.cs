/*
 * Exposes one grading record from native configuration memory as typed getters over a stored
 * pointer. Every value is re-read through GData on each access. Fields run from number 2 to 46 in
 * steps of four: unsigned numbers for the grade bounds and the two score thresholds, and strings
 * for names, icons, effects and the two animations. There are no variable-length lists, so every
 * read goes through ReadUInt32 or ReadString. PVPGradingArray holds a list of these records by
 * reference.
 */
namespace dataconfig
{
    using System;
    using System.Collections.Generic;

    public struct PVPGrading
    {
        /// <summary>
        /// Zero here makes Invalid true, as for DummyObj; the getters do not check it themselves.
        /// </summary>
        private IntPtr m_dataPtr;
        public PVPGrading(IntPtr dataPtr)
        {
            m_dataPtr = dataPtr;
        }

        public static PVPGrading Creator(IntPtr dataPtr)
        {
            return new PVPGrading(dataPtr);
        }

        public bool Invalid()
        {
            return m_dataPtr == IntPtr.Zero;
        }

        // Serial number, ID: 2, TYPE:UINTEGER
        public uint Grade
        {
            get {
                return GData.ReadUInt32(m_dataPtr, 2);
            }
        }

        // Position maximum serial number, ID: 6, TYPE:UINTEGER
        public uint GradeMax
        {
            get {
                return GData.ReadUInt32(m_dataPtr, 6);
            }
        }

        // Next place name, ID: 10, TYPE:STRING
        public string GradeNameMax
        {
            get {
                return GData.ReadString(m_dataPtr, 10);
            }
        }

        /// <summary>
        /// This field has no source comment. It reads slot 14, which lies between GradeNameMax at
        /// 10 and UpScore at 18 and keeps the step of four.
        /// </summary>
        public string GradeName
        {
            get
            {
                return GData.ReadString(m_dataPtr, 14);
            }
        }

        // Upgrade points required, ID: 18, TYPE:UINTEGER
        public uint UpScore
        {
            get {
                // UpScore and DownScore are both unsigned, so a stored threshold is never
                // negative; the getters do no comparison between them.
                return GData.ReadUInt32(m_dataPtr, 18);
            }
        }

        // Demotion points required, ID: 22, TYPE:UINTEGER
        public uint DownScore
        {
            get {
                return GData.ReadUInt32(m_dataPtr, 22);
            }
        }

        // Bitmap, ID: 26, TYPE:STRING
        public string LargeIcon
        {
            get {
                // Asset references come back as plain strings; the getter only reads them and does
                // no loading or lookup.
                return GData.ReadString(m_dataPtr, 26);
            }
        }

        // Effect at entrance, ID: 30, TYPE:STRING
        public string LargeEffect
        {
            get {
                return GData.ReadString(m_dataPtr, 30);
            }
        }

        // Bitmap Small Icon, ID: 34, TYPE:STRING
        public string SmallIcon
        {
            get {
                return GData.ReadString(m_dataPtr, 34);
            }
        }

        // Small Effect Icon, ID: 38, TYPE:STRING
        public string SmallEffect
        {
            get {
                return GData.ReadString(m_dataPtr, 38);
            }
        }

        // Animation leveling, ID: 42, TYPE:STRING
        public string Upgrade
        {
            get {
                return GData.ReadString(m_dataPtr, 42);
            }
        }

        // Downward Animation, ID: 46, TYPE:STRING
        public string Downgrade
        {
            get {
                return GData.ReadString(m_dataPtr, 46);
            }
        }

        public static PVPGrading DummyObj = default(PVPGrading);
        public static Func<IntPtr, PVPGrading> Ctor = new Func<IntPtr, PVPGrading>(PVPGrading.Creator);
    }

    public class PVPGradingArray
    {
        public readonly List<PVPGrading> items;
        public PVPGradingArray(List<PVPGrading> data)
        {
            // The caller's list is stored directly, so items and the original list are the same
            // object.
            items = data;
        }
    }
}
