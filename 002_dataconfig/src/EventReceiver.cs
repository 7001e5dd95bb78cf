using UnityEngine;
using AnimationInstancing;

public class EventReceiver : MonoBehaviour {

    static string log = "Receive Event";

	// Use this for initialization
	void Start ()
    {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

    public void NewEvent(AnimationInstancing.AnimationEvent evt)
    {
    }
}
