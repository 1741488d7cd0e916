using UnityEngine;

//this script handles the rotation of the earth and has no other method attached to it besides update to spin and a method for updating the speed.
public class spinEarth : MonoBehaviour {
	
	/// <summary>
	/// Degrees per second about the local Y axis; 720 is two turns every second.
	/// </summary>
	public float speed;
	
	void Start () {
		// Must match the resume value in updateVisual.toggleSpeed, or pausing and resuming changes
		// the speed.
		speed = 720;
	}
	
	void Update () {
		transform.Rotate(Vector3.up, speed * Time.deltaTime);
	}
	
	public void changeSpeed(float newSpeed) {
		speed = newSpeed;
	}
	
}
