using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Reads lastIndex, which is only set at the end of contentList.Start; before that it is zero.
/// </summary>
public class buttonLast : MonoBehaviour {
	//this is attached to the last button
	//when click call the last content function on contentList
	void OnMouseDown () {
		// If lastIndex is still zero, gotoAndStop(0) finds no entry and the bool cast throws.
		int lastIndex = ((contentList)GameObject.FindWithTag ("contentCanvas").GetComponent(typeof(contentList))).lastIndex;
		((contentList)GameObject.FindWithTag ("contentCanvas").GetComponent(typeof(contentList))).gotoAndStop(lastIndex);
	}
}
