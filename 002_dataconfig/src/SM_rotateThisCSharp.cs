/*
 * Spins the object each frame at per-axis speeds in degrees per second; the speeds are read once
 * in Start, so later changes to the fields have no effect.
 */
using UnityEngine;

public class SM_rotateThisCSharp : MonoBehaviour {
    public float rotationSpeedX = 180;
    public float rotationSpeedY;
    public float rotationSpeedZ;
    private Vector3 rotationVector = Vector3.zero;
	void Start () {
        rotationVector.x = rotationSpeedX;
        rotationVector.y = rotationSpeedY;
        rotationVector.z = rotationSpeedZ;
	}

    private Vector3 vecVal;
	// Update is called once per frame
	void Update () {
        vecVal = rotationVector * Time.deltaTime;
        transform.Rotate(vecVal);
	}
}
