using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Needs a collider for OnMouseDown and an object tagged feedback with a Text component.
/// </summary>
public class responseA : MonoBehaviour {
	//Attached to the first multiple Choice A. Either tell the player correct of worng.
	void OnMouseDown () {
		GameObject.FindWithTag("feedback").GetComponent<Text>().text = "Nope! There is a first and a fourth quarter but there is no 4th quarter in moon phases. Try again!";
	}
}
