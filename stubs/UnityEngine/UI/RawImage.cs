// Stand-in for UnityEngine.UI.RawImage: holds its texture and UV rectangle; nothing is drawn.
namespace UnityEngine.UI
{
	public class RawImage : MaskableGraphic
	{
		private Texture m_Texture;

		public Rect uvRect = new Rect(0f, 0f, 1f, 1f);

		public Texture texture
		{
			get { return m_Texture; }
			set { m_Texture = value; }
		}
	}
}
