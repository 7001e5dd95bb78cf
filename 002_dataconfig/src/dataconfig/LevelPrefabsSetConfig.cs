/*
 * Reads one row mapping a scene name to two lists of string asset paths. The name comes from GData
 * at fixed offset 2. The two lists are found by variable indices 0 and 1 and wrapped as
 * StringArray on each read. Construction, the empty DummyObj and the list wrapper class follow the
 * same pattern as the other tables.
 */
using System;
using System.Collections.Generic;

namespace dataconfig
{
    public struct LevelPrefabsSet {
        private IntPtr m_dataPtr;
        public LevelPrefabsSet(IntPtr dataPtr) {
            m_dataPtr = dataPtr;
        }

        public static LevelPrefabsSet Creator(IntPtr dataPtr)
        {
            return new LevelPrefabsSet(dataPtr);
        }

        public bool Invalid()
        {
            return (m_dataPtr == IntPtr.Zero);
        }

        public string sceneName
        {
            get
            {
                // The only fixed field, so it uses the first slot at offset 2.
                return GData.ReadString(m_dataPtr, 2);
            }
        }
        public StringArray assetPrefabPathList
        {
            get
            {
                // Index 0 is assetPrefabPathList and index 1 is assetsToLoadAfterLoadingScene;
                // each read creates a new wrapper.
                StringArray v = default(StringArray);
                v.Init(GData.GetVariableAttributePtr(m_dataPtr, 0));
                return v;
            }
        }
        public StringArray assetsToLoadAfterLoadingScene
        {
            get
            {
                StringArray v = default(StringArray);
                v.Init(GData.GetVariableAttributePtr(m_dataPtr, 1));
                return v;
            }
        }

 		/// <summary>
 		/// Default row with a zero pointer, so Invalid() returns true.
 		/// </summary>
 		public static LevelPrefabsSet DummyObj = new LevelPrefabsSet();
        public static Func<IntPtr, LevelPrefabsSet> Ctor = Creator;
    }

    //--------------------------------------------------
    // Array
    //--------------------------------------------------
    public class LevelPrefabsSetArray{
        public readonly System.Collections.Generic.List<LevelPrefabsSet> items;
        public LevelPrefabsSetArray(System.Collections.Generic.List<LevelPrefabsSet> data) {
          items = data;
        }
    }
}
