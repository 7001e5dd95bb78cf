/*
 * Plays the AudioSource on its object when the hall UI shows, unless
 * AudioSys.Instance.SkillVolForbin is set. A separate message replays it unconditionally, another
 * pauses it, and all three listeners are removed in OnDestroy.
 */
using UnityEngine;

public class NatureSound : MonoBehaviour {
	
	public AudioSource audioSource;

	void Awake(){
		audioSource = GetComponent<AudioSource>();
        Messenger.AddListener("HALL_MAIN_UI_SHOWED", Play);
		Messenger.AddListener("MSG_WATER_SOUNDE_PLAY", Replay);
		Messenger.AddListener("MSG_WATER_SOUNDE_PAUSE", Pause);
    }

	void OnDestroy(){
        Messenger.RemoveListener("HALL_MAIN_UI_SHOWED", Play);
        Messenger.RemoveListener("MSG_WATER_SOUNDE_PLAY", Replay);
        Messenger.RemoveListener("MSG_WATER_SOUNDE_PAUSE", Pause);

    }

	void Play (){
		if (audioSource != null && !AudioSys.Instance.SkillVolForbin) {
			audioSource.Play ();
		}
	}

	void Pause (){
		if (audioSource != null) {
			audioSource.Pause();
		}
	}

	void Replay (){
		if (audioSource != null) {
			audioSource.Play();
		}
	}
}
