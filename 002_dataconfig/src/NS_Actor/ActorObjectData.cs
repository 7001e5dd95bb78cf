/*
 * Sits on an actor's GameObject and points back to its IActor, which Init sets. ModelRootGo and
 * GetActorData forward to that actor; before Init they return null, and a set is ignored. On
 * destroy, the resource id in resUID is unloaded if a resource manager exists.
 */
using Framework;
using UnityEngine;
using Best.ResourceSys;

namespace NS_Actor
{
    public class ActorObjectData : MonoBehaviour
    {
        private IActor m_actor;

        public uint resUID;

        public GameObject ModelRootGo
        {
            get
            {
                if (m_actor != null)
                {
                    return m_actor.ModelObj;
                }
                return null;
            }
            set
            {
                if (m_actor != null)
                {
                    m_actor.ModelObj = value;
                }
            }
        }

        public ActorData GetActorData()
        {
            if(m_actor==null)
            {
                return null;
            }
            return m_actor.GetActorData();
        }

        public IActor Actor
        {
            get { return m_actor; }
        }
        public void Init(IActor actor)
        {
            m_actor = actor;
        }

        /// <summary>
        /// resUID is passed by ref, so Unload may change the stored id.
        /// </summary>
        protected void OnDestroy()
        {
            if (ResourceManager.Instance() != null)
                GameKernel.ResourceMgr.Unload(ref resUID);
        }
    }
}
