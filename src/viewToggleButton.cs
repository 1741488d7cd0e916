using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Clicks go through updateVisual, which keeps the selected view and updates the label.
/// </summary>
public class viewToggleButton : MonoBehaviour {
	//attached to the object that toggles between top view and face view
	
	//call upon the updateVisual toggleView method when the button is clicked.
	void OnMouseDown () {
		
		((updateVisual)GameObject.FindWithTag("visPanel").GetComponent(typeof(updateVisual))).toggleView();
	}
}
