/*
 * Shakes this object while the drivetrain reports over 5 km/h by moving it diagonally along all
 * three axes, alternating direction each physics step.
 */
using UnityEngine;

public class Vibrate : MonoBehaviour {

	public Drivetrain train;
	public float vibrateValue = 0.1f;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {

	}

	public void FixedUpdate() {
		if (train.GetKmh() > 5.0f){
			VibrateObject();
		}
		else {
			transform.Translate(0, 0, 0);
		}
	}

	void VibrateObject(){
		// Flipping the sign each call makes consecutive steps cancel, e.g. +0.1 then -0.1, so the
		// object returns to its start.
		vibrateValue = -1.0f * vibrateValue;
		Vector3 zValue = new Vector3 (0.0f, 0.0f, vibrateValue);
		transform.Translate (zValue);
		Vector3 yValue = new Vector3 (0.0f, vibrateValue, 0.0f);
		transform.Translate (yValue);
		Vector3 xValue = new Vector3 (vibrateValue, 0.0f, 0.0f);
		transform.Translate (xValue);
	}
}
