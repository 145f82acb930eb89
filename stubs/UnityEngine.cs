// A stand-in for Unity, which can't run here.
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine;

public class MonoBehaviour
{
	public GameObject gameObject;
	public Transform transform => gameObject.transform;
	bool started;
	List<(IEnumerator routine, float until)> waiting = [];
	public T GetComponent<T>() => gameObject.GetComponent<T>();
	public static void print(object message) => System.Console.WriteLine(message);
	public void StartCoroutine(IEnumerator routine)
	{
		if (routine.MoveNext())
			waiting.Add((routine, Engine.time + ((WaitForSeconds)routine.Current).seconds));
	}
	internal void Play()
	{
		if (!started)
			Call("Start");
		started = true;
		Call("Update");
		foreach (var wait in waiting.ToList())
			if (wait.until <= Engine.time && waiting.Remove(wait))
				StartCoroutine(wait.routine);
	}
	/// <summary>
	/// Only non-public Start and Update are found, unlike Unity, which also calls public ones.
	/// </summary>
	void Call(string name) => GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(this, null);
}

public class GameObject
{
	internal List<MonoBehaviour> components = [];
	public string name, tag;
	public Transform transform;
	public bool activeSelf = true;
	public GameObject(string name, GameObject parent = null)
	{
		this.name = name;
		transform = AddComponent<Transform>();
		parent?.transform.children.Add(transform);
		Engine.scene.Add(this);
	}
	public void SetActive(bool value) => activeSelf = value;
	public T AddComponent<T>() where T : MonoBehaviour, new()
	{
		var component = new T { gameObject = this };
		components.Add(component);
		return component;
	}
	public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();
	/// <summary>
	/// Checks only the object's own flag, so unlike Unity an active child under a hidden parent is
	/// still found.
	/// </summary>
	public static GameObject Find(string name) => Engine.scene.Find(o => o.activeSelf && o.name == name);
	public static GameObject FindGameObjectWithTag(string tag) => Engine.scene.Find(o => o.activeSelf && o.tag == tag);
}

public class Transform : MonoBehaviour
{
	internal List<Transform> children = [];
	/// <summary>
	/// localScale starts at zero here, unlike Unity's one on each axis.
	/// </summary>
	public Vector3 position, localScale;
	public Transform FindChild(string name) => children.Find(child => child.gameObject.name == name);
}

public class TextMesh : MonoBehaviour { public string text; }

/// <summary>
/// enabled starts false here, unlike Unity, where a new collider is enabled.
/// </summary>
public class BoxCollider2D : MonoBehaviour { public bool enabled; }

public class Rigidbody2D : MonoBehaviour
{
	public List<Vector2> forces = [];
	public void AddForce(Vector2 force) => forces.Add(force);
}

public record struct Vector2(float x, float y)
{
	public static Vector2 up => new(0, 1);
	public static Vector2 operator *(Vector2 vector, float d) => new(vector.x * d, vector.y * d);
	public static implicit operator Vector3(Vector2 vector) => new(vector.x, vector.y, 0);
}

public record struct Vector3(float x, float y, float z);

public record WaitForSeconds(float seconds);

public static class Random
{
	public static float Range(float min, float max) => min + System.Random.Shared.NextSingle() * (max - min);
}

public static class PlayerPrefs
{
	static Dictionary<string, object> prefs = new();
	public static int GetInt(string key) => (int)prefs.GetValueOrDefault(key, 0);
	public static void SetInt(string key, int value) => prefs[key] = value;
	public static void SetString(string key, string value) => prefs[key] = value;
	public static void Save() => System.IO.File.WriteAllLines("PlayerPrefs.txt", prefs.Select(pref => $"{pref.Key}={pref.Value}"));
}

public static class Engine
{
	internal static float time;
	public static List<GameObject> scene = [];
	public static void Frame(float seconds)
	{
		time += seconds;
		foreach (var behaviour in scene.Where(o => o.activeSelf).SelectMany(o => o.components))
			behaviour.Play();
	}
}
