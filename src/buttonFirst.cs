using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Relies on OnMouseDown, so the button needs a collider and index 1 must be the first page.
/// </summary>
public class buttonFirst : MonoBehaviour {
	//this is attached to the first button
	//when click call the goto first funciton on contentList
	void OnMouseDown () {
		((contentList)GameObject.FindWithTag ("contentCanvas").GetComponent(typeof(contentList))).gotoAndStop(1);
	}
}
