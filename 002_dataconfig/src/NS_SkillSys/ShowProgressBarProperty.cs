/*
 * Opens and closes a Lua-driven progress bar for skills cast by the local hero. Init and
 * NeedExcuteIfQuit both return at once unless the owner's ID matches the hero's ID. Init calls the
 * Lua function named by m_strShowBarFunc with the start time and duration. Quitting calls
 * m_strCloseBarFunc with no arguments. Both calls need a positive duration, a non-empty name and
 * an available main Lua state. The duration and both names are saved and loaded through XML and
 * binary, and copied by CopyData.
 */
using System.IO;
using System.Xml;
using Framework;
using LuaInterface;
using NS_Actor;
using UnityEngine;


namespace NS_SkillSys
{
    /// <summary>
    /// 显示进度条的技能 
    /// 修罗用的技能
    /// </summary>
    public class ShowProgressBarProperty : SkillProperty
    {
        /// <summary>
        /// Each key names an XML attribute and is also written as a name tag before its value in
        /// the binary stream.
        /// </summary>
        private static string LastTimeStr = "lastTime";
        private static string ShowBarFuncStr = "showBarFunc";
        private static string CloseBarFuncStr = "closeBarFunc";

        /// <summary>
        /// 持续时间
        /// </summary>
        [Utility.StaticCaption("持续时间")]
        public float m_fLastTime = 0;


        /// <summary>
        /// 打开函数名
        /// </summary>
        [Utility.StaticCaption("打开进度条函数名")]
        public string m_strShowBarFunc;
        /// <summary>
        /// 关闭函数名
        /// </summary>
        [Utility.StaticCaption("关闭进度条函数名")]
        public string m_strCloseBarFunc;

        protected override void Init()
        {
            // For any actor other than the hero, this returns before base.Init runs.
            if (ActorOwner.GetID() != GameKernel.GetDataCenter().GetHero().GetID())
            {
                return;
            }
            base.Init();
            // A zero or negative duration, an empty name, or no Lua state means no bar is shown.
            if (m_fLastTime > 0 && !string.IsNullOrEmpty(m_strShowBarFunc) && LuaClient.Instance != null && LuaClient.GetMainState() != null)
            {
                LuaFunction func = LuaClient.GetMainState().GetFunction(m_strShowBarFunc, true);
                // If the named function cannot be found, nothing happens.
                if (func != null)
                {
                    // Passes m_fStartTime and m_fLastTime to Lua, in that order.
                    Utility_LuaHelper.CallParaLuaFunc(func, m_fStartTime, m_fLastTime);
                }
            }

        }

        /// <summary>
        ///  中断执行
        /// </summary>
        public override void NeedExcuteIfQuit()
        {
            // Same hero check as Init, so other actors also skip base.NeedExcuteIfQuit.
            if (ActorOwner.GetID() != GameKernel.GetDataCenter().GetHero().GetID())
            {
                return;
            }
            base.NeedExcuteIfQuit();
            // Uses the same duration test as Init, so a config with duration 0 neither opens nor
            // closes a bar.
            if (m_fLastTime > 0 && !string.IsNullOrEmpty(m_strCloseBarFunc) && LuaClient.Instance != null && LuaClient.GetMainState() != null)
            {
                LuaFunction func = LuaClient.GetMainState().GetFunction(m_strCloseBarFunc, true);
                if (func != null)
                {
                    Utility_LuaHelper.CallParaLuaFunc(func);
                }
            }
        }

        public override bool IsNeedStart(float sqrDistNoY)
        {
            // Starts when the squared horizontal distance is below s_commonFarDis. Otherwise the
            // base class decides.
            return sqrDistNoY < s_commonFarDis || base.IsNeedStart(sqrDistNoY);
        }

        public override void Load(XmlElement xmlElement)
        {
            base.Load(xmlElement);
            m_fLastTime = XMLHelper.GetValueWithFloat(xmlElement, LastTimeStr);
            m_strShowBarFunc = XMLHelper.GetValueWithString(xmlElement, ShowBarFuncStr);
            m_strCloseBarFunc = XMLHelper.GetValueWithString(xmlElement, CloseBarFuncStr);
        }
        public override XmlElement Save(XmlDocument xmlDoc, XmlNode root)
        {
            XmlElement element = base.Save(xmlDoc, root);
            if (null == element)
            {
                return null;
            }

            element.SetAttribute(LastTimeStr, m_fLastTime.ToString());
            // Null names are written as empty strings, so they load back empty and Init skips the
            // call.
            element.SetAttribute(ShowBarFuncStr, m_strShowBarFunc ?? string.Empty);
            element.SetAttribute(CloseBarFuncStr, m_strCloseBarFunc ?? string.Empty);
            return element;
        }

        public override void SaveBin(BinaryWriter bw)
        {
            base.SaveBin(bw);
            bw.Write(LastTimeStr);
            bw.Write(m_fLastTime);
            bw.Write(ShowBarFuncStr);
            // Null names are written as empty strings here too, keeping the tag/value layout that
            // LoadBin expects.
            bw.Write(m_strShowBarFunc ?? string.Empty);
            bw.Write(CloseBarFuncStr);
            bw.Write(m_strCloseBarFunc ?? string.Empty);
        }

        public override void LoadBin(byte[] sourceData, ref int index, ref int preLength, eSkillPro etype)
        {
            base.LoadBin(sourceData, ref index, ref preLength, etype);
            BinHelper.LoadNoReturnBinName(sourceData, ref index, ref preLength);
            m_fLastTime = BinHelper.LoadBinFloatValue(sourceData, ref index, ref preLength);
            BinHelper.LoadNoReturnBinName(sourceData, ref index, ref preLength);
            // LoadBinName returns the stored string, while LoadNoReturnBinName only steps past the
            // tag.
            m_strShowBarFunc = BinHelper.LoadBinName(sourceData, ref index, ref preLength);
            BinHelper.LoadNoReturnBinName(sourceData, ref index, ref preLength);
            m_strCloseBarFunc = BinHelper.LoadBinName(sourceData, ref index, ref preLength);
        }

        protected override void CopyData(SkillProperty sp)
        {
            base.CopyData(sp);

            ShowProgressBarProperty temp = sp as ShowProgressBarProperty;
            if (temp != null)
            {
                temp.m_fLastTime = m_fLastTime;
                temp.m_strShowBarFunc = m_strShowBarFunc;
                temp.m_strCloseBarFunc = m_strCloseBarFunc;
            }
        }

    }
}
