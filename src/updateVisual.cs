using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Keeps the camera and play state; the labels and speeds it sets must agree with those flags.
/// </summary>
public class updateVisual : MonoBehaviour {
	//Attached to the visPanel to freeze the animation or change the camera
	
	public Camera topDown;
	public Camera moonFace;
	public Camera currentCamera;
	
	public bool selectedTopDown; //bool to check if the current selected view is the topDown
	public bool selectedPlay; //bool to check if play is selected
	
	public GameObject viewToggle; //there to make sure that we are changing the right GameObject
	public GameObject speedToggle; //there to make sure that we are changing the right GameObject
	
	/// <summary>
	/// Each tagged object needs a Camera component, or the field ends up null.
	/// </summary>
	void Start () {
		//get the cameras and toggle objects
		topDown = GameObject.FindWithTag("topDown").camera;
		moonFace = GameObject.FindWithTag("moonFace").camera;
		viewToggle = GameObject.FindWithTag("viewToggle");
		speedToggle = GameObject.FindWithTag("speedToggle");
		
		//the current camera always initalizes with the top down first.
		selectedTopDown = true;
		selectedPlay = true;
		currentCamera = topDown;
	}
	
	//when toggling the camera view update the appropriate button label for UX purpose. Then call the SelectCamera to change the active camera.
	public void toggleView(){
		
		// The label shows the view just chosen, not the next one.
		if (selectedTopDown == false) {
			
			SelectCamera(topDown);
			selectedTopDown = true;
			GameObject.FindWithTag("viewToggle").GetComponent<Text>().text = "top view";
			
		}
		else if (selectedTopDown == true) {
			
			SelectCamera(moonFace);
			selectedTopDown = false;
			GameObject.FindWithTag("viewToggle").GetComponent<Text>().text = "face view";
			
		}
		
		
	}
	
	///update the rotation of moon which is in the moonFace label and the rotation of the earth. Then update the appropriate button label for UX
	public void toggleSpeed() {
		// The moonFace camera carries its own orbitScript, so it is paused together with the moon.
		if (selectedPlay == true) {
			moonFace.GetComponent<orbitScript>().changeSpeed(0);
			GameObject.FindWithTag("moon").GetComponent<orbitScript>().changeSpeed(0);
			GameObject.FindWithTag("earth").GetComponent<spinEarth>().changeSpeed(0);
			GameObject.FindWithTag("speedToggle").GetComponent<Text>().text = ">";
			selectedPlay = false;
			
		} else {
			// Resume values of -24 and 720 repeat the Start defaults and must be kept in step with
			// them.
			moonFace.GetComponent<orbitScript>().changeSpeed(-24);
			GameObject.FindWithTag("moon").GetComponent<orbitScript>().changeSpeed(-24);
			GameObject.FindWithTag("earth").GetComponent<spinEarth>().changeSpeed(720);
			GameObject.FindWithTag("speedToggle").GetComponent<Text>().text = "||";
			selectedPlay = true;
		}
		
	}
	
	//deselect the active camera and select the passed through camera giving it focus.
	public void SelectCamera(Camera myCamera) {
		
		// Only the tracked camera is disabled; any other camera enabled in the scene stays on.
		currentCamera.enabled = false;
		myCamera.enabled = true;
		currentCamera = myCamera;
		
	}
	
}
