// Stand-in for the Unity engine: what the scripts call, and a Player for a scene.
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine;

public class MonoBehaviour
{
	public GameObject gameObject;
	internal bool started;
	IEnumerator routine;
	float resumeAt;

	public Transform transform => gameObject.transform;

	internal object Call(string method) => GetType()
		.GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(this, null);

	// One coroutine a script, run at once up to a WaitForSeconds.
	public void StartCoroutine(string method)
	{
		routine = (IEnumerator)Call(method);
		Resume();
	}

	internal void Resume()
	{
		if (routine == null || resumeAt > Player.time) return;
		if (routine.MoveNext()) resumeAt = Player.time + ((routine.Current as WaitForSeconds)?.seconds ?? 0);
		else routine = null;
	}
}

public class GameObject(string name = null)
{
	public readonly string name = name;
	public readonly Transform transform = new();
	public bool activeSelf { get; private set; } = true;

	public void SetActive(bool value) => activeSelf = value;

	public T AddComponent<T>() where T : MonoBehaviour, new()
	{
		var script = new T { gameObject = this };
		Player.scripts.Add(script);
		script.Call("Awake");
		return script;
	}
}

public struct Vector3 { public float x, y, z; }

public class Transform
{
	public Vector3 eulerAngles;

	/// <summary>
	/// Angles here add up without limit, unlike Unity, where eulerAngles are read back within 0 to
	/// 360.
	/// </summary>
	public void Rotate(float x, float y, float z)
	{
		eulerAngles.x += x; eulerAngles.y += y; eulerAngles.z += z;
	}
}

public class WaitForSeconds(float seconds)
{
	internal readonly float seconds = seconds;
}

public static class PlayerPrefs
{
	static readonly Dictionary<string, object> values = new();
	public static void SetInt(string key, int value) => values[key] = value;
	public static int GetInt(string key) => values.GetValueOrDefault(key) is int value ? value : 0;
	public static void SetFloat(string key, float value) => values[key] = value;
	public static float GetFloat(string key) => values.GetValueOrDefault(key) is float value ? value : 0;
	public static void DeleteAll() => values.Clear();
}

public static class Application
{
	public static string loadedLevelName { get; internal set; }

	public static void LoadLevel(string name)
	{
		// The old scene's scripts stop at once here, unlike Unity, which completes the load in a
		// later frame.
		loadedLevelName = name;
		Player.scripts.Clear();
	}
}

// Plays the scene in fixed frames of game time.
public static class Player
{
	public const float frameTime = 0.125f;
	public static float time { get; private set; }
	internal static readonly List<MonoBehaviour> scripts = new();

	public static void Frame()
	{
		foreach (var script in scripts.ToArray())
		{
			if (!scripts.Contains(script)) continue;
			if (!script.started) { script.started = true; script.Call("Start"); }
			script.Call("Update");
			script.Resume();
		}
		time += frameTime;
	}

	// Plays up to and including the frame at that time.
	public static void PlayUntil(float seconds)
	{
		while (time <= seconds) Frame();
	}

	public static void Reset()
	{
		time = 0;
		scripts.Clear();
		PlayerPrefs.DeleteAll();
		Application.loadedLevelName = null;
	}
}
