// Stand-in for UnityEngine.EventSystems.BaseEventData and PointerEventData: the data handed to UI event handlers.
namespace UnityEngine.EventSystems
{
	public class BaseEventData
	{
		public BaseEventData(EventSystem eventSystem)
		{
		}
	}

	public class PointerEventData : BaseEventData
	{
		public enum InputButton
		{
			Left = 0,
			Right = 1,
			Middle = 2
		}

		public InputButton button;
		public Vector2 position;

		public PointerEventData(EventSystem eventSystem) : base(eventSystem)
		{
		}

		public GameObject pointerEnter { get; set; }

		public GameObject pointerPress { get; set; }

		public Camera pressEventCamera { get; set; }
	}
}
