/*
 * Steps a ParticleSystem by unscaled real time on every frame where the absolute time scale is
 * below 1, so the effect keeps moving when the game is slowed or paused.
 */
using UnityEngine;

public class RealTimeParticle : MonoBehaviour {

    private ParticleSystem _particle;
    private float _deltaTime;
    private float _timeAtLastFrame;
    // Use this for initialization
    void Awake () {
        _particle = GetComponent<ParticleSystem>();
        _timeAtLastFrame = Time.realtimeSinceStartup;
    }
	
	// Update is called once per frame
	void Update () {
        if(_particle == null)
        {
            return;
        }
        _deltaTime = Time.realtimeSinceStartup - _timeAtLastFrame;
        _timeAtLastFrame = Time.realtimeSinceStartup;
        if (Mathf.Abs(Time.timeScale) < 1) {
            _particle.Simulate(_deltaTime, false, false);
            _particle.Play();
        }
    }
}
