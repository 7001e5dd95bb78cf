/*
 * Holds one skill's runtime configuration: four shared timing values and an ordered list of
 * SkillProperty atoms. It is filled from XML (Load) or from a binary file of name/value records
 * (LoadBIN) and copied with Clone for each use. A copy is driven through Enter, Update, OnMessage
 * and Exit, then handed back with Recovery, which releases its atoms and, in binary mode, returns
 * the object to SkillCfgDataMgr's pool. Editor-side methods write the full XML, a reduced server
 * XML and the binary format from the same data.
 */
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using System.Xml;
using NS_SkillSys;
using Utility;
using LuaInterface;


public class SkillConfData {
    [StaticCaption("公有数据")]
    public SkillCommonData m_commonData = new SkillCommonData();

    [StaticCaption("原子数据")]
    public List<SkillProperty> m_lstSkillProperty = new List<SkillProperty>();

    /// <summary>
    /// Skill id; set by SkillBuilderData before loading and copied by Clone.
    /// </summary>
    public UInt32 ID;

    
    /// <summary>
    /// Fills data, or a new object when data is null, with this instance's id, timing values and
    /// clones of its atoms. Atoms are appended, so a reused target must already have an empty list,
    /// as Recovery leaves it.
    /// </summary>
    public SkillConfData Clone(SkillConfData data)
    {
        if (data == null)
        {
            data = new SkillConfData();
        }
        data.ID = ID;
        data.CloneCommonData(m_commonData);
        data.ClonePropertyLst(m_lstSkillProperty);
        return data;
    }

    /// <summary>
    /// Copies the four timing values from data into this instance; a null argument changes nothing.
    /// </summary>
    public void CloneCommonData(SkillCommonData data)
    {
        if (data != null && m_commonData != null)
        {
            m_commonData.changeTime = data.changeTime;
            m_commonData.coolTime = data.coolTime;
            m_commonData.inputBreak = data.inputBreak;
            m_commonData.inputEndTime = data.inputEndTime;
        }
    }

    /// <summary>
    /// Atoms whose Clone returns null are skipped; each kept copy registers its events before being
    /// appended.
    /// </summary>
    public void ClonePropertyLst(List<SkillProperty> lst)
    {
        for (int i = 0; i < lst.Count; ++i)
        {
            var s = lst[i].Clone();
            if (null != s)
            {
                s.RegisterPropertyEvent();
                m_lstSkillProperty.Add(s);
            }
        }
    }

    /// <summary>
    /// Forces every atom to finish; Enter resets every atom so the same instance can run again.
    /// </summary>
    public void Exit()
    {
        for (int i = 0; i < m_lstSkillProperty.Count; ++i)
        {
            m_lstSkillProperty[i].ForceFinish();
        }
    }

    public void Enter()
    {
        for (int i = 0; i < m_lstSkillProperty.Count; ++i)
        {
            m_lstSkillProperty[i].Reset();
        }
    }

    /// <summary>
    /// Returns the first atom whose PropertyOrder equals nOrder, or null when none does.
    /// </summary>
    public SkillProperty GetPropertyByOrder(int nOrder)
    {
        SkillProperty property=null;
        for (int i = 0; i < m_lstSkillProperty.Count; i++)
        {
            if (m_lstSkillProperty[i].PropertyOrder == nOrder)
            {
                return m_lstSkillProperty[i];
            }
        }
        return property;        
    }

    /// <summary>
    /// Force-finishes running atoms of the given type, except those whose start time exactly equals
    /// exceptStartTime, which stay running.
    /// </summary>
    public void StopPropertyByType(int type, float exceptStartTime)
    {
        SkillProperty skProperty = null;
        for (int i = 0; i < m_lstSkillProperty.Count; i++)
        {
            skProperty = m_lstSkillProperty[i];
            if ((int)skProperty.SkillPropertyType == type &&
                skProperty.PropertyState == ePropertyState.ePropertyState_Start && skProperty.m_fStartTime != exceptStartTime)
            {
                skProperty.ForceFinish();
            }
        }
    }

    public void AddProperty(SkillProperty sp)
    {
        if (null != sp)
        {
            m_lstSkillProperty.Add(sp);
        }
    }


