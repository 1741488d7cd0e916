//A stand-in for the Unity engine's UI Text, which is not rebuilt here: it holds the text and colour and draws nothing.
namespace UnityEngine.UI {
	public class Text : MonoBehaviour {
		public string text;
		public Color color;
	}
}
