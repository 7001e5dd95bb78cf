/*
 * Hands out per-use SkillConfData copies of skill configurations. In binary mode (BLoadBin), one
 * SkillBuilderData per id keeps the parsed file, and each request clones it into an object from a
 * shared pool, which SkillConfData.Recovery hands back. In XML mode, each request parses a new
 * object from a document cached by path hash. The single instance is created on first access to
 * Instance.
 */
using System;
using UnityEngine;
using System.Xml;
using System.Collections.Generic;
using Framework;
using dataconfig;
using LuaInterface;
using Utility;

public class SkillCfgDataMgr
{
    #region Data member
    private static SkillCfgDataMgr s_instance = null;
    /// <summary>
    /// Keyed by the id picked in CreateSkillConfDataByPath: the extend id for a true skill with its
    /// own file, else the skill id.
    /// </summary>
    private Dictionary<uint, SkillBuilderData> m_builder = new Dictionary<uint, SkillBuilderData>();
    /// <summary>
    /// Keyed by path.GetHashCode(), so two paths with equal hashes would share one document.
    /// </summary>
    private Dictionary<int, XmlDocument> m_dict = new Dictionary<int,XmlDocument>();
    private SelfObjectPool<SkillConfData> m_skillConfDatabuilder = new SelfObjectPool<SkillConfData>(180);
    #endregion

    #region Property member
    public static SkillCfgDataMgr Instance
    {
        get
        {
            if (null == s_instance)
            {
                s_instance = new SkillCfgDataMgr();
            }

            return s_instance;
        }
    }
    #endregion
    #region Func member
    public void UnInitialize()
    {
        var iter = m_builder.GetEnumerator();

        while (iter.MoveNext())
        {
            if (null != iter.Current.Value)
            {
                iter.Current.Value.ClearBuilderData();
            }
        }
        iter.Dispose();
        m_builder.Clear();
        m_dict.Clear();
    }



    /// <summary>
    /// Search order for an uncached path: when the urgent version is highest, the urgent persist
    /// folder and then the normal one; otherwise the normal one and then the urgent one; last,
    /// Resources. A null result is not cached, so later calls search again.
    /// </summary>
    public XmlDocument LoadXmlDoc(string path)
    {
        int nHash = path.GetHashCode();
        if (!m_dict.ContainsKey(nHash))
        {
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            path = "LocalConfig/Spell/ActionData/XML/" + path;// 资源带加上相应的目录
            string fileName = null;
            if (Best.BundleConfig.IsUrgentVerHighest())
                fileName = System.String.Format("{0}{1}.xml", Best.BundleConfig.Instance.BundlesUrgentPathForPersist, path);

            bool bVer = true;
            if (fileName == null || !System.IO.File.Exists(fileName)) // 紧急更新匹配模式
            {
                bVer = false;
                fileName = System.String.Format("{0}{1}.xml", Best.BundleConfig.Instance.BundlesPathForPersist, path);
            }
            if (bVer || System.IO.File.Exists(fileName)) // 下载匹配模式
            {
                string txt = System.IO.File.ReadAllText(fileName);
                doc.LoadXml(txt);
            }
            else
            {
                // When the urgent version is highest, fileName still names the missing normal file
                // here, so the search falls through to Resources.
                if (!Best.BundleConfig.IsUrgentVerHighest())
                    fileName = System.String.Format("{0}{1}.xml", Best.BundleConfig.Instance.BundlesUrgentPathForPersist, path);

                if (System.IO.File.Exists(fileName))
                {
                    string txt = System.IO.File.ReadAllText(fileName);
                    doc.LoadXml(txt);
                }
                else//本地模式
                {
                    UnityEngine.Object obj = Resources.Load(path);

                    if (null == obj)
                    {
                        if (!BuildManifestUtility.GetBuildManifest().IsReleaseVer)
                        {
                            Debugger.LogError("skill config error:" + path);
                        }
                        return null;
                    }
                    else
                    {
                        doc.LoadXml(obj.ToString());
                    }
                }
            }

            m_dict[nHash] = doc;
        }

        return m_dict[nHash];
    }

    /// <summary>
    /// Also gates SkillConfData.Recovery, which returns objects to the pool only when this is true.
    /// </summary>
    public static bool BLoadBin = true;

    /// <summary>
    /// Builds count copies, marks their atoms as pre-created and recycles them at once, so the
    /// builder cache and pools are warm before first use; an invalid id builds nothing.
    /// </summary>
    public void PreLoadSkill(uint id, int count = 1)
    {
        SkillConfig skillConfig = GameKernel.GetDataCenter().GetResBinData().GetSkillXlsData(id);
        if (!skillConfig.Invalid())
        {
            SkillConfigExtend skillExtend = dataconfig.SkillConfigExtend.DummyObj;
            if (skillConfig.TrueSkillEffectID > 0)
            {
                skillExtend = GameKernel.GetDataCenter().GetResBinData().GetSkillConfigExtendByID(skillConfig.TrueSkillEffectID);
            }

            for (int i = 0; i < count; ++i)
            {
                var t = Instance.CreateSkillConfDataByPath(skillConfig, skillExtend, false);
                t.SetPropertyPreCreate(true);
                preloadSkill.Add(t);
            }
        }
        for (int i = 0; i < preloadSkill.Count; ++i)
            preloadSkill[i].Recovery();
        preloadSkill.Clear();
    }
    private List<SkillConfData> preloadSkill = new List<SkillConfData>();
    public SkillConfData CreateSkillConfDataByPath(SkillConfig skillConfig, dataconfig.SkillConfigExtend skillConfigExtend, bool isTrueSkill)
    {
        var path = skillConfig.szSkillFileName;
        var id = skillConfig.nSkillID;
        // The extend record's id and file replace the base ones only for a true skill whose extend
        // is valid and names a file.
        if (isTrueSkill && !skillConfigExtend.Invalid() && !string.IsNullOrEmpty(skillConfigExtend.szSkillFileName))
        {
            id = skillConfigExtend.SkillExtendID;
            path = skillConfigExtend.szSkillFileName;
        }
        if (BLoadBin)
        {
            if (!m_builder.ContainsKey(id))
            {
                var builder = new SkillBuilderData();
                // Even under an extend id the data gets the base nSkillID, so its copies report
                // the base id.
                builder.InitByPath(skillConfig.nSkillID, path);
                m_builder[id] = builder;
            }
            
            return m_builder[id].CreateSkillConfData(m_skillConfDatabuilder.CreateObject<SkillConfData>());
        }

        // If LoadXmlDoc returns null, Load returns false and the caller gets default timing values
        // and no atoms.
        SkillConfData skillConfigData = new SkillConfData();
        skillConfigData.Load(LoadXmlDoc(path));
        return skillConfigData;
    }

    public void Recovery(SkillConfData scd)
    {
        if (null != scd)
        {
            m_skillConfDatabuilder.RecoverObject(scd);
        }
        scd = null;
    }

    public void BeforeLoadScene()
    {
    }
    #endregion
}
