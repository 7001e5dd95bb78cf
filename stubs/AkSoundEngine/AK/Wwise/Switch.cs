// Stand-in for AK.Wwise.Switch (Wwise Unity integration): a switch group/state pair picked in the
// inspector; SetValue sets that switch on a game object.
using UnityEngine;

namespace AK.Wwise
{
    public class Switch
    {
        public uint GroupId;
        public uint Id;

        public void SetValue(GameObject gameObject)
        {
            AkSoundEngine.SetSwitch(GroupId, Id, gameObject);
        }
    }
}
