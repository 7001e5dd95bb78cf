/*
 * Concrete pet actor that binds a scene GameObject and keeps a PetData. Stand, run and the cute
 * idle each map to a named clip played through PlayAction. GetActorData returns the data only
 * after SetObject has run.
 */
using System;
using UnityEngine;
using Framework;
using NS_Actor;
using Utility;
using NS_Player;
using NS_Monster;
using dataconfig;


namespace NS_Pet
{
    public class Pet : IPet
    {
        private UInt64 m_ownerRoleID;

        private PetData m_roleData;

        public override ActorData GetActorData()
        {
            return m_roleData;
        }

        public override GameObject SetObject(UInt64 gID, GameObject go, uint configID, ActorData actorData = null)
        {
            // A null object returns null before anything is assigned, so the earlier gameObject
            // and data stay as they were.
            if (go == null)
                return null;

            gameObject = go;
            if (actorData == null)
            {
                m_roleData = new PetData();
            }
            else
            {
                // The "as" cast leaves m_roleData null when the supplied data is not a PetData.
                m_roleData = actorData as PetData;
            }

            // Runs only after gameObject has been assigned above.
            InitMonoBehaviour();
            return gameObject;
        }

        public override void Stand()
        {
            PlayAction("Stand", 0f, -1, 0f);
        }

        public override void Run()
        {
            PlayAction("Run", 0f, -1, 0f);
        }

        public void ActCute()
        {
            PlayAction("maimeng", 0f, -1, 0f);
        }
    }
}
