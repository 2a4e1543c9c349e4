// Stand-in for UnityEngine.UI.Toggle: holds isOn and raises onValueChanged when it changes.
using UnityEngine.Events;

namespace UnityEngine.UI
{
	public class Toggle : Selectable
	{
		public class ToggleEvent : UnityEvent<bool>
		{
		}

		public ToggleEvent onValueChanged = new ToggleEvent();

		private bool m_IsOn;

		public bool isOn
		{
			get { return m_IsOn; }
			set
			{
				if (m_IsOn == value)
					return;
				m_IsOn = value;
				onValueChanged.Invoke(value);
			}
		}
	}
}
