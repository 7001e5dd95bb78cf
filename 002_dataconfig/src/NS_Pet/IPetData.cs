/*
 * Empty actor-data types for pets; Pet creates PetData instances.
 */
using NS_Actor;
using UnityEngine;


namespace NS_Pet
{
    public abstract class IPetData : ActorData
    {
    }

    public class PetData : IPetData
    {

        public PetData()
        {
        }
    }


}