    /// <summary>
    /// 攻击原子
    /// </summary>
    /// <param name="nOrder"></param>
    /// <returns></returns>
    public UInt32 GetPropertyHitSkillID(int nOrder, int targetType, bool isPvp = false)
    {
        SkillAttackBaseProperty sp = GetPropertyByOrder(nOrder) as SkillAttackBaseProperty;
        if (null != sp)
        {
            // Target type 2 picks the PvP id in PvP, else the server or client hit id depending on
            // SkillSys.Send2Srv; 3 picks the friend id and 4 the self id. Any other type, or an
            // atom at nOrder that is not an attack atom, gives 0.
            switch (targetType)
            {
                case 2:
                    if (isPvp)
                        return sp.GetPvpEnemySkillID;
                    else if (SkillSys.Send2Srv)
                        return sp.GetHitSkillID;
                    else
                        return sp.GetHitSkillID4C;
                case 3:
                    return sp.GetFriendSkillID;
                case 4:
                    return sp.GetSelfSkillID;
            }
        }

        return 0;
    }

    public int GetPropertyChainID(int nOrder)
    {
        // Returns 0 when the atom at nOrder is missing or is not a scope atom.
        SkillScopeBaseProperty sp = GetPropertyByOrder(nOrder) as SkillScopeBaseProperty;
        if (null != sp)
        {
            return sp.GetChainID;
        }
        return 0;
    }

    public DEATH_EFFECT_TYPE GetPropertySkillPassthroughInfo(SkillPassthroughInfo refPassThInfo, int nOrder, int targetType)
    {
        // Returns NONE and leaves refPassThInfo untouched when the atom at nOrder is not an attack
        // atom; unknown DeathEffectType values also give NONE after the hit fields are copied.
        DEATH_EFFECT_TYPE deathEffectType = DEATH_EFFECT_TYPE.NONE;
        SkillAttackBaseProperty spAB = GetPropertyByOrder(nOrder) as SkillAttackBaseProperty;
        if (spAB != null)
        {
            refPassThInfo.hitDurationTime = spAB.HitDurationTime;
            refPassThInfo.hitDistance = spAB.HitDist;

            refPassThInfo.HitBackDirType = spAB.HitBackDirType;
            refPassThInfo.HitBackExcuteServerPos = spAB.HitBackExcuteServerPos;

            refPassThInfo.HitEffectName = spAB.EffectName;
            refPassThInfo.HitEffectId = spAB.EffectID;
            refPassThInfo.HitOtherEffectName = spAB.OtherEffectName;
            refPassThInfo.LastTime = spAB.EffectLastTime;
            refPassThInfo.HangingPoint = spAB.EffectHangPoint;
            refPassThInfo.IsNotFollow = spAB.EffectNotFollow;
            refPassThInfo.CamreraOffset = spAB.EffectCameraOffset;
            refPassThInfo.DeathSpecialEffect = spAB.DeathSpecialEffect;
            refPassThInfo.stateFilter = spAB.m_stateFilter;

            switch (spAB.DeathEffectType)
            {
                case 0:
                    deathEffectType = DEATH_EFFECT_TYPE.NONE;
                    break;
                case 1:
                    deathEffectType = DEATH_EFFECT_TYPE.HIT_FLY;
                    // Range(1, 100) on ints excludes 100, so the roll is 1 to 99 and succeeds when
                    // below DeathEffectProbability; e.g. probability 30 lets rolls 1 to 29 pass,
                    // 29 of 99.
                    int rValue = UnityEngine.Random.Range(1, 100);
                    refPassThInfo.IsHitFly = rValue < spAB.DeathEffectProbability;
                    break;
                case 2:
                    deathEffectType = DEATH_EFFECT_TYPE.HIT_BACK;
                    int rValue1 = UnityEngine.Random.Range(1, 100);
                    refPassThInfo.IsDeathHitback = rValue1 < spAB.DeathEffectProbability;
                    refPassThInfo.DeathHitDistance = spAB.DeathHitDist;
                    refPassThInfo.DeathHitDurationTime = spAB.DeathHitDurationTime;
                    break;
            }
        }

        return deathEffectType;
    }

    public bool IsActionCanMove()
    {
        // True as soon as any action atom allows movement on collision.
        for (int i = 0; i < m_lstSkillProperty.Count; ++i)
        {
            if (m_lstSkillProperty[i].SkillPropertyType == eSkillPro.eSkillPro_Action)
            {
                ActionSkillProperty asp = m_lstSkillProperty[i] as ActionSkillProperty;
                if (asp.m_bCollisionMove)
                {
                    return true;
                }
            }
        }
        return false;
    }

    public void Update(float eclipseTime)
    {
        // The count is read once, so atoms added during an update are first updated on the next
        // call.
        int nCount = m_lstSkillProperty.Count;
        for (int i = 0; i < nCount; i++)
        {
            m_lstSkillProperty[i].Update(eclipseTime);
        }
    }

