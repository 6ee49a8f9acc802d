// A plain stand-in for the Unity engine, holding only the members that the scripts call.
using System;
using System.Collections.Generic;

namespace UnityEngine;

public class Object {
	public string name;
	/// <summary>
	/// Only a null reference gives false here, while Unity also gives false for a destroyed object.
	/// </summary>
	public static implicit operator bool(Object o) => o != null;
}

public class GameObject : Object {
	public List<Component> components = new List<Component>();

	public GameObject() { AddComponent<Transform>(); }

	public T AddComponent<T>() where T : Component, new() {
		T component = new T { gameObject = this };
		components.Add(component);
		return component;
	}
}

public class Component : Object {
	public GameObject gameObject;
	public Transform transform => (Transform)GetComponent(typeof(Transform));
	public AudioSource audio => (AudioSource)GetComponent(typeof(AudioSource));

	public Component GetComponent(Type type) { return gameObject.components.Find(type.IsInstanceOfType); }
}

public class Behaviour : Component { public bool enabled = true; }

public class MonoBehaviour : Behaviour { public static void print(object message) { Debug.Log(message); } }

public class Transform : Component { public Vector3 localScale; }

public class Camera : Behaviour {
	public static Camera main;
	public float orthographicSize;
}

public class SpriteRenderer : Component { public Sprite sprite; }

public class Sprite : Object { public Bounds bounds; }

public class GUITexture : Behaviour {
	public Rect pixelInset;
	public Color color;
}

public class AudioClip : Object { }

public class AudioSource : Behaviour { public void PlayOneShot(AudioClip clip) { Debug.Log("PlayOneShot " + clip.name); } }

public struct Vector3 {
	public float x, y, z;
	public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
}

public struct Rect {
	public float x, y, width, height;
	public Rect(float x, float y, float width, float height) { this.x = x; this.y = y; this.width = width; this.height = height; }
}

public struct Bounds { public Vector3 size; }

public struct Color { public float a; }

public static class Screen { public static int width, height; }

public static class Time { public static float deltaTime; }

public static class Debug { public static void Log(object message) { Console.WriteLine(message); } }

/// <summary>
/// This stub ignores the attribute, unlike Unity, whose AddComponent also adds the named component.
/// </summary>
public class RequireComponent : Attribute { public RequireComponent(Type type) { } }
