/*
 * Abstract actor base for riders that exposes their rider data and a Realive step.
 */
using Framework;
using NS_Actor;
using UnityEngine;

namespace NS_Player
{
    public abstract class IRider : IActor
    {

        public abstract IRiderData GetRiderData();

        public abstract void Realive();
    }
}
