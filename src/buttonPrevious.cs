using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// previousContent stops at index 1, so clicking on the first page does nothing.
/// </summary>
public class buttonPrevious : MonoBehaviour {
	//this is attached to the previous button.
	//when click call the previous content function in contentList
	void OnMouseDown () {
		((contentList)GameObject.FindWithTag ("contentCanvas").GetComponent(typeof(contentList))).previousContent();
	
	}
}
