// Stand-in for NGUI's position tween: it moves to its end at once.
using UnityEngine;

public class TweenPosition : MonoBehaviour {
	public Vector3 from, to;
	public void PlayForward() => transform.localPosition = to;
	public void PlayReverse() => transform.localPosition = from;
}
