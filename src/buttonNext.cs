using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// nextContent does nothing on the last page, so extra clicks there are harmless.
/// </summary>
public class buttonNext : MonoBehaviour {
	//this is attached to the next button
	//when click call the next Content Function on contentList
	void OnMouseDown () {
		((contentList)GameObject.FindWithTag ("contentCanvas").GetComponent(typeof(contentList))).nextContent();
	}
}
