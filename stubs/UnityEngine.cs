// Stand-in for the Unity engine (not rebuilt): only what is called.
global using Vector3 = System.Numerics.Vector3;
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine;

public class GameObject {
	internal static List<GameObject> level = new();
	List<MonoBehaviour> components = new();
	public string tag;
	public Transform transform = new();
	public bool activeSelf = true;

	/// <summary>
	/// Here the constructor's string becomes the tag, while Unity sets the name and leaves the tag
	/// Untagged.
	/// </summary>
	public GameObject(string tag) { this.tag = tag; level.Add(this); }

	public static GameObject FindGameObjectWithTag(string tag) => level.Find(o => o.tag == tag);
	public static GameObject FindWithTag(string tag) => FindGameObjectWithTag(tag);
	public T GetComponent<T>() => (T)(object)components.Find(c => c is T);
	public void SetActive(bool value) => activeSelf = value;

	public T AddComponent<T>() where T : MonoBehaviour, new() {
		components.Add(new T { gameObject = this });
		return (T)components[^1];
	}

	/// <summary>
	/// A message that no component has a method for is skipped silently here, whereas Unity logs an
	/// error.
	/// </summary>
	public void SendMessage(string methodName, object value = null) {
		foreach (var component in components)
			try {
				component.GetType().GetMethod(methodName, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance)
					?.Invoke(component, value == null ? null : new[] { value });
			}
			catch (Exception e) { Console.Error.WriteLine(e.InnerException ?? e); }
	}
}

public class MonoBehaviour {
	public GameObject gameObject;
	public bool enabled = true;
	public Transform transform => gameObject.transform;
	public T GetComponent<T>() => gameObject.GetComponent<T>();
}

public class Transform {
	public Vector3 localPosition;
	public void Translate(Vector3 translation) => localPosition += translation;
	public void Translate(float x, float y, float z) => Translate(new Vector3(x, y, z));
}

public class Collision { public GameObject gameObject; }

public static class Time { public static float timeScale = 1; }

public static class Application {
	public static string loadedLevelName;
	public static event Action quitting;
	public static void Quit() => quitting?.Invoke();

	public static void LoadLevel(string name) { GameObject.level.Clear(); loadedLevelName = name; }
}
