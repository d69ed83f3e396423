// Stand-in for Mad Level Manager's MadLevel: the game's levels in order.
using UnityEngine;

namespace MadLevelManager;

public static class MadLevel {
	static string[] order = { "Level1", "Level2" };
	static int Current => System.Array.IndexOf(order, Application.loadedLevelName);
	public static bool HasNext() => Current >= 0 && Current + 1 < order.Length;
	public static void LoadNext() => Application.LoadLevel(order[Current + 1]);
	public static void ReloadCurrent() => Application.LoadLevel(Application.loadedLevelName);
	public static void LoadLevelByName(string name) => Application.LoadLevel(name);
}
