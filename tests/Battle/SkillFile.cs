using System.IO;
using NS_SkillSys;

namespace Tests.Battle
{
    /// <summary>
    /// Writes a skill's action file (LocalConfig/Spell/ActionData/BIN/name) under the engine
    /// stand-in's Resources folder with the game's own writer, SkillConfData.SaveBIN.
    /// </summary>
    static class SkillFile
    {
        public static void Write(string name, params SkillProperty[] properties)
        {
            var data = new SkillConfData();
            data.m_lstSkillProperty.AddRange(properties);
            string path = Path.Combine(UnityEngine.Resources.Root, "LocalConfig", "Spell", "ActionData", "BIN", name + ".bytes");
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            data.SaveBIN(path);
        }

        /// <summary>A circle hit of the given order at the start of the skill.</summary>
        public static SkillProperty CircleHit(int order, float radius, int targetCount)
        {
            var hit = new SkillScopeCircleProperty();
            hit.SkillPropertyType = eSkillPro.eSkillPro_ScopeCircle;
            hit.PropertyOrder = order;
            hit.m_fOutRadius = radius;
            hit.m_nTargetCount = targetCount;
            return hit;
        }
    }
}
