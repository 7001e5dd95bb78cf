/*
 * Behavior-tree action that writes a guard radius into the blackboard variable named by
 * BB_GuardRadiuVariable and succeeds. The radius is 3 by default. A valid entry for the chosen
 * global config replaces it with that value divided by 100, and a positive FindEnemyRange on the
 * actor overrides both.
 */
using UnityEngine;
using System;
using System.Security.Cryptography;
using UnityEngine.AI;
using cs;
using dataconfig;
using BehaviorDesigner.Runtime;
using BehaviorDesigner.Runtime.Tasks;


namespace BehaviorDesigner.Runtime.Tasks.CustomTask
{
    [TaskCategory("Player")]
    [TaskDescription("Attack Guard")]
    public class AIPlayerInitGuard : Action
    {
        public string BB_GuardRadiuVariable;

        public EnmGlobalParam globalParam = EnmGlobalParam.GLOBAL_PLAYER_GUARDRADIU;

        /// <summary>
        /// Holds 8 until OnAwake replaces it with the actor's FindEnemyRange, which happens only
        /// when a self actor exists.
        /// </summary>
        private float find_range = 8;

        NS_Actor.IActor m_self = null;
        BlackBoard BB = null;

        /// <summary>
        /// Starts as GlobalConfig.DummyObj and is replaced only when a self actor exists, so
        /// OnUpdate always has an object to call Invalid on.
        /// </summary>
        GlobalConfig m_globalConfig = GlobalConfig.DummyObj;

        public override void OnAwake()
        {
            base.OnAwake();
            BB = BehaviorCacheMgr.GetBB(Owner);
            m_self = BehaviorCacheMgr.GetSelfActor(Owner);
            if(m_self != null)
            {
                m_globalConfig = Framework.GameKernel.GetDataCenter().GetResBinData().GetGlobalConfig((uint)globalParam);
                find_range = m_self.GetActorData().FindEnemyRange;
            }
            
        }
       
        
        

        public override TaskStatus OnUpdate()
        {
            float targetRadiu = 3;
            if(!m_globalConfig.Invalid())
            {
                targetRadiu = m_globalConfig.GlobalValue / 100f;
            }

            // Example: a FindEnemyRange of 6 gives 6 even if the config holds 450 (4.5); a
            // FindEnemyRange of 0 leaves 4.5.
            if(find_range > 0)
            {
                targetRadiu = find_range;
            }

            BB.SetFloat(BB_GuardRadiuVariable, targetRadiu);
            
            return TaskStatus.Success;
        }
    }
    
        
}
