using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Clicks go through updateVisual, which owns the play state and resumes at its own fixed speeds.
/// </summary>
public class speedToggleButton : MonoBehaviour {
	//attached to the object that toggles between play and pause
	
	//call upon the updateVisual toggleSpeed method when the button is clicked.
	void OnMouseDown () {
		
		((updateVisual)GameObject.FindWithTag("visPanel").GetComponent(typeof(updateVisual))).toggleSpeed();
	}
	
}
