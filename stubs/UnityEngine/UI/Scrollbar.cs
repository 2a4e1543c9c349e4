// Stand-in for UnityEngine.UI.Scrollbar: a value kept in 0..1.
namespace UnityEngine.UI
{
	public class Scrollbar : Selectable
	{
		private float m_Value;

		public float value
		{
			get { return m_Value; }
			set { m_Value = Mathf.Clamp01(value); }
		}
	}
}
