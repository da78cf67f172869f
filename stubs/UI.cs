// Stand-in for Unity's UI components (not the engine's UI): plain holders, nothing is drawn.
namespace UnityEngine.UI {
	public class Text : Behaviour {
		public string text = "";
	}

	public class Slider : Behaviour {
		public float value;
	}
}