    public void Recovery()
    {
        // Atoms are released first, so the pooled object is empty when a later Clone appends to
        // it; outside binary mode the object itself is not pooled.
        RecoveryProperty();
        if (SkillCfgDataMgr.BLoadBin && null != SkillCfgDataMgr.Instance)
        {
            SkillCfgDataMgr.Instance.Recovery(this);
        }
    }

    public void RecoveryProperty()
    {
        for (int i = 0; i < m_lstSkillProperty.Count; ++i)
        {
            SkillProperty.RecoveryProperty(m_lstSkillProperty[i]);
        }
        m_lstSkillProperty.Clear();
    }

    public bool OnMessage(uint messageID, StateVar param)
    {
        // Stops at the first atom that reports the message as handled.
        for (int i = 0; i < m_lstSkillProperty.Count; ++i)
        {
            if (m_lstSkillProperty[i].SendMessage(messageID, param) == true)
            {
                return true;
            }
        }

        return false;
    }
        
    public void SetPropertyPreCreate(bool isPreCreate)
    {
        for (int i = 0; i < m_lstSkillProperty.Count; ++i)
        {
            m_lstSkillProperty[i].isPreCreate = isPreCreate;
        }
    }

    public bool Load(XmlDocument xmlDoc)
    {
        // Returns false only for a null document; otherwise the atom list is rebuilt from scratch.
        if (null == xmlDoc)
            return false;

        m_lstSkillProperty.Clear();

        XmlNode xSkillNode = xmlDoc.SelectSingleNode("Skill");
        // Timing values come from attributes of the root Skill element, matching what
        // CreateXmlFile writes.
        LoadCommonData((XmlElement)xSkillNode);

        // Every Atom element at any depth becomes one atom, its type attribute choosing the
        // SkillProperty subclass; unknown types are skipped and logged outside release builds.
        XmlNodeList xmlNodeList = xmlDoc.SelectNodes("//Atom");

        for (int i = 0; i < xmlNodeList.Count; i++)
        {
            XmlNode xmlNode = xmlNodeList[i];
            XmlElement xmlElement = (XmlElement)xmlNode;
            eSkillPro eType = (eSkillPro)XMLHelper.GetValueWithInt(xmlElement, "type");
            var skillProperty = SkillProperty.CreateSkillPropertyByType(eType);
            if (null != skillProperty)
            {
                skillProperty.Load(xmlElement);
                skillProperty.RegisterPropertyEvent();
                
                m_lstSkillProperty.Add(skillProperty);
            }
            else
            {
                if (!BuildManifestUtility.GetBuildManifest().IsReleaseVer)
                {
                    Debugger.Log("SkillProperty is null===" + eType);
                }
            }
        }

        return true;
    }

    /// <summary>
    /// Reads Application.dataPath/EditorAssets/&lt;path&gt;.xml, so path is relative and has no
    /// extension; XMLToBIN calls it for each file.
    /// </summary>
    public bool Load(string path)
    {
        string fullName = Application.dataPath + "/EditorAssets/" + path + ".xml"; 
        Debug.Log ("path=========================" + fullName);
        XmlDocument xmlDoc = new XmlDocument();
        xmlDoc.XmlResolver = null;
               
               using ( StreamReader streamReader =  new StreamReader (fullName) )
         {
            string text = streamReader.ReadToEnd();                  
            xmlDoc.LoadXml(text);
            return Load(xmlDoc);      
        }
    }

