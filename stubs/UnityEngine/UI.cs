// Stand-in for Unity's UI components (UnityEngine.UI) and the UnityEngine.AI namespace, written
// from the scripts' calls: they hold what the scripts set, nothing is drawn.
namespace UnityEngine.UI
{
	public class Text : Behaviour
	{
		public string text = "";
	}

	public class Slider : Behaviour
	{
		public float value;
	}

	public class Image : Behaviour
	{
		public Color color = Color.white;
	}

	public class Button : Behaviour
	{
		public bool interactable = true;
	}
}

namespace UnityEngine.AI
{
	/// <summary>The namespace only: the scripts name it and call nothing in it.</summary>
	public static class NavMesh { }
}
