//A stand-in for the Unity engine, which is not rebuilt here: only the members that src/ and example/ call.
namespace UnityEngine {
	public class Object {
		public string name;
		
		//as in Unity, a missing object tests false.
		public static implicit operator bool (Object o) {
			return !ReferenceEquals(o, null);
		}
		
		//a destroyed game object is no longer found by FindWithTag.
		public static void Destroy (Object o) {
			GameObject.all.Remove(o as GameObject);
		}
	}
	
	public class Component : Object {
		public GameObject gameObject;
		
		public Transform transform {
			get { return gameObject.transform; }
		}
		
		public T GetComponent<T> () where T : Component {
			return gameObject.GetComponent<T>();
		}
	}
	
	public class Behaviour : Component {
		public bool enabled = true;
	}
	
	public class MonoBehaviour : Behaviour {
	}
	
	//whether it shows is its enabled flag; nothing is drawn.
	public class Camera : Behaviour {
	}
	
	public struct Color {
		public float r, g, b, a;
	}
	
	public static class Debug {
		public static void Log (object message) {
			System.Console.WriteLine(message);
		}
	}
	
	//the host sets deltaTime for each frame.
	public static class Time {
		public static float deltaTime;
	}
}
