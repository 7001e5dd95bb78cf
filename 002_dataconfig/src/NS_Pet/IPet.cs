/*
 * Base for pet actors, which report IsPet as true and keep an owner ID, a display name and a
 * follow flag in plain fields. ClearData also drops the hero's pet reference when the hero owns
 * this pet.
 */
using System;
using UnityEngine;
using NS_Actor;
using NS_Player;
using NS_Monster;

namespace NS_Pet
{
    public abstract class IPet : IActor
    {
        private UInt64 m_ownerID;
        /// <summary>
        /// Every pet starts with the name "default" until PetName is assigned.
        /// </summary>
        private string m_petName = "default";
        private bool m_isFollowing;

        public override bool IsPet
        {
            get
            {
                return true;
            }
        }

        public UInt64 OwnerID
        {
            get { return m_ownerID; }
            set { m_ownerID = value; }
        }

        public LuaInterface.LuaInteger64 GetOwnerID_Helper()
        {
            // The conversion goes through Int64, so an owner ID above Int64.MaxValue reaches Lua
            // as a negative number.
            return (LuaInterface.LuaInteger64)(Int64)OwnerID;
        }

        public string PetName
        {
            get { return m_petName; }
            set { m_petName = value; }
        }

        ////元神英雄是否跟随
        public bool IsFollowing
        {
            get { return m_isFollowing; }
            set { m_isFollowing = value; }
        }

        public override void ClearData()
        {
            base.ClearData();
            IPlayer hero = Framework.GameKernel.GetDataCenter().GetHero();
            // The hero's Pet is cleared only when the hero owns this pet, so pets owned by other
            // players leave it alone.
            if (OwnerID == hero.GetID())
            {
                hero.Pet = null;
            }
        }

    }
}