    /// <summary>
    /// 应用于服务端的精简xml的生成
    /// </summary>
    /// <param name="path"></param>
    public void SaveSrv(string path)
    {//需要保存时 修改属性  仅保存服务器使用的数据
        if (System.IO.File.Exists(path))
        {
            System.IO.File.Delete(path);
        }
        // Builds a reduced document with no XML declaration: a count of atoms that wrote server
        // data, shorttime from changeTime, inputendtime, and the atoms' own server elements.
        XmlDocument xmlDoc = new XmlDocument();

        XmlElement xmlElement = CreateXmlFileForSrv(xmlDoc);
        int nCount = 0;
        XmlElement countNode = xmlDoc.CreateElement("count");
        countNode.InnerText = nCount.ToString();
        xmlElement.AppendChild(countNode);

        XmlElement shortTimeNode = xmlDoc.CreateElement("shorttime");
        shortTimeNode.InnerText = m_commonData.changeTime.ToString();
        xmlElement.AppendChild(shortTimeNode);

        XmlElement inputendtimeNode = xmlDoc.CreateElement("inputendtime");
        inputendtimeNode.InnerText = m_commonData.inputEndTime.ToString();
        xmlElement.AppendChild(inputendtimeNode);

        // Keeps the largest GetSrvPosDistance over all atoms and writes a distance element only
        // when it is above 0; e.g. distances 3, 0 and 5 give 5, and all -1 or 0 give none.
        int dis = -1;
        foreach (SkillProperty skillProperty in m_lstSkillProperty)
        {
            XmlElement createSAbase = skillProperty.SaveSrv(xmlDoc, xmlElement);
            if (null != createSAbase)
            {
                nCount++;
                // Rewritten after each atom whose SaveSrv returns an element, so the final text
                // equals the number of such atoms.
                xmlElement.SelectSingleNode("count").InnerText = nCount.ToString();
            }
            int temp = skillProperty.GetSrvPosDistance();
            if (temp > dis)
            {
                dis = temp;
            }
        }
        if (dis > 0)
        {
            XmlElement distanceNode = xmlDoc.CreateElement("distance");
            distanceNode.InnerText = dis.ToString();
            xmlElement.AppendChild(distanceNode);
        }
        xmlDoc.Save(path);
    }

    public void Save(string path)
    {
        if (System.IO.File.Exists(path))
        {
            System.IO.File.Delete(path);
        }
        XmlDocument xmlDoc = new XmlDocument();

        // Full editor format: declaration, timing values as Skill attributes, then each atom
        // saving itself under that element.
        XmlElement xmlElement = CreateXmlFile(xmlDoc);
        foreach (SkillProperty skillProperty in m_lstSkillProperty)
        {
            skillProperty.Save(xmlDoc, xmlElement);
        }
        xmlDoc.Save(path);
    }

    private XmlElement CreateXmlFile(XmlDocument xmlDoc)
    {
        XmlNode xmlNode = xmlDoc.CreateXmlDeclaration("1.0", "utf-8", "");// 创建xml文件声明。
        xmlDoc.AppendChild(xmlNode);// 把XML声明添加到xml文件。

        XmlElement xmlElement = xmlDoc.CreateElement("Skill");
        xmlElement.SetAttribute("coolTime", m_commonData.coolTime.ToString());
        xmlElement.SetAttribute("inputBreak", m_commonData.inputBreak.ToString());
        xmlElement.SetAttribute("changeTime", m_commonData.changeTime.ToString());
        xmlElement.SetAttribute("inputEndTime", m_commonData.inputEndTime.ToString());
        xmlDoc.AppendChild(xmlElement);

        return xmlElement;
    }

    private XmlElement CreateXmlFileForSrv(XmlDocument xmlDoc)
    {
        XmlElement xmlElement = xmlDoc.CreateElement("Skill");
        xmlDoc.AppendChild(xmlElement);
        return xmlElement;
    }

    private void LoadCommonData(XmlElement xmlElement)
    {
        m_commonData.coolTime = XMLHelper.GetValueWithFloat(xmlElement,"coolTime");
        m_commonData.inputBreak = XMLHelper.GetValueWithFloat(xmlElement, "inputBreak");
        m_commonData.changeTime = XMLHelper.GetValueWithFloat(xmlElement, "changeTime");
        m_commonData.inputEndTime = XMLHelper.GetValueWithFloat(xmlElement, "inputEndTime");
    }

