// Stand-in for UnityEngine.UI.Image: holds its sprite, type and fill; nothing is drawn.
namespace UnityEngine.UI
{
	public class Image : MaskableGraphic
	{
		public enum Type
		{
			Simple = 0,
			Sliced = 1,
			Tiled = 2,
			Filled = 3
		}

		private Sprite m_Sprite;
		private Sprite m_OverrideSprite;
		private float m_FillAmount = 1f;

		public Type type;
		public bool preserveAspect;

		public Sprite sprite
		{
			get { return m_Sprite; }
			set { m_Sprite = value; }
		}

		// Read back, the override gives the sprite shown: the override if set, else the sprite.
		public Sprite overrideSprite
		{
			get { return m_OverrideSprite != null ? m_OverrideSprite : m_Sprite; }
			set { m_OverrideSprite = value; }
		}

		// Kept in 0..1, as Unity does.
		public float fillAmount
		{
			get { return m_FillAmount; }
			set { m_FillAmount = Mathf.Clamp01(value); }
		}
	}
}
