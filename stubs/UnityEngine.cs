// Stand-in for the Unity engine, the host: what the scripts and the host use.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public class Object { public string name; }
	public class Component : Object
	{
		public GameObject gameObject;
		public Transform transform => gameObject.transform;
		public T GetComponent<T>() => gameObject.GetComponent<T>();
	}
	public class MonoBehaviour : Component { }
	public class Transform : Component { public Transform parent; public Quaternion rotation; }
	public class GameObject : Object
	{
		List<Component> components = new();
		public Transform transform;
		public bool activeSelf = true;
		public GameObject() => transform = AddComponent<Transform>();
		public T AddComponent<T>() where T : Component, new()
		{
			var c = new T { gameObject = this };
			components.Add(c);
			Call(c, "Awake");
			return c;
		}
		public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();
		public void SetActive(bool value) => activeSelf = value;
		/// <summary>
		/// A component without the method is skipped silently in this stub, while Unity by default
		/// logs an error when nothing receives the message.
		/// </summary>
		public void SendMessage(string method, params object[] args) { foreach (var c in components) Call(c, method, args); }
		static void Call(Component c, string method, params object[] args) =>
			c.GetType().GetMethod(method, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance)?.Invoke(c, args);
	}
	public struct Vector3 { public float x, y, z; public Vector3(float x, float y, float z) => (this.x, this.y, this.z) = (x, y, z); }
	/// <summary>
	/// Angles are kept exactly as given here, whereas Unity reports eulerAngles normalized to the 0
	/// to 360 range.
	/// </summary>
	public struct Quaternion { public Vector3 eulerAngles; public static Quaternion Euler(Vector3 euler) => new() { eulerAngles = euler }; }
	public static class Mathf { public static float Cos(float f) => MathF.Cos(f); }
	public static class Time { public static float time; }
	public static class Screen { public static int width, height; }
	public static class Random
	{
		static System.Random random = new();
		public static int Range(int min, int max) => random.Next(min, max);
		public static float Range(float min, float max) => min + random.NextSingle() * (max - min);
	}
	public static class PlayerPrefs
	{
		static Dictionary<string, int> ints = new();
		public static int GetInt(string key, int defaultValue) => ints.GetValueOrDefault(key, defaultValue);
		public static void SetInt(string key, int value) => ints[key] = value;
	}
	public class AnimationState { public float time, speed = 1, length; internal float? playedAt; }
	public class Animation : Component
	{
		Dictionary<string, AnimationState> states = new();
		/// <summary>
		/// An unknown state name creates a new state in this stub, unlike Unity, which returns
		/// null.
		/// </summary>
		public AnimationState this[string name] => states.TryGetValue(name, out var s) ? s : states[name] = new();
		public void Play() => Play(states.Keys.First());
		public void Play(string name) => this[name].playedAt = Time.time;
		public bool isPlaying => states.Keys.Any(IsPlaying);
		public bool IsPlaying(string name) => Time.time < this[name].playedAt + this[name].length;
	}
	public class Animator : Component
	{
		Dictionary<string, int> ints = new();
		public void SetInteger(string name, int value) => ints[name] = value;
		public int GetInteger(string name) => ints[name];
	}
	public struct AnimatorStateInfo { }
	public class StateMachineBehaviour
	{
		public virtual void OnStateEnter(Animator animator, AnimatorStateInfo stateInfo, int layerIndex) { }
	}
	public class AudioClip : Object { }
	public class AudioSource : Component { public AudioClip clip; public bool isPlaying; public void Play() => isPlaying = true; }
	public class ParticleSystem : Component { public bool isPlaying; public void Play() => isPlaying = true; }
	public class Sprite { }
	public class RenderTexture { }
	public class Material
	{
		Dictionary<string, float> floats = new();
		public void SetFloat(string name, float value) => floats[name] = value;
		public float GetFloat(string name) => floats[name];
	}
	/// <summary>
	/// Blit does nothing here, while Unity renders source into dest through the material.
	/// </summary>
	public static class Graphics { public static void Blit(RenderTexture source, RenderTexture dest, Material mat) { } }
	public enum TouchPhase { Began, Moved, Ended }
	public struct Touch { public TouchPhase phase; }
	public static class Input
	{
		public static Touch[] touches = { };
		public static int touchCount => touches.Length;
		public static Touch GetTouch(int index) => touches[index];
	}
	public class SerializeField : Attribute { }
	public class ExecuteInEditMode : Attribute { }
	public class RequireComponent : Attribute { public RequireComponent(Type type) { } }
	public static class Application
	{
		public static string identifier;
		public static void OpenURL(string url) => Console.WriteLine(url);
	}
}

namespace UnityEngine.UI
{
	public class Text : Component { public string text; }
}