    /// <summary>
    /// Reads LocalConfig/Spell/ActionData/BIN/&lt;fileName&gt; as a flat sequence of records, each
    /// a name followed by a value read by BinHelper, which advances beginIndex. Timing names fill
    /// the common data; a type record creates that atom, which then reads its own fields. A missing
    /// file is logged outside release builds and leaves the object unchanged. Atoms are appended to
    /// the current list.
    /// </summary>
    public void LoadBIN(string fileName)
    {
        BinaryReader loadFile = null;

        int beginIndex = 0;
        int toClearLen = 0;
        byte[] readByte = null;
       
        string cfgFile = string.Format("LocalConfig/Spell/ActionData/BIN/{0}", fileName);
        readByte = Best.BundleConfig.LoadConfigFile(cfgFile, "bytes");

        if (readByte == null)
        {
            if (!BuildManifestUtility.GetBuildManifest().IsReleaseVer)
            {
                Debugger.LogError("can find skill config:" + cfgFile);
            }
            return;
        }
       
        bool bResult = true;
        if (readByte != null)
        {
            while (bResult)
            {
                // Stops once the read position, or the position plus the pending length kept by
                // BinHelper, reaches the end of the buffer.
                if ((beginIndex >= readByte.Length) || (beginIndex + toClearLen >= readByte.Length))
                    break;
                string strName = BinHelper.LoadBinName(readByte, ref beginIndex, ref toClearLen);
               
                switch (strName)
                {
                    case "coolTime":
                        m_commonData.coolTime = BinHelper.LoadBinShortToFloatValue(readByte, ref beginIndex, ref toClearLen);
                        break;
                    case "inputBreak":
                        m_commonData.inputBreak = BinHelper.LoadBinShortToFloatValue(readByte, ref beginIndex, ref toClearLen);
                        break;
                    case "changeTime":
                        m_commonData.changeTime = BinHelper.LoadBinShortToFloatValue(readByte, ref beginIndex, ref toClearLen);
                        break;
                    case "inputEndTime":
                        m_commonData.inputEndTime = BinHelper.LoadBinShortToFloatValue(readByte, ref beginIndex, ref toClearLen);
                        break;
                    case "type":
                        eSkillPro eType = (eSkillPro)BinHelper.LoadBinShortValue(readByte, ref beginIndex, ref toClearLen);
                        SkillProperty skillProperty = SkillProperty.CreateSkillPropertyByType(eType);

                        if (null != skillProperty)
                        {
                            skillProperty.LoadBin(readByte, ref beginIndex, ref toClearLen, eType);
                            m_lstSkillProperty.Add(skillProperty);
                        }
                        else
                        {
                            // An unknown atom type ends the whole read, because the bytes after it
                            // belong to that atom; atoms read before it are kept.
                            bResult = false;
                            if (!BuildManifestUtility.GetBuildManifest().IsReleaseVer)
                            {
                                Debug.LogErrorFormat("技能原子{0}不存在，请战斗策划检查{1}xml配置", (int)eType, fileName);
                            }
                        }
                        break;
                }
            }
        }

        if (null != loadFile)
        {
            loadFile.Close();
        }
     }

    /// <summary>
    /// Writes the counterpart of LoadBIN: each timing name as a length-prefixed string followed by
    /// its value times 100 as a short, then every atom's own binary data.
    /// </summary>
    public void SaveBIN(string path)
    {
        if (System.IO.File.Exists(path))
        {
            System.IO.File.Delete(path);
        }

        FileStream fs = new FileStream(path, FileMode.Create);
        BinaryWriter bw = new BinaryWriter(fs);

        // 先保存技能基本数据
        bw.Write("coolTime");
        // The cast truncates, e.g. 1.257 becomes 125, and values must stay within about -327.68 to
        // 327.67 to fit a short.
        bw.Write((short)(m_commonData.coolTime * 100));
        bw.Write("inputBreak");
        bw.Write((short)(m_commonData.inputBreak * 100));
        bw.Write("changeTime");
        bw.Write((short)(m_commonData.changeTime * 100));
        bw.Write("inputEndTime");
        bw.Write((short)(m_commonData.inputEndTime * 100));

        // 保存技能的细分数据
        foreach (SkillProperty skillProperty in m_lstSkillProperty)
        {
            skillProperty.SaveBin(bw);
        }
        bw.Flush();
        bw.Close();
        fs.Close();
    }

    /// <summary>
    /// For each XML path, loads it (replacing the previous atoms and timing values) and writes
    /// &lt;binPath&gt;/&lt;last path segment&gt;.bytes; e.g. Skill/Fire/1001 becomes
    /// binPath/1001.bytes. Backslashes are turned into slashes first.
    /// </summary>
    public void XMLToBIN(List<String> pathLst,string binPath)
    {
        // 遍历所有预置文件
        foreach (String temp in pathLst)
        {
            string path = temp.Replace("\\", "/");

            Load(path);

            // 含有是xml是文件名，并统一为"/"链接的字符串
            string path2 = temp.Replace("\\", "/");
            int nPos = path2.LastIndexOf('/');
            string fileName = path2.Substring(nPos + 1); // 转换合法字符串
            SaveBIN(binPath + "/" + fileName + ".bytes"); // 保存为bin
        }
    }

    public void XMLToXMLForServer(string path)
    {
        if (!string.IsNullOrEmpty(path))
        {
            Save(path);
            
            // The server file name is the part after the last slash up to its first dot, e.g.
            // .../1001.xml gives 1001.xml in Editor/SkillEdit/Backup/XmlForServer.
            string srvPath = Application.dataPath + "/Editor/SkillEdit/Backup/XmlForServer/" + path.Substring(path.LastIndexOf('/') + 1).Split('.')[0] + ".xml";
            SaveSrv(srvPath);
        }
    }
}
