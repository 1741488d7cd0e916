using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Wrong answer; the message is written to the feedback Text and cleared on the next page change.
/// </summary>
public class responseB : MonoBehaviour {
	//Attached to the second multiple Choice B. Either tell the player correct of worng.
	void OnMouseDown () {
		GameObject.FindWithTag("feedback").GetComponent<Text>().text = "Nope! A blue moon is when you have to full moons in the same month but it is not a regular lunar phase. Try again!";
	}
}
