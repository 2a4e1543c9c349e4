// Stand-in for UnityEngine.UI.Shadow and Outline: they hold their effect colour; nothing is drawn.
namespace UnityEngine.UI
{
	public class Shadow : EventSystems.UIBehaviour
	{
		public Color effectColor = new Color(0f, 0f, 0f, 0.5f);
	}

	public class Outline : Shadow
	{
	}
}
