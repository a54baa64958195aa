// Stand-in for the Unity engine: only what src/ calls; the host sets the time and the hit.
global using LayerMask = int;
using System.Collections.Generic;

namespace UnityEngine;

public struct Vector3
{
	public static Vector3 forward;
}

public struct Quaternion { }

public class AudioClip { }

public class AudioSource
{
	public void PlayOneShot(AudioClip clip) { }
}

public class Transform
{
	public static List<Transform> m_objects = new();
	public string name, tag;
	public Vector3 position;
	public Quaternion rotation;
	public Transform transform => this;

	public Transform() => m_objects.Add(this);

	public Vector3 TransformDirection(Vector3 direction) => direction;

	public T GetComponent<T>() => (T)(object)this;
}

public class MonoBehaviour : Transform
{
	public AudioSource audio = new();

	/// <summary>
	/// Only logs the original's name and creates no clone, unlike Unity, which instantiates a copy.
	/// </summary>
	public void Instantiate(Transform original, Vector3 position, Quaternion rotation) => Debug.Log(original.name);
}

public class GameObject
{
	public static Transform Find(string name) => Transform.m_objects.Find(o => o.name == name);
}

public class Camera
{
	public static Transform main = new();
}

public class Screen
{
	public static bool lockCursor;
}

public class Debug
{
	public static void Log(object message) => System.Console.WriteLine(message);
}

public class Time
{
	public static float deltaTime;
}

public struct RaycastHit
{
	public Transform transform;
	public Vector3 point;
}

public class Physics
{
	public static RaycastHit m_hit;

	/// <summary>
	/// Ignores every argument, unlike Unity, and returns the host-set hit, true whenever its
	/// transform is set.
	/// </summary>
	public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hit, float distance, int layer)
	{
		hit = m_hit;
		return hit.transform != null;
	}
}
