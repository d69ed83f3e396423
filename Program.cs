// The start, in the engine's place: builds each level, runs a frame a line of input.
using System;
using UnityEngine;

/// <summary>
/// Runs one frame per input line until input ends or Application.quitting fires. Each frame
/// rebuilds the scene when no "game" object exists, sends the line to buttons and car as a message
/// and as a collision, runs Update, then FixedUpdate unless time is stopped, and prints the state.
/// </summary>
public static class Program {
	public static void Main() {
		bool quit = false;
		Application.quitting += () => quit = true;
		Application.LoadLevel("Level1");
		Game game = null;
		TweenPosition pause = null;
		GameObject car = null, buttons = null;
		for (string line; !quit && (line = Console.ReadLine()) != null;) {
			// LoadLevel empties the scene, so the first frame after any level change starts a
			// fresh car at 0 km/h.
			if (GameObject.FindWithTag("game") == null) {
				game = new GameObject("game").AddComponent<Game>();
				game.gui = new GameObject("gui");
				game.wCrashed = new GameObject("wCrashed").AddComponent<TweenPosition>();
				pause = new GameObject("wGamePause").AddComponent<TweenPosition>();
				// From stays zero, so a printed Y of 1 means that window was played forward.
				pause.to = game.wCrashed.to = Vector3.UnitY;
				car = new GameObject("car");
				car.AddComponent<MobileCarController>().throttle = 1;
				car.AddComponent<Vibrate>().train = car.AddComponent<Drivetrain>();
				car.AddComponent<Car>();
				buttons = new GameObject("buttons");
				buttons.AddComponent<ButtonScripts>();
				car.SendMessage("Start");
				buttons.SendMessage("Start");
			}
			buttons.SendMessage(line);
			car.SendMessage(line);
			car.SendMessage("OnCollisionEnter", new Collision { gameObject = new GameObject(line) });
			car.SendMessage("Update");
			// At time scale 0 the speed stays frozen.
			if (Time.timeScale > 0)
				car.SendMessage("FixedUpdate");
			Console.WriteLine($"{Application.loadedLevelName} time {Time.timeScale} pause {pause.transform.localPosition.Y}"
				+ $" crashed {game.wCrashed.transform.localPosition.Y} gui {game.gui.activeSelf}"
				+ $" kmh {car.GetComponent<Drivetrain>().GetKmh()} body {car.transform.localPosition.Z}");
		}
	}
}
