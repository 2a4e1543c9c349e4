// Stand-in for UnityEngine.UI.Graphic and MaskableGraphic: colour, material and the mesh hook; nothing is drawn.
namespace UnityEngine.UI
{
	[RequireComponent(typeof(RectTransform))]
	public abstract class Graphic : EventSystems.UIBehaviour
	{
		private static Material s_DefaultGraphicMaterial;

		private Color m_Color = Color.white;
		private Material m_Material;

		public static Material defaultGraphicMaterial
		{
			get
			{
				if (s_DefaultGraphicMaterial == null)
					s_DefaultGraphicMaterial = new Material();
				return s_DefaultGraphicMaterial;
			}
		}

		public virtual Color color
		{
			get { return m_Color; }
			set { m_Color = value; }
		}

		// With no material of its own, a graphic uses the shared default one, as Unity's does.
		public virtual Material material
		{
			get { return m_Material != null ? m_Material : defaultGraphicMaterial; }
			set { m_Material = value; }
		}

		// A UI object's transform is a RectTransform (RequireComponent): one added by hand gets it
		// the first time it is asked for.
		public RectTransform rectTransform
		{
			get
			{
				RectTransform rt = GetComponent<RectTransform>();
				return rt != null ? rt : gameObject.AddComponent<RectTransform>();
			}
		}

		// Nothing is drawn, so the fade ends at once: only the resulting alpha is kept.
		public void CrossFadeAlpha(float alpha, float duration, bool ignoreTimeScale)
		{
			Color c = color;
			c.a = alpha;
			color = c;
		}

		protected virtual void OnPopulateMesh(VertexHelper vh)
		{
		}
	}

	public abstract class MaskableGraphic : Graphic
	{
	}
}
