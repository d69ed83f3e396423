// Stand-in for the vehicle physics: the speed follows throttle and brake.
using UnityEngine;

public class MobileCarController : MonoBehaviour {
	public float throttle, brake, kmh;
	void FixedUpdate() => kmh = System.Math.Max(0, kmh + 10 * (throttle - brake));
}

public class Drivetrain : MonoBehaviour {
	public float GetKmh() => GetComponent<MobileCarController>().kmh;
}
