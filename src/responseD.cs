using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Wrong answer; the text is replaced by the next choice clicked or cleared on a page change.
/// </summary>
public class responseD : MonoBehaviour {
	//Attached to the fourth multiple Choice D. Either tell the player correct of worng.
	void OnMouseDown () {
		GameObject.FindWithTag("feedback").GetComponent<Text>().text = "Nope, A Gibbous moon is like a reverse crescent, but that is coupled with either waxing (on the way to a full moon) or waning (on the way to new moon). Try again!";
	}
}
