/*
 * Reads one per-channel settings record in place at a raw IntPtr address. String and unsigned
 * fields come through GData at fixed offsets that start at 2 and rise by 4. The one list field is
 * variable attribute 0. Fields whose comments describe yes/no choices are still returned as raw
 * uint values with no conversion to bool, so callers compare the numbers themselves.
 */
using System;

namespace dataconfig
{
    public struct FunctionDiff_MJ
    {
        /// <summary>
        /// Only state is the record address, which all copies of the struct share.
        /// </summary>
        private System.IntPtr m_dataPtr;

        public FunctionDiff_MJ(System.IntPtr dataPtr)
        {
            m_dataPtr = dataPtr;
        }

        public static FunctionDiff_MJ Creator(System.IntPtr dataPtr)
        {
            return new FunctionDiff_MJ(dataPtr);
        }

        /// <summary>
        /// Checks for a zero address only.
        /// </summary>
        public bool Invalid()
        {
            return m_dataPtr == System.IntPtr.Zero;
        }

        //渠道 channelID
        public string channelID
        {
            get { return GData.ReadString(m_dataPtr,2); } // 渠道 Attr:LoadType=1
        }
        //自主SDK self
        public uint self
        {
            get { return GData.ReadUInt32(m_dataPtr,6); } // 自主SDK Attr:LoadType=1
        }
        //游戏内特定页面标题位置 locationForTitle
        public Int32Array locationForTitle
        {
            // Variable attribute 0, read as signed values. It takes no fixed slot, so isPlayCG
            // follows self at offset 10.
            get { Int32Array returnValue = new Int32Array(); returnValue.Init(GData.GetVariableAttributePtr(m_dataPtr, 0)); return returnValue; } // 游戏内特定页面标题位置 Attr:LoadType=1
        }
        //游戏开始后CG动画是否正常播放isPlayCG
        public uint isPlayCG
        {
            get { return GData.ReadUInt32(m_dataPtr,10); } // 游戏开始后CG动画是否正常播放 Attr:LoadType=1
        }
        //合同不需要适配，默认注册按钮注册isUserContractAdapted
        public uint isUserContractAdapted
        {
            get { return GData.ReadUInt32(m_dataPtr,14); } // 合同不需要适配，默认注册按钮注册 Attr:LoadType=1
        }
        //是否是混合支付 isMixedPay
        public uint isMixedPay
        {
            get { return GData.ReadUInt32(m_dataPtr,18); } // 是否是混合支付 Attr:LoadType=1
        }
        //填写年龄界面是否跳转 isOverAge
        public uint isOverAge
        {
            get { return GData.ReadUInt32(m_dataPtr,22); } // 填写年龄界面是否跳转 Attr:LoadType=1
        }
        //是否显示首包现状 showKilobyte
        public uint showKilobyte
        {
            get { return GData.ReadUInt32(m_dataPtr,26); } // 是否显示首包现状 Attr:LoadType=1
        }
        //显示进入游戏时的温馨提示 onloginTips
        public uint onloginTips
        {
            get { return GData.ReadUInt32(m_dataPtr,30); } // 显示进入游戏时的温馨提示 Attr:LoadType=1
        }
        //是否显示水印 isWatermarkShowed
        public uint isWatermarkShowed
        {
            get { return GData.ReadUInt32(m_dataPtr,34); } // 是否显示水印 Attr:LoadType=1
        }
        //是否显示版权信息 isCopyRightShowed
        public uint isCopyRightShowed
        {
            get { return GData.ReadUInt32(m_dataPtr,38); } // 是否显示版权信息 Attr:LoadType=1
        }
        //设置不同渠道的有无 Mjchannel
        public uint Mjchannel
        {
            get { return GData.ReadUInt32(m_dataPtr,42); } // 设置不同渠道的有无 Attr:LoadType=1
        }
        //是否可以更换服饰 isChooseClothes
        public uint isChooseClothes
        {
            get { return GData.ReadUInt32(m_dataPtr,46); } // 是否可以更换服饰 Attr:LoadType=1
        }
        //是否是畅觉 isChangJue
        public uint isChangJue
        {
            get { return GData.ReadUInt32(m_dataPtr,50); } // 是否是畅觉 Attr:LoadType=1
        }
        //是否显示切换账户按钮 buttonshow
        public uint buttonshow
        {
            // Fourteenth and last fixed field: 2 + 13 × 4 = 54.
            get { return GData.ReadUInt32(m_dataPtr,54); } // 是否显示切换账户按钮 Attr:LoadType=1
        }


        /// <summary>
        /// Zero-pointer default; Invalid() returns true for it.
        /// </summary>
        public static FunctionDiff_MJ DummyObj = default(FunctionDiff_MJ);
        /// <summary>
        /// Creator as a reusable Func delegate.
        /// </summary>
        public static System.Func<System.IntPtr, FunctionDiff_MJ> Ctor = new System.Func<System.IntPtr, FunctionDiff_MJ>(Creator);
    }
}
