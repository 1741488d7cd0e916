using UnityEngine;

///this script is responsible for the rotation of the moon and therefore orbiting around the earth
public class orbitScript : MonoBehaviour {
	
	/// <summary>
	/// Degrees per second around the world Y axis; a negative value turns the opposite way.
	/// </summary>
	public float speed;
	
	void Start () {
		//initial value of speed is negative because this causes the rotation to happen counter clockwise.
		speed = -24;
	}
	
	/// <summary>
	/// Scales by deltaTime so the orbit speed does not depend on frame rate.
	/// </summary>
	void Update () {
		// Orbits the world origin, so the earth has to sit at (0,0,0) for this to circle it.
		transform.RotateAround (Vector3.zero, Vector3.up, Time.deltaTime * speed);
	}
	
	public void changeSpeed(float newSpeed) {
		speed = newSpeed;
	}
	
}
