// Stand-in for UnityEngine.UI.Selectable, ColorBlock and SpriteState: the interactable state, the look settings and selection.
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
	public struct ColorBlock
	{
		public float colorMultiplier;
	}

	public struct SpriteState
	{
		public Sprite highlightedSprite;
		public Sprite pressedSprite;
	}

	public class Selectable : UIBehaviour
	{
		public bool interactable = true;
		public ColorBlock colors = new ColorBlock { colorMultiplier = 1f };
		public SpriteState spriteState;

		// The target graphic is the one on the same object, as the editor sets it when the
		// component is added.
		public Image image
		{
			get { return GetComponent<Graphic>() as Image; }
		}

		public virtual void Select()
		{
			if (EventSystem.current == null)
				return;
			EventSystem.current.SetSelectedGameObject(gameObject);
		}
	}
}
