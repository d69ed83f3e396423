// The game's own object (tag "game"): it shows the crash window, hides the GUI.
using UnityEngine;

public class Game : MonoBehaviour {
	public GameObject gui;
	public TweenPosition wCrashed;

	public void Crashed() {
		wCrashed.enabled = true;
		wCrashed.PlayForward();
	}

	public void HideGui() {
		gui.SetActive(false);
	}
}
