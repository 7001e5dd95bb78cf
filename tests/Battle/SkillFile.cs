using System.IO;
using System.Xml;
using NS_SkillSys;

namespace Tests.Battle
{
    /// <summary>
    /// How the shipped skill action files (002_dataconfig/data/Resources/LocalConfig/Spell/ActionData/BIN)
    /// were written: with the game's own writer, SkillConfData.SaveBIN. Write(root) writes them anew
    /// under a resource root; the tests read the shipped ones (tests/ShippedResources.cs).
    /// </summary>
    static class SkillFile
    {
        public static void Write(string root)
        {
            // 110001: one circle hit (order 1, radius 5, up to 5 targets) at its start.
            Save(root, "skill_110001", Atom(new SkillScopeCircleProperty { SkillPropertyType = eSkillPro.eSkillPro_ScopeCircle },
                "order", "1", "outRadius", "5", "targetCount", "5"));
            // 110002: a missile (effect 5001) at 10 m/s for at most 20 m to the pre-target (one within
            // 5 m), whose landing hits (order 1) within 5 m.
            Save(root, "skill_110002", Atom(new SkillMissileProperty { SkillPropertyType = eSkillPro.eSkillPro_Missile },
                "order", "1", "outRadius", "5", "targetCount", "1", "bulletEffectId", "5001", "flyingSpeed", "10",
                "flyingTime", "2", "maxDis", "20", "endOffset", "1,0,0,0"));
            // 19998, 19969: the player's run skills play the run action.
            foreach (string run in new[] { "skill_19998", "skill_19969" })
            {
                Save(root, run, Atom(new ActionSkillProperty { SkillPropertyType = eSkillPro.eSkillPro_Action }, "actName", "run"));
            }
            // 20021, 20022: the spa's sit and talk play their actions.
            Save(root, "skill_20021", Atom(new ActionSkillProperty { SkillPropertyType = eSkillPro.eSkillPro_Action }, "actName", "spa_sit"));
            Save(root, "skill_20022", Atom(new ActionSkillProperty { SkillPropertyType = eSkillPro.eSkillPro_Action }, "actName", "spa_talk"));
        }

        // The atom as the skill editor's XML holds it (its own Save), with the given attributes, read
        // back by its own Load.
        internal static SkillProperty Atom(SkillProperty property, params string[] attributes)
        {
            var doc = new XmlDocument();
            XmlElement root = doc.CreateElement("Skill");
            doc.AppendChild(root);
            XmlElement atom = property.Save(doc, root);
            for (int i = 0; i < attributes.Length; i += 2)
            {
                atom.SetAttribute(attributes[i], attributes[i + 1]);
            }
            property.Load(atom);
            return property;
        }

        static void Save(string root, string name, params SkillProperty[] properties)
        {
            var data = new SkillConfData();
            data.m_lstSkillProperty.AddRange(properties);
            string path = Path.Combine(root, "LocalConfig", "Spell", "ActionData", "BIN", name + ".bytes");
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            data.SaveBIN(path);
        }
    }
}
