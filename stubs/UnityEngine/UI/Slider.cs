// Stand-in for UnityEngine.UI.Slider: a value kept between its minimum (0) and maxValue.
namespace UnityEngine.UI
{
	public class Slider : Selectable
	{
		private float m_MinValue;
		private float m_MaxValue = 1f;
		private float m_Value;

		public float maxValue
		{
			get { return m_MaxValue; }
			set { m_MaxValue = value; m_Value = Mathf.Clamp(m_Value, m_MinValue, m_MaxValue); }
		}

		public float value
		{
			get { return m_Value; }
			set { m_Value = Mathf.Clamp(value, m_MinValue, m_MaxValue); }
		}
	}
}
