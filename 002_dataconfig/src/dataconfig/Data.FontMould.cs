using System;

namespace dataconfig
{
    /// <summary>
    /// View of one font style row. Copies share the same native row.
    /// </summary>
    public struct FontMould
    {
        private System.IntPtr m_dataPtr;

        public FontMould(System.IntPtr dataPtr)
        {
            m_dataPtr = dataPtr;
        }

        public static FontMould Creator(System.IntPtr dataPtr)
        {
            return new FontMould(dataPtr);
        }

        public bool Invalid()
        {
            return m_dataPtr == System.IntPtr.Zero;
        }

        //模ID id
        public string id
        {
            // Strings and integers alike take 4-byte slots here: id at 2, FontType at 6, Size at
            // 10, and so on through FontStyleValue at 54.
            get { return GData.ReadString(m_dataPtr,2); } // 模ID &quot;ID规则：字体+字型---------字体（黑体：heiti；大标题：dabiaoti）---------字型（外黑：wai；软黑：ruan；粗黑：cu；红黑：hei；金黑：jin；红色：red；）&quot; Attr:LoadType=1
        }
        //字体 FontType
        public string FontType
        {
            get { return GData.ReadString(m_dataPtr,6); } // 字体 字体名
        }
        //字体大小 Size
        public int Size
        {
            // Signed read, unlike the unsigned reads in most other tables.
            get { return GData.ReadSInt32(m_dataPtr,10); } // 字体大小 Attr:LoadType=1
        }
        //颜色 MainColor
        public string MainColor
        {
            // Colours are returned as raw strings with no parsing here.
            get { return GData.ReadString(m_dataPtr,14); } // 颜色 Attr:LoadType=1
        }
        //渐变上色 GradientTop
        public string GradientTop
        {
            get { return GData.ReadString(m_dataPtr,18); } // 渐变上色 Attr:LoadType=1
        }
        //渐变底色 GradientBottom
        public string GradientBottom
        {
            get { return GData.ReadString(m_dataPtr,22); } // 渐变底色 Attr:LoadType=1
        }
        //描边宽度(单边) OutlineSize
        public int OutlineSize
        {
            get { return GData.ReadSInt32(m_dataPtr,26); } // 描边宽度(单边) Attr:LoadType=1
        }
        //描边色 OutlineColor
        public string OutlineColor
        {
            get { return GData.ReadString(m_dataPtr,30); } // 描边色 Attr:LoadType=1
        }
        //描边色透明度 OutlineAlpha
        public string OutlineAlpha
        {
            // Alpha is a string too, so any numeric use needs parsing first.
            get { return GData.ReadString(m_dataPtr,34); } // 描边色透明度 Attr:LoadType=1
        }
        //阴影 ShadowSize
        public int ShadowSize
        {
            get { return GData.ReadSInt32(m_dataPtr,38); } // 阴影 Attr:LoadType=1
        }
        //阴影颜色 ShadowColor
        public string ShadowColor
        {
            get { return GData.ReadString(m_dataPtr,42); } // 阴影颜色 Attr:LoadType=1
        }
        //字距 HorizontalSpace
        public int HorizontalSpace
        {
            get { return GData.ReadSInt32(m_dataPtr,46); } // 字距 Attr:LoadType=1
        }
        //行距 verticalSpace
        public int verticalSpace
        {
            get { return GData.ReadSInt32(m_dataPtr,50); } // 行距 Attr:LoadType=1
        }
        //样式 FontStyleValue
        public int FontStyleValue
        {
            get { return GData.ReadSInt32(m_dataPtr,54); } // 样式 Attr:LoadType=1
        }


        /// <summary>
        /// Has a zero pointer, so Invalid() returns true for it.
        /// </summary>
        public static FontMould DummyObj = default(FontMould);
        public static System.Func<System.IntPtr, FontMould> Ctor = new System.Func<System.IntPtr, FontMould>(Creator);
    }
}
