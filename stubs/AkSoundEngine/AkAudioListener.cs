// Stand-in for AkAudioListener (Wwise Unity integration): the component that makes its object a Wwise
// listener. Nothing is heard; the component only exists and is enabled or disabled.
using UnityEngine;

public class AkAudioListener : MonoBehaviour
{
}
