/*
 * An abstract player actor: subclasses supply player data, revival, exterior refresh, robot skills
 * and beast handling. This base keeps the pet reference and the beast list.
 */
namespace NS_Player
{
    // 玩家基类
    public abstract class IPlayer : NS_Actor.IActor
    {
        /// <summary>
        /// The list is created once here, and BeastList returns this same object, so callers that
        /// change it change the player's own list.
        /// </summary>
        protected System.Collections.Generic.List<NS_Beast.IBeast> m_beastList = new System.Collections.Generic.List<NS_Beast.IBeast>();

        /// <summary>
        /// 玩家数据
        /// </summary>
        /// <returns></returns>
        public abstract IPlayerData GetPlayerData();

        /// <summary>
        /// 复活
        /// </summary>
        public abstract void Realive();

        /// <summary>
        /// 刷新外形及材质
        /// </summary>
        /// <param name="isBattle">外形更换过程中要不要 播特效，不为战斗模式的都要播特效</param>
        public abstract void RefreshExterior(bool isBattle, bool isForce = false, System.Action<bool> finishAction = null);

        public abstract void AddRobotSkill2SkillCtrl();
        public abstract void AddBeast(NS_Beast.IBeast beast);
        public abstract void RemoveBeast(NS_Beast.IBeast beast);
        public abstract void SyncBeastPosition();
        public abstract void SyncBeastPosition(UnityEngine.Vector3 pos);
        public abstract void PauseBeastAI();
        public abstract void ResumeBeastAI();

        // 宠物 
        private NS_Pet.IPet m_pet;
        public NS_Pet.IPet Pet
        {
            get { return m_pet; }
            set
            {
                m_pet = value;
            }
        }

        public System.Collections.Generic.List<NS_Beast.IBeast> BeastList
        {
            get { return m_beastList; }
        }

        /// <summary>
        /// Returns the first beast in the list, or null when the list is empty.
        /// </summary>
        public NS_Beast.IBeast Beast
        {
            get
            {
                if (m_beastList.Count > 0)
                {
                    return m_beastList[0];
                }
                return null;
            }
        }
    }
}
