//A stand-in for the Unity engine, which is not rebuilt here: only the members that src/ and example/ call.
using System;
using System.Collections.Generic;

namespace UnityEngine {
	public class GameObject : Object {
		internal static readonly List<GameObject> all = new List<GameObject>();
		readonly List<Component> components = new List<Component>();
		
		public string tag;
		public bool activeSelf = true;
		public readonly Transform transform;
		
		public GameObject (string name) {
			this.name = name;
			transform = AddComponent<Transform>();
			all.Add(this);
		}
		
		//active only while it and every parent above it are active.
		public bool activeInHierarchy {
			get { return activeSelf && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
		}
		
		//the old shortcut for the object's Camera.
		public Camera camera {
			get { return GetComponent<Camera>(); }
		}
		
		public void SetActive (bool value) {
			activeSelf = value;
		}
		
		public T AddComponent<T> () where T : Component, new() {
			T component = new T();
			component.gameObject = this;
			components.Add(component);
			return component;
		}
		
		public Component GetComponent (Type type) {
			foreach (Component component in components) {
				if (type.IsInstanceOfType(component)) {
					return component;
				}
			}
			return null;
		}
		
		public T GetComponent<T> () where T : Component {
			return (T)GetComponent(typeof(T));
		}
		
		//as in Unity, a hidden object is not found.
		public static GameObject FindWithTag (string tag) {
			foreach (GameObject o in all) {
				if (o.tag == tag && o.activeInHierarchy) {
					return o;
				}
			}
			return null;
		}
	}
}
