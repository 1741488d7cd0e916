using UnityEngine;
using UnityEngine.UI;

public partial class contentList : MonoBehaviour {
	
	//dim or brighten a navigation button: set the alpha of its label colour and keep its r, g and b.
	public void changeAlpha (GameObject button, float alpha) {
		Text label = button.GetComponent<Text>();
		Color color = label.color;
		color.a = alpha;
		label.color = color;
	}
	
}
