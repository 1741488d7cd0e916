using System;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

//the host's part, done as Unity would: it makes the scene that the scripts look up and starts them,
//then clicks an object for each name typed, or runs frames for "frame N", and prints what the screen shows.
public class scene {
	public const float frameTime = 0.02f; //the fixed Time.deltaTime of every frame, in seconds
	
	static scene loaded; //a new scene replaces the one in play, as loading a scene does in Unity
	
	public readonly Dictionary<string, GameObject> objects = new Dictionary<string, GameObject>();
	readonly List<MonoBehaviour> scripts = new List<MonoBehaviour>();
	
	public scene () {
		// Drop the previous scene's objects from FindWithTag, or a Start below could find an old
		// object with the same tag.
		if (loaded != null) {
			foreach (GameObject o in loaded.objects.Values) {
				UnityEngine.Object.Destroy(o);
			}
		}
		loaded = this;
		
		//the page navigator
		add<contentList>(make("contentCanvas", null));
		label("contentText", make("contentBackground", null));
		label("titleText", null);
		add<buttonFirst>(label("firstButton", null));
		add<buttonPrevious>(label("previousButton", null));
		add<buttonNext>(label("nextButton", null));
		add<buttonLast>(label("lastButton", null));
		GameObject multipleChoice = make("contentMultipleChoice", null);
		label("feedback", multipleChoice);
		add<responseA>(label("A", multipleChoice));
		add<responseB>(label("B", multipleChoice));
		add<responseC>(label("C", multipleChoice));
		add<responseD>(label("D", multipleChoice));
		
		//the visual panel: the earth at the origin, the moon orbiting it and the moonFace camera orbiting with it
		add<spinEarth>(make("earth", null));
		add<orbitScript>(make("moon", null)).transform.position = new Vector3(10, 0, 0);
		make("topDown", null).AddComponent<Camera>();
		GameObject moonFace = make("moonFace", null);
		moonFace.AddComponent<Camera>().enabled = false;
		add<orbitScript>(moonFace).transform.position = new Vector3(6, 0, 0);
		add<updateVisual>(make("visPanel", null));
		add<viewToggleButton>(label("viewToggle", null)).GetComponent<Text>().text = "top view";
		add<speedToggleButton>(label("speedToggle", null)).GetComponent<Text>().text = "||";
		
		// Start runs only after every object exists, so a script's lookup finds even objects made
		// after it.
		foreach (MonoBehaviour script in scripts) {
			call(script, "Start");
		}
	}
	
	//an object named after its tag
	GameObject make (string name, GameObject parent) {
		GameObject o = new GameObject(name);
		o.tag = name;
		// Children hide with their parent, so feedback and A to D go with contentMultipleChoice.
		o.transform.parent = parent == null ? null : parent.transform;
		// A repeated name throws ArgumentException, since names key the dictionary.
		objects.Add(name, o);
		return o;
	}
	
	GameObject label (string name, GameObject parent) {
		GameObject o = make(name, parent);
		o.AddComponent<Text>();
		return o;
	}
	
	T add<T> (GameObject o) where T : MonoBehaviour, new() {
		T script = o.AddComponent<T>();
		scripts.Add(script);
		return script;
	}
	
	//Unity calls a script's Start, Update and OnMouseDown by name, whether they are public or not.
	static void call (MonoBehaviour script, string method) {
		// A script without the method is skipped; an overloaded method would make GetMethod throw.
		MethodInfo found = script.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
		if (found != null) {
			found.Invoke(script, null);
		}
	}
	
	//run one typed line, then say what the screen shows.
	public string command (string line) {
		string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
		int count;
		// A count of 0 or less runs nothing; a malformed frame line falls through to the object
		// lookup.
		if (words.Length == 2 && words[0] == "frame" && int.TryParse(words[1], out count)) {
			Time.deltaTime = frameTime;
			for (int i = 0; i < count; i++) {
				foreach (MonoBehaviour script in scripts) {
					// This is checked before each call, so a script disabled or hidden mid-run
					// stops at its next turn.
					if (script.enabled && script.gameObject.activeInHierarchy) {
						call(script, "Update");
					}
				}
			}
			return screen();
		}
		string name = line.Trim();
		GameObject clicked;
		if (!objects.TryGetValue(name, out clicked)) {
			return "no object named " + name + "\n" + screen();
		}
		// A hidden object takes no click, so none of its scripts run.
		if (!clicked.activeInHierarchy) {
			return name + " is hidden and can't be clicked\n" + screen();
		}
		foreach (MonoBehaviour script in scripts) {
			if (script.gameObject == clicked) {
				call(script, "OnMouseDown");
			}
		}
		return screen();
	}
	
	public string screen () {
		// Newlines become spaces before the 60-character cut; 70 characters show as the first 60
		// plus "...".
		string content = text("contentText").Replace("\n", " ");
		content = !objects["contentBackground"].activeInHierarchy ? "(hidden)" : content.Length > 60 ? content.Substring(0, 60) + "..." : content;
		string cameras = "";
		foreach (string name in new[] { "topDown", "moonFace" }) {
			if (objects[name].camera.enabled) {
				cameras += " " + name;
			}
		}
		Vector3 moon = objects["moon"].transform.position;
		System.Numerics.Quaternion earth = objects["earth"].transform.rotation;
		// This holds while the earth turns only about up: Y and W are sin and cos of half the
		// angle, so -72 degrees shows as 288.
		float earthTurn = (2 * MathF.Atan2(earth.Y, earth.W) * 180 / MathF.PI + 360) % 360;
		return "title: " + text("titleText") + "\n"
			+ "content: " + content + "\n"
			+ "multiple choice: " + (objects["contentMultipleChoice"].activeInHierarchy ? "shown, feedback: " + text("feedback") : "hidden") + "\n"
			+ "buttons: first " + alpha("firstButton") + ", previous " + alpha("previousButton") + ", next " + alpha("nextButton") + ", last " + alpha("lastButton") + "\n"
			+ "view: " + text("viewToggle") + ", speed: " + text("speedToggle") + ", camera on:" + cameras + "\n"
			+ "moon at x " + number(moon.x) + ", z " + number(moon.z) + "; earth turned " + number(earthTurn) + " degrees\n";
	}
	
	string text (string name) {
		return objects[name].GetComponent<Text>().text;
	}
	
	string alpha (string name) {
		return number(objects[name].GetComponent<Text>().color.a);
	}
	
	static string number (float value) {
		// Invariant culture keeps a dot as the decimal point; at most two decimals, so 10 prints
		// as 10.
		return value.ToString("0.##", CultureInfo.InvariantCulture);
	}
}
