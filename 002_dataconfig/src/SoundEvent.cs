/*
 * Inspector setting that picks one of three shatter sounds for an object, defaulting to the wall
 * one.
 */
using UnityEngine;

public class SoundEvent : MonoBehaviour {
	public enum ShatterSoundType {
	    Play_wallbroken = 0,   
		Play_woodbroken01 = 1,
		Play_woodbroken02 = 2,
	}
	public ShatterSoundType shatterSoundType = ShatterSoundType.Play_wallbroken;
}
