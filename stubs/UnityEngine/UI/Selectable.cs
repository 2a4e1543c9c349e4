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
		private Graphic m_TargetGraphic;

		public bool interactable = true;
		public ColorBlock colors = new ColorBlock { colorMultiplier = 1f };
		public SpriteState spriteState;

		// With no target graphic set, the graphic on the same object is taken, as the editor does
		// when the component is added.
		public Image image
		{
			get
			{
				if (m_TargetGraphic == null)
					m_TargetGraphic = GetComponent<Graphic>();
				return m_TargetGraphic as Image;
			}
			set { m_TargetGraphic = value; }
		}

		public virtual void Select()
		{
			if (EventSystem.current == null)
				return;
			EventSystem.current.SetSelectedGameObject(gameObject);
		}
	}
}
