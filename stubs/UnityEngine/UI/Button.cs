// Stand-in for UnityEngine.UI.Button: holds onClick; the host calls the game's methods itself, and onClick.Invoke() runs the listeners.
using UnityEngine.Events;

namespace UnityEngine.UI
{
	public class Button : Selectable
	{
		public class ButtonClickedEvent : UnityEvent
		{
		}

		public ButtonClickedEvent onClick = new ButtonClickedEvent();
	}
}
