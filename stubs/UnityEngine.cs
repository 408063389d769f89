// Stand-in for the Unity engine: only what the project calls.
using System.Reflection;
namespace UnityEngine {
	/// <summary>
	/// Here forward is the number 1, while Unity's Vector3.forward is the vector (0, 0, 1).
	/// </summary>
	public static class Vector3 { public const float forward = 1; }
	public static class Time { public static float time, deltaTime; }
	public enum PlayMode { StopAll }
	public record WaitForSeconds (float seconds);
	// Every object and component.
	public class GameObject {
		public string name;
		public float position;
		public GameObject parent;
		public GameObject gameObject => this;
		public GameObject transform => this;
		/// <summary>
		/// This stub builds a new object on each call, unlike Unity, which returns the component
		/// already attached.
		/// </summary>
		public T GetComponent<T> () where T : GameObject, new() => new T { name = name };
		public void SetActive (bool value) => Log (value ? "shown" : "hidden");
		public void Translate (float distance) => Log ("at " + (position += distance));
		public void SendMessage (string method, params object[] value) =>
			GetType ().GetMethod (method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke (this, value);
		protected void Log (string what) => System.Console.WriteLine ($"{Time.time}s {name} {what}");
	}
	public class AnimationClip : GameObject { }
	public class AudioClip : GameObject { }
	public class Collider : GameObject { }
	public class Collision : GameObject { }
	public class Animation : GameObject { public void Play (string clip, PlayMode mode) => Log ("plays " + clip); }
	public class AudioSource : GameObject { public void PlayOneShot (AudioClip clip) => Log ("plays " + clip.name); }
	public class MonoBehaviour : GameObject {
		System.Collections.Generic.List<(float due, string method)> invokes = new ();
		public void Invoke (string method, float delay) => invokes.Add ((Time.time + delay, method));
		// One frame of the engine.
		public void Frame (float deltaTime) {
			Time.time += Time.deltaTime = deltaTime;
			foreach (var call in invokes.FindAll (c => c.due <= Time.time)) {
				invokes.Remove (call);
				SendMessage (call.method);
			}
			SendMessage ("Update");
		}
	}
}
namespace UnityEngine.UI {
	public class Image : GameObject { }
}
