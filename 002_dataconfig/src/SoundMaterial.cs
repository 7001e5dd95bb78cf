/*
 * Inspector-assigned Wwise switch naming the object's sound material; null until set.
 */
using UnityEngine;

public class SoundMaterial : MonoBehaviour {
	public AK.Wwise.Switch material= null;
}
