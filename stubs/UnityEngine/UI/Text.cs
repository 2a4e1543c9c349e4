// Stand-in for UnityEngine.UI.Text and UnityEngine.TextAnchor: the text holds its string and alignment; nothing is drawn.
namespace UnityEngine
{
	public enum TextAnchor
	{
		UpperLeft = 0,
		UpperCenter = 1,
		UpperRight = 2,
		MiddleLeft = 3,
		MiddleCenter = 4,
		MiddleRight = 5,
		LowerLeft = 6,
		LowerCenter = 7,
		LowerRight = 8
	}
}

namespace UnityEngine.UI
{
	public class Text : MaskableGraphic
	{
		private string m_Text = "";

		public TextAnchor alignment;

		// A null string is kept as an empty one, as Unity does.
		public virtual string text
		{
			get { return m_Text; }
			set { m_Text = value ?? ""; }
		}
	}
}
