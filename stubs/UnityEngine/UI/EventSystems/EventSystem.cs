// Stand-in for UnityEngine.EventSystems.EventSystem: the current event system; no pointer is ever over the UI.
namespace UnityEngine.EventSystems
{
	public class EventSystem : UIBehaviour
	{
		private static EventSystem s_Current;

		public static EventSystem current
		{
			get { return s_Current; }
		}

		// Nothing reads the selected object (currentSelectedGameObject is not called): it is not kept.
		public void SetSelectedGameObject(GameObject selected)
		{
		}

		// The stand-in has no pointer over the interface.
		public bool IsPointerOverGameObject()
		{
			return false;
		}

		protected void OnEnable()
		{
			if (s_Current == null)
				s_Current = this;
		}

		protected void OnDisable()
		{
			if (s_Current == this)
				s_Current = null;
		}
	}
}
