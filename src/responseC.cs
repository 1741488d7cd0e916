using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The correct answer; the feedback text is cleared again by updateNavigation when the page
/// changes.
/// </summary>
public class responseC : MonoBehaviour {
	//Attached to the third multiple Choice C. Either tell the player correct of worng.
	void OnMouseDown () {
		GameObject.FindWithTag("feedback").GetComponent<Text>().text = "Yes!, A waxing crescent means there is a crescent shape and we are headed to a full moon. Please continue!";
	}
}
